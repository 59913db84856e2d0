/*
 * Decodes the battery reply into a BatteryInformation. The reply is two consecutive little-endian
 * floats, level then voltage. FromDataBytes checks the bounds and builds a fresh response, and
 * ParseFromDataBytes uses that response to update this object.
 */
using Tormebex.Protocol.Data.Device;
using Tormebex.Protocol.Data.Values;

namespace Tormebex.Protocol.Commands.Responses;

public class ReadBatteryInfoResponse : ICommandResponse
{
    public CommandNumber CommandNumber => CommandNumber.ReadBatteryInfo;

    public BatteryInformation BatteryInfo { get; private set; } = new BatteryInformation();

    public const int RequiredNumberOfDataBytes = BatteryLevelLength + BatteryVoltageLength;

    private const int BatteryLevelLength = LittleEndianFloat.RequiredNumberOfBytes;
    private const int BatteryVoltageLength = LittleEndianFloat.RequiredNumberOfBytes;

    private const int BatteryLevelOffset = 0;
    /// <summary>
    /// Voltage starts right after the level field, so its offset equals one float's byte count.
    /// </summary>
    private const int BatteryVoltageOffset = BatteryLevelOffset + BatteryLevelLength;

    public static ReadBatteryInfoResponse FromDataBytes(byte[] bytes, int offset)
    {
        var maxIndex = bytes.Length - 1;

        if (offset < 0 || offset > maxIndex)
        {
            throw new ArgumentOutOfRangeException(nameof(offset));
        }

        // The check is against the bytes remaining after the offset, so extra trailing bytes are
        // allowed.
        if ((bytes.Length - (offset)) < RequiredNumberOfDataBytes)
        {
            throw new ArgumentException("Too few bytes.", nameof(bytes));
        }

        return new ReadBatteryInfoResponse {
            BatteryInfo = new BatteryInformation {
                Level = LittleEndianFloat.FromBytes(bytes, offset + BatteryLevelOffset),
                Voltage = LittleEndianFloat.FromBytes(bytes, offset + BatteryVoltageOffset),
            }
        };
    }

    /// <summary>
    /// The values are copied into the existing BatteryInfo object rather than replacing it, so a
    /// reference to BatteryInfo taken earlier sees the new level and voltage.
    /// </summary>
    public void ParseFromDataBytes(byte[] bytes, int offset)
    {
        var instance = FromDataBytes(bytes, offset);
        BatteryInfo.Level = instance.BatteryInfo.Level;
        BatteryInfo.Voltage = instance.BatteryInfo.Voltage;
    }
}
