/*
 * Exports a leak test log report model to PDF, Excel or CSV under <profile>/Tormebex/LeakTest and
 * returns the saved path. Every export first writes company, department, export time and a
 * per-format version into the model's metadata. It then creates the folder, names the file from
 * the test tag, start time and UI culture, and passes the model to the matching report class.
 * After option validation, PDF errors surface as IOException, while Excel and CSV log and rethrow
 * the original exception.
 */
using DevExpress.DataAccess.ObjectBinding;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Tormebex.Core.Models.Reports;
using Tormebex.Core.Services;
using Tormebex.Localization;
using Tormebex.Wpf.Reports;
using Tormebex.Wpf.Reports.Csv;
using Tormebex.Wpf.Reports.Excel;
using Tormebex.Wpf.Reports.Pdf;
using Microsoft.Extensions.Logging;
using System;
using System.IO;
using System.Text;

namespace Tormebex.Wpf.Services
{
#nullable enable
    internal class LeakTestLogExportService : ILeakTestLogExportService
    {
        /// <summary>
        /// These versions are written into the report metadata per format. All three hold 1.3.0,
        /// independent of the datalog export's values.
        /// </summary>
        private readonly static Version PdfReportVersion = new(1, 3, 0);
        private readonly static Version ExcelReportVersion = new(1, 3, 0);
        private readonly static Version CsvReportVersion = new(1, 3, 0);

        private readonly ILogger<LeakTestLogExportService> _logger;
        private readonly IUserSettings _userSettings;

        /// <summary>
        /// Settings are read at each export, so an updated company, department or logo path applies
        /// from the next export on.
        /// </summary>
        public LeakTestLogExportService(ILogger<LeakTestLogExportService> logger, IUserSettings userSettings)
        {
            _logger = logger;
            _userSettings = userSettings;
        }

#nullable disable
        public string GetExportDirectoryPath()
        {
            return Path.Join(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "Tormebex", "LeakTest");
        }

        public string ExportToPdf(LeakTestLogReportModel reportModel)
        {
            using LeakTestLogPdfReport leakTestReport = new();
            (leakTestReport.DataSource as ObjectDataSource).DataSource = reportModel;
            // The using declaration above disposes the report when the method exits. The pressure
            // chart precision comes from the model's test information, not from user settings.
            leakTestReport.ApplyLogoImage(_userSettings.ReportLogoPath);
            leakTestReport.UpdateLeakTestPressureChartPrecision(reportModel.TestInformation.LeakTestPressureUnitPrecision);
            PdfExportOptions pdfOptions = leakTestReport.ExportOptions.Pdf;

            InitializePdfOptions(pdfOptions);

            // Validation runs before the try block. A conflict with the PDF/A-3a options throws
            // InvalidOperationException without writing metadata or creating the folder, and the
            // exception is not wrapped as IOException.
            var validationResult = pdfOptions.Validate();

            if (validationResult.Count > 0)
            {
                _logger.Log(LogLevel.Error, "Unable to export leak test report to PDF due to export option incosistencies: {PdfExportInconsistensies}", string.Join('\t', validationResult));

                throw new InvalidOperationException();
            }

            try
            {
                // Writing the metadata before CreateDocument puts it in place for the generated
                // PDF. The caller's model keeps these values even if a later step throws.
                WriteReportMetadata(reportModel, ExportServiceHelper.ExportFileType.Pdf);

                string saveDirectoryName = GetExportDirectoryPath();
                Directory.CreateDirectory(saveDirectoryName); // Creates a directory if it doesn't exist (or throws exception if not possible to create).
                string exportFileName = GetFileName(reportModel, ExportServiceHelper.ExportFileType.Pdf);
                string savePath = Path.Join(saveDirectoryName, exportFileName);

                // Pages are first generated from the bound model, then exported to savePath with
                // the validated options.
                leakTestReport.CreateDocument();
                leakTestReport.ExportToPdf(savePath, pdfOptions);

                return savePath;
            }
            catch (Exception ex)
            {
                _logger.Log(LogLevel.Error, "Exception raised when exporting datalog report to PDF: {ExceptionMesage}", ex.Message);

                // Errors inside the try block reach the caller as IOException carrying the
                // original message.
                throw new IOException(ex.Message);
            }
        }

        public string ExportToExcel(LeakTestLogReportModel reportModel)
        {
            try
            {
                // Excel follows the same order as the PDF path: metadata, folder, name, then build
                // and save. Any exception is logged and rethrown as is.
                WriteReportMetadata(reportModel, ExportServiceHelper.ExportFileType.Excel);

                string saveDirectoryName = GetExportDirectoryPath();
                Directory.CreateDirectory(saveDirectoryName); // Creates a directory if it doesn't exist (or throws exception if not possible to create).
                string exportFileName = GetFileName(reportModel, ExportServiceHelper.ExportFileType.Excel);
                string savePath = Path.Join(saveDirectoryName, exportFileName);

                using LeakTestLogExcelReport leakTestReport = new(reportModel, _userSettings.ReportLogoPath);
                // Build fills the workbook from the model and logo path given to the constructor.
                // Save writes it to savePath, and the using declaration disposes the report on
                // exit.
                leakTestReport.Build();
                leakTestReport.Save(savePath);

                return savePath;
            }
            catch (Exception ex)
            {
                _logger.Log(LogLevel.Error, "Exception raised when exporting leak test report to Excel: {ExceptionMesage}", ex.Message);

                throw;
            }
        }

        public string ExportToCsv(LeakTestLogReportModel reportModel)
        {
            try
            {
                WriteReportMetadata(reportModel, ExportServiceHelper.ExportFileType.Csv);

                string saveDirectoryName = GetExportDirectoryPath();
                Directory.CreateDirectory(saveDirectoryName); // Creates a directory if it doesn't exist (or throws exception if not possible to create).
                string exportFileName = GetFileName(reportModel, ExportServiceHelper.ExportFileType.Csv);
                string savePath = Path.Join(saveDirectoryName, exportFileName);

                // The CSV report is built from the model alone, with no logo.
                LeakTestLogCsvReport csvReport = new(reportModel);
                csvReport.Build();
                csvReport.Save(savePath);

                return savePath;
            }
            catch (Exception ex)
            {
                _logger.Log(LogLevel.Error, "Exception raised when exporting leak test report to CSV: {ExceptionMesage}", ex.Message);

                throw;
            }
        }

        private static void InitializePdfOptions(PdfExportOptions pdfOptions)
        {
            // Images stay in their source format. PDF/A-3a is the compliance level that Validate
            // checks against.
            pdfOptions.ConvertImagesToJpeg = false;
            pdfOptions.ImageQuality = PdfJpegImageQuality.Medium;
            pdfOptions.PdfACompatibility = PdfACompatibility.PdfA3a;
            // Title, subject, application and author are looked up in the localization strings at
            // export time, so they follow the current UI culture. Producer is the Windows user
            // name.
            pdfOptions.DocumentOptions.Application = LocalizationManager.Strings["App.Title"];
            pdfOptions.DocumentOptions.Author = LocalizationManager.Strings["App.Title"];
            pdfOptions.DocumentOptions.Keywords = "Leak Test, Report, PDF";
            pdfOptions.DocumentOptions.Producer = Environment.UserName;
            pdfOptions.DocumentOptions.Subject = LocalizationManager.Strings["LeakTestLogReport.Pdf.Subject"];
            pdfOptions.DocumentOptions.Title = LocalizationManager.Strings["LeakTestLogReport.Pdf.Title"];
        }

        private static string GetFileName(LeakTestLogReportModel reportModel, ExportServiceHelper.ExportFileType fileType)
        {
            // Unhandled file types fall back to .txt here and to the PDF version in
            // WriteReportMetadata.
            string fileExtension = fileType switch
            {
                ExportServiceHelper.ExportFileType.Excel => ".xlsx",
                ExportServiceHelper.ExportFileType.Pdf => ".pdf",
                ExportServiceHelper.ExportFileType.Csv => ".csv",
                _ => ".txt",
            };

            // Builds <Tag>_<yyMMdd>_<HHmmss>_<culture><extension> from the test information. Tag
            // L7 in culture de-DE as CSV gives L7_yyMMdd_HHmmss_de-DE.csv with the start date
            // filled in. Repeated exports of one test in one format and culture therefore map to
            // one path.
            StringBuilder fileNameBuilder = new();
            fileNameBuilder.Append(reportModel.TestInformation.Tag)
                .Append('_')
                .Append(reportModel.TestInformation.StartDate.ToString("yyMMdd_HHmmss"))
                .Append('_')
                .Append(LocalizationManager.Instance.CurrentCulture.Name)
                .Append(fileExtension);

            return fileNameBuilder.ToString();
        }

        private void WriteReportMetadata(LeakTestLogReportModel reportModel, ExportServiceHelper.ExportFileType fileType)
        {
            // Company and department come from user settings as they stand at the call. ExportDate
            // is local time.
            reportModel.Metadata.CompanyName = _userSettings.CompanyName;
            reportModel.Metadata.DepartmentName = _userSettings.DepartmentName;
            reportModel.Metadata.ExportDate = DateTime.Now;
            reportModel.Metadata.ReportVersion = fileType switch
            {
                ExportServiceHelper.ExportFileType.Pdf => PdfReportVersion,
                ExportServiceHelper.ExportFileType.Excel => ExcelReportVersion,
                ExportServiceHelper.ExportFileType.Csv => CsvReportVersion,
                _ => PdfReportVersion,
            };
        }
    }
#nullable restore
}
