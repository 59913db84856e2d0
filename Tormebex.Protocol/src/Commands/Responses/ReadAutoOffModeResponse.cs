/*
 * Decodes the one-byte AutoOffMode reply by casting the byte at the offset to the enum.
 */
using Tormebex.Protocol.Data.Settings;

namespace Tormebex.Protocol.Commands.Responses;

public class ReadAutoOffModeResponse : ICommandResponse
{
    public CommandNumber CommandNumber => CommandNumber.ReadAutoOffMode;

    public AutoOffMode AutoOffMode { get; private set; }

    public const int RequiredNumberOfDataBytes = 1;

    public static ReadAutoOffModeResponse FromDataBytes(byte[] bytes, int offset)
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

        // The cast does not check the value against the enum's named members, so an unknown byte
        // such as 0xFF is kept as an undefined AutoOffMode.
        return new ReadAutoOffModeResponse {
            AutoOffMode = (AutoOffMode)bytes[offset]
        };
    }

    /// <summary>
    /// Parsing into a separate instance first means that a throw leaves this object's mode
    /// unchanged.
    /// </summary>
    public void ParseFromDataBytes(byte[] bytes, int offset)
    {
        var instance = FromDataBytes(bytes, offset);
        AutoOffMode = instance.AutoOffMode;
    }
}
