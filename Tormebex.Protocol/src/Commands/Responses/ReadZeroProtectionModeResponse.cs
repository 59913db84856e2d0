/*
 * Reads the one-byte zero protection mode from a reply. FromDataBytes checks the input and builds
 * a new object, and ParseFromDataBytes copies its value into this instance.
 */
using Tormebex.Protocol.Data.Settings;

namespace Tormebex.Protocol.Commands.Responses;

public class ReadZeroProtectionModeResponse : ICommandResponse
{
    public const int RequiredNumberOfDataBytes = 1;

    public CommandNumber CommandNumber => CommandNumber.ReadZeroProtectionMode;
    public ZeroProtectionMode ZeroProtectionMode { get; private set; }

    public static ReadZeroProtectionModeResponse FromDataBytes(byte[] bytes, int offset)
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

        // Casting to ZeroProtectionMode does not check that the byte is a defined member, so
        // unknown values pass through as plain numbers.
        return new ReadZeroProtectionModeResponse
        {
            ZeroProtectionMode = (ZeroProtectionMode)bytes[offset]
        };
    }

    public void ParseFromDataBytes(byte[] bytes, int offset)
    {
        var readZeroProtectionModeResponse = ReadZeroProtectionModeResponse.FromDataBytes(bytes, offset);
        ZeroProtectionMode = readZeroProtectionModeResponse.ZeroProtectionMode;
    }
}
