/*
 * Reads the one-byte temperature unit code from a reply. FromDataBytes builds a new object after
 * the checks, and ParseFromDataBytes copies that result into this one.
 */
using Tormebex.Protocol.Data.Units;

namespace Tormebex.Protocol.Commands.Responses;

public class ReadTemperatureUnitResponse : ICommandResponse
{
    public const int RequiredNumberOfDataBytes = 1;

    public CommandNumber CommandNumber => CommandNumber.ReadTemperatureUnit;
    public TemperatureUnit TemperatureUnit { get; private set; }

    public static ReadTemperatureUnitResponse FromDataBytes(byte[] bytes, int offset)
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

        // Casting the byte to TemperatureUnit does not check that it is a defined member, so
        // unknown codes come through as plain numbers.
        return new ReadTemperatureUnitResponse()
        {
            TemperatureUnit = (TemperatureUnit)bytes[offset]
        };
    }

    public void ParseFromDataBytes(byte[] bytes, int offset)
    {
        var readTemperatureUnitResponse = ReadTemperatureUnitResponse.FromDataBytes(bytes, offset);
        TemperatureUnit = readTemperatureUnitResponse.TemperatureUnit;
    }
}
