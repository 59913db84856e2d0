namespace Tormebex.Protocol.Data.Sensor
{
    /// <summary>
    /// The pressure sensor types.
    /// </summary>
    public enum PressureSensorType : byte
    {
        Gauge,
        Absolute,
        SealedGauge,
        Auxiliary,
        Differential,
    }
}
