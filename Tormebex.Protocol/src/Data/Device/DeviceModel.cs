namespace Tormebex.Protocol.Data.Device
{
    /// <summary>
    /// The device models.
    /// </summary>
    public enum DeviceModel : byte
    {
        DPI110,
        DPI110E2,
        DPI110IS,
        DPI110LP,
        Unknown = 0xFF,
    }
}
