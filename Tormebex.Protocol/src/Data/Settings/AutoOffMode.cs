namespace Tormebex.Protocol.Data.Settings
{
    /// <summary>
    /// Time of inactivity after which the device turns off.
    /// </summary>
    public enum AutoOffMode : byte
    {
        Deactivated,
        Min30,
        Min60,
        Min90,
        Min120,
    }
}
