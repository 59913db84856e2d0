/*
 * Reads and writes a major.minor.patch version as three single bytes in that order, and formats it
 * with two digits per part.
 */
using System;

namespace Tormebex.Protocol.Data
{
    // https://semver.org/
    public struct SemanticVersion
    {
        // required by firmware
        public const int RequiredNumberOfBytes = 3;

        private const int MajorLength = 1;
        private const int MinorLength = 1;
        private const int PatchLength = 1;

        private const int MajorOffset = 0;
        private const int MinorOffset = MajorOffset + MajorLength;                  // 1
        private const int PatchOffset = MinorOffset + MinorLength;                  // 2

        public byte Major { get; set; }
        public byte Minor { get; set; }
        public byte Patch { get; set; }

        public SemanticVersion(byte major, byte minor, byte patch)
        {
            Major = major;
            Minor = minor;
            Patch = patch;
        }

        public static SemanticVersion FromBytes(byte[] bytes, int offset)
        {
            int length = bytes.Length;
            int lastIndex = length - 1;

            if ((offset < 0) || (offset > lastIndex))
            {
                throw new ArgumentOutOfRangeException(nameof(offset));
            }

            // Exactly three bytes from offset are read; any bytes after them are ignored.
            if (bytes.Length < (offset + RequiredNumberOfBytes))
            {
                throw new ArgumentException("Too few bytes.", nameof(bytes));
            }

            return new SemanticVersion(
                bytes[offset + MajorOffset],
                bytes[offset + MinorOffset],
                bytes[offset + PatchOffset]
                );
        }

        public static byte[] GetBytes(SemanticVersion version)
        {
            // Same byte order as FromBytes, so bytes written here read back as the same version.
            return new byte[] { version.Major, version.Minor, version.Patch };
        }

        public override readonly string ToString()
        {
            // Each part is padded to at least two digits: 1.2.3 prints as "01.02.03", while 100
            // stays "100".
            return $"{Major:D2}.{Minor:D2}.{Patch:D2}";
        }
    }
}
