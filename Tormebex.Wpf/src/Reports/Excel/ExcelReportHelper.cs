/*
 * Shared cell-writing routines and layout constants for the spreadsheet reports built on the
 * DevExpress workbook API. Labels are passed as localization keys and resolved through
 * LocalizationManager. Values are written as typed cell values with a common font, size and left
 * alignment. The measurement-column methods put a table's header on row 5 and its data from row 6
 * downward, and return the next free column letter so callers can place series side by side
 * without gaps.
 */
using DevExpress.Spreadsheet;
using Tormebex.Localization;
using System;

namespace Tormebex.Wpf.Reports.Excel;

internal static class ExcelReportHelper
{
    /// <summary>
    /// These are spreadsheet number-format codes, not .NET format strings; the ".000" suffix
    /// displays milliseconds.
    /// </summary>
    public const String DefaultTimeFormat  = "HH:mm:ss.000";
    public const String ShortTimeFormat    = "HH:mm:ss";
    public const String DefaultDateFormat  = "yyyy-MM-dd";
    public const String ShortDateFormat    = "yy-MM-dd";
    public const String DefaultDateTimeFormat = "yyyy-MM-dd HH:mm:ss.000";
    public const String DefaultChartDateFormat = "yy-MM-dd HH:mm:ss";
    public const String FontNameDefault = "Arial";
    public const Double TitleFontSize = 16;
    public const Double HeadingFontSize = 12;
    public const Double BodyFontSize = 10;
    public const SpreadsheetHorizontalAlignment CellHorizontalAlignment = SpreadsheetHorizontalAlignment.Left;
    /// <summary>
    /// Header row and first data row of measurement tables; WriteMeasurements places element i at
    /// row DatalogMeasurementDataInitialRow + i.
    /// </summary>
    public const Int32 DatalogMeasurementDataHeaderRow = 5;
    public const Int32 DatalogMeasurementDataInitialRow = 6;
    public const Int32 ChartMarkerSize = 3;

    private static readonly System.Drawing.Color HeadingFillColorDefault = System.Drawing.Color.LightGray;

    /// <summary>
    /// Adds one table column, with the header text at row 5 and the values from row 6. An empty
    /// array writes nothing and returns column unchanged, so the next series takes that letter.
    /// Example: column 'B' with three timestamps fills B5 to B8 and returns 'C', since the letter
    /// is advanced by its character code.
    /// </summary>
    public static Char WriteMeasurementsTableColumn(Worksheet dataSheet, Char column, String headerKey, DateTime[] timestamps)
    {
        if (timestamps.Length == 0)
            return column;

        WriteTableHeader(dataSheet, headerKey, $"{column}{DatalogMeasurementDataHeaderRow}");

        WriteMeasurements(dataSheet, column, timestamps);

        return ++column;
    }

    /// <summary>
    /// Same layout as the timestamp overload, for numeric series written without a number format.
    /// </summary>
    public static Char WriteMeasurementsTableColumn(Worksheet dataSheet, Char column, String headerKey, Single[] measurements)
    {
        if (measurements.Length == 0)
            return column;

        WriteTableHeader(dataSheet, headerKey, $"{column}{DatalogMeasurementDataHeaderRow}");

        WriteMeasurements(dataSheet, column, measurements);

        return ++column;
    }

    /// <summary>
    /// Timestamps are stored as date values in the shared date-time format rather than as text,
    /// with index 0 on row 6.
    /// </summary>
    public static void WriteMeasurements(Worksheet sheet, Char columnPosition, DateTime[] timestamps)
    {
        for (var index = 0; index < timestamps.Length; ++index)
        {
            var timestampCell = sheet.Cells[$"{columnPosition}{DatalogMeasurementDataInitialRow+index}"];
            timestampCell.Value = timestamps[index];
            timestampCell.NumberFormat = DefaultDateTimeFormat;
        }
    }

    public static void WriteMeasurements(Worksheet sheet, Char columnPosition, Single[] measurements)
    {
        for (var index = 0; index < measurements.Length; ++index)
            sheet.Cells[$"{columnPosition}{DatalogMeasurementDataInitialRow + index}"].Value = measurements[index];
    }

    /// <summary>
    /// Title, heading and table header differ only in style: the title uses the largest font, the
    /// heading adds a gray fill, and the table header is bold body text. Each writes the localized
    /// text to cell and, when mergeRange is given, merges that range afterwards.
    /// </summary>
    public static void WriteSheetTitle(Worksheet sheet, String titleKey, String cell, String? mergeRange = null)
    {
        sheet.Cells[cell].Value = LocalizationManager.Strings[titleKey];

        sheet.Cells[cell].Font.Name = FontNameDefault;
        sheet.Cells[cell].Font.Size = TitleFontSize;

        if (mergeRange is not null)
            sheet.MergeCells(sheet.Range[mergeRange]);
    }

    public static void WriteHeading(Worksheet sheet, String headingKey, String cell, String? mergeRange = null)
    {
        sheet.Cells[cell].Value = LocalizationManager.Strings[headingKey];

        sheet.Cells[cell].Font.Name = FontNameDefault;
        sheet.Cells[cell].Font.Size = HeadingFontSize;
        sheet.Cells[cell].FillColor = HeadingFillColorDefault;

        if (mergeRange is not null)
            sheet.MergeCells(sheet.Range[mergeRange]);
    }

    public static void WriteTableHeader(Worksheet sheet, String headerKey, String cell, String? mergeRange = null)
    {
        sheet.Cells[cell].Value = LocalizationManager.Strings[headerKey];

        sheet.Cells[cell].Font.Name = FontNameDefault;
        sheet.Cells[cell].Font.Size = BodyFontSize;
        sheet.Cells[cell].Font.Bold = true;

        if (mergeRange is not null)
            sheet.MergeCells(sheet.Range[mergeRange]);
    }

    /// <summary>
    /// The WriteTableCell overloads share one font, size and left alignment and differ only in the
    /// value type stored; this one writes its text as given, not as a localization key.
    /// </summary>
    public static void WriteTableCell(Worksheet sheet, String value, String cell)
    {
        sheet.Cells[cell].Value = value;

        sheet.Cells[cell].Font.Name = FontNameDefault;
        sheet.Cells[cell].Font.Size = BodyFontSize;
        sheet.Cells[cell].Alignment.Horizontal = CellHorizontalAlignment;
    }

    /// <summary>
    /// showTime chooses between the date-time format and the date-only format; only the display
    /// changes, because the stored value is the full DateTime either way.
    /// </summary>
    public static void WriteTableCell(Worksheet sheet, DateTime date, String cell, Boolean showTime = true)
    {
        sheet.Cells[cell].Value = date;
        sheet.Cells[cell].NumberFormat = showTime ? DefaultDateTimeFormat : DefaultDateFormat;

        sheet.Cells[cell].Font.Name = FontNameDefault;
        sheet.Cells[cell].Font.Size = BodyFontSize;
        sheet.Cells[cell].Alignment.Horizontal = CellHorizontalAlignment;
    }

    public static void WriteTableCell(Worksheet sheet, Single value, String cell)
    {
        sheet.Cells[cell].Value = value;

        sheet.Cells[cell].Font.Name = FontNameDefault;
        sheet.Cells[cell].Font.Size = BodyFontSize;
        sheet.Cells[cell].Alignment.Horizontal = CellHorizontalAlignment;
    }

    public static void WriteTableCell(Worksheet sheet, Int32 value, String cell)
    {
        sheet.Cells[cell].Value = value;

        sheet.Cells[cell].Font.Name = FontNameDefault;
        sheet.Cells[cell].Font.Size = BodyFontSize;
        sheet.Cells[cell].Alignment.Horizontal = CellHorizontalAlignment;
    }

    public static void WriteTableCell(Worksheet sheet, UInt32 value, String cell)
    {
        sheet.Cells[cell].Value = value;

        sheet.Cells[cell].Font.Name = FontNameDefault;
        sheet.Cells[cell].Font.Size = BodyFontSize;
        sheet.Cells[cell].Alignment.Horizontal = CellHorizontalAlignment;
    }
}
