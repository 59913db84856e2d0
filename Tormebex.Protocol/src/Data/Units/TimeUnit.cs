namespace Tormebex.Protocol.Data.Units
{
    /// <summary>
    /// Time units, one byte on the wire; the capitalized names are the same values.
    /// </summary>
    public enum TimeUnit : byte
    {
        millisecond,
        second,
        minute,
        hour,
        day,
        Millisecond = millisecond,
        Second = second,
        Minute = minute,
        Hour = hour,
        Day = day,
    }
}
