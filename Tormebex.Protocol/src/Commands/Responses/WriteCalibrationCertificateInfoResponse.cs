/*
 * Decodes the 52-byte payload for CommandNumber.WriteCalibrationCertificateInfo into a
 * CalibrationCertificateInformation. The payload holds a 16-byte code string, a 32-byte link
 * string and a date, each read at a fixed position past the caller's offset. FromDataBytes checks
 * the offset and the length before any field is read. ParseFromDataBytes reuses FromDataBytes and
 * copies the finished object across, so a failed decode leaves CertificateInfo as it was.
 */
using System;
using Tormebex.Protocol.Data.Device;
using Tormebex.Protocol.Data.Rtc;

namespace Tormebex.Protocol.Commands.Responses
{
    public class WriteCalibrationCertificateInfoResponse : ICommandResponse
    {
        // Public constants

        public const int RequiredNumberOfDataBytes = 52;

        // Private constants
        private const int CertificateCodeStrLength = 16;
        private const int CertificateLinkStrLength = 32;
        private const int CertificateDateLength = RtcDate.RequiredNumberOfBytes;

        private const int CertificateCodeStrOffset = 0;
        private const int CertificateLinkStrOffset = 16;
        /// <summary>
        /// The date follows the code and the link, at 16 + 32 = 48, and the 52-byte total leaves 4
        /// bytes from here.
        /// </summary>
        private const int CertificateDateOffset = 48;

        // Public interface

        public CommandNumber CommandNumber => CommandNumber.WriteCalibrationCertificateInfo;

        public static WriteCalibrationCertificateInfoResponse FromDataBytes(byte[] bytes, int offset)
        {
            var maxOffset = bytes.Length - 1;

            if (offset < 0 || offset > maxOffset)
            {
                throw new ArgumentOutOfRangeException(nameof(offset));
            }

            // Example: with offset 10 the array needs at least 62 bytes. The code is then read
            // from 10, the link from 26 and the date from 58.
            if (bytes.Length < offset + RequiredNumberOfDataBytes)
            {
                throw new ArgumentException("Too few bytes.", nameof(bytes));
            }

            return new WriteCalibrationCertificateInfoResponse
            {
                CertificateInfo =
                    new CalibrationCertificateInformation
                    {
                        CertificateCode = Data.NullTerminatedASCIIString.FromBytes(bytes, offset + CertificateCodeStrOffset, CertificateCodeStrLength),
                        CertificateLink = Data.NullTerminatedASCIIString.FromBytes(bytes, offset + CertificateLinkStrOffset,CertificateLinkStrLength),
                        CertificateRtcDate = RtcDate.FromBytes(bytes, offset + CertificateDateOffset)
                    }
            };
        }

        public void ParseFromDataBytes(byte[] bytes, int offset)
        {
            var response = WriteCalibrationCertificateInfoResponse.FromDataBytes(bytes, offset);
            this.CertificateInfo = response.CertificateInfo;
        }

        /// <summary>
        /// Starts as a new empty object, so it is not null before any parse.
        /// </summary>
        public CalibrationCertificateInformation CertificateInfo { get; set; } = new();
    }
}
