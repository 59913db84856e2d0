/*
 * Decodes the 8-byte reply for CommandNumber.WriteSensorLimits into two float pressure limits,
 * each four bytes read by LittleEndianFloat.FromBytes. ParseFromDataBytes copies both limits onto
 * an existing instance.
 */
using System;
using Tormebex.Protocol.Data.Values;

namespace Tormebex.Protocol.Commands.Responses
{
    public class WriteSensorLimitsResponse : ICommandResponse
    {
        // Public constants

        public const int RequiredNumberOfDataBytes = 8;

        // Private constants

        private const int LowerPressureLimitLength = 4;

        private const int UpperPressureLimitLength = 4;

        private const int LowerPressureLimitOffset = 0;

        private const int UpperPressureLimitOffset = 4;

        // Public interface

        public CommandNumber CommandNumber => CommandNumber.WriteSensorLimits;

        public float LowerPressureLimit { get; private set; }

        public float UpperPressureLimit { get; private set; }

        public static WriteSensorLimitsResponse FromDataBytes(byte[] bytes, int offset)
        {
            var maxOffset = bytes.Length - 1;

            if (offset < 0 || offset > maxOffset)
            {
                throw new ArgumentOutOfRangeException(nameof(offset));
            }

            if (bytes.Length < offset + RequiredNumberOfDataBytes)
            {
                throw new ArgumentException("Too few bytes.", nameof(bytes));
            }

            // Example: with offset 2 the lower limit comes from bytes 2 to 5 and the upper from 6
            // to 9, so the array needs at least 10 bytes.
            return new WriteSensorLimitsResponse
            {
                LowerPressureLimit = LittleEndianFloat.FromBytes(bytes, offset),
                UpperPressureLimit = LittleEndianFloat.FromBytes(bytes, offset + UpperPressureLimitOffset)
            };
        }

        public void ParseFromDataBytes(byte[] bytes, int offset)
        {
            // Both limits are assigned only after decoding succeeds, so a throw never leaves a new
            // lower limit beside an old upper one.
            var response = WriteSensorLimitsResponse.FromDataBytes(bytes, offset);
            this.LowerPressureLimit = response.LowerPressureLimit;
            this.UpperPressureLimit = response.UpperPressureLimit;
        }
    }
}
