using Tormebex.Protocol.Data.Rtc;

namespace Tormebex.Protocol.Data.Device
{
    /// <summary>
    /// A class to represent calibration certificate information.
    /// </summary>
    public class CalibrationCertificateInformation
    {
        /// <summary>
        /// The maximum length of certificate code string.
        /// </summary>
        public const int CertificateCodeStrLength = 16;
        /// <summary>
        /// The maximum length of certificate link string.
        /// </summary>
        public const int CertificateLinkStrLength = 32;
        /// <summary>
        /// The maximum number of characters for certificate code string.
        /// </summary>
        public const int CertificateCodeStrMaxChars = CertificateCodeStrLength - 1;
        /// <summary>
        /// The maximum number of characters for certificate link string.
        /// </summary>
        public const int CertificateLinkStrMaxChars = CertificateLinkStrLength - 1;

        /// <summary>
        /// Gets or sets the certificate code.
        /// </summary>
        public string CertificateCode { get; set; } = string.Empty;
        /// <summary>
        /// Gets or sets the certificate link.
        /// </summary>
        public string CertificateLink { get; set; } = string.Empty;
        /// <summary>
        /// Gets or sets the certificate date.
        /// </summary>
        public RtcDate CertificateRtcDate { get; set; } = new RtcDate();
    }
}
