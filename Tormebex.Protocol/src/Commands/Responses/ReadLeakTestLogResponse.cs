/*
 * Decodes a leak test log reply: one log number byte followed by a LeakTestLog record, which
 * LeakTestLog.FromBytes decodes. ParseFromDataBytes takes both values from a freshly parsed
 * instance.
 */
using Tormebex.Protocol.Data.LeakTest;

namespace Tormebex.Protocol.Commands.Responses;

public class ReadLeakTestLogResponse : ICommandResponse
{
    public CommandNumber CommandNumber => CommandNumber.ReadLeakTestLog;

    public byte LogNumber { get; private set; }
    public LeakTestLog Log { get; private set; } = new LeakTestLog();

    /// <summary>
    /// One byte for the number plus the record's own size, so a short buffer is refused here before
    /// LeakTestLog.FromBytes is reached.
    /// </summary>
    public const int RequiredNumberOfDataBytes = LogNumberLength + LogLength;

    private const int LogNumberLength = 1;
    private const int LogLength = LeakTestLog.RequiredNumberOfBytes;

    private const int LogNumberOffset = 0;
    /// <summary>
    /// The record starts at offset + 1, right after the log number byte.
    /// </summary>
    private const int LogOffset = LogNumberOffset + LogNumberLength;

    public static ReadLeakTestLogResponse FromDataBytes(byte[] bytes, int offset)
    {
        var maxIndex = bytes.Length - 1;

        if (offset < 0 || offset > maxIndex)
        {
            throw new ArgumentOutOfRangeException(nameof(offset));
        }

        if ((bytes.Length - (offset)) < RequiredNumberOfDataBytes)
        {
            throw new ArgumentException("Too few bytes.", nameof(bytes));
        }

        return new ReadLeakTestLogResponse() {
            LogNumber = bytes[offset + LogNumberOffset],
            Log = LeakTestLog.FromBytes(bytes, offset + LogOffset)
        };
    }

    public void ParseFromDataBytes(byte[] bytes, int offset)
    {
        var instance = FromDataBytes(bytes, offset);
        LogNumber = instance.LogNumber;
        Log = instance.Log;
    }
}
