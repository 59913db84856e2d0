namespace Tormebex.Protocol.Data.Datalog
{
    /// <summary>
    /// What a log stores per sample of one quantity.
    /// </summary>
    public enum LogMeasurement : byte
    {
        None,
        EndValue,
        Maximum,
        Minimum,
        Mean,
        MaxMinMean,
    }
}
