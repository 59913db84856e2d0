/*
 * Decodes a reply that holds a whole LinearizationTable, whose size the table type defines.
 * FromDataBytes checks the bytes after the offset against that size and lets
 * LinearizationTable.FromBytes do the decoding. ParseFromDataBytes swaps the decoded table into
 * this instance.
 */
using Tormebex.Protocol.Data.Sensor;

namespace Tormebex.Protocol.Commands.Responses;

public class ReadPressureLinearizationResponse : ICommandResponse
{
    public const int RequiredNumberOfDataBytes = LinearizationTable.RequiredNumberOfBytes;

    public CommandNumber CommandNumber => CommandNumber.ReadPressureLinearization;
    public LinearizationTable LinearizationTable { get; private set; } = new LinearizationTable();

    public static ReadPressureLinearizationResponse FromDataBytes(byte[] bytes, int offset)
    {
        var lastIndex = bytes.Length - 1;

        if (offset < 0 || offset > lastIndex)
        {
            throw new ArgumentOutOfRangeException(nameof(offset));
        }

        // The offset check runs first, so an empty array is reported as an out-of-range offset
        // rather than as too few bytes.
        if (bytes.Length < offset + RequiredNumberOfDataBytes)
        {
            throw new ArgumentException("Too few bytes.", nameof(bytes));
        }

        return new ReadPressureLinearizationResponse
        {
            LinearizationTable = LinearizationTable.FromBytes(bytes, offset)
        };
    }

    public void ParseFromDataBytes(byte[] bytes, int offset)
    {
        var readPressureLinearizationResponse = ReadPressureLinearizationResponse.FromDataBytes(bytes, offset);

        LinearizationTable = readPressureLinearizationResponse.LinearizationTable;
    }
}
