/*
 * Decodes the two-byte logger status reply: the count of saved logs, then the count of free logs.
 * Each count is a single unsigned byte, so each ranges from 0 to 255. ParseFromDataBytes copies
 * both counts from an instance built by FromDataBytes.
 */
namespace Tormebex.Protocol.Commands.Responses;

public class ReadLeakTestLoggerInfoResponse : ICommandResponse
{
    public CommandNumber CommandNumber => CommandNumber.ReadLeakTestLoggerInfo;

    public byte NumberOfSavedLogs { get; private set; }
    public byte NumberOfFreeLogs { get; private set; }

    /// <summary>
    /// This is written as a literal, but it equals NumSavedLogsLength + NumFreeLogsLength, and the
    /// two must be kept equal if a field is widened.
    /// </summary>
    public const int RequiredNumberOfDataBytes = 2;

    private const int NumSavedLogsLength = 1;
    private const int NumFreeLogsLength = 1;

    private const int NumSavedLogsOffset = 0;
    private const int NumFreeLogsOffset = NumSavedLogsOffset + NumSavedLogsLength;

    public static ReadLeakTestLoggerInfoResponse FromDataBytes(byte[] bytes, int offset)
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

        // Example: bytes {5, 3} at offset 0 give 5 saved logs and 3 free logs.
        return new ReadLeakTestLoggerInfoResponse() {
            NumberOfSavedLogs = bytes[offset + NumSavedLogsOffset],
            NumberOfFreeLogs = bytes[offset + NumFreeLogsOffset]
        };
    }

    public void ParseFromDataBytes(byte[] bytes, int offset)
    {
        var instance = FromDataBytes(bytes, offset);
        NumberOfSavedLogs = instance.NumberOfSavedLogs;
        NumberOfFreeLogs = instance.NumberOfFreeLogs;
    }
}
