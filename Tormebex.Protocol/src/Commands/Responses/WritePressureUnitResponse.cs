/*
 * Converts the single reply byte for CommandNumber.WritePressureUnit into a PressureUnit.
 * ParseFromDataBytes copies the value onto an existing instance.
 */
using System;
using Tormebex.Protocol.Data.Units;

namespace Tormebex.Protocol.Commands.Responses
{
    public class WritePressureUnitResponse : ICommandResponse
    {
        // Public constants

        public const int RequiredNumberOfDataBytes = 1;

        // Public interface

        public CommandNumber CommandNumber => CommandNumber.WritePressureUnit;

        public PressureUnit PressureUnit { get; private set; }

        public static WritePressureUnitResponse FromDataBytes(byte[] bytes, int offset)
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

            // The cast does not check for a defined PressureUnit member, so any byte value comes
            // through as its number.
            return new WritePressureUnitResponse
            {
                PressureUnit = (PressureUnit)bytes[offset]
            };
        }

        public void ParseFromDataBytes(byte[] bytes, int offset)
        {
            var response = WritePressureUnitResponse.FromDataBytes(bytes, offset);
            this.PressureUnit = response.PressureUnit;
        }
    }
}
