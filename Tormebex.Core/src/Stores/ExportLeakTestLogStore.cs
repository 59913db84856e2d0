/*
 * Carries the leak test logs chosen for export, each paired with its log number, plus device and
 * calibration information. All three start empty rather than null.
 */
using Tormebex.Protocol.Data.Device;
using Tormebex.Protocol.Data.LeakTest;
using System;
using System.Collections.Generic;

namespace Tormebex.Core.Stores
{
    public class ExportLeakTestLogStore
    {
        public IReadOnlyList<(int LogNumber, LeakTestLog TestLog)> LogsToExport { get; set; }
            = Array.Empty<(int LogNumber, LeakTestLog TestLog)>();
        public DeviceInformation DeviceInfo { get; set; } = new DeviceInformation();
        public CalibrationCertificateInformation CalibrationInfo { get; set; } = new CalibrationCertificateInformation();
    }
}
