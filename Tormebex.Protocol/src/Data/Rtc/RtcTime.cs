/*
 * Holds a time of day and converts it to and from an 8-byte field: hour, minute and second bytes,
 * one padding byte, then the milliseconds as a little-endian 32-bit unsigned integer.
 */
using System;
using Tormebex.Protocol.Data.Values;

namespace Tormebex.Protocol.Data.Rtc
{
    public class RtcTime
    {
        // required by RTC
        public const int RequiredNumberOfBytes = 8;

        private const int HourLength = 1;
        private const int MinuteLength = 1;
        private const int SecondLength = 1;
        private const int PaddingLength = 1;
        private const int MillisecondLength = 4;

        private const int HourOffset = 0;
        private const int MinuteOffset = HourOffset + HourLength;               // 1
        private const int SecondOffset = MinuteOffset + MinuteLength;           // 2
        private const int PaddingOffset = SecondOffset + SecondLength;          // 3
        private const int MillisecondOffset = PaddingOffset + PaddingLength;    // 4

        public byte Hour { get; set; }
        public byte Minute { get; set; }
        public byte Second { get; set; }
        public uint Millisecond { get; set; }

        public RtcTime() { }
        public RtcTime(byte hour, byte minute, byte second, uint millisecond)
        {
            Hour = hour;
            Minute = minute;
            Second = second;
            Millisecond = millisecond;
        }
        /// <summary>
        /// Copy constructor used by RtcDateTime.
        /// </summary>
        public RtcTime(RtcTime time) : this(time.Hour, time.Minute, time.Second, time.Millisecond) { }


        public static RtcTime FromBytes(byte[] bytes, int offset)
        {
            int length = bytes.Length;
            int lastIndex = length - 1;

            if ((offset < 0) || (offset > lastIndex))
            {
                throw new ArgumentOutOfRangeException(nameof(offset));
            }

            if (bytes.Length < (offset + RequiredNumberOfBytes))
            {
                throw new ArgumentException("Too few bytes.", nameof(bytes));
            }

            // The padding byte at offset 3 is skipped.
            return new RtcTime
            {
                Hour = bytes[offset + HourOffset],
                Minute = bytes[offset + MinuteOffset],
                Second = bytes[offset + SecondOffset],
                Millisecond = LittleEndianUint32.FromBytes(bytes, offset + MillisecondOffset)
            };
        }

        public byte[] ToBytes()
        {
            // The new array starts zeroed, so the padding byte is written as 0 without a separate
            // step.
            byte[] bytes = new byte[RequiredNumberOfBytes];

            bytes[HourOffset] = Hour;
            bytes[MinuteOffset] = Minute;
            bytes[SecondOffset] = Second;

            // For example, 500 ms fills bytes 4 to 7 with F4 01 00 00.
            Buffer.BlockCopy(LittleEndianUint32.GetBytes(Millisecond), 0, bytes, MillisecondOffset, MillisecondLength);

            return bytes;
        }

        public DateTime ToDateTime()
        {
            // Anchored to 1 January 2000 because DateTime needs a date. Millisecond values above
            // 999 make the constructor throw.
            return new DateTime(RtcDate.YearBase, RtcDate.FirstMonth, RtcDate.FirstDay, Hour, Minute, Second, (int)Millisecond);
        }
        public static RtcTime FromDateTime(DateTime dateTime)
        {
            return new RtcTime
            {
                Hour = (byte)dateTime.Hour,
                Minute = (byte)dateTime.Minute,
                Second = (byte)dateTime.Second,
                Millisecond = (uint)dateTime.Millisecond,
            };
        }
    }
}
