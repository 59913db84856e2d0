/*
 * Turns the single reply byte for CommandNumber.WriteSensorAccuracyClass into a
 * SensorAccuracyClass. ParseFromDataBytes copies it onto an existing instance.
 */
using System;
using Tormebex.Protocol.Data.Sensor;

namespace Tormebex.Protocol.Commands.Responses
{
    public class WriteSensorAccuracyClassResponse : ICommandResponse
    {
        // Public constants

        public const int RequiredNumberOfDataBytes = 1;

        // Public interface

        public CommandNumber CommandNumber => CommandNumber.WriteSensorAccuracyClass;

        public SensorAccuracyClass AccuracyClass { get; private set; }

        public static WriteSensorAccuracyClassResponse FromDataBytes(byte[] bytes, int offset)
        {
            var maxOffset = bytes.Length - 1;

            if (offset < 0 || offset > maxOffset)
            {
                throw new ArgumentOutOfRangeException(nameof(offset));
            }

            // With one required byte this holds whenever the offset is valid. For example, length
            // 1 with offset 0 gives 1 < 1, which is false.
            if (bytes.Length < offset + RequiredNumberOfDataBytes)
            {
                throw new ArgumentException("Too few bytes.", nameof(bytes));
            }

            // The cast does not check for a defined SensorAccuracyClass member, so any byte passes
            // through as its number.
            return new WriteSensorAccuracyClassResponse
            {
                AccuracyClass = (SensorAccuracyClass)bytes[offset]
            };
        }

        public void ParseFromDataBytes(byte[] bytes, int offset)
        {
            var response = WriteSensorAccuracyClassResponse.FromDataBytes(bytes, offset);
            this.AccuracyClass = response.AccuracyClass;
        }
    }
}
