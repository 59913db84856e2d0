/*
 * Turns a DatalogReportModel into a two-sheet DevExpress workbook. The first sheet holds
 * label/value rows for metadata, device, log and settings. The second holds measurement columns
 * plus scatter-line charts for pressure and temperature. Callers construct it, call Build, then
 * Save, and dispose it to release the workbook. Build fills sheet 0 before adding sheet 1, so the
 * data sheet always sits at index 1. Cell writes go through ExcelReportHelper: headers are passed
 * as key strings, and each measurement-column write returns the column where the next one starts.
 * The chart code compares those returned columns to decide which series to plot.
 */
using System;
using System.Drawing;
using System.IO;
using DevExpress.Spreadsheet.Charts;
using Tormebex.Core.Models.Reports;
using Tormebex.Localization;

namespace Tormebex.Wpf.Reports.Excel;

/// <summary>
/// Owns one workbook per instance and fills it only from the model given at construction; nothing
/// is written to disk until Save.
/// </summary>
internal class DatalogExcelReport : IDisposable {
    private readonly DatalogReportModel _model;
    /// <summary>
    /// Created in the constructor and released in Dispose; every sheet, picture and chart lives
    /// inside it.
    /// </summary>
    private readonly DevExpress.Spreadsheet.Workbook _report;
    /// <summary>
    /// Optional logo. When it is null, empty, not an existing file, or fails to load, the
    /// information sheet is built without a picture and without the row shift.
    /// </summary>
    private readonly string _logoFilePath;

    public DatalogExcelReport(DatalogReportModel model,
                              string? logoFilePath = null) {
        _model = model;

        _report = new DevExpress.Spreadsheet.Workbook();

        _logoFilePath = logoFilePath;
    }

    /// <summary>
    /// Order matters: BuildInformationSheet names and fills the workbook's initial sheet, and
    /// BuildDataSheet then appends the second sheet and reads it back at index 1. Call it once,
    /// before Save.
    /// </summary>
    public void Build() {

        BuildInformationSheet();
        BuildDataSheet();
    }

    /// <summary>
    /// Writes the workbook as it stands, so calling it before Build saves the initial unnamed,
    /// empty sheet.
    /// </summary>
    public void Save(string path) {
        _report.SaveDocument(path);
    }

    private void BuildInformationSheet() {

        // A new workbook already contains one worksheet; it is reused here instead of adding a new
        // one.
        var worksheet = _report.Worksheets[0];

        worksheet.Name = LocalizationManager.Strings["DatalogReport.Document.InformationSheet"];

        // Row shift applied to every row on this sheet. It stays 0 unless the logo is placed.
        var offset = 0;

        if (!string.IsNullOrEmpty(_logoFilePath) && File.Exists(_logoFilePath)) {

            // Any failure while loading or placing the logo is swallowed so the report is still
            // produced. Offset is assigned only after AddPicture returns, so a failed picture
            // leaves the layout starting at row 1.
            try {
                // The Image is disposed when the using block ends, right after the picture has
                // been added to the sheet.
                using (var stream = Image.FromFile(_logoFilePath)) {
                    worksheet.Pictures.AddPicture(stream, worksheet.Range["A1:C3"]);
                    // The logo covers rows 1–3, and one more row is left blank. With a logo the
                    // title moves from A1 to A5 and the company name from row 3 to row 7.
                    offset = 4;
                }
            }
            catch (Exception) {
            }
        }

        // The title goes in column A with the range A:C on the same row. Row 2 (row 6 with a logo)
        // is left empty before the metadata rows.
        ExcelReportHelper.WriteSheetTitle(worksheet,
            "DatalogReport.Document.Title",
            $"A{1 + offset}",
            $"A{1 + offset}:C{1 + offset}");

        // Each entry is a header in column A and its value in column B on the same row. All row
        // numbers are fixed offsets plus the logo shift.
        ExcelReportHelper.WriteTableHeader(worksheet,
            "DatalogReport.Document.CompanyName",
            $"A{3 + offset}");

        ExcelReportHelper.WriteTableCell(worksheet,
            _model.Metadata.CompanyName,
            $"B{3 + offset}");

        ExcelReportHelper.WriteTableHeader(worksheet,
            "DatalogReport.Document.DepartmentName",
            $"A{4 + offset}");

        ExcelReportHelper.WriteTableCell(worksheet,
            _model.Metadata.DepartmentName,
            $"B{4 + offset}");

        ExcelReportHelper.WriteTableHeader(worksheet,
            "DatalogReport.Document.ReportVersion",
            $"A{5 + offset}");

        ExcelReportHelper.WriteTableCell(worksheet,
            _model.Metadata.ReportVersion.ToString(),
            $"B{5 + offset}");

        ExcelReportHelper.WriteTableHeader(worksheet,
            "DatalogReport.Document.ExportDate",
            $"A{6 + offset}");

        // The trailing true is passed for the export, start and end dates, and false for the
        // certificate date. Other calls omit the argument.
        ExcelReportHelper.WriteTableCell(worksheet,
            _model.Metadata.ExportDate,
            $"B{6 + offset}",
            true);

        // Sections are separated by one blank row (rows 7, 15 and 23 before the shift). Each
        // heading spans A:C on its own row.
        ExcelReportHelper.WriteHeading(worksheet,
            "DatalogReport.Heading.DeviceInformation",
            $"A{8 + offset}",
            $"A{8 + offset}:C{8 + offset}");

        ExcelReportHelper.WriteTableHeader(worksheet,
            "DatalogReport.Text.DeviceModel",
            $"A{9 + offset}");

        ExcelReportHelper.WriteTableCell(worksheet,
            _model.DeviceInformation.Model,
            $"B{9 + offset}");

        ExcelReportHelper.WriteTableHeader(worksheet,
            "DatalogReport.Text.SerialNumber",
            $"A{10 + offset}");

        ExcelReportHelper.WriteTableCell(worksheet,
            _model.DeviceInformation.SerialNumber,
            $"B{10 + offset}");

        ExcelReportHelper.WriteTableHeader(worksheet,
            "DatalogReport.Text.FirmwareVersion",
            $"A{11 + offset}");

        ExcelReportHelper.WriteTableCell(worksheet,
            _model.DeviceInformation.FirmwareVersion.ToString(),
            $"B{11 + offset}");

        ExcelReportHelper.WriteTableHeader(worksheet,
            "DatalogReport.Text.PressureRange",
            $"A{12 + offset}");

        ExcelReportHelper.WriteTableCell(worksheet,
            _model.DeviceInformation.PressureRangeCaption,
            $"B{12 + offset}");

        ExcelReportHelper.WriteTableHeader(worksheet,
            "DatalogReport.Text.CertificateCode",
            $"A{13 + offset}");

        ExcelReportHelper.WriteTableCell(worksheet,
            _model.DeviceInformation.CertificateCode,
            $"B{13 + offset}");

        ExcelReportHelper.WriteTableHeader(worksheet,
            "DatalogReport.Text.CertificateDate",
            $"A{14 + offset}");

        // The certificate date is optional. When it has no value the header row is still written
        // and B14 (+offset) stays empty.
        if (_model.DeviceInformation.CertificateDate.HasValue) {

            ExcelReportHelper.WriteTableCell(worksheet,
                _model.DeviceInformation.CertificateDate.Value,
                $"B{14 + offset}",
                false);
        }

        // Log section, rows 16–22 before the shift.
        ExcelReportHelper.WriteHeading(worksheet,
            "DatalogReport.Heading.LogInformation",
            $"A{16 + offset}",
            $"A{16 + offset}:C{16 + offset}");

        ExcelReportHelper.WriteTableHeader(worksheet,
            "DatalogReport.Text.LogNumber",
            $"A{17 + offset}");

        ExcelReportHelper.WriteTableCell(worksheet,
            _model.LogInformation.LogNumber,
            $"B{17 + offset}");

        ExcelReportHelper.WriteTableHeader(worksheet,
            "DatalogReport.Text.Tag",
            $"A{18 + offset}");

        ExcelReportHelper.WriteTableCell(worksheet,
            _model.LogInformation.Tag,
            $"B{18 + offset}");

        ExcelReportHelper.WriteTableHeader(worksheet,
            "DatalogReport.Text.Technician",
            $"A{19 + offset}");

        ExcelReportHelper.WriteTableCell(worksheet,
            _model.LogInformation.Technician,
            $"B{19 + offset}");

        ExcelReportHelper.WriteTableHeader(worksheet,
            "DatalogReport.Text.StartDate",
            $"A{20 + offset}");

        ExcelReportHelper.WriteTableCell(worksheet,
            _model.LogInformation.StartDate,
            $"B{20 + offset}",
            true);

        ExcelReportHelper.WriteTableHeader(worksheet,
            "DatalogReport.Text.EndDate",
            $"A{21 + offset}");

        ExcelReportHelper.WriteTableCell(worksheet,
            _model.LogInformation.EndDate,
            $"B{21 + offset}",
            true);

        ExcelReportHelper.WriteTableHeader(worksheet,
            "DatalogReport.Text.NumberOfSamples",
            $"A{22 + offset}");

        ExcelReportHelper.WriteTableCell(worksheet,
            _model.LogInformation.NumberOfSamples,
            $"B{22 + offset}");

        // Settings section, rows 24–33 before the shift. Some values get a unit text in column C.
        ExcelReportHelper.WriteHeading(worksheet,
            "DatalogReport.Heading.LogSettings",
            $"A{24 + offset}",
            $"A{24 + offset}:C{24 + offset}");

        ExcelReportHelper.WriteTableHeader(worksheet,
            "DatalogReport.Text.LogMode",
            $"A{25 + offset}");

        ExcelReportHelper.WriteTableCell(worksheet,
            _model.LogSettings.LogModeCaption,
            $"B{25 + offset}");

        ExcelReportHelper.WriteTableHeader(worksheet,
            "DatalogReport.Text.MeasurementInterval",
            $"A{26 + offset}");

        ExcelReportHelper.WriteTableCell(worksheet,
            _model.LogSettings.MeasurementIntervalInSeconds,
            $"B{26 + offset}");

        // The interval's unit caption sits beside the number in column C, so column B keeps only
        // the value.
        ExcelReportHelper.WriteTableCell(worksheet,
            LocalizationManager.Strings["LogSettings.MeasurementInterval.Unit.Caption"],
            $"C{26 + offset}");

        ExcelReportHelper.WriteTableHeader(worksheet,
            "DatalogReport.Text.MaximumNumberOfSamples",
            $"A{27 + offset}");

        ExcelReportHelper.WriteTableCell(worksheet,
            _model.LogSettings.MaxNumberOfSamples,
            $"B{27 + offset}");

        ExcelReportHelper.WriteTableHeader(worksheet,
            "DatalogReport.Text.PressureMeasurements",
            $"A{28 + offset}");

        ExcelReportHelper.WriteTableCell(worksheet,
            _model.LogSettings.PressureMeasurementCaption,
            $"B{28 + offset}");

        ExcelReportHelper.WriteTableHeader(worksheet,
            "DatalogReport.Text.PressureUnit",
            $"A{29 + offset}");

        ExcelReportHelper.WriteTableCell(worksheet,
            _model.LogSettings.PressureUnitCaption,
            $"B{29 + offset}");

        ExcelReportHelper.WriteTableHeader(worksheet,
            "DatalogReport.Text.TemperatureMeasurements",
            $"A{30 + offset}");

        ExcelReportHelper.WriteTableCell(worksheet,
            _model.LogSettings.TemperatureMeasurementCaption,
            $"B{30 + offset}");

        ExcelReportHelper.WriteTableHeader(worksheet,
            "DatalogReport.Text.TemperatureUnit",
            $"A{31 + offset}");

        ExcelReportHelper.WriteTableCell(worksheet,
            _model.LogSettings.TemperatureUnitCaption,
            $"B{31 + offset}");

        ExcelReportHelper.WriteTableHeader(worksheet,
            "DatalogReport.Text.TripSetpoint",
            $"A{32 + offset}");

        ExcelReportHelper.WriteTableCell(worksheet,
            _model.LogSettings.TripSetpoint,
            $"B{32 + offset}");

        // Trip setpoint and trip reset are labelled with the pressure unit caption in column C.
        ExcelReportHelper.WriteTableCell(worksheet,
            _model.LogSettings.PressureUnitCaption,
            $"C{32 + offset}");

        ExcelReportHelper.WriteTableHeader(worksheet,
            "DatalogReport.Text.TripReset",
            $"A{33 + offset}");

        ExcelReportHelper.WriteTableCell(worksheet,
            _model.LogSettings.TripReset,
            $"B{33 + offset}");

        ExcelReportHelper.WriteTableCell(worksheet,
            _model.LogSettings.PressureUnitCaption,
            $"C{33 + offset}");
    }

    private void BuildDataSheet() {

        // Appends the sheet after the information sheet, which is why it is read back at index 1.
        _report.Worksheets.Add();

        var worksheet = _report.Worksheets[1];

        worksheet.Name = LocalizationManager.Strings["DatalogReport.Document.DataSheet"];

        // Rows 1 and 2 repeat the pressure and temperature unit captions above the measurement
        // table. The table's header row comes from
        // ExcelReportHelper.DatalogMeasurementDataHeaderRow.
        ExcelReportHelper.WriteTableHeader(worksheet,
            "DatalogReport.Text.PressureUnit",
            "A1");

        ExcelReportHelper.WriteTableCell(worksheet,
            _model.LogSettings.PressureUnitCaption,
            "B1");

        ExcelReportHelper.WriteTableHeader(worksheet,
            "DatalogReport.Text.TemperatureUnit",
            "A2");

        ExcelReportHelper.WriteTableCell(worksheet,
            _model.LogSettings.TemperatureUnitCaption,
            "B2");

        // Never advanced: it stays 'A' and is reused below as the timestamp column for every chart
        // series.
        var currentColumn = 'A';

        // Each call writes one column starting at the column passed in and returns the column for
        // the next call. Each variable therefore holds the column its own quantity was written to;
        // for example, endPressureColumn is where the timestamp call ended. The final return,
        // nextFreeColumn, marks the end of the table.
        var endPressureColumn = ExcelReportHelper.WriteMeasurementsTableColumn(
            worksheet,
            currentColumn,
            "DatalogReport.Text.Timestamp",
            _model.LogData.AggregateData.Timestamps);

        var maximumPressureColumn = ExcelReportHelper.WriteMeasurementsTableColumn(
            worksheet,
            endPressureColumn,
            "DatalogReport.Text.EndPressure",
            _model.LogData.AggregateData.PressureLogs.EndValue);

        var meanPressureColumn = ExcelReportHelper.WriteMeasurementsTableColumn(
            worksheet,
            maximumPressureColumn,
            "DatalogReport.Text.MaximumPressure",
            _model.LogData.AggregateData.PressureLogs.Maximum);

        var minimumPressureColumn = ExcelReportHelper.WriteMeasurementsTableColumn(
            worksheet,
            meanPressureColumn,
            "DatalogReport.Text.MeanPressure",
            _model.LogData.AggregateData.PressureLogs.Mean);

        var endTemperatureColumn = ExcelReportHelper.WriteMeasurementsTableColumn(
            worksheet,
            minimumPressureColumn,
            "DatalogReport.Text.MinimumPressure",
            _model.LogData.AggregateData.PressureLogs.Minimum);

        var maximumTemperatureColumn = ExcelReportHelper.WriteMeasurementsTableColumn(
            worksheet,
            endTemperatureColumn,
            "DatalogReport.Text.EndTemperature",
            _model.LogData.AggregateData.TemperatureLogs.EndValue);

        var meanTemperatureColumn = ExcelReportHelper.WriteMeasurementsTableColumn(
            worksheet,
            maximumTemperatureColumn,
            "DatalogReport.Text.MaximumTemperature",
            _model.LogData.AggregateData.TemperatureLogs.Maximum);

        var minimumTemperatureColumn = ExcelReportHelper.WriteMeasurementsTableColumn(
            worksheet,
            meanTemperatureColumn,
            "DatalogReport.Text.MeanTemperature",
            _model.LogData.AggregateData.TemperatureLogs.Mean);

        var nextFreeColumn = ExcelReportHelper.WriteMeasurementsTableColumn(
            worksheet,
            minimumTemperatureColumn,
            "DatalogReport.Text.MinimumTemperature",
            _model.LogData.AggregateData.TemperatureLogs.Minimum);

        // Makes the data sheet the selected sheet in the saved file.
        _report.Worksheets.ActiveWorksheet = worksheet;

        // Last data row of the table, counted from the header row by the number of timestamps.
        // With a header row h and 100 timestamps, every chart range ends at row h + 100.
        var lastRowIndex = ExcelReportHelper.DatalogMeasurementDataHeaderRow + _model.LogData.AggregateData.Timestamps.Length;

        // Pressure chart
        var pressureChart = worksheet.Charts.Add(ChartType.ScatterLine);

        // Fixed anchor cells, independent of how many columns were written. The temperature chart
        // is anchored below at J45:Z85.
        pressureChart.TopLeftCell = worksheet.Cells["J5"];
        pressureChart.BottomRightCell = worksheet.Cells["Z40"];
        pressureChart.Style = ChartStyle.Color;

        // Axis 1 carries the values, so it is titled with the unit caption.
        pressureChart.PrimaryAxes[1].Title.SetValue(_model.LogSettings.PressureUnitCaption);
        // Axis 0 plots the timestamps with the helper's date format. IsSourceLinked is false so
        // this format code is used instead of the source cells' own format.
        pressureChart.PrimaryAxes[0].NumberFormat.FormatCode = ExcelReportHelper.DefaultChartDateFormat;
        pressureChart.PrimaryAxes[0].NumberFormat.IsSourceLinked = false;

        pressureChart.Title.Visible = true;
        pressureChart.Title.SetValue(LocalizationManager.Strings["DatalogReport.Text.PressureMeasurements"]);

        // X values shared by every series of both charts: column A from the first data row to
        // lastRowIndex.
        var timestampRange = worksheet[$"{currentColumn}{ExcelReportHelper.DatalogMeasurementDataInitialRow}:{currentColumn}{lastRowIndex}"];

        // End pressure series
        if (endPressureColumn != maximumPressureColumn) {

            // Arguments are the series name (the column's header cell), the X range (timestamps)
            // and the Y range (this column's data rows).
            var series = pressureChart.Series.Add(worksheet[$"{endPressureColumn}{ExcelReportHelper.DatalogMeasurementDataHeaderRow}"],
                timestampRange,
                worksheet[$"{endPressureColumn}{ExcelReportHelper.DatalogMeasurementDataInitialRow}:{endPressureColumn}{lastRowIndex}"]);

            // Each statistic keeps one look in both charts: end is a green circle, maximum a red
            // square, mean a yellow star, minimum a blue diamond. The line fill uses the same
            // colour as the marker.
            series.Marker.Symbol = MarkerStyle.Circle;
            series.Marker.Size = ExcelReportHelper.ChartMarkerSize;
            series.Marker.Outline.SetSolidFill(Color.Green);
            series.Marker.Fill.SetSolidFill(Color.Green);

            series.Fill.SetSolidFill(Color.Green);
        }

        // 'Maximum' pressure series
        if (maximumPressureColumn != meanPressureColumn) {

            var series = pressureChart.Series.Add(worksheet[$"{maximumPressureColumn}{ExcelReportHelper.DatalogMeasurementDataHeaderRow}"],
                timestampRange,
                worksheet[$"{maximumPressureColumn}{ExcelReportHelper.DatalogMeasurementDataInitialRow}:{maximumPressureColumn}{lastRowIndex}"]);

            series.Marker.Symbol = MarkerStyle.Square;
            series.Marker.Size = ExcelReportHelper.ChartMarkerSize;
            series.Marker.Outline.SetSolidFill(Color.Red);
            series.Marker.Fill.SetSolidFill(Color.Red);

            series.Fill.SetSolidFill(Color.Red);
        }

        // The mean series exists only if the mean write advanced to the minimum column.
        if (meanPressureColumn != minimumPressureColumn) {

            var series = pressureChart.Series.Add(worksheet[$"{meanPressureColumn}{ExcelReportHelper.DatalogMeasurementDataHeaderRow}"],
                timestampRange,
                worksheet[$"{meanPressureColumn}{ExcelReportHelper.DatalogMeasurementDataInitialRow}:{meanPressureColumn}{lastRowIndex}"]);

            series.Marker.Symbol = MarkerStyle.Star;
            series.Marker.Size = ExcelReportHelper.ChartMarkerSize;
            series.Marker.Outline.SetSolidFill(Color.Yellow);
            series.Marker.Fill.SetSolidFill(Color.Yellow);

            series.Fill.SetSolidFill(Color.Yellow);
        }

        // The minimum pressure write returned the first temperature column, so that is the column
        // compared against here.
        if (minimumPressureColumn != endTemperatureColumn) {

            var series = pressureChart.Series.Add(worksheet[$"{minimumPressureColumn}{ExcelReportHelper.DatalogMeasurementDataHeaderRow}"],
                timestampRange,
                worksheet[$"{minimumPressureColumn}{ExcelReportHelper.DatalogMeasurementDataInitialRow}:{minimumPressureColumn}{lastRowIndex}"]);

            series.Marker.Symbol = MarkerStyle.Diamond;
            series.Marker.Size = ExcelReportHelper.ChartMarkerSize;
            series.Marker.Outline.SetSolidFill(Color.Blue);
            series.Marker.Fill.SetSolidFill(Color.Blue);

            series.Fill.SetSolidFill(Color.Blue);
        }

        // If no temperature column advanced the column at all, the temperature chart is not
        // created. The pressure chart is always created, even if it ends up with no series.
        if (endTemperatureColumn == nextFreeColumn) {
            return;
        }

        // Temperature chart
        var temperatureChart = worksheet.Charts.Add(ChartType.ScatterLine);

        // Placed below the pressure chart's J5:Z40 area with a four-row gap, and the same width.
        temperatureChart.TopLeftCell = worksheet.Cells["J45"];
        temperatureChart.BottomRightCell = worksheet.Cells["Z85"];
        temperatureChart.Style = ChartStyle.Color;

        // The temperature axes follow the same layout as the pressure chart: axis 1 is titled with
        // the unit caption, and axis 0 shows the timestamps in the helper's date format.
        temperatureChart.PrimaryAxes[1].Title.SetValue(_model.LogSettings.TemperatureUnitCaption);
        temperatureChart.PrimaryAxes[0].NumberFormat.FormatCode = ExcelReportHelper.DefaultChartDateFormat;
        temperatureChart.PrimaryAxes[0].NumberFormat.IsSourceLinked = false;

        temperatureChart.Title.Visible = true;
        temperatureChart.Title.SetValue(LocalizationManager.Strings["DatalogReport.Text.TemperatureMeasurements"]);

        // End temperature series
        if (endTemperatureColumn != maximumTemperatureColumn) {

            var series = temperatureChart.Series.Add(worksheet[$"{endTemperatureColumn}{ExcelReportHelper.DatalogMeasurementDataHeaderRow}"],
                timestampRange,
                worksheet[$"{endTemperatureColumn}{ExcelReportHelper.DatalogMeasurementDataInitialRow}:{endTemperatureColumn}{lastRowIndex}"]);

            series.Marker.Symbol = MarkerStyle.Circle;
            series.Marker.Size = ExcelReportHelper.ChartMarkerSize;
            series.Marker.Outline.SetSolidFill(Color.Green);
            series.Marker.Fill.SetSolidFill(Color.Green);

            series.Fill.SetSolidFill(Color.Green);
        }

        // 'Maximum' temperature series
        if (maximumTemperatureColumn != meanTemperatureColumn) {

            var series = temperatureChart.Series.Add(worksheet[$"{maximumTemperatureColumn}{ExcelReportHelper.DatalogMeasurementDataHeaderRow}"],
                timestampRange,
                worksheet[$"{maximumTemperatureColumn}{ExcelReportHelper.DatalogMeasurementDataInitialRow}:{maximumTemperatureColumn}{lastRowIndex}"]);

            series.Marker.Symbol = MarkerStyle.Square;
            series.Marker.Size = ExcelReportHelper.ChartMarkerSize;
            series.Marker.Outline.SetSolidFill(Color.Red);
            series.Marker.Fill.SetSolidFill(Color.Red);

            series.Fill.SetSolidFill(Color.Red);
        }

        if (meanTemperatureColumn != minimumTemperatureColumn) {

            var series = temperatureChart.Series.Add(worksheet[$"{meanTemperatureColumn}{ExcelReportHelper.DatalogMeasurementDataHeaderRow}"],
                timestampRange,
                worksheet[$"{meanTemperatureColumn}{ExcelReportHelper.DatalogMeasurementDataInitialRow}:{meanTemperatureColumn}{lastRowIndex}"]);

            series.Marker.Symbol = MarkerStyle.Star;
            series.Marker.Size = ExcelReportHelper.ChartMarkerSize;
            series.Marker.Outline.SetSolidFill(Color.Yellow);
            series.Marker.Fill.SetSolidFill(Color.Yellow);

            series.Fill.SetSolidFill(Color.Yellow);
        }

        // The last temperature column is checked against nextFreeColumn, the value returned after
        // the minimum temperature write.
        if (minimumTemperatureColumn != nextFreeColumn) {

            var series = temperatureChart.Series.Add(worksheet[$"{minimumTemperatureColumn}{ExcelReportHelper.DatalogMeasurementDataHeaderRow}"],
                timestampRange,
                worksheet[$"{minimumTemperatureColumn}{ExcelReportHelper.DatalogMeasurementDataInitialRow}:{minimumTemperatureColumn}{lastRowIndex}"]);

            series.Marker.Symbol = MarkerStyle.Diamond;
            series.Marker.Size = ExcelReportHelper.ChartMarkerSize;
            series.Marker.Outline.SetSolidFill(Color.Blue);
            series.Marker.Fill.SetSolidFill(Color.Blue);

            series.Fill.SetSolidFill(Color.Blue);
        }
    }

    /// <summary>
    /// Releases the workbook. The instance should not be built or saved afterwards.
    /// </summary>
    public void Dispose() {
        GC.SuppressFinalize(this);
        _report.Dispose();
    }
}
