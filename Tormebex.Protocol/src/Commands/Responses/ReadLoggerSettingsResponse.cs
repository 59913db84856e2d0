/*
 * Decodes a reply whose whole payload is one encoded LogSettings block starting at the given
 * offset. FromDataBytes checks the offset and the block length before calling
 * LogSettings.FromBytes, and ParseFromDataBytes replaces Settings with the decoded value.
 */
using Tormebex.Protocol.Data.Datalog;

namespace Tormebex.Protocol.Commands.Responses;

public class ReadLoggerSettingsResponse : ICommandResponse
{
    /// <summary>
    /// With only one field, the required size is just the encoded settings length.
    /// </summary>
    public const int RequiredNumberOfDataBytes = SettingsLength;

    #region Data Length/Offset Info
    private const int SettingsLength = LogSettings.EncodedLength;

    private const int SettingsOffset = 0;
    #endregion

    public CommandNumber CommandNumber => CommandNumber.ReadLoggerSettings;
    public LogSettings Settings { get; private set; } = new LogSettings();

    public static ReadLoggerSettingsResponse FromDataBytes(byte[] bytes, int offset)
    {
        // For an empty array, lastIndex is -1, so the next check fails for every offset.
        var lastIndex = bytes.Length - 1;

        if (offset < 0 || offset > lastIndex)
        {
            throw new ArgumentOutOfRangeException(nameof(offset));
        }

        if (bytes.Length < offset + RequiredNumberOfDataBytes)
        {
            throw new ArgumentException("Too few bytes.", nameof(bytes));
        }

        return new ReadLoggerSettingsResponse
        {
            Settings = LogSettings.FromBytes(bytes, offset)
        };
    }

    public void ParseFromDataBytes(byte[] bytes, int offset)
    {
        var readLoggerSettingsResponse = ReadLoggerSettingsResponse.FromDataBytes(bytes, offset);
        Settings = readLoggerSettingsResponse.Settings;
    }
}
