/*
 * Decodes the clock date returned for CommandNumber.WriteClockDate by handing the bytes at offset
 * to RtcDate.FromBytes. ParseFromDataBytes copies that result onto this instance.
 */
using System;
using Tormebex.Protocol.Data.Rtc;

namespace Tormebex.Protocol.Commands.Responses
{
    public class WriteClockDateResponse : ICommandResponse
    {
        // Public constants

        public const int RequiredNumberOfDataBytes = RtcDate.RequiredNumberOfBytes;

        // Public interface

        public CommandNumber CommandNumber => CommandNumber.WriteClockDate;

        /// <summary>
        /// Holds a new RtcDate, so a read before any parse sees a default date, not null.
        /// </summary>
        public RtcDate ClockDate { get; private set; } = new();

        public static WriteClockDateResponse FromDataBytes(byte[] bytes, int offset)
        {
            var maxOffset = bytes.Length - 1;

            if (offset < 0 || offset > maxOffset)
            {
                throw new ArgumentOutOfRangeException(nameof(offset));
            }

            if (bytes.Length < offset + WriteClockDateResponse.RequiredNumberOfDataBytes)
            {
                throw new ArgumentException("Too few bytes.", nameof(bytes));
            }

            return new WriteClockDateResponse
            {
                ClockDate = Data.Rtc.RtcDate.FromBytes(bytes, offset)
            };
        }

        public void ParseFromDataBytes(byte[] bytes, int offset)
        {
            var response = WriteClockDateResponse.FromDataBytes(bytes, offset);
            // This is reached only after a successful decode. On a throw, ClockDate keeps its
            // previous value.
            this.ClockDate = response.ClockDate;
        }
    }
}
