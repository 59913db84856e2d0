/*
 * Report header data: company and department names, report version and export date.
 */
using System;

namespace Tormebex.Core.Models.Reports
{
    public class ReportMetadata
    {
        public string CompanyName { get; set; } = string.Empty;
        public string DepartmentName { get; set; } = string.Empty;
        public Version ReportVersion { get; set; } = new Version();
        public DateTime ExportDate {  get; set; }
    }
}
