/*
 * Decodes a 248-byte block into a point count and three float arrays. After the 4-byte count come
 * 20 gains, 20 zeros and 21 measured values, each a 4-byte little-endian float: 4 + 80 + 80 + 84 =
 * 248.
 */
using System;
using Tormebex.Protocol.Data.Values;

namespace Tormebex.Protocol.Data.Sensor
{
    public class LinearizationTable
    {
        // required by firmware
        public const int RequiredNumberOfBytes = 248;

        // maximum bytes in the measured values array that is used
        public const int MaximumNumberOfPoints = 21;
        public const int NumberOfParameters = 20;

        private const int NumberOfPointsLength = 4;
        private const int GainLength = 4;
        private const int ZeroLength = 4;
        private const int MeasuredValueLength = 4;
        private const int GainsArrayLength = GainLength * NumberOfParameters;
        private const int ZerosArrayLength = ZeroLength * NumberOfParameters;
        private const int MeasuredValuesArrayLength = MeasuredValueLength * (NumberOfParameters + 1);

        private const int NumberOfPointsOffset = 0;
        private const int GainsOffset = NumberOfPointsOffset + NumberOfPointsLength;             // 4
        private const int ZerosOffset = GainsOffset + GainsArrayLength;                          // 84
        /// <summary>
        /// 4 + 20 * 4 = 84, and 84 + 20 * 4 = 164. The measured values then take 164 to 247.
        /// </summary>
        private const int MeasuredValuesOffset = ZerosOffset + ZerosArrayLength;                 // 164

        public uint NumberOfPoints { get; set; }
        public float[] Gains { get; set; } = new float[NumberOfParameters];
        public float[] Zeros { get; set; } = new float[NumberOfParameters];
        public float[] MeasuredValues { get; set; } = new float[MaximumNumberOfPoints];

        public static LinearizationTable FromBytes(byte[] bytes, int offset)
        {
            int length = bytes.Length;
            int lastIndex = length - 1;

            if ((offset < 0) || (offset > lastIndex))
            {
                throw new ArgumentOutOfRangeException(nameof(offset));
            }

            // The whole table is checked up front, so the per-value reads below cannot run out of
            // bytes.
            if (bytes.Length < (offset + RequiredNumberOfBytes))
            {
                throw new ArgumentException("Too few bytes.", nameof(bytes));
            }

            LinearizationTable linearizationTable = new()
            {
                NumberOfPoints = LittleEndianUint32.FromBytes(bytes, offset + NumberOfPointsOffset),
            };
            for (int i = 0; i < NumberOfParameters; ++i)
            {
                linearizationTable.Gains[i] = LittleEndianFloat.FromBytes(bytes, offset + GainsOffset + (GainLength * i));
                linearizationTable.Zeros[i] = LittleEndianFloat.FromBytes(bytes, offset + ZerosOffset + (ZeroLength * i));
            }
            // All 21 measured values are read, whatever NumberOfPoints says.
            for (int i = 0; i < MaximumNumberOfPoints; ++i)
            {
                linearizationTable.MeasuredValues[i] = LittleEndianFloat.FromBytes(bytes, offset + MeasuredValuesOffset + (MeasuredValueLength * i));
            }

            return linearizationTable;
        }
    }
}
