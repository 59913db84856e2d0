/*
 * Reads a single little-endian float, the unlinearized pressure, from the start of a reply
 * payload. FromDataBytes checks that the float fits after the offset and decodes it, and
 * ParseFromDataBytes copies the result into this instance.
 */
using Tormebex.Protocol.Data.Values;

namespace Tormebex.Protocol.Commands.Responses;

public class ReadUnlinearizedPressureResponse : ICommandResponse
{
    /// <summary>
    /// If LittleEndianFloat.Length is 4, offset 10 needs an array of at least 14 bytes.
    /// </summary>
    public const int RequiredNumberOfDataBytes = LittleEndianFloat.Length;

    public CommandNumber CommandNumber => CommandNumber.ReadUnlinearizedPressure;
    public float UnlinearizedPressure { get; private set; }

    public static ReadUnlinearizedPressureResponse FromDataBytes(byte[] bytes, int offset)
    {
        var lastIndex = bytes.Length - 1;

        // For an empty array, lastIndex is -1, so this check always fails.
        if (offset < 0 || offset > lastIndex)
        {
            throw new ArgumentOutOfRangeException(nameof(offset));
        }

        if (bytes.Length < offset + RequiredNumberOfDataBytes)
        {
            throw new ArgumentException("Too few bytes.", nameof(bytes));
        }

        return new ReadUnlinearizedPressureResponse
        {
            UnlinearizedPressure = LittleEndianFloat.FromBytes(bytes, offset)
        };
    }

    public void ParseFromDataBytes(byte[] bytes, int offset)
    {
        var readUnlinearizedPressureResponse = ReadUnlinearizedPressureResponse.FromDataBytes(bytes, offset);
        UnlinearizedPressure = readUnlinearizedPressureResponse.UnlinearizedPressure;
    }
}
