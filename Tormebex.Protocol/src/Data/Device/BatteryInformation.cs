namespace Tormebex.Protocol.Data.Device
{
    /// <summary>
    /// A class to represent battery information.
    /// </summary>
    public class BatteryInformation
    {
        /// <summary>
        /// Gets or sets the battery level.
        /// </summary>
        public float Level { get; set; }
        /// <summary>
        /// Gets or sets the battery voltage.
        /// </summary>
        public float Voltage { get; set; }
    }
}
