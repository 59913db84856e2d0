/*
 * Decodes the reply that reports a log's technician name. Byte 0 is the log number and bytes 1 to
 * 16 hold the name as null-terminated ASCII, 17 bytes in all. ParseFromDataBytes fills this object
 * from an instance built by FromDataBytes, so a throw leaves both properties unchanged.
 */
using Tormebex.Protocol.Data;

namespace Tormebex.Protocol.Commands.Responses;

public class ReadLeakTestLogTechnicianResponse : ICommandResponse
{
    public CommandNumber CommandNumber => CommandNumber.ReadLeakTestLogTechnician;

    public byte LogNumber { get; private set; }
    public string Technician { get; private set; } = string.Empty;

    /// <summary>
    /// Example: with offset 3, the array needs at least 3 + 17 = 20 bytes, or the length check
    /// throws.
    /// </summary>
    public const int RequiredNumberOfDataBytes = LogNumberLength + TechnicianStrLength;

    private const int TechnicianStrLength = 16;
    private const int LogNumberLength = 1;

    private const int LogNumberOffset = 0;
    /// <summary>
    /// The technician field starts at 1, directly after the number byte.
    /// </summary>
    private const int TechnicianStrOffset = LogNumberOffset + LogNumberLength;

    public static ReadLeakTestLogTechnicianResponse FromDataBytes(byte[] bytes, int offset)
    {
        var maxIndex = bytes.Length - 1;

        if (offset < 0 || offset > maxIndex)
        {
            throw new ArgumentOutOfRangeException(nameof(offset));
        }

        if ((bytes.Length - (offset)) < RequiredNumberOfDataBytes)
        {
            throw new ArgumentException("Too few bytes.", nameof(bytes));
        }

        return new ReadLeakTestLogTechnicianResponse() {
            LogNumber = bytes[offset + LogNumberOffset],
            Technician = NullTerminatedASCIIString.FromBytes(bytes, offset + TechnicianStrOffset, TechnicianStrLength)
        };
    }

    public void ParseFromDataBytes(byte[] bytes, int offset)
    {
        var instance = FromDataBytes(bytes, offset);
        LogNumber = instance.LogNumber;
        Technician = instance.Technician;
    }
}
