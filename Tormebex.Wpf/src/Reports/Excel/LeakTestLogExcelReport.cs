/*
 * Builds a one-sheet leak test report as a spreadsheet and saves it. Build lays the report out
 * from top to bottom: an optional logo, a title, report metadata, device information, test
 * information, test results and a scatter chart of pressure over time. Each data row puts a label
 * in column A, a value in B and sometimes a unit in C. Every row number is shifted by the logo
 * offset, so the layout is the same with or without a logo. Callers run Build, then Save, then
 * Dispose, which releases the workbook.
 */
using System;
using System.IO;
using DevExpress.Spreadsheet;
using Tormebex.Core.Helpers;
using Tormebex.Core.Models.Reports;
using Tormebex.Localization;

namespace Tormebex.Wpf.Reports.Excel
{
    internal class LeakTestLogExcelReport : IDisposable
    {
        private readonly LeakTestLogReportModel _model;
        private readonly Workbook _report;
        /// <summary>
        /// Optional; a null, empty or nonexistent path builds the report without a logo.
        /// </summary>
        private readonly String? _logoFilePath;

        public LeakTestLogExcelReport(LeakTestLogReportModel model, String? logoFilePath = null)
        {
            _model = model;
            _report = new Workbook();
            _logoFilePath = logoFilePath;
        }

        public void Build()
        {
            // The whole report goes on the workbook's first worksheet, renamed to the localized
            // sheet name.
            var reportSheet = _report.Worksheets[0];
            reportSheet.Name = LocalizationManager.Strings["LeakTestReport.Document.ReportSheet"];

            // Inserir logo se disponível
            // Com o logo inserido, cada row irá ser acrescida 4 valores no Y
            var yOffSet = 0;
            if (!String.IsNullOrEmpty(_logoFilePath) && File.Exists(_logoFilePath))
            {
                // yOffSet becomes 4 only after AddPicture returns, so an image that cannot be
                // loaded or placed leaves the layout unshifted, and the exception is swallowed so
                // the report is built without a logo.
                try
                {
                    using (var logo = System.Drawing.Image.FromFile(_logoFilePath))
                    {
                        reportSheet.Pictures.AddPicture(logo, reportSheet.Range["A1:C3"]);
                        // The logo covers rows 1 to 3, so an offset of 4 puts the title at A5 with
                        // one empty row below the image; without a logo the title sits at A1.
                        yOffSet = 4;
                    }

                }
                catch (Exception)
                {
                    // Ignorar erro de carregamento de imagem
                }
            }

            // The title is merged across columns A to C of its row, and the next row stays empty
            // before the metadata block.
            ExcelReportHelper.WriteSheetTitle(reportSheet, "LeakTestReport.Document.Title", $"A{1+yOffSet}", $"A{1+yOffSet}:C{1+yOffSet}");

            // Cabeçalho do Relatório

            ExcelReportHelper.WriteTableHeader(reportSheet, "DatalogReport.Document.CompanyName", $"A{3+yOffSet}");
            ExcelReportHelper.WriteTableCell(reportSheet, _model.Metadata.CompanyName, $"B{3+yOffSet}");

            ExcelReportHelper.WriteTableHeader(reportSheet, "DatalogReport.Document.DepartmentName", $"A{4+yOffSet}");
            ExcelReportHelper.WriteTableCell(reportSheet, _model.Metadata.DepartmentName, $"B{4+yOffSet}");

            ExcelReportHelper.WriteTableHeader(reportSheet, "DatalogReport.Document.ReportVersion", $"A{5+yOffSet}");
            ExcelReportHelper.WriteTableCell(reportSheet, _model.Metadata.ReportVersion.ToString(), $"B{5+yOffSet}");

            ExcelReportHelper.WriteTableHeader(reportSheet, "DatalogReport.Document.ExportDate", $"A{6+yOffSet}");
            // Uses the DateTime overload, so the export date is stored as a date value in the
            // shared date-time format.
            ExcelReportHelper.WriteTableCell(reportSheet, _model.Metadata.ExportDate, $"B{6+yOffSet}");

            // Informações do Dispositivo
            ExcelReportHelper.WriteHeading(reportSheet, "LeakTestReport.Heading.DeviceInformation", $"A{8+yOffSet}", $"A{8+yOffSet}:C{8+yOffSet}");

            ExcelReportHelper.WriteTableHeader(reportSheet, "LeakTestReport.Text.DeviceModel", $"A{9+yOffSet}");
            ExcelReportHelper.WriteTableCell(reportSheet, _model.DeviceInformation.Model, $"B{9+yOffSet}");

            ExcelReportHelper.WriteTableHeader(reportSheet, "LeakTestReport.Text.SerialNumber", $"A{10+yOffSet}");
            ExcelReportHelper.WriteTableCell(reportSheet, _model.DeviceInformation.SerialNumber, $"B{10+yOffSet}");

            ExcelReportHelper.WriteTableHeader(reportSheet, "LeakTestReport.Text.FirmwareVersion", $"A{11+yOffSet}");
            ExcelReportHelper.WriteTableCell(reportSheet, _model.DeviceInformation.FirmwareVersion.ToString(), $"B{11+yOffSet}");

            ExcelReportHelper.WriteTableHeader(reportSheet, "LeakTestReport.Text.PressureRange", $"A{12+yOffSet}");
            ExcelReportHelper.WriteTableCell(reportSheet, _model.DeviceInformation.PressureRangeCaption, $"B{12+yOffSet}");

            ExcelReportHelper.WriteTableHeader(reportSheet, "DatalogReport.Text.CertificateCode", $"A{13+yOffSet}");
            ExcelReportHelper.WriteTableCell(reportSheet, _model.DeviceInformation.CertificateCode, $"B{13+yOffSet}");

            // The label is always written; the value cell stays empty when the device has no
            // certificate date, and because showTime keeps its default the date is shown with a
            // time.
            ExcelReportHelper.WriteTableHeader(reportSheet, "DatalogReport.Text.CertificateDate", $"A{14+yOffSet}");

            if (_model.DeviceInformation.CertificateDate.HasValue)
                ExcelReportHelper.WriteTableCell(reportSheet, _model.DeviceInformation.CertificateDate.Value, $"B{14+yOffSet}");

            // Informações do Teste
            ExcelReportHelper.WriteHeading(reportSheet, "LeakTestReport.Heading.TestInformation", $"A{16+yOffSet}", $"A{16+yOffSet}:C{16+yOffSet}");

            ExcelReportHelper.WriteTableHeader(reportSheet, "LeakTestReport.Text.TestNumber", $"A{17+yOffSet}");
            ExcelReportHelper.WriteTableCell(reportSheet, _model.TestInformation.LogNumber, $"B{17+yOffSet}");

            ExcelReportHelper.WriteTableHeader(reportSheet, "LeakTestReport.Text.Tag", $"A{18+yOffSet}");
            ExcelReportHelper.WriteTableCell(reportSheet, _model.TestInformation.Tag, $"B{18+yOffSet}");

            ExcelReportHelper.WriteTableHeader(reportSheet, "LeakTestReport.Text.Technician", $"A{19+yOffSet}");
            ExcelReportHelper.WriteTableCell(reportSheet, _model.TestInformation.Technician, $"B{19+yOffSet}");

            ExcelReportHelper.WriteTableHeader(reportSheet, "LeakTestReport.Text.StartDate", $"A{20+yOffSet}");
            ExcelReportHelper.WriteTableCell(reportSheet, _model.TestInformation.StartDate, $"B{20+yOffSet}");

            ExcelReportHelper.WriteTableHeader(reportSheet, "LeakTestReport.Text.EndDate", $"A{21+yOffSet}");
            ExcelReportHelper.WriteTableCell(reportSheet, _model.TestInformation.EndDate, $"B{21+yOffSet}");

            // The start and end dates just written become the chart's X values, so the chart plots
            // exactly two points.
            var timeStampsCellRange = reportSheet[$"B{20+yOffSet}:B{21+yOffSet}"];

            ExcelReportHelper.WriteTableHeader(reportSheet, "LeakTestReport.Text.TestRunTime", $"A{22+yOffSet}");
            // Run time is written as a bare number in B, with its localized unit text in C.
            ExcelReportHelper.WriteTableCell(reportSheet, _model.TestInformation.RunTimeInSeconds, $"B{22+yOffSet}");

            ExcelReportHelper.WriteTableCell(reportSheet, LocalizationManager.Strings["LeakTestReport.Text.TestRunTime.Unit"], $"C{22+yOffSet}");

            // Resultados do Teste
            ExcelReportHelper.WriteHeading(reportSheet, "LeakTestReport.Heading.TestResults", $"A{24+yOffSet}", $"A{24+yOffSet}:C{24+yOffSet}");

            ExcelReportHelper.WriteTableHeader(reportSheet, "LeakTestReport.Text.StartPressure", $"A{25+yOffSet}");
            ExcelReportHelper.WriteTableCell(reportSheet, _model.TestInformation.StartPressure, $"B{25+yOffSet}");
            ExcelReportHelper.WriteTableCell(reportSheet, _model.TestInformation.PressureUnitCaption, $"C{25+yOffSet}");

            ExcelReportHelper.WriteTableHeader(reportSheet, "LeakTestReport.Text.EndPressure", $"A{26+yOffSet}");
            ExcelReportHelper.WriteTableCell(reportSheet, _model.TestInformation.EndPressure, $"B{26+yOffSet}");
            ExcelReportHelper.WriteTableCell(reportSheet, _model.TestInformation.PressureUnitCaption, $"C{26+yOffSet}");

            // The start and end pressures become the chart's Y values, paired in order with the
            // dates captured above: start date with start pressure, end date with end pressure.
            var pressureDataCells = reportSheet[$"B{25+yOffSet}:B{26+yOffSet}"];

            ExcelReportHelper.WriteTableHeader(reportSheet, "LeakTestReport.Text.PressureChange", $"A{27+yOffSet}");
            ExcelReportHelper.WriteTableCell(reportSheet, _model.TestInformation.PressureChange, $"B{27+yOffSet}");
            ExcelReportHelper.WriteTableCell(reportSheet, _model.TestInformation.PressureUnitCaption, $"C{27+yOffSet}");

            ExcelReportHelper.WriteTableHeader(reportSheet, "LeakTestReport.Text.AverageLeakRate", $"A{28+yOffSet}");
            ExcelReportHelper.WriteTableCell(reportSheet, _model.TestInformation.AverageLeakRate, $"B{28+yOffSet}");
            ExcelReportHelper.WriteTableCell(reportSheet, _model.TestInformation.LeakRateUnitCaption, $"C{28+yOffSet}");

            ExcelReportHelper.WriteTableHeader(reportSheet, "LeakTestReport.Text.MaximumAcceptedLeakRate", $"A{29+yOffSet}");
            ExcelReportHelper.WriteTableCell(reportSheet, _model.TestInformation.MaximumAcceptedLeakRate, $"B{29+yOffSet}");
            ExcelReportHelper.WriteTableCell(reportSheet, _model.TestInformation.LeakRateUnitCaption, $"C{29+yOffSet}");

            ExcelReportHelper.WriteTableHeader(reportSheet, "LeakTestReport.Text.TestResult", $"A{30+yOffSet}");
            ExcelReportHelper.WriteTableCell(reportSheet, _model.TestInformation.TestResultCaption, $"B{30+yOffSet}");

            // Chart
            var chart = reportSheet.Charts.Add(DevExpress.Spreadsheet.Charts.ChartType.ScatterLineMarkers);
            // The chart spans A32 to H57 (plus offset), leaving one empty row after the results
            // block, which ends at row 30.
            chart.TopLeftCell = reportSheet.Cells[$"A{32+yOffSet}"];
            chart.BottomRightCell = reportSheet.Cells[$"H{57+yOffSet}"];
            chart.Style = DevExpress.Spreadsheet.Charts.ChartStyle.Style2;

            // Axis 1 is titled with the pressure unit and axis 0 shows the dates in the short
            // chart format; IsSourceLinked set to false makes axis 0 use that format instead of
            // the format of its source cells.
            chart.PrimaryAxes[1].Title.SetValue(_model.TestInformation.PressureUnitCaption);
            chart.PrimaryAxes[0].NumberFormat.FormatCode = ExcelReportHelper.DefaultChartDateFormat;
            chart.PrimaryAxes[0].NumberFormat.IsSourceLinked = false;

            chart.Title.Visible = true;
            chart.Title.SetValue(LocalizationManager.Strings["LeakTestReport.Text.PressureMeasurements"]);

            chart.Legend.Visible = false;

            // Each of the two points is labeled with its pressure value.
            chart.Views[0].DataLabels.ShowValue = true;

            // The date range is passed first as arguments and the pressure range second as values.
            var series = chart.Series.Add(timeStampsCellRange, pressureDataCells);

            series.Marker.Symbol = DevExpress.Spreadsheet.Charts.MarkerStyle.Circle;
            series.Marker.Size = ExcelReportHelper.ChartMarkerSize;
            series.Marker.Outline.SetSolidFill(System.Drawing.Color.Blue);
            series.Marker.Fill.SetSolidFill(System.Drawing.Color.Blue);
            series.Fill.SetSolidFill(System.Drawing.Color.Blue);
        }

        public void Save(String path)
        {
            _report.SaveDocument(path);
        }

        /// <summary>
        /// Releases the workbook, so call it only after Save has written the file.
        /// </summary>
        public void Dispose()
        {
            GC.SuppressFinalize(this);

            _report.Dispose();
        }
    }
}
