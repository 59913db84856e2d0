// Stand-in for the DevExpress.Spreadsheet and DevExpress.Spreadsheet.Charts types (not served here)
// that the Excel reports use: a small workbook API handing on to EPPlus 4.5.3.3, so the reports are
// real .xlsx files (cells, values, number formats, fonts, fills, alignment, merges, pictures and
// scatter charts with their series).
using System.Drawing;
using System.Globalization;
using System.Xml;
using DevExpress.Spreadsheet.Charts;
using OfficeOpenXml;
using OfficeOpenXml.Drawing;
using OfficeOpenXml.Drawing.Chart;
using OfficeOpenXml.Style;

namespace DevExpress.Spreadsheet
{
    public enum SpreadsheetHorizontalAlignment { Left = (int)ExcelHorizontalAlignment.Left }

    /// <summary>A workbook that starts with one worksheet.</summary>
    public class Workbook : IDisposable
    {
        private readonly ExcelPackage _package = new();

        public Workbook()
        {
            Worksheets = new WorksheetCollection(_package.Workbook);
            Worksheets.Add();
        }

        public WorksheetCollection Worksheets { get; }

        /// <summary>Saves the workbook as an .xlsx file, replacing any file at that path.</summary>
        public void SaveDocument(string fileName)
        {
            foreach (var sheet in _package.Workbook.Worksheets)
                foreach (var chart in sheet.Drawings.OfType<ExcelChart>())
                    ChartSchemaOrder.Apply(chart.ChartXml);
            _package.SaveAs(new FileInfo(fileName));
        }

        public void Dispose() => _package.Dispose();
    }

    public class WorksheetCollection
    {
        private readonly ExcelWorkbook _book;
        private readonly List<Worksheet> _sheets = new();

        internal WorksheetCollection(ExcelWorkbook book) => _book = book;

        public Worksheet this[int index] => _sheets[index];

        /// <summary>Adds a worksheet at the end, named SheetN after the first free number.</summary>
        public Worksheet Add()
        {
            var number = _sheets.Count + 1;
            while (_book.Worksheets[$"Sheet{number}"] is not null)
                number++;
            var sheet = new Worksheet(_book.Worksheets.Add($"Sheet{number}"));
            _sheets.Add(sheet);
            return sheet;
        }

        /// <summary>The sheet the workbook opens on.</summary>
        public Worksheet ActiveWorksheet
        {
            get => _sheets[_book.View.ActiveTab];
            set => _book.View.ActiveTab = _sheets.IndexOf(value);
        }
    }

    /// <summary>Cells and ranges of a sheet by reference ("B3", "A1:C1").</summary>
    public class CellIndexer
    {
        private readonly ExcelWorksheet _sheet;

        internal CellIndexer(ExcelWorksheet sheet) => _sheet = sheet;

        public CellRange this[string reference] => new(_sheet.Cells[reference]);
    }

    public class Worksheet
    {
        internal readonly ExcelWorksheet Sheet;

        internal Worksheet(ExcelWorksheet sheet)
        {
            Sheet = sheet;
            Cells = new CellIndexer(sheet);
            Pictures = new PictureCollection(sheet);
            Charts = new ChartCollection(sheet);
        }

        public string Name { get => Sheet.Name; set => Sheet.Name = value; }
        public CellIndexer Cells { get; }
        public CellIndexer Range => Cells;
        public CellRange this[string reference] => Cells[reference];
        public PictureCollection Pictures { get; }
        public ChartCollection Charts { get; }

        public void MergeCells(CellRange range) => range.Range.Merge = true;
    }

    public class CellRange
    {
        internal readonly ExcelRange Range;

        internal CellRange(ExcelRange range)
        {
            Range = range;
            Font = new CellFont(range.Style.Font);
            Alignment = new CellAlignment(range.Style);
        }

        public object? Value { get => Range.Value; set => Range.Value = value; }
        public string NumberFormat { get => Range.Style.Numberformat.Format; set => Range.Style.Numberformat.Format = value; }
        public CellFont Font { get; }
        public CellAlignment Alignment { get; }

        /// <summary>A solid background fill; Color.Empty when the cell has none.</summary>
        public Color FillColor
        {
            get => Range.Style.Fill.PatternType == ExcelFillStyle.Solid
                ? Color.FromArgb(int.Parse(Range.Style.Fill.BackgroundColor.Rgb, NumberStyles.HexNumber))
                : Color.Empty;
            set
            {
                Range.Style.Fill.PatternType = ExcelFillStyle.Solid;
                Range.Style.Fill.BackgroundColor.SetColor(value);
            }
        }
    }

    public class CellFont
    {
        private readonly ExcelFont _font;

        internal CellFont(ExcelFont font) => _font = font;

        public string Name { get => _font.Name; set => _font.Name = value; }
        public double Size { get => _font.Size; set => _font.Size = (float)value; }
        public bool Bold { get => _font.Bold; set => _font.Bold = value; }
    }

    public class CellAlignment
    {
        private readonly ExcelStyle _style;

        internal CellAlignment(ExcelStyle style) => _style = style;

        public SpreadsheetHorizontalAlignment Horizontal
        {
            get => (SpreadsheetHorizontalAlignment)_style.HorizontalAlignment;
            set => _style.HorizontalAlignment = (ExcelHorizontalAlignment)value;
        }
    }

    public class PictureCollection
    {
        private readonly ExcelWorksheet _sheet;

        internal PictureCollection(ExcelWorksheet sheet) => _sheet = sheet;

        /// <summary>Copies the image into the sheet, stretched over the cells of the range.</summary>
        public void AddPicture(Image image, CellRange range)
        {
            var picture = _sheet.Drawings.AddPicture($"Picture{_sheet.Drawings.Count + 1}", image);
            Anchor.SetFrom(picture, range.Range.Start);
            Anchor.SetTo(picture, range.Range.End);
        }
    }

    /// <summary>
    /// EPPlus writes a chart's parts in the order they were set (a series' shape properties before
    /// its name, a line before a fill), and leaves an empty name on a series added without one;
    /// spreadsheet programs expect the schema's order and no empty reference.
    /// </summary>
    internal static class ChartSchemaOrder
    {
        private const string ChartNamespace = "http://schemas.openxmlformats.org/drawingml/2006/chart";

        private static readonly string[] SeriesOrder =
            ["idx", "order", "tx", "spPr", "marker", "dPt", "dLbls", "trendline", "errBars", "xVal", "yVal", "smooth", "extLst"];

        private static readonly string[] ShapeOrder =
            ["xfrm", "custGeom", "prstGeom", "noFill", "solidFill", "gradFill", "blipFill", "pattFill", "grpFill", "ln", "effectLst", "extLst"];

        public static void Apply(XmlDocument chart)
        {
            foreach (var series in chart.GetElementsByTagName("ser", ChartNamespace).OfType<XmlElement>().ToList())
            {
                if (series["tx", ChartNamespace]?["strRef", ChartNamespace]?["f", ChartNamespace] is { } name && string.IsNullOrWhiteSpace(name.InnerText))
                    series.RemoveChild(series["tx", ChartNamespace]!);
                Sort(series, SeriesOrder);
            }
            foreach (var shape in chart.GetElementsByTagName("spPr", ChartNamespace).OfType<XmlElement>().ToList())
                Sort(shape, ShapeOrder);
        }

        private static void Sort(XmlElement parent, string[] order)
        {
            var children = parent.ChildNodes.OfType<XmlElement>()
                .OrderBy(child => Array.IndexOf(order, child.LocalName) is var i and >= 0 ? i : order.Length)
                .ToList();
            foreach (var child in children)
                parent.AppendChild(child);
        }
    }

    /// <summary>Anchors drawings to cell corners, so they keep to their cells whatever the column widths.</summary>
    internal static class Anchor
    {
        /// <summary>Puts the drawing's top-left corner on the cell's top-left corner.</summary>
        public static void SetFrom(ExcelDrawing drawing, ExcelCellAddress cell)
        {
            drawing.EditAs = eEditAs.TwoCell;
            drawing.From.Row = cell.Row - 1;
            drawing.From.Column = cell.Column - 1;
            drawing.From.RowOff = drawing.From.ColumnOff = 0;
        }

        /// <summary>Puts the drawing's bottom-right corner on the cell's bottom-right corner.</summary>
        public static void SetTo(ExcelDrawing drawing, ExcelCellAddress cell)
        {
            drawing.EditAs = eEditAs.TwoCell;
            drawing.To.Row = cell.Row;
            drawing.To.Column = cell.Column;
            drawing.To.RowOff = drawing.To.ColumnOff = 0;
        }
    }
}

namespace DevExpress.Spreadsheet.Charts
{
    public enum ChartType
    {
        ScatterLine = (int)eChartType.XYScatterLinesNoMarkers,
        ScatterLineMarkers = (int)eChartType.XYScatterLines,
    }

    /// <summary>The chart's style number; Color is the default colourful one, style 2.</summary>
    public enum ChartStyle
    {
        Color = (int)eChartStyle.Style2,
        Style2 = (int)eChartStyle.Style2,
    }

    public enum MarkerStyle
    {
        Circle = (int)eMarkerStyle.Circle,
        Diamond = (int)eMarkerStyle.Diamond,
        Square = (int)eMarkerStyle.Square,
        Star = (int)eMarkerStyle.Star,
    }

    public class ChartCollection
    {
        private readonly ExcelWorksheet _sheet;

        internal ChartCollection(ExcelWorksheet sheet) => _sheet = sheet;

        public Chart Add(ChartType type) => new(_sheet.Drawings.AddChart($"Chart{_sheet.Drawings.Count + 1}", (eChartType)type));
    }

    /// <summary>Sets a solid colour on one part of a chart.</summary>
    public class ShapeFill
    {
        private readonly Action<Color> _apply;

        internal ShapeFill(Action<Color> apply) => _apply = apply;

        public void SetSolidFill(Color color) => _apply(color);
    }

    public class ChartTitle
    {
        private readonly Func<ExcelChartTitle> _title;
        private bool _visible;

        internal ChartTitle(Func<ExcelChartTitle> title) => _title = title;

        /// <summary>Setting true writes the title element (a title is also written once it is given a text).</summary>
        public bool Visible
        {
            get => _visible;
            set
            {
                _visible = value;
                if (value)
                    _ = _title();
            }
        }

        public void SetValue(string text)
        {
            _title().Text = text;
            _visible = true;
        }
    }

    public class AxisNumberFormat
    {
        private readonly ExcelChartAxis _axis;

        internal AxisNumberFormat(ExcelChartAxis axis) => _axis = axis;

        public string FormatCode { get => _axis.Format; set => _axis.Format = value; }
        public bool IsSourceLinked { get => _axis.SourceLinked; set => _axis.SourceLinked = value; }
    }

    public class Axis
    {
        internal Axis(ExcelChartAxis axis)
        {
            Title = new ChartTitle(() => axis.Title);
            NumberFormat = new AxisNumberFormat(axis);
        }

        public ChartTitle Title { get; }
        public AxisNumberFormat NumberFormat { get; }
    }

    public class Legend
    {
        private readonly ExcelChart _chart;
        private bool _visible = true;

        internal Legend(ExcelChart chart) => _chart = chart;

        public bool Visible
        {
            get => _visible;
            set
            {
                _visible = value;
                if (value)
                    _chart.Legend.Add();
                else
                    _chart.Legend.Remove();
            }
        }
    }

    public class DataLabelOptions
    {
        private readonly ExcelChart _chart;
        private bool _showValue;

        internal DataLabelOptions(ExcelChart chart) => _chart = chart;

        /// <summary>Shows each point's value beside it, on the series there are and those added later.</summary>
        public bool ShowValue
        {
            get => _showValue;
            set
            {
                _showValue = value;
                foreach (ExcelScatterChartSerie serie in _chart.Series)
                    serie.DataLabel.ShowValue = value;
            }
        }
    }

    /// <summary>The chart's group of series drawn one way (all series here).</summary>
    public class ChartView
    {
        internal ChartView(ExcelChart chart) => DataLabels = new DataLabelOptions(chart);

        public DataLabelOptions DataLabels { get; }
    }

    public class Marker
    {
        private readonly ExcelScatterChartSerie _serie;

        internal Marker(ExcelScatterChartSerie serie)
        {
            _serie = serie;
            Fill = new ShapeFill(color => serie.MarkerColor = color);
            Outline = new ShapeFill(color => serie.MarkerLineColor = color);
        }

        public MarkerStyle Symbol { get => (MarkerStyle)_serie.Marker; set => _serie.Marker = (eMarkerStyle)value; }
        public int Size { get => _serie.MarkerSize; set => _serie.MarkerSize = value; }
        public ShapeFill Fill { get; }
        public ShapeFill Outline { get; }
    }

    public class Series
    {
        internal Series(ExcelScatterChartSerie serie)
        {
            Marker = new Marker(serie);
            // A scatter line series is drawn as its line, so its fill colours the line.
            Fill = new ShapeFill(color => serie.LineColor = color);
        }

        public Marker Marker { get; }
        public ShapeFill Fill { get; }
    }

    public class SeriesCollection
    {
        private readonly ExcelChart _chart;
        private readonly ChartView _view;

        internal SeriesCollection(ExcelChart chart, ChartView view)
        {
            _chart = chart;
            _view = view;
        }

        /// <summary>Adds a series named by the text in one cell.</summary>
        public Series Add(CellRange seriesName, CellRange arguments, CellRange values)
        {
            var series = Add(arguments, values);
            _chart.Series[_chart.Series.Count - 1].HeaderAddress = seriesName.Range;
            return series;
        }

        /// <summary>Adds a series plotting the values (Y) against the arguments (X).</summary>
        public Series Add(CellRange arguments, CellRange values)
        {
            var serie = (ExcelScatterChartSerie)_chart.Series.Add(values.Range, arguments.Range);
            if (_view.DataLabels.ShowValue)
                serie.DataLabel.ShowValue = true;
            return new Series(serie);
        }
    }

    public class Chart
    {
        private readonly ExcelChart _chart;
        private CellRange? _topLeft;
        private CellRange? _bottomRight;

        internal Chart(ExcelChart chart)
        {
            _chart = chart;
            PrimaryAxes = [new Axis(chart.XAxis), new Axis(chart.YAxis)];
            Title = new ChartTitle(() => chart.Title);
            Legend = new Legend(chart);
            Views = [new ChartView(chart)];
            Series = new SeriesCollection(chart, Views[0]);
        }

        public CellRange TopLeftCell
        {
            get => _topLeft!;
            set
            {
                _topLeft = value;
                Anchor.SetFrom(_chart, value.Range.Start);
            }
        }

        public CellRange BottomRightCell
        {
            get => _bottomRight!;
            set
            {
                _bottomRight = value;
                Anchor.SetTo(_chart, value.Range.End);
            }
        }

        public ChartStyle Style { get => (ChartStyle)_chart.Style; set => _chart.Style = (eChartStyle)value; }
        /// <summary>[0] the X (argument) axis, [1] the Y (value) axis.</summary>
        public Axis[] PrimaryAxes { get; }
        public ChartTitle Title { get; }
        public Legend Legend { get; }
        public ChartView[] Views { get; }
        public SeriesCollection Series { get; }
    }
}
