/*
 * Holds a date as a year offset from 2000, a month and a day, and converts it to and from a 4-byte
 * field laid out as those three bytes plus one padding byte.
 */
using System;
using Tormebex.Protocol.Data.Values;

namespace Tormebex.Protocol.Data.Rtc
{
    public class RtcDate
    {
        // required by RTC
        public const int RequiredNumberOfBytes = 4;

        public const int YearBase = 2000;
        public const byte FirstMonth = 1;
        public const byte FirstDay = 1;

        public const byte NullYearOffset = 0;
        public const byte NullMonth = 0;
        public const byte NullDay = 0;

        /// <summary>
        /// Lengths give the layout; offsets are summed from them.
        /// </summary>
        private const int YearOfstLength = 1;
        private const int MonthLength = 1;
        private const int DayLength = 1;
        private const int PaddingLength = 1;

        private const int YearOfstOffset = 0;
        private const int MonthOffset = YearOfstOffset + YearOfstLength;                // 1
        private const int DayOffset = MonthOffset + MonthLength;                        // 2

        public static RtcDate NullDate => new(NullYearOffset, NullMonth, NullDay);

        public int Year => YearOffset + YearBase;
        public byte YearOffset { get; set; }
        public byte Month { get; set; }
        public byte Day { get; set; }

        /// <summary>
        /// A zero in any field marks the date as null, so a year offset of 0 (year 2000) also makes
        /// it null.
        /// </summary>
        public bool IsNull => (YearOffset == NullYearOffset) || (Month == NullMonth) || (Day == NullDay);

        public RtcDate() { }
        public RtcDate(byte yearOffset, byte month, byte day)
        {
            YearOffset = yearOffset;
            Month = month;
            Day = day;
        }
        /// <summary>
        /// Copy constructor; RtcDateTime uses it so it does not share the caller's instance.
        /// </summary>
        public RtcDate(RtcDate date) : this(date.YearOffset, date.Month, date.Day) { }

        public static RtcDate FromBytes(byte[] bytes, int offset)
        {
            int length = bytes.Length;
            int lastIndex = length - 1;

            if ((offset < 0) || (offset > lastIndex))
            {
                throw new ArgumentOutOfRangeException(nameof(offset));
            }

            // Checks all four bytes, padding included, although only the first three are read.
            if (bytes.Length < (offset + RequiredNumberOfBytes))
            {
                throw new ArgumentException("Too few bytes.", nameof(bytes));
            }

            return new RtcDate
            {
                YearOffset = bytes[offset + YearOfstOffset],
                Month = bytes[offset + MonthOffset],
                Day = bytes[offset + DayOffset]
            };
        }

        public byte[] ToBytes()
        {
            return new byte[]
            {
                YearOffset,
                Month,
                Day,
                0,
            };
        }

        public DateTime? ToDateTime()
        {
            if (IsNull)
            {
                return null;
            }
            // Fields that are not null but are invalid, such as month 13 or 31 February, make the
            // DateTime constructor throw.
            return new DateTime(Year, Month, Day);
        }
        public static RtcDate FromDateTime(DateTime dateTime)
        {
            return new RtcDate
            {
                YearOffset = (byte)(dateTime.Year - YearBase),
                Month = (byte)dateTime.Month,
                Day = (byte)dateTime.Day,
            };
        }
    }
}
