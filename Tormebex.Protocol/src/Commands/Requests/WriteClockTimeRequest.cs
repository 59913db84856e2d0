/*
 * Builds the WriteClockTime request, whose payload is exactly the byte array returned by
 * RtcTime.ToBytes, with nothing added here.
 */
using Tormebex.Protocol.Data.Rtc;

namespace Tormebex.Protocol.Commands.Requests
{
    public class WriteClockTimeRequest : ICommandRequest
    {
        public CommandNumber CommandNumber => CommandNumber.WriteClockTime;
        public RtcTime ClockTime { get; set; }

        public WriteClockTimeRequest(RtcTime clockTime)
        {
            ClockTime = clockTime;
        }

        public byte[] GetDataBytes()
        {
            return ClockTime.ToBytes();
        }
    }
}
