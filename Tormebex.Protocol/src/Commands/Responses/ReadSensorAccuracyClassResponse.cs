/*
 * Reads a one-byte sensor accuracy class code from a reply. ParseFromDataBytes reuses
 * FromDataBytes, so both apply the same offset and length checks and throw the same exceptions on
 * bad input, and a failed parse leaves AccuracyClass as it was.
 */
using Tormebex.Protocol.Data.Sensor;

namespace Tormebex.Protocol.Commands.Responses;

public class ReadSensorAccuracyClassResponse : ICommandResponse
{
    public const int RequiredNumberOfDataBytes = 1;

    public CommandNumber CommandNumber => CommandNumber.ReadSensorAccuracyClass;
    public SensorAccuracyClass AccuracyClass { get; private set; }

    public static ReadSensorAccuracyClassResponse FromDataBytes(byte[] bytes, int offset)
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

        // Casting a byte to SensorAccuracyClass does not check that the value is defined, so
        // unexpected codes pass through unchanged.
        return new ReadSensorAccuracyClassResponse
        {
            AccuracyClass = (SensorAccuracyClass)bytes[offset]
        };
    }

    public void ParseFromDataBytes(byte[] bytes, int offset)
    {
        var readSensorAccuracyClassResponse = ReadSensorAccuracyClassResponse.FromDataBytes(bytes, offset);
        AccuracyClass = readSensorAccuracyClassResponse.AccuracyClass;
    }
}
