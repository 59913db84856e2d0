/*
 * Decodes the 17-byte reply for CommandNumber.WriteLeakTestLogTag: a log-number byte followed by a
 * 16-byte tag string. FromDataBytes validates the offset and the length, then reads both fields.
 * ParseFromDataBytes copies them onto an existing instance only once decoding has succeeded.
 */
using System;
using Tormebex.Protocol.Data;

namespace Tormebex.Protocol.Commands.Responses
{
    public class WriteLeakTestLogTagResponse : ICommandResponse
    {
        // Public constants

        public const int RequiredNumberOfDataBytes = 17;

        // Private constants

        private const int LogNumberLength = 1;

        private const int TagStrLength = 16;

        private const int LogNumberOffset = 0;

        private const int TagStrOffset = 1;

        // Public interface

        public CommandNumber CommandNumber => CommandNumber.WriteLeakTestLogTag;

        public byte LogNumber { get; private set; }

        public string Tag { get; private set; } = String.Empty;

        public static WriteLeakTestLogTagResponse FromDataBytes(byte[] bytes, int offset)
        {
            var maxOffset = bytes.Length - 1;

            if (offset < 0 || offset > maxOffset)
            {
                throw new ArgumentOutOfRangeException(nameof(offset));
            }

            // Example: a 20-byte array accepts offsets 0 to 3. Offset 4 would need 21 bytes, so it
            // throws here.
            if (bytes.Length < offset + RequiredNumberOfDataBytes)
            {
                throw new ArgumentException("Too few bytes.", nameof(bytes));
            }

            // LogNumber comes from the byte at offset, and the tag from the 16 bytes after it.
            return new WriteLeakTestLogTagResponse
            {
                LogNumber = bytes[offset],
                Tag = NullTerminatedASCIIString.FromBytes(bytes, offset + TagStrOffset, TagStrLength)
            };
        }

        public void ParseFromDataBytes(byte[] bytes, int offset)
        {
            var response = WriteLeakTestLogTagResponse.FromDataBytes(bytes, offset);
            this.LogNumber = response.LogNumber;
            this.Tag = response.Tag;
        }
    }
}
