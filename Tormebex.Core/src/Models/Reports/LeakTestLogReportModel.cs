/*
 * Groups the sections of a leak test report: metadata, device information and test information.
 * Each defaults to an empty instance.
 */
using Tormebex.Core.Helpers;
using Tormebex.Protocol.Data.LeakTest;
using Tormebex.Protocol.Data.Units;

namespace Tormebex.Core.Models.Reports
{
    public class LeakTestLogReportModel
    {
        public ReportMetadata Metadata { get; set; } = new ReportMetadata();
        public ReportDeviceInformation DeviceInformation { get; set; } = new ReportDeviceInformation();
        public LeakTestLogReportTestInformation TestInformation { get; set; } = new LeakTestLogReportTestInformation();
    }
}
