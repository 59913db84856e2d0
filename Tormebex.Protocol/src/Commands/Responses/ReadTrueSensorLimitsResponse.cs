/*
 * Decodes a reply holding the lower and then the upper pressure limit as consecutive little-endian
 * floats. FromDataBytes checks the combined length and reads each limit at its own offset.
 * ParseFromDataBytes copies both into this instance after the decode succeeds. Both limits have
 * public setters, so callers can change them after parsing.
 */
using Tormebex.Protocol.Data.Values;

namespace Tormebex.Protocol.Commands.Responses;

public class ReadTrueSensorLimitsResponse : ICommandResponse
{
    /// <summary>
    /// With 4-byte floats this is 8 bytes: the lower limit at offset + 0 and the upper limit at
    /// offset + 4.
    /// </summary>
    public const int RequiredNumberOfDataBytes = LowerPressureLimitLength + UpperPressureLimitLength;

    #region Data Length/Offset Info
    private const int LowerPressureLimitLength = LittleEndianFloat.Length;

    private const int UpperPressureLimitLength = LittleEndianFloat.Length;


    private const int LowerPressureLimitOffset = 0;

    private const int UpperPressureLimitOffset = LowerPressureLimitOffset + LowerPressureLimitLength;
    #endregion

    public CommandNumber CommandNumber => CommandNumber.ReadTrueSensorLimits;
    public float TrueLowerPressureLimit { get; set; }
    public float TrueUpperPressureLimit { get; set; }

    public static ReadTrueSensorLimitsResponse FromDataBytes(byte[] bytes, int offset)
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

        return new ReadTrueSensorLimitsResponse()
        {
            TrueLowerPressureLimit = LittleEndianFloat.FromBytes(bytes, offset + LowerPressureLimitOffset),
            TrueUpperPressureLimit = LittleEndianFloat.FromBytes(bytes, offset + UpperPressureLimitOffset),
        };
    }

    public void ParseFromDataBytes(byte[] bytes, int offset)
    {
        // FromDataBytes throws before either limit is assigned, so a failure leaves both values
        // unchanged.
        var readTrueSensorLimitsResponse = ReadTrueSensorLimitsResponse.FromDataBytes(bytes, offset);

        TrueLowerPressureLimit = readTrueSensorLimitsResponse.TrueLowerPressureLimit;
        TrueUpperPressureLimit = readTrueSensorLimitsResponse.TrueUpperPressureLimit;
    }
}
