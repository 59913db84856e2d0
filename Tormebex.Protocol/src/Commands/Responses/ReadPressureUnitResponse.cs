/*
 * Reads the one-byte pressure unit code from a reply, either into a new object or, through
 * ParseFromDataBytes, into this one with the same checks.
 */
using Tormebex.Protocol.Data.Units;

namespace Tormebex.Protocol.Commands.Responses;

public class ReadPressureUnitResponse : ICommandResponse
{
    public const int RequiredNumberOfDataBytes = 1;

    public CommandNumber CommandNumber => CommandNumber.ReadPressureUnit;
    public PressureUnit PressureUnit { get; private set; }

    public static ReadPressureUnitResponse FromDataBytes(byte[] bytes, int offset)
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

        // The byte is cast straight to PressureUnit with no check that it is a defined member, so
        // unknown codes arrive as plain numbers.
        return new ReadPressureUnitResponse
        {
            PressureUnit = (PressureUnit)bytes[offset]
        };
    }

    public void ParseFromDataBytes(byte[] bytes, int offset)
    {
        var readPressureUnitResponse = ReadPressureUnitResponse.FromDataBytes(bytes, offset);
        PressureUnit = readPressureUnitResponse.PressureUnit;
    }
}
