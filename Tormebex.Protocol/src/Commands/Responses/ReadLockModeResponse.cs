/*
 * Reads a one-byte reply payload as an AppLockMode, either into a new object through FromDataBytes
 * or into this one through ParseFromDataBytes, which reuses the same checks.
 */
using Tormebex.Protocol.Data.Settings;

namespace Tormebex.Protocol.Commands.Responses;

public class ReadLockModeResponse : ICommandResponse
{
    public const int RequiredNumberOfDataBytes = 1;
    public CommandNumber CommandNumber => CommandNumber.ReadLockMode;
    public AppLockMode LockMode { get; private set; }

    public static ReadLockModeResponse FromDataBytes(byte[] bytes, int offset)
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

        // The cast does not check that the byte is a defined AppLockMode member, so unknown values
        // come through as plain numbers.
        return new ReadLockModeResponse
        {
            LockMode = (AppLockMode)bytes[offset]
        };
    }

    public void ParseFromDataBytes(byte[] bytes, int offset)
    {
        var readLockModeResponse = ReadLockModeResponse.FromDataBytes(bytes, offset);
        LockMode = readLockModeResponse.LockMode;
    }
}
