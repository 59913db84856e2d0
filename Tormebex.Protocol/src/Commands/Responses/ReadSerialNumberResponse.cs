/*
 * Decodes a reply whose payload is one encoded SerialNumber, sized by SerialNumber.EncodedLength.
 * FromDataBytes checks that this many bytes exist after the offset and lets SerialNumber.FromBytes
 * do the decoding. ParseFromDataBytes stores the decoded value in SerialNum.
 */
using Tormebex.Protocol.Data.Device;

namespace Tormebex.Protocol.Commands.Responses;

public class ReadSerialNumberResponse : ICommandResponse
{
    public const int RequiredNumberOfDataBytes = SerialNumber.EncodedLength;

    public CommandNumber CommandNumber => CommandNumber.ReadSerialNumber;
    public SerialNumber SerialNum { get; private set; }

    public static ReadSerialNumberResponse FromDataBytes(byte[] bytes, int offset)
    {
        var lastIndex = bytes.Length - 1;

        if (offset < 0 || offset > lastIndex)
        {
            throw new ArgumentOutOfRangeException(nameof(offset));
        }

        // For example, with offset 2 the array must be at least 2 + SerialNumber.EncodedLength
        // bytes long.
        if (bytes.Length < offset + RequiredNumberOfDataBytes)
        {
            throw new ArgumentException("Too few bytes.", nameof(bytes));
        }

        return new ReadSerialNumberResponse()
        {
            SerialNum = SerialNumber.FromBytes(bytes, offset)
        };
    }

    public void ParseFromDataBytes(byte[] bytes, int offset)
    {
        var readSerialNumberResponse = ReadSerialNumberResponse.FromDataBytes(bytes, offset);
        SerialNum = readSerialNumberResponse.SerialNum;
    }
}
