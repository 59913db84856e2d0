/*
 * Decodes the logger status reply: a one-byte count of saved logs, a one-byte count of free logs,
 * then two little-endian 32-bit record counts. Each offset constant is the previous offset plus
 * the previous length. FromDataBytes checks the total length once and then reads every field
 * relative to the caller's offset. ParseFromDataBytes copies all four values only after the whole
 * decode has succeeded.
 */
using Tormebex.Protocol.Data.Values;

namespace Tormebex.Protocol.Commands.Responses;

public class ReadLoggerInfoResponse : ICommandResponse
{
    /// <summary>
    /// If LittleEndianUint32.Length is 4, this totals 1 + 1 + 4 + 4 = 10 bytes, so offset 3 needs
    /// an array of at least 13.
    /// </summary>
    public const int RequiredNumberOfDataBytes = NumSavedLogsLength
        + NumFreeLogsLength
        + NumSavedRecordsLength
        + NumFreeRecordsLength;

    #region Data Length/Offset Info
    private const int NumSavedLogsLength = 1;

    private const int NumFreeLogsLength = 1;

    private const int NumSavedRecordsLength = LittleEndianUint32.Length;

    private const int NumFreeRecordsLength = LittleEndianUint32.Length;


    private const int NumSavedLogsOffset = 0;

    private const int NumFreeLogsOffset = NumSavedLogsOffset + NumSavedLogsLength;

    /// <summary>
    /// Index 2 from the start of the payload; the free-record count then starts at 2 +
    /// LittleEndianUint32.Length.
    /// </summary>
    private const int NumSavedRecordsOffset = NumFreeLogsOffset + NumFreeLogsLength;

    private const int NumFreeRecordsOffset = NumSavedRecordsOffset + NumSavedRecordsLength;
    #endregion

    public CommandNumber CommandNumber => CommandNumber.ReadLoggerInfo;
    public byte NumberOfSavedLogs { get; private set; }
    public byte NumberOfFreeLogs { get; private set; }
    public uint NumberOfSavedRecords { get; private set; }
    public uint NumberOfFreeRecords { get; private set; }

    public static ReadLoggerInfoResponse FromDataBytes(byte[] bytes, int offset)
    {
        var lastIndex = bytes.Length - 1;

        if (offset < 0 || offset > lastIndex)
        {
            throw new ArgumentOutOfRangeException(nameof(offset));
        }

        if (bytes.Length < offset + RequiredNumberOfDataBytes)
        {
            throw new ArgumentException("Too few bytes.", nameof(bytes));
        }

        // The saved-log count is read at offset itself, which matches NumSavedLogsOffset only
        // because that constant is 0.
        return new ReadLoggerInfoResponse
        {
            NumberOfSavedLogs = bytes[offset],
            NumberOfFreeLogs = bytes[offset + NumFreeLogsOffset],
            NumberOfSavedRecords = LittleEndianUint32.FromBytes(bytes, offset + NumSavedRecordsOffset),
            NumberOfFreeRecords = LittleEndianUint32.FromBytes(bytes, offset + NumFreeRecordsOffset),
        };
    }

    public void ParseFromDataBytes(byte[] bytes, int offset)
    {
        var readLoggerInfoResponse = ReadLoggerInfoResponse.FromDataBytes(bytes, offset);

        NumberOfSavedLogs = readLoggerInfoResponse.NumberOfSavedLogs;
        NumberOfFreeLogs = readLoggerInfoResponse.NumberOfFreeLogs;
        NumberOfSavedRecords = readLoggerInfoResponse.NumberOfSavedRecords;
        NumberOfFreeRecords = readLoggerInfoResponse.NumberOfFreeRecords;
    }
}
