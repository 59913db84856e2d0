namespace Tormebex.Protocol.Data.Sensor
{
    /// <summary>
    /// The sensor accuracy classes; ClassC is the value shown before the class is read.
    /// </summary>
    public enum SensorAccuracyClass : byte
    {
        A4,
        A5,
        A6,
        ClassC,
    }
}
