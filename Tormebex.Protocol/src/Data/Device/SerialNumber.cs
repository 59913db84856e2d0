using Tormebex.Protocol.Data.Values;
using System;

namespace Tormebex.Protocol.Data.Device
{
    /// <summary>
    /// A structure that holds the serial number components.
    /// </summary>
    public struct SerialNumber
    {
        /// <summary>
        /// The required number of bytes for serial number.
        /// </summary>
        public const int RequiredNumberOfBytes = 8;
        public const int EncodedLength = RequiredNumberOfBytes;
        /// <summary>
        /// The base year.
        /// </summary>
        public const int BaseYear = 2000;
        /// <summary>
        /// The minimum allowed value for year.
        /// </summary>
        public const byte MinimumYear = 1;
        /// <summary>
        /// The maximum allowed value for year.
        /// </summary>
        public const byte MaximumYear = 99;
        /// <summary>
        /// The minimum allowed value for month.
        /// </summary>
        public const byte MinimumMonth = 1;
        /// <summary>
        /// The maximum allowed value for month.
        /// </summary>
        public const byte MaximumMonth = 12;
        /// <summary>
        /// The minimum allowed value for order.
        /// </summary>
        public const ushort MinimumOrder = 1;
        /// <summary>
        /// The maximum allowed value for order.
        /// </summary>
        public const ushort MaximumOrder = 999;
        /// <summary>
        /// The minimum allowed value for sequence.
        /// </summary>
        public const uint MinimumSequence = 1;
        /// <summary>
        /// The maximum allowed value for sequence.
        /// </summary>
        public const uint MaximumSequence = 99999;

        /// <summary>
        /// The length of byte block for year.
        /// </summary>
        private const int YearLength = sizeof(byte);
        /// <summary>
        /// The length of byte block for month.
        /// </summary>
        private const int MonthLength = sizeof(byte);
        /// <summary>
        /// The length of byte block for order.
        /// </summary>
        private const int OrderLength = sizeof(ushort);
        /// <summary>
        /// The length of byte block for sequence.
        /// </summary>
        private const int SequenceLength = sizeof(uint);

        /// <summary>
        /// The start byte index for year.
        /// </summary>
        private const int YearOffset = 0;
        /// <summary>
        /// The start byte index for month.
        /// </summary>
        private const int MonthOffset = YearOffset + YearLength;
        /// <summary>
        /// The start byte index for order.
        /// </summary>
        private const int OrderOffset = MonthOffset + MonthLength;
        /// <summary>
        /// The start byte index for sequence.
        /// </summary>
        private const int SequenceOffset = OrderOffset + OrderLength;

        /// <summary>
        /// Gets or sets the year.
        /// </summary>
        public byte Year { get; set; }
        /// <summary>
        /// Gets or sets the month.
        /// </summary>
        public byte Month { get; set; }
        /// <summary>
        /// Gets or sets the order.
        /// </summary>
        public ushort Order { get; set; }
        /// <summary>
        /// Gets or sets the sequence.
        /// </summary>
        public uint Sequence { get; set; }

        /// <summary>
        /// Gets the full year represented in <see cref="Year" /> property.
        /// </summary>
        public readonly int FullYear => Year + BaseYear;
        /// <summary>
        /// Gets a boolean value that indicates whether if the serial number components are valid.
        /// </summary>
        public readonly bool IsValid => (Year >= MinimumYear && Year <= MaximumYear) && (Month >= MinimumMonth && Month <= MaximumMonth) && (Order >= MinimumOrder && Order <= MaximumOrder) && (Sequence >= MinimumSequence && Sequence <= MaximumSequence);

        /// <summary>
        /// Initializes a new instance.
        /// </summary>
        /// <param name="year">Year value.</param>
        /// <param name="month">Month value.</param>
        /// <param name="order">Order value.</param>
        /// <param name="sequence">Sequence value.</param>
        public SerialNumber(byte year, byte month, ushort order, uint sequence)
        {
            // The constructor stores the components as given and does not enforce the ranges;
            // callers use IsValid to check them.
            Year = year;
            Month = month;
            Order = order;
            Sequence = sequence;
        }

        /// <summary>
        /// Parses a serial number structure from bytes.
        /// </summary>
        /// <param name="bytes">The bytes to parse from.</param>
        /// <param name="offset">The offset to start parsing from.</param>
        /// <returns>Serial number structure.</returns>
        public static SerialNumber FromBytes(byte[] bytes, int offset)
        {
            // A bad offset is rejected before the length check so the two errors stay distinct.
            var lastIndex = bytes.Length - 1;
            if (offset < 0 || offset > lastIndex)
            {
                throw new ArgumentOutOfRangeException(nameof(offset));
            }
            // The eight bytes are 1 year byte, 1 month byte, a 2 byte order and a 4 byte sequence,
            // all little endian.
            if (bytes.Length < offset + RequiredNumberOfBytes)
            {
                throw new ArgumentException("Too few bytes.", nameof(bytes));
            }
            // Parsed values are not range checked, so a serial number read from bytes can have
            // IsValid false.
            return new SerialNumber(bytes[offset], bytes[offset + MonthOffset], LittleEndianUint16.FromBytes(bytes, offset + OrderOffset), LittleEndianUint32.FromBytes(bytes, offset + SequenceOffset));
        }

        /// <summary>
        /// Gets bytes representing a serial number structure.
        /// </summary>
        /// <param name="serialNumber">The object to create bytes from.</param>
        /// <returns>Byte array.</returns>
        public static byte[] GetBytes(SerialNumber serialNumber)
        {
            // The layout written here mirrors the offsets read in FromBytes, so a round trip
            // restores all four components.
            var result = new byte[RequiredNumberOfBytes];
            result[YearOffset] = serialNumber.Year;
            result[MonthOffset] = serialNumber.Month;
            Buffer.BlockCopy(LittleEndianUint16.GetBytes(serialNumber.Order), 0, result, OrderOffset, OrderLength);
            Buffer.BlockCopy(LittleEndianUint32.GetBytes(serialNumber.Sequence), 0, result, SequenceOffset, SequenceLength);
            return result;
        }

        /// <summary>
        /// Returns a string that represents a serial number struct.
        /// </summary>
        /// <returns>String.</returns>
        public readonly override string ToString() => $"{Year:D2}{Month:D2}{Order:D2}/{Sequence:D5}";
    }
}
