using Tormebex.Protocol.Data.Units;
using Tormebex.Protocol.Data.Values;
using System;

namespace Tormebex.Protocol.Data.LeakTest
{
    /// <summary>
    /// A class to represent leak test settings.
    /// </summary>
    public class LeakTestSettings
    {
        /// <summary>
        /// The required number of bytes of a leak test settings structure.
        /// </summary>
        public const int RequiredNumberOfBytes = 12;
        public const int EncodedLength = RequiredNumberOfBytes;
        /// <summary>
        /// The maximum value of run time in seconds.
        /// </summary>
        public const int MaximumRunTimeInSeconds = 99999;
        /// <summary>
        /// The minimum value of run time in seconds.
        /// </summary>
        public const int MinimumRunTimeInSeconds = 1;
        /// <summary>
        /// The minimum allowed value for maximum leak rate.
        /// </summary>
        public const float MinimumMaxLeakRate = 0f;
        /// <summary>
        /// The maximum allowed value for maximum leak rate.
        /// </summary>
        public const float MaximumMaxLeakRate = 999999f;
        /// <summary>
        /// The maximum allowed value for the precision of leak rate.
        /// </summary>
        public const sbyte MaximumLeakRatePrecision = 5;
        /// <summary>
        /// The minimum allowed value for the precision of leak rate.
        /// </summary>
        public const sbyte MinimumLeakRatePrecision = 0;
        /// <summary>
        /// The default unit for pressure value.
        /// </summary>
        public const PressureUnit DefaultLeakRatePressureUnit = PressureUnit.bar;
        /// <summary>
        /// The default unit for time value.
        /// </summary>
        public const TimeUnit DefaultLeakRateTimeUnit = TimeUnit.minute;
        /// <summary>
        /// The default number of decimal digits of leak rate measurements.
        /// </summary>
        public const int DefaultLeakRateResolutionDigits = 2;
        /// <summary>
        /// The default maximum leak rate.
        /// </summary>
        public const float DefaultMaximumAcceptedLeakRate = 1.0f;

        /// <summary>
        /// The length of byte block for run time value.
        /// </summary>
        private const int RunTimeLength = sizeof(int);
        /// <summary>
        /// The length of byte block for pressure unit value.
        /// </summary>
        private const int LeakPressureUnitLength = sizeof(byte);
        /// <summary>
        /// The length of byte block for time unit value.
        /// </summary>
        private const int LeakTimeUnitLength = sizeof(byte);
        /// <summary>
        /// The length of byte block for precision for leak rate.
        /// </summary>
        private const int LeakRatePrecisionLength = sizeof(sbyte);
        /// <summary>
        /// The length of padding byte block after precision for leak rate.
        /// </summary>
        private const int PaddingLength = sizeof(byte);
        /// <summary>
        /// The length of byte block for maximum leak rate value.
        /// </summary>
        private const int MaximumLeakRateLength = sizeof(float);

        /// <summary>
        /// The start byte index of run time value.
        /// </summary>
        private const int RunTimeOffset = 0;
        /// <summary>
        /// The start byte index of pressure unit value.
        /// </summary>
        private const int LeakPressureUnitOffset = RunTimeOffset + RunTimeLength;
        /// <summary>
        /// The start byte index of time unit value.
        /// </summary>
        private const int LeakTimeUnitOffset = LeakPressureUnitOffset + LeakPressureUnitLength;
        /// <summary>
        /// The start byte index of precision for leak rate.
        /// </summary>
        private const int LeakRatePrecisionOffset = LeakTimeUnitOffset + LeakTimeUnitLength;
        /// <summary>
        /// The start byte index of padding byte block after precision for leak rate.
        /// </summary>
        private const int PaddingOffset = LeakRatePrecisionOffset + LeakRatePrecisionLength;
        /// <summary>
        /// The start byte index of maximum leak rate value.
        /// </summary>
        private const int MaximumLeakRateOffset = PaddingOffset + PaddingLength;

        /// <summary>
        /// Gets or sets the run time in seconds.
        /// </summary>
        public int RunTimeInSeconds { get; set; } = MinimumRunTimeInSeconds;
        /// <summary>
        /// Gets or sets the unit of leak rate pressure.
        /// </summary>
        public PressureUnit LeakPressureUnit { get; set; }
        /// <summary>
        /// Gets or sets the unit of leak rate time.
        /// </summary>
        public TimeUnit LeakTimeUnit { get; set; }
        /// <summary>
        /// Gets or sets the precision of leak rate.
        /// </summary>
        public sbyte LeakRatePrecision { get; set; }
        /// <summary>
        /// Gets or sets the maximum leak rate in leak pressure unit per leak time.
        /// </summary>
        public float MaximumLeakRate { get; set; }

        /// <summary>
        /// Parses a leak test settings structure from bytes.
        /// </summary>
        /// <param name="bytes">The bytes to parse from.</param>
        /// <param name="offset">The offset to start parsing from.</param>
        /// <returns>A leak test settings structure.</returns>
        public static LeakTestSettings FromBytes(byte[] bytes, int offset)
        {
            // A negative offset or one past the last index is rejected before the length check,
            // keeping the two failure kinds distinct.
            var lastIndex = bytes.Length - 1;
            if (offset < 0 || offset > lastIndex)
            {
                throw new ArgumentOutOfRangeException(nameof(offset));
            }
            // All 12 bytes must fit after the offset: a 4 byte run time, two unit bytes, a
            // precision byte, a padding byte and a 4 byte float limit.
            if (bytes.Length < offset + RequiredNumberOfBytes)
            {
                throw new ArgumentException("Too few bytes.", nameof(bytes));
            }
            // None of the documented limits (run time 1 to 99999, precision 0 to 5, maximum leak
            // rate 0 to 999999) are enforced here, so out-of-range values from the bytes are kept
            // as read.
            return new LeakTestSettings()
            {
                RunTimeInSeconds = LittleEndianInt32.FromBytes(bytes, offset + RunTimeOffset),
                LeakPressureUnit = (PressureUnit)bytes[offset + LeakPressureUnitOffset],
                LeakTimeUnit = (TimeUnit)bytes[offset + LeakTimeUnitOffset],
                LeakRatePrecision = (sbyte)bytes[offset + LeakRatePrecisionOffset],
                MaximumLeakRate = LittleEndianFloat.FromBytes(bytes, offset + MaximumLeakRateOffset)
            };
        }

        /// <summary>
        /// Converts the structure to bytes.
        /// </summary>
        /// <returns>A byte array.</returns>
        public byte[] ToBytes()
        {
            // The padding byte at offset 7 is left zero in the zeroed buffer.
            var bytes = new byte[RequiredNumberOfBytes];
            Buffer.BlockCopy(LittleEndianInt32.GetBytes(RunTimeInSeconds), 0, bytes, RunTimeOffset, RunTimeLength);
            bytes[LeakPressureUnitOffset] = (byte)LeakPressureUnit;
            bytes[LeakTimeUnitOffset] = (byte)LeakTimeUnit;
            // The signed precision is written as its two's complement byte so that the sbyte cast
            // in FromBytes restores it.
            bytes[LeakRatePrecisionOffset] = (byte)LeakRatePrecision;
            Buffer.BlockCopy(LittleEndianFloat.GetBytes(MaximumLeakRate), 0, bytes, MaximumLeakRateOffset, MaximumLeakRateLength);
            return bytes;
        }
    }
}
