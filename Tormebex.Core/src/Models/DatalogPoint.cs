/*
 * Immutable pair of a timestamp and one measured value, used as a single point in a report series.
 */
using System;

namespace Tormebex.Core.Models
{
    public readonly struct DatalogPoint
    {
        public DateTime Timestamp { get; init; }
        public float Value { get; init; }

        public DatalogPoint(DateTime timestamp, float value)
        {
            Timestamp = timestamp;
            Value = value;
        }
    }
}
