/*
 * Four point series for one logged variable: end value, maximum, minimum and mean. Each starts as
 * an empty array rather than null.
 */
using System;

namespace Tormebex.Core.Models
{
    public class DatalogVariablePoints
    {
        public DatalogPoint[] EndValuePoints { get; set; } = Array.Empty<DatalogPoint>();
        public DatalogPoint[] MaximumPoints { get; set; } = Array.Empty<DatalogPoint>();
        public DatalogPoint[] MinimumPoints { get; set; } = Array.Empty<DatalogPoint>();
        public DatalogPoint[] MeanPoints { get; set; } = Array.Empty<DatalogPoint>();
    }
}
