namespace Tormebex.Protocol.Data.Settings
{
    /// <summary>
    /// How much of the device's memory a reset clears.
    /// </summary>
    public enum MemoryResetLevel : byte
    {
        Total,
        Factory,
        Sensor,
    }
}
