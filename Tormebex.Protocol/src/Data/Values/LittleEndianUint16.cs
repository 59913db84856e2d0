/*
 * Reads and writes unsigned 16-bit integers as 2 little-endian bytes, whatever the byte order of
 * the host.
 */
using System;

namespace Tormebex.Protocol.Data.Values
{
    internal static class LittleEndianUint16
    {
        public const int RequiredNumberOfBytes = 2;

        public static UInt16 FromBytes(byte[] bytes, int offset)
        {
            int length = bytes.Length;
            int lastIndex = length - 1;

            // The offset must point into the array and two bytes must fit after it, so an empty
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

            // The low byte comes first: 34 12 gives 0x1234 = 4660.
            return BitConverter.ToUInt16(bytes, offset);
        }

        public static byte[] GetBytes(UInt16 value)
        {
            byte[] uint16bytes = BitConverter.GetBytes(value);
            // BitConverter uses host order, so big-endian hosts reverse the bytes to produce
            // little-endian output.
            if (!BitConverter.IsLittleEndian)
            {
                Array.Reverse(uint16bytes);
            }
            return uint16bytes;
        }
    }
}
