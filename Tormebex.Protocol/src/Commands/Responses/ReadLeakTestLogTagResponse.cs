/*
 * Decodes the 17-byte reply that pairs a log number with its tag: the number in the first byte,
 * then a 16-byte null-terminated ASCII field. FromDataBytes does the checks and the decoding, and
 * ParseFromDataBytes copies both properties from its result.
 */
using Tormebex.Protocol.Data;

namespace Tormebex.Protocol.Commands.Responses;

public class ReadLeakTestLogTagResponse : ICommandResponse
{
    public CommandNumber CommandNumber => CommandNumber.ReadLeakTestLogTag;

    public byte LogNumber { get; private set; }
    /// <summary>
    /// An instance that has not parsed anything holds an empty string here, not null.
    /// </summary>
    public string Tag { get; private set; } = string.Empty;

    public const int RequiredNumberOfDataBytes = LogNumberLength + TagStrLength;

    private const int TagStrLength = 16;
    private const int LogNumberLength = 1;

    private const int LogNumberOffset = 0;
    private const int TagStrOffset = LogNumberOffset + LogNumberLength;

    public static ReadLeakTestLogTagResponse FromDataBytes(byte[] bytes, int offset)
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

        // The tag is read at offset + 1 over a fixed 16-byte width, whatever the string's actual
        // length.
        return new ReadLeakTestLogTagResponse() {
            LogNumber = bytes[offset + LogNumberOffset],
            Tag = NullTerminatedASCIIString.FromBytes(bytes, offset + TagStrOffset, TagStrLength)
        };
    }

    public void ParseFromDataBytes(byte[] bytes, int offset)
    {
        var instance = FromDataBytes(bytes, offset);
        LogNumber = instance.LogNumber;
        Tag = instance.Tag;
    }
}
