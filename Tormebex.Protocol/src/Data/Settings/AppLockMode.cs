namespace Tormebex.Protocol.Data.Settings
{
    /// <summary>
    /// Whether the device's keys are locked.
    /// </summary>
    public enum AppLockMode : byte
    {
        Off,
        On,
    }
}
