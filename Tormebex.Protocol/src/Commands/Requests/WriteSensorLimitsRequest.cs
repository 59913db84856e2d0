/*
 * Builds the WriteSensorLimits request, an 8-byte payload. The lower pressure limit float sits at
 * offset 0 and the upper limit float at offset 4. Each float is encoded by LittleEndianFloat and
 * copied 4 bytes at a time into a fresh buffer on every call.
 */
using System;
using Tormebex.Protocol.Data.Values;

namespace Tormebex.Protocol.Commands.Requests
{
    public class WriteSensorLimitsRequest : ICommandRequest
    {
        public CommandNumber CommandNumber => CommandNumber.WriteSensorLimits;
        public float LowerPressureLimit { get; set; }
        public float UpperPressureLimit { get; set; }

        public WriteSensorLimitsRequest(float lowerPressureLimit, float upperPressureLimit)
        {
            LowerPressureLimit = lowerPressureLimit;
            UpperPressureLimit = upperPressureLimit;
        }

        public const int RequiredNumberOfDataBytes = 8;
        private const int LowerPressureLimitLength = 4;
        private const int UpperPressureLimitLength = 4;

        private const int LowerPressureLimitOffset = 0;
        /// <summary>
        /// The upper limit starts at 0 + 4 = 4 and ends at 4 + 4 = 8. Reordering or resizing either
        /// field therefore means RequiredNumberOfDataBytes must change with it.
        /// </summary>
        private const int UpperPressureLimitOffset = LowerPressureLimitOffset + LowerPressureLimitLength;

        public byte[] GetDataBytes()
        {
            byte[] data = new byte[RequiredNumberOfDataBytes];

            // Only the first LowerPressureLimitLength bytes of the helper's result are used, and
            // the same holds for the upper limit below.
            byte[] lowLimitBytes = LittleEndianFloat.GetBytes(LowerPressureLimit);
            Buffer.BlockCopy(lowLimitBytes, 0, data, LowerPressureLimitOffset, LowerPressureLimitLength);

            byte[] highLimitBytes = LittleEndianFloat.GetBytes(UpperPressureLimit);
            Buffer.BlockCopy(highLimitBytes, 0, data, UpperPressureLimitOffset, UpperPressureLimitLength);

            return data;
        }
    }
}
