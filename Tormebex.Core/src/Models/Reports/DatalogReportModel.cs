/*
 * Groups every section a datalog report shows: metadata, device information, log information,
 * settings and data. Each section defaults to an empty instance, so no section is null.
 */
using Tormebex.Protocol.Data.Sensor;
using Tormebex.Protocol.Data.Units;

namespace Tormebex.Core.Models.Reports
{
    public class DatalogReportModel
    {
        public ReportMetadata Metadata { get; set; } = new ReportMetadata();
        public ReportDeviceInformation DeviceInformation { get; set; } = new ReportDeviceInformation();
        public DatalogReportLogInformation LogInformation { get; set; } = new DatalogReportLogInformation();
        public DatalogReportLogSettings LogSettings { get; set; } = new DatalogReportLogSettings();
        public DatalogReportData LogData { get; set; } = new DatalogReportData();
    }
}
