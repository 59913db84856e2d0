/*
 * Reads one little-endian float, the untrimmed pressure, from a reply payload. FromDataBytes
 * checks the input and decodes it, and ParseFromDataBytes copies the value into this instance.
 */
using Tormebex.Protocol.Data.Values;

namespace Tormebex.Protocol.Commands.Responses;

public class ReadUntrimmedPressureResponse : ICommandResponse
{
    /// <summary>
    /// The float must fit entirely after the offset; with a 4-byte float, offset 6 needs at least
    /// 10 bytes.
    /// </summary>
    public const int RequiredNumberOfDataBytes = LittleEndianFloat.Length;
    public CommandNumber CommandNumber => CommandNumber.ReadUntrimmedPressure;
    public float UntrimmedPressure { get; private set; }

    public static ReadUntrimmedPressureResponse FromDataBytes(byte[] bytes, int offset)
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

        return new ReadUntrimmedPressureResponse
        {
            UntrimmedPressure = LittleEndianFloat.FromBytes(bytes, offset)
        };
    }

    /// <summary>
    /// Decoding runs on a separate object, so a throw leaves UntrimmedPressure unchanged.
    /// </summary>
    public void ParseFromDataBytes(byte[] bytes, int offset)
    {
        var readUntrimmedPressureResponse = ReadUntrimmedPressureResponse.FromDataBytes(bytes, offset);
        UntrimmedPressure = readUntrimmedPressureResponse.UntrimmedPressure;
    }
}
