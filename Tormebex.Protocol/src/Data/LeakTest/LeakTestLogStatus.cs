namespace Tormebex.Protocol.Data.LeakTest
{
    /// <summary>
    /// State of a leak-test log slot; Completed names Finished.
    /// </summary>
    public enum LeakTestLogStatus : byte
    {
        Blank,
        TechPreConfigured,
        TagPreConfigured,
        AllPreConfigured,
        Running,
        Finished,
        Completed = Finished,
    }
}
