/*
 * Rounds floats to a given number of decimal places by scaling with a power of ten from a table,
 * cutting to an integer and scaling back, and also rounds to the nearest multiple of a step.
 */
using System;

namespace Tormebex.Protocol.Data
{
    public static class DataRounder
    {
        /// <summary>
        /// Index 0 holds 10^8 and index 16 holds 10^-8; Round reads index
        /// MaximumFloatRoundPrecision - precision, so precision 2 gives index 6, which is 100.
        /// </summary>
        private static readonly float[] FloatIncrements = new float[]
        {
            1.0f * 10.0f * 10.0f * 10.0f * 10.0f * 10.0f * 10.0f * 10.0f * 10.0f,
            1.0f * 10.0f * 10.0f * 10.0f * 10.0f * 10.0f * 10.0f * 10.0f,
            1.0f * 10.0f * 10.0f * 10.0f * 10.0f * 10.0f * 10.0f,
            1.0f * 10.0f * 10.0f * 10.0f * 10.0f * 10.0f,
            1.0f * 10.0f * 10.0f * 10.0f * 10.0f,
            1.0f * 10.0f * 10.0f * 10.0f,
            1.0f * 10.0f * 10.0f,
            1.0f * 10.0f,
            1.0f,
            1.0f / 10.0f,
            1.0f / 10.0f / 10.0f,
            1.0f / 10.0f / 10.0f / 10.0f,
            1.0f / 10.0f / 10.0f / 10.0f / 10.0f,
            1.0f / 10.0f / 10.0f / 10.0f / 10.0f / 10.0f,
            1.0f / 10.0f / 10.0f / 10.0f / 10.0f / 10.0f / 10.0f,
            1.0f / 10.0f / 10.0f / 10.0f / 10.0f / 10.0f / 10.0f / 10.0f,
            1.0f / 10.0f / 10.0f / 10.0f / 10.0f / 10.0f / 10.0f / 10.0f / 10.0f,
        };

        public const int FallbackPressurePrecision = 5;
        public const int DefaultTemperaturePrecision = 1;
        public const int DefaultLeakRatePrecision = 3;
        public const int DefaultIntervalPrecision = 1;

        public const int MinimumFloatRoundPrecision = -8;
        public const int MaximumFloatRoundPrecision = 8;

        public static float Round(float value, int precision)
        {
            // Precision is clamped to -8..8 so the index stays inside the 17-entry table.
            if (precision < MinimumFloatRoundPrecision)
            {
                precision = MinimumFloatRoundPrecision;
            }
            else if (precision > MaximumFloatRoundPrecision)
            {
                precision = MaximumFloatRoundPrecision;
            }

            float increment = FloatIncrements[MaximumFloatRoundPrecision - precision];

            value *= increment;
            // Rounds half away from zero through a long cast. Round(-2.5f, 0) gives -3, and
            // Round(1234f, -2) scales to 12.34, cuts to 12 and returns 1200.
            value = (value > 0 ? (long)(value + 0.5f) : (long)(value - 0.5f));
            value /= increment;

            return value;
        }

        public static float RoundToMultiple(float value, float multiple)
        {
            // Math.Round uses its default to-even rule for ties, unlike Round: 5 to multiple 2
            // gives 2.5, then 2, then 4, while 7 gives 3.5, then 4, then 8.
            return (float)(Math.Round((double)(value / multiple)) * multiple);
        }
    }
}
