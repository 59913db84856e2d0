/*
 * Turns the single reply byte for CommandNumber.WriteLockMode into an AppLockMode.
 * ParseFromDataBytes copies the value onto an existing instance.
 */
using System;
using Tormebex.Protocol.Data.Settings;

namespace Tormebex.Protocol.Commands.Responses
{
    public class WriteLockModeResponse : ICommandResponse
    {
        // Public constants

        public const int RequiredNumberOfDataBytes = 1;

        // Public interface

        public CommandNumber CommandNumber => CommandNumber.WriteLockMode;

        public AppLockMode LockMode { get; private set; }

        public static WriteLockModeResponse FromDataBytes(byte[] bytes, int offset)
        {
            var maxOffset = bytes.Length - 1;

            if (offset < 0 || offset > maxOffset)
            {
                throw new ArgumentOutOfRangeException(nameof(offset));
            }

            // With one required byte, this passes whenever the offset check passes. For example,
            // length 4 and offset 3 gives 4 < 4, which is false.
            if (bytes.Length < offset + RequiredNumberOfDataBytes)
            {
                throw new ArgumentException("Too few bytes.", nameof(bytes));
            }

            // The cast does not check for a defined AppLockMode member, so any byte from 0 to 255
            // passes through as its number.
            return new WriteLockModeResponse
            {
                LockMode = (AppLockMode)bytes[offset]
            };
        }

        public void ParseFromDataBytes(byte[] bytes, int offset)
        {
            var response = WriteLockModeResponse.FromDataBytes(bytes, offset);
            this.LockMode = response.LockMode;
        }
    }
}
