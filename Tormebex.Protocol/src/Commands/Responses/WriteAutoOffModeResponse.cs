/*
 * Reads the one-byte auto-off mode echoed in the reply to a write-auto-off-mode command.
 * ParseFromDataBytes goes through FromDataBytes, so both apply the same checks.
 */
using Tormebex.Protocol.Data.Settings;

namespace Tormebex.Protocol.Commands.Responses;

public class WriteAutoOffModeResponse : ICommandResponse
{
    public const int RequiredNumberOfDataBytes = 1;

    public CommandNumber CommandNumber => CommandNumber.WriteAutoOffMode;
    public AutoOffMode AutoOffMode { get; private set; }

    public static WriteAutoOffModeResponse FromDataBytes(byte[] bytes, int offset)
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

        // The cast does not check that the byte is a defined AutoOffMode member, so unknown values
        // come through as plain numbers.
        return new WriteAutoOffModeResponse
        {
            AutoOffMode = (AutoOffMode)bytes[offset]
        };
    }

    public void ParseFromDataBytes(byte[] bytes, int offset)
    {
        var writeAutoOffModeResponse = WriteAutoOffModeResponse.FromDataBytes(bytes, offset);
        AutoOffMode = writeAutoOffModeResponse.AutoOffMode;
    }
}
