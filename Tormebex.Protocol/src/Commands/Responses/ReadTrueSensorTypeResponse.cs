/*
 * Reads a one-byte pressure sensor type code from a reply. ParseFromDataBytes goes through
 * FromDataBytes and copies its result, so both share the same checks.
 */
using Tormebex.Protocol.Data.Sensor;

namespace Tormebex.Protocol.Commands.Responses;

public class ReadTrueSensorTypeResponse : ICommandResponse
{
    public const int RequiredNumberOfDataBytes = 1;

    public CommandNumber CommandNumber => CommandNumber.ReadTrueSensorType;
    public PressureSensorType TrueSensorType { get; private set; }

    public static ReadTrueSensorTypeResponse FromDataBytes(byte[] bytes, int offset)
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

        // The cast does not check that the byte is a defined PressureSensorType member, so unknown
        // codes pass through as plain numbers.
        return new ReadTrueSensorTypeResponse
        {
            TrueSensorType = (PressureSensorType)bytes[offset]
        };
    }

    public void ParseFromDataBytes(byte[] bytes, int offset)
    {
        var readTrueSensorTypeResponse = ReadTrueSensorTypeResponse.FromDataBytes(bytes, offset);
        TrueSensorType = readTrueSensorTypeResponse.TrueSensorType;
    }
}
