/*
 * Decodes the clock time reply. After the offset and length checks, RtcTime.FromBytes reads the
 * time from the bytes at the offset.
 */
using Tormebex.Protocol.Data.Rtc;

namespace Tormebex.Protocol.Commands.Responses;

public class ReadClockTimeResponse : ICommandResponse
{
    public CommandNumber CommandNumber => CommandNumber.ReadClockTime;

    public RtcTime ClockTime { get; private set; } = new RtcTime();

    /// <summary>
    /// This constant is tied to RtcTime's size, so the response has no payload layout of its own.
    /// </summary>
    public const int RequiredNumberOfDataBytes = RtcTime.RequiredNumberOfBytes;

    public static ReadClockTimeResponse FromDataBytes(byte[] bytes, int offset)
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

        return new ReadClockTimeResponse {
            ClockTime = RtcTime.FromBytes(bytes, offset)
        };
    }

    /// <summary>
    /// On a parse failure the exception comes from FromDataBytes, before ClockTime is touched.
    /// </summary>
    public void ParseFromDataBytes(byte[] bytes, int offset)
    {
        var instance = FromDataBytes(bytes, offset);
        ClockTime = instance.ClockTime;
    }
}
