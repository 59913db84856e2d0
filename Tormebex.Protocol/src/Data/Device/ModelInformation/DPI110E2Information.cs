namespace Tormebex.Protocol.Data.Device.ModelInformation
{
    /// <summary>
    /// A class to represent model information of DPI110 E2.
    /// </summary>
    internal class DPI110E2Information : DeviceModelInformation
    {
        /// <summary>
        /// The maximum number of samples.
        /// </summary>
        private const int MaximumNumberOfSamples = 129_714;
        /// <summary>
        /// The number of leak test logs.
        /// </summary>
        private const int NumberOfLeakTestLogs = 40;
        /// <summary>
        /// The number of leak test recipes.
        /// </summary>
        private const int NumberOfLeakTestRecipes = 20;

        /// <summary>
        /// Initializes a new instance.
        /// </summary>
        public DPI110E2Information(DeviceModel model, SemanticVersion firmwareVersion) : base(model, firmwareVersion)
        {
            // Only the maximum number of samples differs from the default log limits; the number
            // of logs stays at 8.
            LogInfo = new ModelLogParameterInformation(8, 0.1f, 99_999.9f, 1, MaximumNumberOfSamples);
            // This model raises the leak test limits from the default 12 logs and 4 recipes to 40
            // logs and 20 recipes.
            LeakTestInfo = new ModelLeakTestParameterInformation(NumberOfLeakTestLogs, NumberOfLeakTestRecipes);
        }
    }
}
