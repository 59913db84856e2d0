namespace Tormebex.Protocol.Data.Settings
{
    /// <summary>
    /// Whether zeroing the pressure is protected.
    /// </summary>
    public enum ZeroProtectionMode : byte
    {
        Off,
        On,
    }
}
