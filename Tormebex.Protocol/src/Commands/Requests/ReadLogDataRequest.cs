/*
 * Builds the ReadLogData request, a 7-byte payload that asks for a slice of one log. The payload
 * holds the log number, a 4-byte byte offset into that log's data and a 2-byte count of bytes to
 * read. Each field's offset is chained from the previous field's offset plus its length.
 * GetDataBytes fills a fresh buffer from the current property values on every call.
 */
using System;
using System.Text;
using Tormebex.Protocol.Data.Values;

namespace Tormebex.Protocol.Commands.Requests
{
    public class ReadLogDataRequest : ICommandRequest
    {
        public CommandNumber CommandNumber => CommandNumber.ReadLogData;
        public byte LogNumber { get; set; }
        public uint LogDataByteOffset { get; set; }
        public ushort NumberOfBytesToRead { get; set; }


        public ReadLogDataRequest(byte logNumber, uint logDataByteOffset, ushort numberOfBytesToRead)
        {
            LogNumber = logNumber;
            LogDataByteOffset = logDataByteOffset;
            NumberOfBytesToRead = numberOfBytesToRead;
        }

        /// <summary>
        /// This is the sum of the three field lengths (1 + 4 + 2). If a length changes without this
        /// total changing too, a BlockCopy below runs past the buffer.
        /// </summary>
        public const int RequiredNumberOfDataBytes = 7;

        private const int LogNumberLength = 1;
        private const int LogDataByteOfstLength = 4;
        private const int NumberToReadLength = 2;

        private const int LogNumberOffset = 0;
        /// <summary>
        /// The offsets chain as follows: the log number is at 0, the offset field at 0 + 1 = 1, and
        /// the count at 1 + 4 = 5. The count therefore ends at 5 + 2 = 7, which is exactly
        /// RequiredNumberOfDataBytes.
        /// </summary>
        private const int LogDataBytesOfstOffset = LogNumberOffset + LogNumberLength;
        private const int NumberToReadOffset = LogDataBytesOfstOffset + LogDataByteOfstLength;

        public byte[] GetDataBytes()
        {
            byte[] data = new byte[RequiredNumberOfDataBytes];
            data[LogNumberOffset] = LogNumber;

            byte[] logDataBytesOfstBytes = LittleEndianUint32.GetBytes(LogDataByteOffset);
            Buffer.BlockCopy(logDataBytesOfstBytes, 0, data, LogDataBytesOfstOffset, LogDataByteOfstLength);

            byte[] numberToReadBytes = LittleEndianUint16.GetBytes(NumberOfBytesToRead);
            Buffer.BlockCopy(numberToReadBytes, 0, data, NumberToReadOffset, NumberToReadLength);

            return data;
        }
    }
}
