namespace Tormebex.Protocol.Data.Device.ModelInformation
{
    /// <summary>
    /// A class to represent model information of DPI110 IS.
    /// </summary>
    internal class DPI110ISInformation : DeviceModelInformation
    {
        /// <summary>
        /// Initializes a new instance.
        /// </summary>
        public DPI110ISInformation(DeviceModel model, SemanticVersion firmwareVersion) : base(model, firmwareVersion)
        {
        }
    }
}
