namespace Tormebex.Protocol.Data.Datalog
{
    /// <summary>
    /// How a log records: continuously, or only past a trip point.
    /// </summary>
    public enum LogMode : byte
    {
        Continuous,
        TripLow,
        TripHigh,
    }
}
