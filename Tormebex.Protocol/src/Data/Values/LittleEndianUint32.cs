/*
 * Reads and writes unsigned 32-bit integers as 4 little-endian bytes, whatever the byte order of
 * the host.
 */
using System;

namespace Tormebex.Protocol.Data.Values
{
    internal static class LittleEndianUint32
    {
        public const int RequiredNumberOfBytes = 4;
        /// <summary>
        /// Same value as RequiredNumberOfBytes.
        /// </summary>
        public const int Length = RequiredNumberOfBytes;

        public static UInt32 FromBytes(byte[] bytes, int offset)
        {
            int length = bytes.Length;
            int lastIndex = length - 1;

            // The offset must point into the array and four bytes must fit after it, so an empty
            // array always throws.
            if ((offset < 0) || (offset > lastIndex))
            {
                throw new ArgumentOutOfRangeException(nameof(offset));
            }

            if (bytes.Length < (offset + RequiredNumberOfBytes))
            {
                throw new ArgumentException("Too few bytes.", nameof(bytes));
            }

            // Big-endian hosts reverse a copy, so the caller's array is left as it was.
            if (!BitConverter.IsLittleEndian)
            {
                bytes = bytes[offset..(offset + RequiredNumberOfBytes)];
                offset = 0;
                Array.Reverse(bytes, offset, RequiredNumberOfBytes);
            }

            // The lowest byte comes first: 01 00 00 00 gives 1, and F4 01 00 00 gives 500.
            return BitConverter.ToUInt32(bytes, offset);
        }

        public static byte[] GetBytes(UInt32 value)
        {
            byte[] uint32bytes = BitConverter.GetBytes(value);
            // BitConverter uses host order, so big-endian hosts reverse the bytes to produce
            // little-endian output.
            if (!BitConverter.IsLittleEndian)
            {
                Array.Reverse(uint32bytes);
            }
            return uint32bytes;
        }
    }
}
