/*
 * Builds the WriteLeakTestLogTag request, a 17-byte payload. The log number goes in byte 0, and
 * the tag, converted by NullTerminatedASCIIString into a 16-byte field, fills bytes 1 to 16.
 */
using System;
using System.Text;
using Tormebex.Protocol.Data;

namespace Tormebex.Protocol.Commands.Requests
{
    public class WriteLeakTestLogTagRequest : ICommandRequest
    {
        public CommandNumber CommandNumber => CommandNumber.WriteLeakTestLogTag;
        public byte LogNumber { get; set; }
        public string Tag { get; set; } = string.Empty;

        public WriteLeakTestLogTagRequest(byte logNumber, string tag)
        {
            LogNumber = logNumber;
            Tag = tag;
        }

        public const int RequiredNumberOfDataBytes = 17;

        private const int LogNumberLength = 1;
        private const int TagStrLength = 16;

        private const int LogNumberOffset = 0;
        /// <summary>
        /// The tag starts at 0 + 1 = 1 and ends at 1 + 16 = 17, which is the buffer length.
        /// </summary>
        private const int TagStrOffset = LogNumberOffset + LogNumberLength;

        public byte[] GetDataBytes()
        {
            byte[] data = new byte[RequiredNumberOfDataBytes];
            data[LogNumberOffset] = LogNumber;

            byte[] tagStrBytes = NullTerminatedASCIIString.GetBytes(Tag, TagStrLength);
            // Exactly 16 bytes are copied from the helper's result, so it must return at least
            // that many bytes.
            Buffer.BlockCopy(tagStrBytes, 0, data, TagStrOffset, TagStrLength);

            return data;
        }
    }
}
