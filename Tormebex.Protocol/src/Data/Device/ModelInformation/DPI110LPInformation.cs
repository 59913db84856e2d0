namespace Tormebex.Protocol.Data.Device.ModelInformation
{
    /// <summary>
    /// A class to represent model information of DPI110 LP.
    /// </summary>
    internal class DPI110LPInformation : DPI110ISInformation
    {
        /// <summary>
        /// The minimum measurement interval.
        /// </summary>
        private const float MinimumIntervalinSeconds = 0.5f;

        /// <summary>
        /// Initializes a new instance.
        /// </summary>
        public DPI110LPInformation(DeviceModel model, SemanticVersion firmwareVersion) : base(model, firmwareVersion)
        {
            // Only the minimum measurement interval differs from the default log limits, 0.5 s
            // instead of 0.1 s.
            LogInfo = new ModelLogParameterInformation(8, MinimumIntervalinSeconds, 99_999.9f, 1, 130_380);
        }
    }
}
