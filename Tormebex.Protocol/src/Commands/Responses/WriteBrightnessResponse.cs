/*
 * Decodes the single data byte returned for CommandNumber.WriteBrightness into Brightness.
 * FromDataBytes validates the input and builds a new instance, and ParseFromDataBytes copies that
 * value onto an existing one.
 */
using System;

namespace Tormebex.Protocol.Commands.Responses
{
    public class WriteBrightnessResponse : ICommandResponse
    {
        // Public constants

        public const int RequiredNumberOfDataBytes = 1;

        // Public interface

        public CommandNumber CommandNumber => CommandNumber.WriteBrightness;

        public byte Brightness { get; private set; }

        public static WriteBrightnessResponse FromDataBytes(byte[] bytes, int offset)
        {
            var maxOffset = bytes.Length - 1;

            // The offset must point at an existing byte. An empty array fails here for any offset,
            // because maxOffset is then -1.
            if (offset < 0 || offset > maxOffset)
            {
                throw new ArgumentOutOfRangeException(nameof(offset));
            }

            if (bytes.Length < offset + RequiredNumberOfDataBytes)
            {
                throw new ArgumentException("Too few bytes.", nameof(bytes));
            }

            return new WriteBrightnessResponse
            {
                Brightness = bytes[offset]
            };
        }

        public void ParseFromDataBytes(byte[] bytes, int offset)
        {
            var response = WriteBrightnessResponse.FromDataBytes(bytes, offset);
            // This runs only after FromDataBytes returns, so a throw leaves Brightness unchanged.
            this.Brightness = response.Brightness;
        }
    }
}
