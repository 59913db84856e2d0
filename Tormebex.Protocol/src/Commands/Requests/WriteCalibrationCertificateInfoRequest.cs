/*
 * Builds the WriteCalibrationCertificateInfo request, a 52-byte payload made of a 16-byte code
 * string, a 32-byte link string and an RtcDate block, in that order. The data comes from a
 * CalibrationCertificateInformation object, which is either filled field by field or supplied
 * whole. GetDataBytes converts each field to fixed-width bytes and copies it into place.
 */
using System;
using System.Text;
using Tormebex.Protocol.Data;
using Tormebex.Protocol.Data.Device;
using Tormebex.Protocol.Data.Rtc;

namespace Tormebex.Protocol.Commands.Requests
{
    public class WriteCalibrationCertificateInfoRequest : ICommandRequest
    {
        public CommandNumber CommandNumber => CommandNumber.WriteCalibrationCertificateInfo;
        public CalibrationCertificateInformation CertificateInfo { get; set; } = new();

        /// <summary>
        /// This fills the instance created by the property initializer, which runs before this
        /// body, so CertificateInfo is not null here.
        /// </summary>
        public WriteCalibrationCertificateInfoRequest(string certificateCode, string certificateLink, RtcDate certificateDate)
        {
            CertificateInfo.CertificateCode = certificateCode;
            CertificateInfo.CertificateLink = certificateLink;
            CertificateInfo.CertificateRtcDate = certificateDate;
        }

        /// <summary>
        /// This replaces the initialized instance with the caller's object by reference, so later
        /// changes to that object appear in the next GetDataBytes call.
        /// </summary>
        public WriteCalibrationCertificateInfoRequest(CalibrationCertificateInformation certificateInfo)
        {
            CertificateInfo = certificateInfo;
        }

        public const int RequiredNumberOfDataBytes = 52;

        private const int CertificateCodeStrLength = 16;
        private const int CertificateLinkStrLength = 32;
        private const int CertificateDateLength = RtcDate.RequiredNumberOfBytes;

        private const int CertificateCodeStrOffset = 0;
        private const int CertificateLinkStrOffset = CertificateCodeStrOffset + CertificateCodeStrLength;
        /// <summary>
        /// The fields are laid out as follows: the code is at 0, the link at 0 + 16 = 16, and the
        /// date at 16 + 32 = 48. In a 52-byte buffer, the date block must fit in the last 4 bytes.
        /// </summary>
        private const int CertificateDateOffset = CertificateLinkStrOffset + CertificateLinkStrLength;

        public byte[] GetDataBytes()
        {
            byte[] data = new byte[RequiredNumberOfDataBytes];

            byte[] certificateCodeBytes = NullTerminatedASCIIString.GetBytes(CertificateInfo.CertificateCode, CertificateCodeStrLength);
            Buffer.BlockCopy(certificateCodeBytes, 0, data, CertificateCodeStrOffset, CertificateCodeStrLength);

            byte[] certificateLinkBytes = NullTerminatedASCIIString.GetBytes(CertificateInfo.CertificateLink, CertificateLinkStrLength);
            Buffer.BlockCopy(certificateLinkBytes, 0, data, CertificateLinkStrOffset, CertificateLinkStrLength);

            byte[] certificateDateBytes = CertificateInfo.CertificateRtcDate.ToBytes();
            Buffer.BlockCopy(certificateDateBytes, 0, data, CertificateDateOffset, CertificateDateLength);

            return data;
        }
    }
}
