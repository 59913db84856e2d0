/*
 * Converts the single reply byte for CommandNumber.WriteSensorType into a PressureSensorType.
 * ParseFromDataBytes copies that value onto an existing instance.
 */
using System;
using Tormebex.Protocol.Data.Sensor;

namespace Tormebex.Protocol.Commands.Responses
{
    public class WriteSensorTypeResponse : ICommandResponse
    {
        // Public constants

        public const int RequiredNumberOfDataBytes = 1;

        // Public interface

        public CommandNumber CommandNumber => CommandNumber.WriteSensorType;

        public PressureSensorType SensorType { get; private set; }

        public static WriteSensorTypeResponse FromDataBytes(byte[] bytes, int offset)
        {
            var maxOffset = bytes.Length - 1;

            if (offset < 0 || offset > maxOffset)
            {
                throw new ArgumentOutOfRangeException(nameof(offset));
            }

            // One byte is required, so this passes whenever the offset check above passed.
            if (bytes.Length < offset + RequiredNumberOfDataBytes)
            {
                throw new ArgumentException("Too few bytes.", nameof(bytes));
            }

            // The cast does not check for a defined PressureSensorType member, so any byte passes
            // through as its number.
            return new WriteSensorTypeResponse
            {
                SensorType = (PressureSensorType)bytes[offset]
            };
        }

        public void ParseFromDataBytes(byte[] bytes, int offset)
        {
            var response = WriteSensorTypeResponse.FromDataBytes(bytes, offset);
            this.SensorType = response.SensorType;
        }
    }
}
