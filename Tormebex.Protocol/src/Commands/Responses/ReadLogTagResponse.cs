/*
 * Decodes a reply holding a one-byte log number followed by a fixed-width, null-terminated ASCII
 * tag field. FromDataBytes checks that the full field width is present, then reads both parts.
 * ParseFromDataBytes copies them into this instance.
 */
using Tormebex.Protocol.Data;

namespace Tormebex.Protocol.Commands.Responses;

public class ReadLogTagResponse : ICommandResponse
{
    /// <summary>
    /// The tag field is always read at its maximum width, so the length check demands the whole
    /// field however short the tag text is.
    /// </summary>
    public const int RequiredNumberOfDataBytes = TagStrLength + LogNumberLength;

    #region Data Length/Offset Info
    private const int TagStrLength = NullTerminatedASCIIString.MaxDataBytes;

    private const int LogNumberLength = 1;


    private const int LogNumberOffset = 0;

    /// <summary>
    /// This is set to the log number's length, which places the tag right after that byte only
    /// while LogNumberOffset stays 0.
    /// </summary>
    private const int TagStrOffset = LogNumberLength;
    #endregion

    public CommandNumber CommandNumber => CommandNumber.ReadLogTag;
    public byte LogNumber { get; private set; }
    public string Tag { get; private set; } = string.Empty;

    public static ReadLogTagResponse FromDataBytes(byte[] bytes, int offset)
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

        return new ReadLogTagResponse
        {
            LogNumber = bytes[offset],
            Tag = NullTerminatedASCIIString.FromBytes(bytes, offset + TagStrOffset, TagStrLength)
        };
    }

    public void ParseFromDataBytes(byte[] bytes, int offset)
    {
        var readLogTagResponse = ReadLogTagResponse.FromDataBytes(bytes, offset);

        LogNumber = readLogTagResponse.LogNumber;
        Tag = readLogTagResponse.Tag;
    }
}
