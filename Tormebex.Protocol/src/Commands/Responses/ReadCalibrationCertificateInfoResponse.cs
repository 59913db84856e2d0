/*
 * Decodes the calibration certificate reply: a 16-byte code string, a 32-byte link string, then an
 * RtcDate, laid out back to back. FromDataBytes validates the buffer and fills a new
 * CalibrationCertificateInformation, and ParseFromDataBytes adopts that object.
 */
using Tormebex.Protocol.Data;
using Tormebex.Protocol.Data.Device;
using Tormebex.Protocol.Data.Rtc;

namespace Tormebex.Protocol.Commands.Responses;

public class ReadCalibrationCertificateInfoResponse : ICommandResponse
{
    public CommandNumber CommandNumber => CommandNumber.ReadCalibrationCertificateInfo;

    public CalibrationCertificateInformation CertificateInfo { get; set; } = new CalibrationCertificateInformation();

    /// <summary>
    /// Example: 16 + 32 = 48 bytes of text, plus RtcDate.RequiredNumberOfBytes for the date.
    /// </summary>
    public const int RequiredNumberOfDataBytes =
        CertificateCodeStrLength + CertificateLinkStrLength + CertificateDateLength;

    private const int CertificateCodeStrLength = 16;
    private const int CertificateLinkStrLength = 32;
    private const int CertificateDateLength = RtcDate.RequiredNumberOfBytes;

    private const int CertificateCodeStrOffset = 0;
    private const int CertificateLinkStrOffset = CertificateCodeStrOffset + CertificateCodeStrLength;
    /// <summary>
    /// The date follows both strings, at 0 + 16 + 32 = 48 bytes from the start of the data.
    /// </summary>
    private const int CertificateDateOffset = CertificateLinkStrOffset + CertificateLinkStrLength;

    public static ReadCalibrationCertificateInfoResponse FromDataBytes(byte[] bytes, int offset)
    {
        var maxIndex = bytes.Length - 1;

        if (offset < 0 || offset > maxIndex)
        {
            throw new ArgumentOutOfRangeException(nameof(offset));
        }

        if ((bytes.Length - (offset)) < RequiredNumberOfDataBytes)
        {
            throw new ArgumentException("Too few bytes.", nameof(bytes));
        }

        // Each string is read from a fixed-width field by NullTerminatedASCIIString.FromBytes, so
        // the field widths, not the string lengths, set where the next field starts.
        return new ReadCalibrationCertificateInfoResponse {
            CertificateInfo = new CalibrationCertificateInformation {
                CertificateCode = NullTerminatedASCIIString.FromBytes(bytes, offset + CertificateCodeStrOffset, CertificateCodeStrLength),
                CertificateLink = NullTerminatedASCIIString.FromBytes(bytes, offset + CertificateLinkStrOffset, CertificateLinkStrLength),
                CertificateRtcDate = RtcDate.FromBytes(bytes, offset + CertificateDateOffset)
            }
        };
    }

    /// <summary>
    /// The whole CertificateInfo reference is replaced, so an object obtained earlier from this
    /// property is left unchanged.
    /// </summary>
    public void ParseFromDataBytes(byte[] bytes, int offset)
    {
        var instance = FromDataBytes(bytes, offset);
        CertificateInfo = instance.CertificateInfo;
    }
}
