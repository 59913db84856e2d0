/*
 * Carries the datalog headers chosen for export, each paired with its log number, plus device and
 * calibration information. All start empty rather than null.
 */
using Tormebex.Protocol.Data.Datalog;
using Tormebex.Protocol.Data.Device;
using System;
using System.Collections.Generic;

namespace Tormebex.Core.Stores
{
    public class ExportLogStore
    {
        public IReadOnlyList<(int LogNumber, LogHeader Header)> LogsToExport { get; set; }
            = Array.Empty<(int LogNumber, LogHeader Header)>();
        public DeviceInformation DeviceInfo { get; set; } = new DeviceInformation();
        public CalibrationCertificateInformation CalibrationInfo { get; set; } = new CalibrationCertificateInformation();
    }
}
