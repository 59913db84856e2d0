/*
 * Turns the single reply byte for CommandNumber.WriteTemperatureUnit into a TemperatureUnit.
 * ParseFromDataBytes copies that value onto an existing instance, and does so only once
 * FromDataBytes has returned.
 */
using System;
using Tormebex.Protocol.Data.Units;

namespace Tormebex.Protocol.Commands.Responses
{

    public class WriteTemperatureUnitResponse : ICommandResponse
    {
        // Public constants

        public const int RequiredNumberOfDataBytes = 1;

        // Public interface

        public CommandNumber CommandNumber => CommandNumber.WriteTemperatureUnit;

        public TemperatureUnit TemperatureUnit { get; private set; }

        public static WriteTemperatureUnitResponse FromDataBytes(byte[] bytes, int offset)
        {
            var maxOffset = bytes.Length - 1;

            if (offset < 0 || offset > maxOffset)
            {
                throw new ArgumentOutOfRangeException(nameof(offset));
            }

            // With one required byte this passes whenever the offset is valid. For example, length
            // 2 and offset 1 gives 2 < 2, which is false.
            if (bytes.Length < offset + RequiredNumberOfDataBytes)
            {
                throw new ArgumentException("Too few bytes.", nameof(bytes));
            }

            // The cast does not check for a defined TemperatureUnit member, so any byte passes
            // through as its number.
            return new WriteTemperatureUnitResponse
            {
                TemperatureUnit = (TemperatureUnit)bytes[offset]
            };
        }

        public void ParseFromDataBytes(byte[] bytes, int offset)
        {
            var response = WriteTemperatureUnitResponse.FromDataBytes(bytes, offset);
            this.TemperatureUnit = response.TemperatureUnit;
        }
    }
}
