/*
 * Builds the ReadMemory request, a 6-byte payload with a 4-byte memory address at offset 0
 * followed by a 2-byte read length at offset 4. The class has no constructor, so both values stay
 * zero until they are set through the properties. GetDataBytes encodes whatever the properties
 * hold when it is called.
 */
using System;
using Tormebex.Protocol.Data.Values;

namespace Tormebex.Protocol.Commands.Requests
{
    public class ReadMemoryRequest : ICommandRequest
    {
        public CommandNumber CommandNumber => CommandNumber.ReadMemory;
        public uint MemoryAddress { get; set; }
        public ushort ReadLengthInBytes { get; set; }

        public const int RequiredNumberOfDataBytes = 6;

        private const int MemoryAddressLength = 4;
        private const int ReadLengthInBytesLength = 2;

        private const int MemoryAddressOffset = 0;
        /// <summary>
        /// The read length starts at 0 + 4 = 4 and ends at 4 + 2 = 6, which is the full payload
        /// size.
        /// </summary>
        private const int ReadLengthInBytesOffset = MemoryAddressOffset + MemoryAddressLength;

        public byte[] GetDataBytes()
        {
            byte[] data = new byte[RequiredNumberOfDataBytes];

            byte[] memAddrBytes = LittleEndianUint32.GetBytes(MemoryAddress);
            Buffer.BlockCopy(memAddrBytes, 0, data, MemoryAddressOffset, MemoryAddressLength);

            byte[] readLenBytes = LittleEndianUint16.GetBytes(ReadLengthInBytes);
            Buffer.BlockCopy(readLenBytes, 0, data, ReadLengthInBytesOffset, ReadLengthInBytesLength);

            return data;
        }
    }
}
