using System;
using System.Text;

namespace Tormebex.Protocol.Data
{
    /// <summary>
    /// Converts between fixed-size byte fields and strings that end at the first null byte, using
    /// ASCII.
    /// </summary>
    internal static class NullTerminatedASCIIString
    {
        public const int MaxDataBytes = 16;

        /// <summary>
        /// An empty array always throws, even with count 0, because offset must name an existing
        /// index.
        /// </summary>
        public static string FromBytes(byte[] bytes, int offset, int count)
        {
            int length = bytes.Length;
            int lastIndex = length - 1;

            if ((offset < 0) || (offset > lastIndex))
            {
                throw new ArgumentOutOfRangeException(nameof(offset));
            }

            if ((count < 0) || (count > length))
            {
                throw new ArgumentOutOfRangeException(nameof(count));
            }

            if (length < (count + offset))
            {
                throw new ArgumentException("Too few bytes.", nameof(bytes));
            }

            // Decodes all count bytes, then keeps only the text before the first '\0'. Non-ASCII
            // bytes come out as '?'.
            return Encoding.ASCII.GetString(bytes, offset, count).Split('\0')[0];
        }

        // https://stackoverflow.com/q/1415922/2603230
        public static byte[] GetBytes(string str, int requiredLength = MaxDataBytes)
        {
            // truncate at first null terminator
            str = str.Split('\0')[0];

            byte[] bytes = new byte[requiredLength];
            int lastIndex = requiredLength - 1;

            // At most requiredLength - 1 characters are copied, so a terminator always fits. With
            // 16 bytes, a 20-character string keeps 15 characters plus the 0, and shorter strings
            // are followed by zero padding.
            int copied = lastIndex;
            if (str.Length < lastIndex)
            {
                copied = str.Length;
            }

            Buffer.BlockCopy(Encoding.ASCII.GetBytes(str, 0, copied), 0, bytes, 0, copied);
            bytes[copied] = 0;

            return bytes;
        }
    }
}
