namespace Tormebex.Protocol.Data.Device.ModelInformation
{
    /// <summary>
    /// A class to represent model information of classic DPI110.
    /// </summary>
    internal class DPI110Information : DeviceModelInformation
    {
        /// <summary>
        /// Initializes a new instance.
        /// </summary>
        public DPI110Information(DeviceModel model, SemanticVersion firmwareVersion) : base(model, firmwareVersion)
        {
        }
    }
}
