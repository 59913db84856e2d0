// Stand-in for the DevExpress.XtraCharts types (not served here) that the reports' designer code
// builds: a plain chart model (diagram, axes, pane, legend, series and views) holding what is set.
using System.ComponentModel;
using System.Drawing;
using DevExpress.Drawing;
using DevExpress.Utils;

namespace DevExpress.XtraCharts
{
    public enum AggregateFunction { None }
    public enum ChartRangeControlClientGridMode { Manual }
    public enum DateTimeMeasureUnit { Millisecond }
    public enum LegendAlignmentHorizontal { Right }
    public enum LegendAlignmentVertical { BottomOutside }
    public enum LegendDirection { LeftToRight }
    /// <summary>
    /// This stub lists only three marker kinds; DevExpress's MarkerKind has more, such as Square
    /// and Circle.
    /// </summary>
    public enum MarkerKind { Triangle, InvertedTriangle, Diamond }
    public enum NumericStartPoint { Min, WholeDelta }
    public enum ScaleMode { Manual }
    public enum SeriesAggregateFunction { None, Average, Maximum, Minimum }

    public class RectangleIndents
    {
        public int Left { get; set; }
        public int Right { get; set; }
        public int Top { get; set; }
        public int Bottom { get; set; }
    }

    public class ChartText
    {
        public DXFont? DXFont { get; set; }
        public string TextPattern { get; set; } = "";
    }

    public class ChartTitle : ChartText
    {
        public Color TextColor { get; set; }
        public DefaultBoolean Visibility { get; set; }
        public bool Visible { get; set; }
        public RectangleIndents Margins { get; } = new();
    }

    public class ScaleOptions
    {
        public AggregateFunction AggregateFunction { get; set; }
        public ScaleMode ScaleMode { get; set; }
        public NumericStartPoint GridAlignmentStartPoint { get; set; }
    }

    public class WholeRange
    {
        public bool AlwaysShowZeroLevel { get; set; }
    }

    public class Axis
    {
        public ScaleOptions DateTimeScaleOptions { get; } = new();
        public ScaleOptions NumericScaleOptions { get; } = new();
        public ChartText Label { get; } = new();
        public ChartTitle Title { get; } = new();
        public string VisibleInPanesSerializable { get; set; } = "";
        public WholeRange WholeRange { get; } = new();
    }

    public class XYDiagramPane
    {
        public DefaultBoolean EnableAxisXScrolling { get; set; }
        public DefaultBoolean EnableAxisXZooming { get; set; }
        public DefaultBoolean EnableAxisYScrolling { get; set; }
        public DefaultBoolean EnableAxisYZooming { get; set; }
        public ChartTitle Title { get; } = new();
    }

    public class GridOptions
    {
        public ChartRangeControlClientGridMode GridMode { get; set; }
    }

    public abstract class Diagram { }

    public class XYDiagram : Diagram, ISupportInitialize
    {
        public Axis AxisX { get; } = new();
        public Axis AxisY { get; } = new();
        public XYDiagramPane DefaultPane { get; } = new();
        public GridOptions RangeControlTimeSpanGridOptions { get; } = new();

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class Legend
    {
        public LegendAlignmentHorizontal AlignmentHorizontal { get; set; }
        public LegendAlignmentVertical AlignmentVertical { get; set; }
        public LegendDirection Direction { get; set; }
        public DXFont? DXFont { get; set; }
        public RectangleIndents Margins { get; } = new();
        public Size MarkerSize { get; set; }
        public int TextOffset { get; set; }
        public ChartTitle Title { get; } = new();
        public DefaultBoolean Visibility { get; set; }
    }

    public class MarkerOptions
    {
        public MarkerKind Kind { get; set; }
        public int Size { get; set; }
    }

    public abstract class SeriesViewBase : ISupportInitialize
    {
        public SeriesAggregateFunction AggregateFunction { get; set; }
        public Color Color { get; set; }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class PointSeriesView : SeriesViewBase
    {
        public MarkerOptions PointMarkerOptions { get; } = new();
    }

    public class LineSeriesView : SeriesViewBase
    {
        public DefaultBoolean MarkerVisibility { get; set; }
    }

    public class DateTimeSummaryOptions
    {
        public DateTimeMeasureUnit MeasureUnit { get; set; }
        public int MeasureUnitMultiplier { get; set; }
    }

    public class SeriesTemplate
    {
        public SeriesViewBase? View { get; set; }
    }

    /// <summary>A series bound by data member paths to the report's data source.</summary>
    public class Series : SeriesTemplate, ISupportInitialize
    {
        public string Name { get; set; } = "";
        public int SeriesID { get; set; }
        /// <summary>
        /// In this stub the data member paths are only stored: nothing reads a data source or
        /// builds points from them. DevExpress instead fills the series' points from the bound data
        /// source through these members.
        /// </summary>
        public string ArgumentDataMember { get; set; } = "";
        public string ValueDataMembersSerializable { get; set; } = "";
        public DateTimeSummaryOptions DateTimeSummaryOptions { get; } = new();
        public DefaultBoolean LabelsVisibility { get; set; }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
