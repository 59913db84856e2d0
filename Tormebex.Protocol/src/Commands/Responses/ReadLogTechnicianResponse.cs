/*
 * Decodes a reply made of a one-byte log number and the fixed-width, null-terminated ASCII
 * technician name that follows it. FromDataBytes checks and decodes. ParseFromDataBytes runs it
 * and then copies both values here, so a failed parse changes nothing.
 */
using Tormebex.Protocol.Data;

namespace Tormebex.Protocol.Commands.Responses;

public class ReadLogTechnicianResponse : ICommandResponse
{
    /// <summary>
    /// One byte for the log number plus the maximum string width; the name is read at full width,
    /// so a short name still needs the whole field present.
    /// </summary>
    public const int RequiredNumberOfDataBytes = TechnicianStrLength + LogNumberLength;

    #region Data Length/Offset Info
    private const int TechnicianStrLength = NullTerminatedASCIIString.MaxDataBytes;

    private const int LogNumberLength = 1;


    private const int LogNumberOffset = 0;

    /// <summary>
    /// This equals the log number's length, which puts the name right after that byte only while
    /// LogNumberOffset stays 0.
    /// </summary>
    private const int TechnicianStrOffset = LogNumberLength;
    #endregion

    public CommandNumber CommandNumber => CommandNumber.ReadLogTechnician;
    public byte LogNumber { get; private set; }
    public string Technician { get; private set; } = string.Empty;

    public static ReadLogTechnicianResponse FromDataBytes(byte[] bytes, int offset)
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

        return new ReadLogTechnicianResponse
        {
            LogNumber = bytes[offset],
            Technician = NullTerminatedASCIIString.FromBytes(bytes, offset + TechnicianStrOffset, TechnicianStrLength)
        };
    }

    public void ParseFromDataBytes(byte[] bytes, int offset)
    {
        var readLogTechnicianResponse = ReadLogTechnicianResponse.FromDataBytes(bytes, offset);

        LogNumber = readLogTechnicianResponse.LogNumber;
        Technician = readLogTechnicianResponse.Technician;
    }
}
