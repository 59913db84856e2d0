/*
 * Combines an RtcDate and an RtcTime into one 12-byte field, with the 4 date bytes first and the 8
 * time bytes after. Reading and writing each hand their part of the buffer to RtcDate and RtcTime.
 */
using System;
using Tormebex.Protocol.Data.Values;

namespace Tormebex.Protocol.Data.Rtc
{
    public class RtcDateTime
    {
        // required by RTC
        public const int RequiredNumberOfBytes = 12;

        private const int DateLength = 4;
        private const int TimeLength = 8;

        private const int DateOffset = 0;
        private const int TimeOffset = DateOffset + DateLength;                             // 4

        public RtcDate Date { get; set; } = new();
        public RtcTime Time { get; set; } = new();
        /// <summary>
        /// Only the date decides nullness; the time is not checked.
        /// </summary>
        public bool IsNull => Date.IsNull;

        public RtcDateTime() { }

        public RtcDateTime(RtcDate date, RtcTime time)
        {
            // Makes copies, so later changes to the caller's objects do not reach this one.
            Date = new RtcDate(date);
            Time = new RtcTime(time);
        }

        public static RtcDateTime FromBytes(byte[] bytes, int offset)
        {
            int length = bytes.Length;
            int lastIndex = length - 1;

            if ((offset < 0) || (offset > lastIndex))
            {
                throw new ArgumentOutOfRangeException(nameof(offset));
            }

            // All 12 bytes are checked first, so neither inner FromBytes can fail for length.
            if (bytes.Length < (offset + RequiredNumberOfBytes))
            {
                throw new ArgumentException("Too few bytes.", nameof(bytes));
            }

            return new RtcDateTime
            {
                Date = RtcDate.FromBytes(bytes, offset + DateOffset),
                Time = RtcTime.FromBytes(bytes, offset + TimeOffset)
            };
        }

        public byte[] ToBytes()
        {
            byte[] bytes = new byte[RequiredNumberOfBytes];

            Buffer.BlockCopy(Date.ToBytes(), 0, bytes, 0, RtcDate.RequiredNumberOfBytes);
            // The time goes right after the date's 4 bytes, which matches TimeOffset.
            Buffer.BlockCopy(Time.ToBytes(), 0, bytes, RtcDate.RequiredNumberOfBytes, RtcTime.RequiredNumberOfBytes);

            return bytes;
        }

        public DateTime ToDateTime()
        {
            // Unlike RtcDate.ToDateTime there is no null check here. A month or day of 0, or a
            // Millisecond above 999, makes the DateTime constructor throw
            // ArgumentOutOfRangeException.
            return new DateTime(
                Date.Year,
                Date.Month,
                Date.Day,
                Time.Hour,
                Time.Minute,
                Time.Second,
                (int)Time.Millisecond
            );
        }
        public static RtcDateTime FromDateTime(DateTime dateTime)
        {
            return new RtcDateTime
            {
                Date = RtcDate.FromDateTime(dateTime),
                Time = RtcTime.FromDateTime(dateTime),
            };
        }
    }
}
