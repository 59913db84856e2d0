/*
 * Exports a datalog report model to PDF, Excel or CSV under a per-user folder and returns the path
 * of the written file. Each export first stamps the model's metadata from user settings, the
 * current time and a per-format version. It then creates the folder, builds the file name from the
 * log tag, start time and UI culture, and hands the model to the matching report class. After
 * option validation, PDF failures surface as IOException, while Excel and CSV log and rethrow the
 * original exception.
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
using Microsoft.Extensions.Logging;
using System;
using System.IO;
using System.Text;

namespace Tormebex.Wpf.Services
{
#nullable enable
    internal class DatalogExportService : IDatalogExportService
    {
        /// <summary>
        /// WriteReportMetadata stamps this version into the model's metadata. Each format has its
        /// own field, and all three hold 1.4.0.
        /// </summary>
        private readonly static Version PdfReportVersion = new(1, 4, 0);
        private readonly static Version ExcelReportVersion = new(1, 4, 0);
        private readonly static Version CsvReportVersion = new(1, 4, 0);

        private readonly ILogger<DatalogExportService> _logger;
        private readonly IUserSettings _userSettings;

        /// <summary>
        /// User settings are read on every export rather than cached, so a changed company,
        /// department or logo path applies to the next export.
        /// </summary>
        public DatalogExportService(ILogger<DatalogExportService> logger, IUserSettings userSettings)
        {
            _logger = logger;
            _userSettings = userSettings;
        }

#nullable disable
        public string GetExportDirectoryPath()
        {
            // Path is built fresh on each call from the user profile, so every export lands in
            // <profile>/Tormebex/Logs.
            return Path.Join(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "Tormebex", "Logs");
        }

        public string ExportToPdf(DatalogReportModel reportModel)
        {
            using DatalogPdfReport datalogReport = new();
            (datalogReport.DataSource as ObjectDataSource).DataSource = reportModel;
            // The using declaration above disposes the report when the method exits, on success or
            // failure. The logo path comes from user settings and the chart precision from the
            // model's log settings.
            datalogReport.ApplyLogoImage(_userSettings.ReportLogoPath);
            datalogReport.UpdatePressureMeasurementChartPrecision(reportModel.LogSettings.DatalogPressureUnitPrecision);
            PdfExportOptions pdfOptions = datalogReport.ExportOptions.Pdf;

            InitializePdfOptions(pdfOptions);

            // Validate checks the options against the PDF/A-3a level set by InitializePdfOptions
            // and returns a list of conflicts. It runs outside the try block, so a conflict
            // surfaces as InvalidOperationException rather than IOException, and no metadata is
            // written and no folder is created.
            var validationResult = pdfOptions.Validate();

            if (validationResult.Count > 0)
            {
                _logger.Log(LogLevel.Error, "Unable to export datalog report to PDF due to export option inconsistencies: {PdfExportInconsistensies}", string.Join('\t', validationResult));

                throw new InvalidOperationException("Invalid PDF export options");
            }

            try
            {
                // Metadata is written onto the caller's model before the document is generated, so
                // it is in place for the PDF. The model stays changed even if a later step throws.
                WriteReportMetadata(reportModel, ExportServiceHelper.ExportFileType.Pdf);

                string saveDirectoryName = GetExportDirectoryPath();
                Directory.CreateDirectory(saveDirectoryName); // Creates a directory if it doesn't exist (or throws exception if not possible to create).
                string exportFileName = GetFileName(reportModel, ExportServiceHelper.ExportFileType.Pdf);
                string savePath = Path.Join(saveDirectoryName, exportFileName);

                // CreateDocument generates the pages from the bound model once the metadata is
                // set. ExportToPdf then writes them to savePath with the validated options.
                datalogReport.CreateDocument();
                datalogReport.ExportToPdf(savePath, pdfOptions);

                return savePath;
            }
            catch (Exception ex)
            {
                _logger.Log(LogLevel.Error, "Exception raised when exporting datalog report to PDF: {ExceptionMesage}", ex.Message);

                // Any failure inside the try block, including folder creation, is rethrown as
                // IOException with the original as inner exception. Callers of ExportToPdf
                // therefore see one exception type for both I/O and rendering errors.
                throw new IOException(ex.Message, ex);
            }
        }

        public string ExportToExcel(DatalogReportModel reportModel)
        {
            try
            {
                // Excel follows the same order as PDF: metadata first, then folder, file name and
                // path, then build and save. Unlike PDF, it rethrows the original exception
                // unchanged.
                WriteReportMetadata(reportModel, ExportServiceHelper.ExportFileType.Excel);

                string saveDirectoryName = GetExportDirectoryPath();
                Directory.CreateDirectory(saveDirectoryName); // Creates a directory if it doesn't exist (or throws exception if not possible to create).
                string exportFileName = GetFileName(reportModel, ExportServiceHelper.ExportFileType.Excel);
                string savePath = Path.Join(saveDirectoryName, exportFileName);

                using DatalogExcelReport excelReport = new(reportModel, _userSettings.ReportLogoPath);
                // Build fills the workbook from the model and the logo path passed to the
                // constructor, and the model must already carry the metadata written above. Save
                // writes the result to savePath.
                excelReport.Build();
                excelReport.Save(savePath);

                return savePath;
            }
            catch (Exception ex)
            {
                _logger.Log(LogLevel.Error, "Exception raised when exporting datalog report to Excel: {ExceptionMesage}", ex.Message);

                throw;
            }
        }

        public string ExportToCsv(DatalogReportModel reportModel)
        {
            try
            {
                WriteReportMetadata(reportModel, ExportServiceHelper.ExportFileType.Csv);

                string saveDirectoryName = GetExportDirectoryPath();
                Directory.CreateDirectory(saveDirectoryName); // Creates a directory if it doesn't exist (or throws exception if not possible to create).
                string exportFileName = GetFileName(reportModel, ExportServiceHelper.ExportFileType.Csv);
                string savePath = Path.Join(saveDirectoryName, exportFileName);

                // The CSV report is built from the model alone and takes no logo path.
                DatalogCsvReport csvReport = new(reportModel);
                csvReport.Build();
                csvReport.Save(savePath);

                return savePath;
            }
            catch (Exception ex)
            {
                _logger.Log(LogLevel.Error, "Exception raised when exporting datalog report to CSV: {ExceptionMesage}", ex.Message);

                throw;
            }
        }

        private static void InitializePdfOptions(PdfExportOptions pdfOptions)
        {
            // Images are kept in their source format instead of being recompressed, so
            // ImageQuality only matters where JPEG compression is used. PDF/A-3a is the level that
            // Validate checks the other options against.
            pdfOptions.ConvertImagesToJpeg = false;
            pdfOptions.ImageQuality = PdfJpegImageQuality.Medium;
            pdfOptions.PdfACompatibility = PdfACompatibility.PdfA3a;
            // Application and Author both take the localized application title, and Subject and
            // Title are localized as well, so the document properties follow the UI culture active
            // at export time. Producer is the Windows user name.
            pdfOptions.DocumentOptions.Application = LocalizationManager.Strings["App.Title"];
            pdfOptions.DocumentOptions.Author = LocalizationManager.Strings["App.Title"];
            pdfOptions.DocumentOptions.Keywords = "Datalogger, Report, PDF";
            pdfOptions.DocumentOptions.Producer = Environment.UserName;
            pdfOptions.DocumentOptions.Subject = LocalizationManager.Strings["DatalogReport.Pdf.Subject"];
            pdfOptions.DocumentOptions.Title = LocalizationManager.Strings["DatalogReport.Pdf.Title"];
        }

        private static string GetFileName(DatalogReportModel reportModel, ExportServiceHelper.ExportFileType fileType)
        {
            // Any file type outside the three handled here gets .txt. This matches the default
            // branch in WriteReportMetadata, which falls back to the PDF version.
            string fileExtension = fileType switch
            {
                ExportServiceHelper.ExportFileType.Excel => ".xlsx",
                ExportServiceHelper.ExportFileType.Pdf => ".pdf",
                ExportServiceHelper.ExportFileType.Csv => ".csv",
                _ => ".txt",
            };

            // The name pattern is <Tag>_<yyMMdd>_<HHmmss>_<culture><extension>. For tag T1 and
            // culture en-US, a PDF becomes T1_yyMMdd_HHmmss_en-US.pdf, with the start date's
            // two-digit year, month and day and its 24-hour time filled in. The same log exported
            // twice in the same format and culture yields the same path.
            StringBuilder fileNameBuilder = new();
            fileNameBuilder.Append(reportModel.LogInformation.Tag)
                .Append('_')
                .Append(reportModel.LogInformation.StartDate.ToString("yyMMdd_HHmmss"))
                .Append('_')
                .Append(LocalizationManager.Instance.CurrentCulture.Name)
                .Append(fileExtension);

            return fileNameBuilder.ToString();
        }

        private void WriteReportMetadata(DatalogReportModel reportModel, ExportServiceHelper.ExportFileType fileType)
        {
            // Company and department are taken from user settings as they stand at each call.
            // ExportDate is the local time of the export.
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
