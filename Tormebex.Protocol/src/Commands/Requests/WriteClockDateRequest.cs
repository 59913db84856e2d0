/*
 * Builds the WriteClockDate request, whose payload is exactly what RtcDate.ToBytes returns, with
 * no extra framing added here.
 */
using Tormebex.Protocol.Data.Rtc;

namespace Tormebex.Protocol.Commands.Requests
{
    public class WriteClockDateRequest : ICommandRequest
    {
        public CommandNumber CommandNumber => CommandNumber.WriteClockDate;
        public RtcDate ClockDate { get; set; }

        public WriteClockDateRequest(RtcDate clockDate)
        {
            ClockDate = clockDate;
        }

        public byte[] GetDataBytes()
        {
            return ClockDate.ToBytes();
        }
    }
}
