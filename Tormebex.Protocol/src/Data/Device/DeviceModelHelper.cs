using System.Collections.Generic;
using System.Linq;

namespace Tormebex.Protocol.Data.Device
{
    /// <summary>
    /// A helper class for device models.
    /// </summary>
    public static class DeviceModelHelper
    {
        /// <summary>
        /// The string name for DPI110.
        /// </summary>
        public const string DPI110Name = "DPI110";
        /// <summary>
        /// The string name for DPI110-E2.
        /// </summary>
        public const string DPI110E2Name = "DPI110-E2";
        /// <summary>
        /// The string name for DPI110-LP.
        /// </summary>
        public const string DPI110LPName = "DPI110-LP";
        /// <summary>
        /// The string name for DPI110-IS.
        /// </summary>
        public const string DPI110ISName = "DPI110-IS";
        /// <summary>
        /// The string name for unknown model.
        /// </summary>
        public const string UnknownModelName = "?";
        /// <summary>
        /// The dictionary that holds the string names of models.
        /// </summary>
        private static readonly Dictionary<DeviceModel, string> _deviceModelNames = new()
        {
            { DeviceModel.DPI110, DPI110Name },
            { DeviceModel.DPI110E2, DPI110E2Name },
            { DeviceModel.DPI110IS, DPI110ISName },
            { DeviceModel.DPI110LP, DPI110LPName },
            { DeviceModel.Unknown, UnknownModelName }
        };

        /// <summary>
        /// Gets a dictionary that holds the string names of models.
        /// </summary>
        public static Dictionary<DeviceModel, string> DeviceModelNames => _deviceModelNames;

        /// <summary>
        /// Converts the device model to string representation.
        /// </summary>
        /// <param name="model">The model enum to convert.</param>
        /// <returns>A string representing the device model.</returns>
        public static string ToModelString(this DeviceModel model)
        {
            // Any model without an entry, including an undefined enum value cast from a byte, maps
            // to the unknown name instead of throwing.
            if (!_deviceModelNames.ContainsKey(model))
            {
                return UnknownModelName;
            }
            return _deviceModelNames[model];
        }

        /// <summary>
        /// Converts the device model to device model enum.
        /// </summary>
        /// <param name="modelString">The model string to convert.</param>
        /// <returns>A device model enum.</returns>
        public static DeviceModel FromModelString(string modelString)
        {
            // The lookup is by exact, case-sensitive string match; any other string, including one
            // with extra spaces, gives Unknown.
            if (!_deviceModelNames.ContainsValue(modelString))
            {
                return DeviceModel.Unknown;
            }
            // The check above guarantees a match, so this never falls back to the default pair;
            // each name appears once in the table, so the result is unique.
            return _deviceModelNames.FirstOrDefault(x => x.Value == modelString).Key;
        }
    }
}
