/*
 * Converts the single reply byte for CommandNumber.WriteZeroProtectionMode into a
 * ZeroProtectionMode. ParseFromDataBytes copies it onto an existing instance, and only once
 * decoding has succeeded.
 */
using System;
using Tormebex.Protocol.Data.Settings;

namespace Tormebex.Protocol.Commands.Responses
{
    public class WriteZeroProtectionModeResponse : ICommandResponse
    {
        // Public constants

        public const int RequiredNumberOfDataBytes = 1;

        // Public interface

        public CommandNumber CommandNumber => CommandNumber.WriteZeroProtectionMode;

        public ZeroProtectionMode ZeroProtectionMode { get; private set; }

        public static WriteZeroProtectionModeResponse FromDataBytes(byte[] bytes, int offset)
        {
            var maxOffset = bytes.Length - 1;

            // The offset must point at an existing byte. An empty array fails here for any offset,
            // because maxOffset is -1.
            if (offset < 0 || offset > maxOffset)
            {
                throw new ArgumentOutOfRangeException(nameof(offset));
            }

            if (bytes.Length < offset + RequiredNumberOfDataBytes)
            {
                throw new ArgumentException("Too few bytes.", nameof(bytes));
            }

            // The cast does not check for a defined ZeroProtectionMode member, so any byte from 0
            // to 255 passes through as its number.
            return new WriteZeroProtectionModeResponse
            {
                ZeroProtectionMode = (ZeroProtectionMode)bytes[offset]
            };
        }

        public void ParseFromDataBytes(byte[] bytes, int offset)
        {
            var response = WriteZeroProtectionModeResponse.FromDataBytes(bytes, offset);
            this.ZeroProtectionMode = response.ZeroProtectionMode;
        }
    }
}
