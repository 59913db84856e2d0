/*
 * Snapshot of device identity, pressure range and calibration certificate for a report header,
 * with preformatted captions. The lower and upper limit captions are formatted with the device's
 * base-unit precision. PressureRangeCaption is then composed from four captions built earlier.
 */
using Tormebex.Core.Helpers;
using Tormebex.Localization;
using Tormebex.Protocol.Data;
using Tormebex.Protocol.Data.Device;
using Tormebex.Protocol.Data.Sensor;
using Tormebex.Protocol.Data.Units;
using System;

namespace Tormebex.Core.Models.Reports
{
    public class ReportDeviceInformation
    {
        public string Model { get; init; } = string.Empty;
        public string SerialNumber { get; init; } = string.Empty;
        /// <summary>
        /// Copied as-is from the device information.
        /// </summary>
        public SemanticVersion FirmwareVersion { get; init; }
        public float PressureLowerLimitInBaseUnit { get; init; }
        public float PressureUpperLimitInBaseUnit { get; init; }
        public int PressureBaseUnitPrecision { get; init; }
        public PressureUnit PressureBaseUnit { get; init; }
        public PressureSensorType PressureType { get; init; }
        public string CertificateCode { get; init; } = string.Empty;
        public string CertificateLink { get; init; } = string.Empty;
        /// <summary>
        /// Null only with the parameterless constructor. The data constructor always assigns it
        /// from the certificate's RTC date.
        /// </summary>
        public DateTime? CertificateDate { get; init; } = null;
        public string PressureLowerLimitInBaseUnitCaption { get; init; } = string.Empty;
        public string PressureUpperLimitInBaseUnitCaption { get; init; } = string.Empty;
        public string PressureBaseUnitCaption { get; init; } = string.Empty;
        public string PressureTypeCaption { get; init; } = string.Empty;
        public string PressureRangeCaption { get; init; } = string.Empty;

        #region Constructors

        public ReportDeviceInformation()
        {
        }

        /// <summary>
        /// Both arguments are read without null checks, and the caption steps below rely on the
        /// numeric and unit properties being assigned first.
        /// </summary>
        public ReportDeviceInformation(DeviceInformation deviceInfo, CalibrationCertificateInformation
            calibrationInfo)
        {
            Model = deviceInfo.Model;
            SerialNumber = deviceInfo.SerialNumber;
            FirmwareVersion = deviceInfo.FirmwareVersion;
            PressureLowerLimitInBaseUnit = deviceInfo.PressureLowerLimitInBaseUnit;
            PressureUpperLimitInBaseUnit = deviceInfo.PressureUpperLimitInBaseUnit;
            PressureBaseUnitPrecision = deviceInfo.PressureBaseUnitPrecision;
            PressureBaseUnit = deviceInfo.PressureBaseUnit;
            PressureType = deviceInfo.PressureType;
            CertificateCode = calibrationInfo.CertificateCode;
            CertificateLink = calibrationInfo.CertificateLink;
            // The certificate date is converted from its RTC form to DateTime.
            CertificateDate = calibrationInfo.CertificateRtcDate.ToDateTime();
            // The limits are in the base unit, so they are formatted with
            // PressureBaseUnitPrecision.
            PressureLowerLimitInBaseUnitCaption = string.Format(
                ToStringHelper.PrecisionToFloatFormat(PressureBaseUnitPrecision), PressureLowerLimitInBaseUnit);
            PressureUpperLimitInBaseUnitCaption = string.Format(
                ToStringHelper.PrecisionToFloatFormat(PressureBaseUnitPrecision), PressureUpperLimitInBaseUnit);
            PressureBaseUnitCaption = ToStringHelper.PressureUnitToCaption(PressureBaseUnit);
            PressureTypeCaption = ToStringHelper.PressureTypeToCaption(PressureType);
            // The localized composite format receives four arguments in order: lower limit, upper
            // limit, unit and pressure type. This line must stay after those four captions are
            // assigned, or it would insert empty strings.
            PressureRangeCaption = string.Format(LocalizationManager.Strings["Reports.Format.PressureRange"], 
                PressureLowerLimitInBaseUnitCaption, PressureUpperLimitInBaseUnitCaption, PressureBaseUnitCaption, 
                PressureTypeCaption);
        }

        #endregion
    }
}
