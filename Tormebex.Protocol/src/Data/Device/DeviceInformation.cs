using Tormebex.Protocol.Data.Sensor;
using Tormebex.Protocol.Data.Units;

namespace Tormebex.Protocol.Data.Device
{
    /// <summary>
    /// A class to represent device information.
    /// </summary>
    public class DeviceInformation
    {
        /// <summary>
        /// The maximum length of model string.
        /// </summary>
        public const int ModelStrLength = 16;
        /// <summary>
        /// The maximum length of serial number string.
        /// </summary>
        public const int SerialNumberStrLength = 16;
        /// <summary>
        /// The maximum number of characters for model string.
        /// </summary>
        public const int ModelStrMaxStrChars = ModelStrLength - 1;
        /// <summary>
        /// The maximum number of characters for serial number string.
        /// </summary>
        public const int SerialNumberStrMaxChars = SerialNumberStrLength - 1;

        /// <summary>
        /// Gets or sets the model string.
        /// </summary>
        public string Model { get; set; } = string.Empty;
        /// <summary>
        /// Gets or sets the serial number string.
        /// </summary>
        public string SerialNumber { get; set; } = string.Empty;
        /// <summary>
        /// Gets or sets the firmware version.
        /// </summary>
        public SemanticVersion FirmwareVersion { get; set; }
        /// <summary>
        /// Gets or sets the pressure lower limit.
        /// </summary>
        public float PressureLowerLimitInBaseUnit { get; set; }
        /// <summary>
        /// Gets or sets the pressure upper limit.
        /// </summary>
        public float PressureUpperLimitInBaseUnit { get; set; }
        /// <summary>
        /// Gets or sets the pressure unit precision in terms of pressure base unit.
        /// </summary>
        public sbyte PressureBaseUnitPrecision { get; set; }
        /// <summary>
        /// Gets or sets the pressure base unit.
        /// </summary>
        public PressureUnit PressureBaseUnit { get; set; }
        /// <summary>
        /// Gets or sets the type of the pressure sensor.
        /// </summary>
        public PressureSensorType PressureType { get; set; }
    }
}
