namespace Tormebex.Protocol.Data.Device.ModelInformation
{
    /// <summary>
    /// A class to represent default model information.
    /// </summary>
    internal class DefaultModelInformation : DPI110LPInformation
    {
        /// <summary>
        /// Initializes a new instance.
        /// </summary>
        public DefaultModelInformation(DeviceModel model, SemanticVersion firmwareVersion) : base(model, firmwareVersion)
        {
        }
    }
}
