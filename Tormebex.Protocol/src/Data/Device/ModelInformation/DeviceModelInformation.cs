namespace Tormebex.Protocol.Data.Device.ModelInformation
{
    /// <summary>
    /// A class to represent device model information.
    /// </summary>
    public abstract class DeviceModelInformation
    {
        /// <summary>
        /// Gets the model.
        /// </summary>
        public DeviceModel Model { get; }
        /// <summary>
        /// Gets the name of the device model.
        /// </summary>
        public string ModelName { get; } = string.Empty;
        /// <summary>
        /// Gets the firmware version.
        /// </summary>
        public SemanticVersion FirmwareVersion { get; }
        /// <summary>
        /// Gets the information about logging feature.
        /// </summary>
        public ModelLogParameterInformation LogInfo { get; protected set; } = new ModelLogParameterInformation();
        /// <summary>
        /// Gets the information about leak test feature.
        /// </summary>
        public ModelLeakTestParameterInformation LeakTestInfo { get; protected set; } = new ModelLeakTestParameterInformation();

        /// <summary>
        /// Initializes a new instance.
        /// </summary>
        protected DeviceModelInformation(DeviceModel model, SemanticVersion firmwareVersion)
        {
            // ModelName is fixed at construction from the model, so an unmapped model gets the
            // unknown name "?".
            Model = model;
            FirmwareVersion = firmwareVersion;
            ModelName = DeviceModelHelper.ToModelString(model);
        }

        /// <summary>
        /// Creates a device model information instance.
        /// </summary>
        /// <param name="model">The device model.</param>
        /// <param name="firmwareVersion">The firmware version.</param>
        /// <returns>A device model information instance.</returns>
        public static DeviceModelInformation Create(DeviceModel model, SemanticVersion firmwareVersion) => model switch
        {
            DeviceModel.DPI110 => new DPI110Information(model, firmwareVersion),
            DeviceModel.DPI110E2 => new DPI110E2Information(model, firmwareVersion),
            DeviceModel.DPI110IS => new DPI110ISInformation(model, firmwareVersion),
            DeviceModel.DPI110LP => new DPI110LPInformation(model, firmwareVersion),
            _ => new DefaultModelInformation(model, firmwareVersion),
        };

        /// <summary>
        /// A class to represent logging feature capabilities depending on firmware version and device model.
        /// </summary>
        public class ModelLogParameterInformation
        {
            /// <summary>
            /// Gets the maximum number of logs.
            /// </summary>
            public int MaximumNumberOfLogs { get; } = 8;
            /// <summary>
            /// Gets the minimum interval for measurements.
            /// </summary>
            public float MinimumMeasurementIntervalInSeconds { get; } = 0.1f;
            /// <summary>
            /// Gets the maximum interval for measurements.
            /// </summary>
            public float MaximumMeasurementIntervalInSeconds { get; } = 99999.9f;
            /// <summary>
            /// Gets the minimum number of samples for a log.
            /// </summary>
            public int MinimumNumberOfSamples { get; } = 1;
            /// <summary>
            /// Gets the maximum number of samples for a log.
            /// </summary>
            public int MaximumNumberOfSamples { get; } = 130_380;

            /// <summary>
            /// Initializes a new instance.
            /// </summary>
            public ModelLogParameterInformation()
            {
            }

            /// <summary>
            /// Initializes a new instance.
            /// </summary>
            /// <param name="maximumNumberOfLogs">The maximum number of logs.</param>
            /// <param name="minimumMeasurementIntervalInSeconds">The minimum measurement interval.</param>
            /// <param name="maximumMeasurementIntervalInSeconds">The maximum measurement interval.</param>
            /// <param name="minimumNumberOfSamples">The minimum number of samples.</param>
            /// <param name="maximumNumberOfSamples">The maximum number of samples.</param>
            public ModelLogParameterInformation(int maximumNumberOfLogs, float minimumMeasurementIntervalInSeconds, float maximumMeasurementIntervalInSeconds, int minimumNumberOfSamples, int maximumNumberOfSamples)
            {
                // The values are stored without checking that minimum is at most maximum for the
                // interval or the sample count.
                MaximumNumberOfLogs = maximumNumberOfLogs;
                MinimumMeasurementIntervalInSeconds = minimumMeasurementIntervalInSeconds;
                MaximumMeasurementIntervalInSeconds = maximumMeasurementIntervalInSeconds;
                MinimumNumberOfSamples = minimumNumberOfSamples;
                MaximumNumberOfSamples = maximumNumberOfSamples;
            }
        }

        /// <summary>
        /// A class to represent leak test feature capabilities depending on firmware version and device model.
        /// </summary>
        public class ModelLeakTestParameterInformation
        {
            /// <summary>
            /// Gets the maximum number of logs.
            /// </summary>
            public int MaximumNumberOfLogs { get; } = 12;
            /// <summary>
            /// Gets the maximum number of recipes.
            /// </summary>
            public int MaximumNumberOfRecipes { get; } = 4;

            /// <summary>
            /// Initializes a new instance.
            /// </summary>
            public ModelLeakTestParameterInformation()
            {
            }

            /// <summary>
            /// Initializes a new instance.
            /// </summary>
            /// <param name="maximumNumberOfLogs">The maximum number of leak test logs.</param>
            /// <param name="maximumNumberOfRecipes">The maximum number of leak test recipes.</param>
            public ModelLeakTestParameterInformation(int maximumNumberOfLogs, int maximumNumberOfRecipes)
            {
                // These limits are stored as given, with no check against
                // LeakTestLog.DefaultMaximumNumberOfLogs or
                // LeakTestRecipe.DefaultMaximumNumberOfRecipes.
                MaximumNumberOfLogs = maximumNumberOfLogs;
                MaximumNumberOfRecipes = maximumNumberOfRecipes;
            }
        }
    }
}
