using Tormebex.Protocol.Data.Rtc;
using Tormebex.Protocol.Data.Units;
using Tormebex.Protocol.Data.Values;
using System;

namespace Tormebex.Protocol.Data.LeakTest
{
    /// <summary>
    /// A class to represent leak test log.
    /// </summary>
    public class LeakTestLog
    {
        /// <summary>
        /// The default maximum number of logs.
        /// </summary>
        public const int DefaultMaximumNumberOfLogs = 12;
        /// <summary>
        /// The required number of bytes of a log.
        /// </summary>
        public const int RequiredNumberOfBytes = 68;
        /// <summary>
        /// The maximum length of technician string.
        /// </summary>
        public const int TechnicianStrLength = 16;
        /// <summary>
        /// The maximum length of tag string.
        /// </summary>
        public const int TagStrLength = 16;
        /// <summary>
        /// The maximum number of characters for technician string.
        /// </summary>
        public const int TechnicianStrMaxChars = TechnicianStrLength - 1;
        /// <summary>
        /// The maximum number of characters for tag string.
        /// </summary>
        public const int TagStrMaxChars = TagStrLength - 1;

        /// <summary>
        /// The length of byte block for leak test log status.
        /// </summary>
        private const int StatusLength = sizeof(byte);
        /// <summary>
        /// The length of byte block for the pressure unit of a leak test log.
        /// </summary>
        private const int BasePressureUnitLength = sizeof(byte);
        /// <summary>
        /// The length of byte block for pressure unit precision of a leak test log.
        /// </summary>
        private const int BasePressureUnitPrecisionLength = sizeof(sbyte);
        /// <summary>
        /// The length of padding byte block after pressure unit precision of a leak test log.
        /// </summary>
        private const int Padding1Length = sizeof(byte);
        /// <summary>
        /// The length of byte block for the start date and time of a leak test log.
        /// </summary>
        private const int StartDateTimeLength = RtcDateTime.RequiredNumberOfBytes;
        /// <summary>
        /// The length of byte block for the start pressure of a leak test log.
        /// </summary>
        private const int StartPressureLength = LittleEndianFloat.RequiredNumberOfBytes;
        /// <summary>
        /// The length of byte block for the end pressure of a leak test log.
        /// </summary>
        private const int EndPressureLength = LittleEndianFloat.RequiredNumberOfBytes;
        /// <summary>
        /// The length of byte block for the test settings of a leak test log.
        /// </summary>
        private const int TestSettingsLength = LeakTestSettings.RequiredNumberOfBytes;

        /// <summary>
        /// The start byte index of leak test log status.
        /// </summary>
        private const int StatusOffset = 0;
        /// <summary>
        /// The start byte index of the pressure unit of a leak test log.
        /// </summary>
        private const int BasePressureUnitOffset = 1;
        /// <summary>
        /// The start byte index of pressure unit precision of a leak test log.
        /// </summary>
        private const int BasePressureUnitPrecisionOffset = 2;
        /// <summary>
        /// The start byte index of padding byte block after pressure unit precision of a leak test log.
        /// </summary>
        private const int Padding1Offset = 3;
        /// <summary>
        /// The start byte index of the start date and time of a leak test log.
        /// </summary>
        private const int StartDateTimeOffset = 4;
        /// <summary>
        /// The start byte index of the start pressure of a leak test log.
        /// </summary>
        private const int StartPressureOffset = StartDateTimeOffset + StartDateTimeLength;
        /// <summary>
        /// The start byte index of the end pressure of a leak test log.
        /// </summary>
        private const int EndPressureOffset = StartPressureOffset + StartPressureLength;
        /// <summary>
        /// The start byte index of the test settings of a leak test log.
        /// </summary>
        private const int TestSettingsOffset = EndPressureOffset + EndPressureLength;
        /// <summary>
        /// The start byte index of the technician string of a leak test log.
        /// </summary>
        private const int TechnicianStrOffset = TestSettingsOffset + TestSettingsLength;
        /// <summary>
        /// The start byte index of the tag string of a leak test log.
        /// </summary>
        private const int TagStrOffset = TechnicianStrOffset + TechnicianStrLength;

        /// <summary>
        /// Gets or sets the status of leak test log.
        /// </summary>
        public LeakTestLogStatus Status { get; set; }
        /// <summary>
        /// Gets or sets the pressure unit of a leak test log.
        /// </summary>
        public PressureUnit BasePressureUnit { get; set; }
        /// <summary>
        /// Gets or sets the pressure unit precision of a leak test log.
        /// </summary>
        public sbyte BasePressureUnitPrecision { get; set; }
        /// <summary>
        /// Gets or sets the start date and time of a leak test log.
        /// </summary>
        public RtcDateTime StartRtcDateTime { get; set; } = new RtcDateTime();
        /// <summary>
        /// Gets the pressure precision in terms of leak pressure unit.
        /// </summary>
        public int LeakPressureUnitPrecision => UnitConverter.ConvertPressurePrecision(BasePressureUnitPrecision, BasePressureUnit, this.TestSettings.LeakPressureUnit);
        /// <summary>
        /// Gets the start date and time.
        /// </summary>
        public DateTime StartDateTime => StartRtcDateTime.ToDateTime();
        /// <summary>
        /// Gets the end date and time.
        /// </summary>
        public DateTime EndDateTime => StartRtcDateTime.ToDateTime().AddSeconds(TestSettings.RunTimeInSeconds);
        /// <summary>
        /// Gets or sets the base start pressure.
        /// </summary>
        public float BaseStartPressure { get; set; }
        /// <summary>
        /// Gets or sets the base end pressure.
        /// </summary>
        public float BaseEndPressure { get; set; }
        /// <summary>
        /// Gets the start pressure converted to leak pressure unit.
        /// </summary>
        public float StartPressure => DataRounder.Round(UnitConverter.ConvertPressure(BaseStartPressure, BasePressureUnit, TestSettings.LeakPressureUnit), LeakPressureUnitPrecision);
        /// <summary>
        /// Gets the end pressure converted to leak pressure unit.
        /// </summary>
        public float EndPressure => DataRounder.Round(UnitConverter.ConvertPressure(BaseEndPressure, BasePressureUnit, TestSettings.LeakPressureUnit), LeakPressureUnitPrecision);
        /// <summary>
        /// Gets the pressure change in base pressure unit.
        /// </summary>
        public float BasePressureChange => DataRounder.Round(BaseEndPressure - BaseStartPressure, BasePressureUnitPrecision);
        /// <summary>
        /// Gets the leak rate in base pressure unit.
        /// </summary>
        public float BaseLeakRatePerSecond => -BasePressureChange / TestSettings.RunTimeInSeconds;
        /// <summary>
        /// Gets the pressure change calculated using converted pressures.
        /// </summary>
        public float PressureChange => DataRounder.Round(UnitConverter.ConvertPressure(BasePressureChange, BasePressureUnit, TestSettings.LeakPressureUnit), LeakPressureUnitPrecision);
        /// <summary>
        /// Gets the leak rate in leak pressure unit.
        /// </summary>
        public float LeakRatePerSecond => -PressureChange / TestSettings.RunTimeInSeconds;
        /// <summary>
        /// Gets the leak rate in leak time in leak Rate precision.
        /// </summary>
        public float LeakRate
        {
            // The leak rate is the pressure drop per second scaled to the configured leak time
            // unit and rounded to the configured leak rate precision, so a falling pressure gives
            // a positive rate and a rising pressure gives a negative one that always passes.
            get
            {
                // The factor is the number of seconds in one leak time unit, so a per second rate
                // times it gives the rate per leak time unit; with minutes, a drop of 0.012 bar
                // over 60 s is 0.0002 bar/s, times 60 gives 0.012 bar/min.
                var timeMultiplier = UnitConverter.ConvertTime(1, TestSettings.LeakTimeUnit, TimeUnit.second);
                // Rounding happens after conversion, so the pass/fail comparison against
                // MaximumLeakRate uses the same number a user sees at LeakRatePrecision digits; a
                // run time of zero from the bytes makes this a division by zero and yields
                // infinity or NaN, not an exception.
                return DataRounder.Round(LeakRatePerSecond * timeMultiplier, TestSettings.LeakRatePrecision);
            }
        }
        /// <summary>
        /// Get the settings of a leak test log.
        /// </summary>
        public LeakTestSettings TestSettings { get; set; } = new LeakTestSettings();
        /// <summary>
        /// Gets a boolean value indicating whether if the test has passed.
        /// </summary>
        public bool TestPassed => LeakRate <= TestSettings.MaximumLeakRate;
        /// <summary>
        /// Gets or sets the technician name or number.
        /// </summary>
        public string Technician { get; set; } = string.Empty;
        /// <summary>
        /// Gets or sets the tag.
        /// </summary>
        public string Tag { get; set; } = string.Empty;

        /// <summary>
        /// Parses a leak test log info structure from bytes.
        /// </summary>
        /// <param name="bytes">The bytes to parse from.</param>
        /// <param name="offset">The offset to start parsing from.</param>
        /// <returns>A leak test log structure.</returns>
        public static LeakTestLog FromBytes(byte[] bytes, int offset)
        {
            // The offset must point inside the array even when the length check below would also
            // fail, so a bad offset is reported as its own error before the length is checked.
            var lastIndex = bytes.Length - 1;
            if (offset < 0 || offset > lastIndex)
            {
                throw new ArgumentOutOfRangeException(nameof(offset));
            }
            // The whole 68 byte record must fit after the offset; the nested date, float, settings
            // and string parsers each read at fixed offsets inside this block and depend on this
            // bound.
            if (bytes.Length < offset + RequiredNumberOfBytes)
            {
                throw new ArgumentException("Too few bytes.", nameof(bytes));
            }
            // Enum fields are cast straight from their bytes with no range check, so a value not
            // defined in the enum is kept as an undefined enum value instead of failing the parse.
            return new LeakTestLog()
            {
                Status = (LeakTestLogStatus)bytes[offset],
                BasePressureUnit = (PressureUnit)bytes[offset + BasePressureUnitOffset],
                BasePressureUnitPrecision = (sbyte)bytes[offset + BasePressureUnitPrecisionOffset],
                StartRtcDateTime = RtcDateTime.FromBytes(bytes, offset + StartDateTimeOffset),
                BaseStartPressure = LittleEndianFloat.FromBytes(bytes, offset + StartPressureOffset),
                BaseEndPressure = LittleEndianFloat.FromBytes(bytes, offset + EndPressureOffset),
                TestSettings = LeakTestSettings.FromBytes(bytes, offset + TestSettingsOffset),
                Technician = NullTerminatedASCIIString.FromBytes(bytes, offset + TechnicianStrOffset, TechnicianStrLength),
                Tag = NullTerminatedASCIIString.FromBytes(bytes, offset + TagStrOffset, TagStrLength)
            };
        }

        /// <summary>
        /// Converts the structure to bytes.
        /// </summary>
        /// <returns>A byte array.</returns>
        public byte[] ToBytes()
        {
            // The padding byte after the precision is never written and stays zero, so a
            // byte-for-byte round trip of a record with a nonzero padding byte does not reproduce
            // it.
            var bytes = new byte[RequiredNumberOfBytes];
            bytes[StatusOffset] = (byte)Status;
            bytes[BasePressureUnitOffset] = (byte)BasePressureUnit;
            // The signed precision is stored as its two's complement byte, so -2 is written as
            // 0xFE and read back as -2 by the sbyte cast in FromBytes.
            bytes[BasePressureUnitPrecisionOffset] = (byte)BasePressureUnitPrecision;
            Buffer.BlockCopy(StartRtcDateTime.ToBytes(), 0, bytes, StartDateTimeOffset, StartDateTimeLength);
            Buffer.BlockCopy(LittleEndianFloat.GetBytes(BaseStartPressure), 0, bytes, StartPressureOffset, StartPressureLength);
            Buffer.BlockCopy(LittleEndianFloat.GetBytes(BaseEndPressure), 0, bytes, EndPressureOffset, EndPressureLength);
            Buffer.BlockCopy(TestSettings.ToBytes(), 0, bytes, TestSettingsOffset, TestSettingsLength);
            // Strings are encoded into a fixed 16 byte block with a terminator, which is why at
            // most TechnicianStrMaxChars characters survive the round trip.
            Buffer.BlockCopy(NullTerminatedASCIIString.GetBytes(Technician, TechnicianStrLength), 0, bytes, TechnicianStrOffset, TechnicianStrLength);
            Buffer.BlockCopy(NullTerminatedASCIIString.GetBytes(Tag, TagStrLength), 0, bytes, TagStrOffset, TagStrLength);
            return bytes;
        }
    }
}
