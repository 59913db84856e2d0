/*
 * Decodes the reply for CommandNumber.WriteSerialNumber by passing the bytes at offset to
 * SerialNumber.FromBytes. ParseFromDataBytes copies the decoded value onto this instance.
 */
using System;
using Tormebex.Protocol.Data.Device;

namespace Tormebex.Protocol.Commands.Responses
{
    public class WriteSerialNumberResponse : ICommandResponse
    {
        // Public constants

        public const int RequiredNumberOfDataBytes = SerialNumber.RequiredNumberOfBytes;

        // Public interface

        public CommandNumber CommandNumber => CommandNumber.WriteSerialNumber;

        public SerialNumber SerialNum { get; private set; }

        public static WriteSerialNumberResponse FromDataBytes(byte[] bytes, int offset)
        {
            var maxOffset = bytes.Length - 1;

            if (offset < 0 || offset > maxOffset)
            {
                throw new ArgumentOutOfRangeException(nameof(offset));
            }

            // Example: with offset 3 the array must hold at least 3 + RequiredNumberOfDataBytes
            // bytes, or this throws.
            if (bytes.Length < offset + RequiredNumberOfDataBytes)
            {
                throw new ArgumentException("Too few bytes.", nameof(bytes));
            }

            return new WriteSerialNumberResponse
            {
                SerialNum = SerialNumber.FromBytes(bytes, offset)
            };
        }

        public void ParseFromDataBytes(byte[] bytes, int offset)
        {
            var response = WriteSerialNumberResponse.FromDataBytes(bytes, offset);
            // Assigned only after FromDataBytes returns, so a failed decode keeps the previous
            // SerialNum.
            this.SerialNum = response.SerialNum;
        }
    }
}
