/*
 * Decodes the clock date reply. After checking that the offset is in range and enough bytes
 * remain, it hands the bytes at the offset to RtcDate.FromBytes.
 */
using Tormebex.Protocol.Data.Rtc;

namespace Tormebex.Protocol.Commands.Responses;

public class ReadClockDateResponse : ICommandResponse
{
    public CommandNumber CommandNumber => CommandNumber.ReadClockDate;

    public RtcDate ClockDate { get; private set; } = new RtcDate();

    public const int RequiredNumberOfDataBytes = RtcDate.RequiredNumberOfBytes;

    public static ReadClockDateResponse FromDataBytes(byte[] bytes, int offset)
    {
        var maxIndex = bytes.Length - 1;

        if (offset < 0 || offset > maxIndex)
        {
            throw new ArgumentOutOfRangeException(nameof(offset));
        }

        // RequiredNumberOfDataBytes is taken from RtcDate, so this check follows any change in
        // RtcDate's encoded size.
        if ((bytes.Length - (offset)) < RequiredNumberOfDataBytes)
        {
            throw new ArgumentException("Too few bytes.", nameof(bytes));
        }

        return new ReadClockDateResponse {
            ClockDate = RtcDate.FromBytes(bytes, offset)
        };
    }

    /// <summary>
    /// ClockDate is replaced with the newly parsed object rather than updated in place.
    /// </summary>
    public void ParseFromDataBytes(byte[] bytes, int offset)
    {
        var instance = FromDataBytes(bytes, offset);
        ClockDate = instance.ClockDate;
    }
}
