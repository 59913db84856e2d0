/*
 * Decodes the clock time returned for CommandNumber.WriteClockTime by passing the bytes at offset
 * to RtcTime.FromBytes. ParseFromDataBytes copies the result onto this instance.
 */
using System;
using Tormebex.Protocol.Data.Rtc;

namespace Tormebex.Protocol.Commands.Responses
{
    public class WriteClockTimeResponse : ICommandResponse
    {
        // Public constants

        public const int RequiredNumberOfDataBytes = RtcTime.RequiredNumberOfBytes;

        // Public interface

        public CommandNumber CommandNumber => CommandNumber.WriteClockTime;

        /// <summary>
        /// Holds a new RtcTime, so a read before any parse sees a default time instead of null.
        /// </summary>
        public RtcTime ClockTime { get; private set; } = new();

        public static WriteClockTimeResponse FromDataBytes(byte[] bytes, int offset)
        {
            var maxOffset = bytes.Length - 1;

            if (offset < 0 || offset > maxOffset)
            {
                throw new ArgumentOutOfRangeException(nameof(offset));
            }

            if (bytes.Length < offset + WriteClockTimeResponse.RequiredNumberOfDataBytes)
            {
                throw new ArgumentException("Too few bytes.", nameof(bytes));
            }

            return new WriteClockTimeResponse
            {
                ClockTime = Data.Rtc.RtcTime.FromBytes(bytes, offset)
            };
        }

        public void ParseFromDataBytes(byte[] bytes, int offset)
        {
            var response = WriteClockTimeResponse.FromDataBytes(bytes, offset);
            // Assigned only after decoding succeeds. If FromDataBytes throws, ClockTime keeps its
            // old value.
            this.ClockTime = response.ClockTime;
        }
    }
}
