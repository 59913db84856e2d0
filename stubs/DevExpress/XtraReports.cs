// Stand-in for the DevExpress.XtraReports.UI and DevExpress.XtraReports.Localization types (not
// served here) that the reports' designer code builds: a plain report model (bands, labels, tables,
// charts, localization items) holding what is set. No layout is rendered: ExportToPdf writes a PDF
// (PDFsharp) with blank pages of the report's page size, carrying the export options' document
// information.
using System.ComponentModel;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraCharts;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Shape;
using DevExpress.XtraReports.Localization;
using PdfSharp.Drawing;
using PdfSharp.Pdf;

namespace DevExpress.XtraReports.UI
{
    public enum ReportUnit { Pixels }
    public enum PageBreak { BeforeBand }
    public enum ImageSizeMode { ZoomImage }
    public enum ImageAlignment { TopRight }

    /// <summary>Binds a control's property to an expression, evaluated at the named event.</summary>
    public record ExpressionBinding(string EventName, string PropertyName, string Expression);

    /// <summary>Which of a control's own style values win over the inherited ones.</summary>
    public class StylePriority
    {
        public bool UseBackColor { get; set; } = true;
        public bool UseBorderColor { get; set; } = true;
        public bool UseBorderWidth { get; set; } = true;
        public bool UseBorders { get; set; } = true;
        public bool UseFont { get; set; } = true;
        public bool UseForeColor { get; set; } = true;
        public bool UsePadding { get; set; } = true;
        public bool UseTextAlignment { get; set; } = true;
    }

    public class XRControl
    {
        public string Name { get; set; } = "";
        public float Dpi { get; set; } = 96f;
        public PointFloat LocationFloat { get; set; }
        public SizeF SizeF { get; set; }
        public PaddingInfo Padding { get; set; }
        public TextAlignment TextAlignment { get; set; }
        public BorderSide Borders { get; set; }
        public Color BorderColor { get; set; }
        public float BorderWidth { get; set; }
        public Color BackColor { get; set; }
        public Color ForeColor { get; set; }
        public StylePriority StylePriority { get; } = new();
        public List<XRControl> Controls { get; } = new();
        public List<ExpressionBinding> ExpressionBindings { get; } = new();
    }

    public class XRLabel : XRControl
    {
        public float Angle { get; set; }
        public bool Multiline { get; set; }
    }

    public class XRTableCell : XRLabel { }

    public class XRTableRow : XRControl
    {
        public List<XRTableCell> Cells { get; } = new();
    }

    public class XRTable : XRControl, ISupportInitialize
    {
        public List<XRTableRow> Rows { get; } = new();

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class XRPageInfo : XRControl { }

    public class XRLine : XRControl { }

    public class XRShape : XRControl
    {
        public ShapeBase? Shape { get; set; }
    }

    public class SignatureOptions
    {
        public bool DisplayDocumentSignature { get; set; }
        public bool ShowCaptions { get; set; }
    }

    public class XRPdfSignature : XRControl
    {
        public SignatureOptions SignatureOptions { get; } = new();
    }

    public class XRPictureBox : XRControl
    {
        public Image? Image { get; set; }
        public ImageSizeMode Sizing { get; set; }
        public ImageAlignment ImageAlignment { get; set; }
    }

    public class XRChart : XRControl, ISupportInitialize
    {
        public Diagram? Diagram { get; set; }
        public ChartText EmptyChartText { get; } = new();
        public ChartText SmallChartText { get; } = new();
        public Legend Legend { get; } = new();
        public Series[] SeriesSerializable { get; set; } = [];
        public SeriesTemplate SeriesTemplate { get; } = new();

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class Band : XRControl { }

    public class TopMarginBand : Band { }

    public class BottomMarginBand : Band { }

    public class ReportHeaderBand : Band { }

    public class ReportFooterBand : Band { }

    public class SubBand : Band
    {
        public bool KeepTogether { get; set; }
        public PageBreak? PageBreak { get; set; }
    }

    public class DetailBand : Band
    {
        public List<SubBand> SubBands { get; } = new();
    }

    public class XtraReport : Component, ISupportInitialize
    {
        private SizeF? _pageSizeInPoints;

        public List<Band> Bands { get; } = new();
        public List<IComponent> ComponentStorage { get; } = new();
        public List<LocalizationItem> LocalizationItems { get; } = new();
        public object? DataSource { get; set; }
        public float Dpi { get; set; } = 96f;
        public ReportUnit ReportUnit { get; set; }
        /// <summary>Page size in report units (pixels at Dpi); A4 by default.</summary>
        public int PageWidth { get; set; } = 794;
        public int PageHeight { get; set; } = 1123;
        public float SnapGridSize { get; set; }
        public string Version { get; set; } = "";
        public ExportOptions ExportOptions { get; } = new();

        /// <summary>Lays out the document's page: one page of the report's page size.</summary>
        public void CreateDocument()
        {
            _pageSizeInPoints = new SizeF(PageWidth * 72f / Dpi, PageHeight * 72f / Dpi);
        }

        /// <summary>
        /// Writes the document (created now if CreateDocument was not called) to a PDF file holding
        /// the options' document information (the application as the PDF's creator); PDF/A when the
        /// options ask for it.
        /// </summary>
        public void ExportToPdf(string path, PdfExportOptions options)
        {
            if (_pageSizeInPoints is null)
                CreateDocument();

            using var document = new PdfDocument();
            var info = options.DocumentOptions;
            document.Info.Title = info.Title;
            document.Info.Author = info.Author;
            document.Info.Subject = info.Subject;
            document.Info.Keywords = info.Keywords;
            document.Info.Creator = info.Application;
            // PDFsharp names itself the producer and keeps a producer set here as the original one.
            document.Info.Elements.SetString("/Producer", info.Producer);

            var page = document.AddPage();
            page.Width = XUnit.FromPoint(_pageSizeInPoints!.Value.Width);
            page.Height = XUnit.FromPoint(_pageSizeInPoints.Value.Height);

            // PDFsharp writes one PDF/A level (PDF/A-1a), taken for whichever level the options ask.
            if (options.PdfACompatibility != PdfACompatibility.None)
                document.SetPdfA();

            document.Save(path);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraReports.Localization
{
    /// <summary>A property value a report component takes in one culture ("Default" for all others).</summary>
    public record LocalizationItem(object Component, string Culture, string PropertyName, object? Value);
}
