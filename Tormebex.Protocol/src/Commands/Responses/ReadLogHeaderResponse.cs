/*
 * Decodes a reply that starts with a one-byte log number followed by an encoded LogHeader. The
 * offset constants lay the fields out in order. FromDataBytes checks the input against their
 * combined length and decodes each field relative to the caller's offset. ParseFromDataBytes
 * copies a freshly decoded result into this instance.
 */
using Tormebex.Protocol.Data.Datalog;

namespace Tormebex.Protocol.Commands.Responses;

public class ReadLogHeaderResponse : ICommandResponse
{
    public const int RequiredNumberOfDataBytes = LogNumberLength + HeaderLength;

    #region Data Length/Offset Info
    private const int LogNumberLength = 1;

    private const int HeaderLength = LogHeader.EncodedLength;


    private const int LogNumberOffset = 0;

    /// <summary>
    /// The header begins right after the log number, so with offset 5 the log number is read from
    /// index 5 and the header from index 6.
    /// </summary>
    private const int HeaderOffset = LogNumberOffset + LogNumberLength;
    #endregion

    public CommandNumber CommandNumber => CommandNumber.ReadLogHeader;
    public byte LogNumber { get; private set; }
    public LogHeader Header { get; private set; } = new LogHeader();

    public static ReadLogHeaderResponse FromDataBytes(byte[] bytes, int offset)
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

        return new ReadLogHeaderResponse
        {
            LogNumber = bytes[offset],
            Header = LogHeader.FromBytes(bytes, offset + HeaderOffset)
        };
    }

    public void ParseFromDataBytes(byte[] bytes, int offset)
    {
        // Decoding finishes before either property is set, so a throw leaves both old values in
        // place.
        var readLogHeaderResponse = ReadLogHeaderResponse.FromDataBytes(bytes, offset);

        LogNumber = readLogHeaderResponse.LogNumber;
        Header = readLogHeaderResponse.Header;
    }
}
