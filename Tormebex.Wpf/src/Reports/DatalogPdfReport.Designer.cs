namespace Tormebex.Wpf.Reports
{
    public partial class DatalogPdfReport : DevExpress.XtraReports.UI.XtraReport
    {
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            DevExpress.XtraCharts.XYDiagram xyDiagram1 = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.Series series1 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.PointSeriesView pointSeriesView1 = new DevExpress.XtraCharts.PointSeriesView();
            DevExpress.XtraCharts.Series series2 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.PointSeriesView pointSeriesView2 = new DevExpress.XtraCharts.PointSeriesView();
            DevExpress.XtraCharts.Series series3 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.PointSeriesView pointSeriesView3 = new DevExpress.XtraCharts.PointSeriesView();
            DevExpress.XtraCharts.Series series4 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.PointSeriesView pointSeriesView4 = new DevExpress.XtraCharts.PointSeriesView();
            System.ComponentModel.ComponentResourceManager resourceManager = new System.ComponentModel.ComponentResourceManager(typeof(DatalogPdfReport));
            DevExpress.XtraCharts.XYDiagram xyDiagram2 = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.Series series5 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.PointSeriesView pointSeriesView5 = new DevExpress.XtraCharts.PointSeriesView();
            DevExpress.XtraCharts.Series series6 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.PointSeriesView pointSeriesView6 = new DevExpress.XtraCharts.PointSeriesView();
            DevExpress.XtraCharts.Series series7 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.PointSeriesView pointSeriesView7 = new DevExpress.XtraCharts.PointSeriesView();
            DevExpress.XtraCharts.Series series8 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.PointSeriesView pointSeriesView8 = new DevExpress.XtraCharts.PointSeriesView();
            var shapeRectangle1 = new DevExpress.XtraPrinting.Shape.ShapeRectangle();
            TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            labelDepartmentName = new DevExpress.XtraReports.UI.XRLabel();
            labelCompanyName = new DevExpress.XtraReports.UI.XRLabel();
            labelTopSoftwareName = new DevExpress.XtraReports.UI.XRLabel();
            BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            labelBottomReportVersionCaption = new DevExpress.XtraReports.UI.XRLabel();
            labelBottomReportVersion = new DevExpress.XtraReports.UI.XRLabel();
            labelBottomDateExported = new DevExpress.XtraReports.UI.XRLabel();
            labelBottomDateExportedCaption = new DevExpress.XtraReports.UI.XRLabel();
            labelBottomTechnician = new DevExpress.XtraReports.UI.XRLabel();
            labelBottomTechnicianCaption = new DevExpress.XtraReports.UI.XRLabel();
            labelBottomTag = new DevExpress.XtraReports.UI.XRLabel();
            labelBottomTagCaption = new DevExpress.XtraReports.UI.XRLabel();
            lineBottomDivider = new DevExpress.XtraReports.UI.XRLine();
            pageNumber = new DevExpress.XtraReports.UI.XRPageInfo();
            labelBottomReportName = new DevExpress.XtraReports.UI.XRLabel();
            Detail = new DevExpress.XtraReports.UI.DetailBand();
            PressureChartSubBand = new DevExpress.XtraReports.UI.SubBand();
            labelPressureMeasurementsDisclaimer = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            labelChartPressureAxis = new DevExpress.XtraReports.UI.XRLabel();
            chartPressureMeasurements = new DevExpress.XtraReports.UI.XRChart();
            TemperatureChartSubBand = new DevExpress.XtraReports.UI.SubBand();
            labelTemperatureMeasurementsDisclaimer = new DevExpress.XtraReports.UI.XRLabel();
            chartTemperatureMeasurements = new DevExpress.XtraReports.UI.XRChart();
            xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            datalogReportModel = new DevExpress.DataAccess.ObjectBinding.ObjectDataSource(components);
            ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            labelHeaderLogSettings = new DevExpress.XtraReports.UI.XRLabel();
            tableLogSettings = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow11 = new DevExpress.XtraReports.UI.XRTableRow();
            cellLabelLogMode = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell17 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow12 = new DevExpress.XtraReports.UI.XRTableRow();
            cellLabelMeasurementInterval = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell19 = new DevExpress.XtraReports.UI.XRTableCell();
            cellIntervalUnit = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow13 = new DevExpress.XtraReports.UI.XRTableRow();
            cellLabelMaxNumOfSamples = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell21 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow15 = new DevExpress.XtraReports.UI.XRTableRow();
            cellLabelPressureMeasurement = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell25 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow16 = new DevExpress.XtraReports.UI.XRTableRow();
            cellLabelPressureUnit = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell27 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow17 = new DevExpress.XtraReports.UI.XRTableRow();
            cellLabelTemperatureMeasurement = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell29 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow18 = new DevExpress.XtraReports.UI.XRTableRow();
            cellLabelTemperatureUnit = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell31 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow19 = new DevExpress.XtraReports.UI.XRTableRow();
            cellLabelTripSetpoint = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell33 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell37 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow20 = new DevExpress.XtraReports.UI.XRTableRow();
            cellLabelTripReset = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell35 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell36 = new DevExpress.XtraReports.UI.XRTableCell();
            tableLogInformation = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow6 = new DevExpress.XtraReports.UI.XRTableRow();
            cellLabelLogNumber = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow7 = new DevExpress.XtraReports.UI.XRTableRow();
            cellLabelTag = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell7 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow8 = new DevExpress.XtraReports.UI.XRTableRow();
            cellLabelTechnician = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell11 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow9 = new DevExpress.XtraReports.UI.XRTableRow();
            cellLabelStartDate = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell13 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow10 = new DevExpress.XtraReports.UI.XRTableRow();
            cellLabelEndDate = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell15 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow5 = new DevExpress.XtraReports.UI.XRTableRow();
            cellNumberOfSamples = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            labelHeaderLogInformation = new DevExpress.XtraReports.UI.XRLabel();
            labelHeaderDeviceInformation = new DevExpress.XtraReports.UI.XRLabel();
            tableDeviceInformation = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            cellLabelDeviceModel = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            cellLabelDeviceSerialNumber = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            cellLabelDeviceFwVersion = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell6 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
            cellLabelDevicePressureRange = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell8 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow14 = new DevExpress.XtraReports.UI.XRTableRow();
            cellLabelDeviceCalibrationCertificateCode = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell9 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow21 = new DevExpress.XtraReports.UI.XRTableRow();
            cellLabelDeviceCalibrationCertificateDate = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell12 = new DevExpress.XtraReports.UI.XRTableCell();
            labelReportTitle = new DevExpress.XtraReports.UI.XRLabel();
            ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            labelSignatureCaption = new DevExpress.XtraReports.UI.XRLabel();
            signatureReport = new DevExpress.XtraReports.UI.XRPdfSignature();
            xrShape1 = new DevExpress.XtraReports.UI.XRShape();
            ((System.ComponentModel.ISupportInitialize)(chartPressureMeasurements)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(chartTemperatureMeasurements)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesView5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesView6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesView7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesView8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(datalogReportModel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(tableLogSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(tableLogInformation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(tableDeviceInformation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // TopMargin
            // 
            TopMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            labelDepartmentName,
            labelCompanyName,
            labelTopSoftwareName});
            TopMargin.Dpi = 96F;
            TopMargin.Name = "TopMargin";
            // 
            // labelDepartmentName
            // 
            labelDepartmentName.Dpi = 96F;
            labelDepartmentName.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Metadata].[DepartmentName]")});
            labelDepartmentName.Multiline = true;
            labelDepartmentName.Name = "labelDepartmentName";
            labelDepartmentName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            labelDepartmentName.StylePriority.UseTextAlignment = false;
            labelDepartmentName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // labelCompanyName
            // 
            labelCompanyName.Dpi = 96F;
            labelCompanyName.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Metadata].[CompanyName]")});
            labelCompanyName.Multiline = true;
            labelCompanyName.Name = "labelCompanyName";
            labelCompanyName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            labelCompanyName.StylePriority.UseFont = false;
            labelCompanyName.StylePriority.UseTextAlignment = false;
            labelCompanyName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // labelTopSoftwareName
            // 
            labelTopSoftwareName.Dpi = 96F;
            labelTopSoftwareName.Multiline = true;
            labelTopSoftwareName.Name = "labelTopSoftwareName";
            labelTopSoftwareName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            labelTopSoftwareName.StylePriority.UseFont = false;
            // 
            // BottomMargin
            // 
            BottomMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            labelBottomReportVersionCaption,
            labelBottomReportVersion,
            labelBottomDateExported,
            labelBottomDateExportedCaption,
            labelBottomTechnician,
            labelBottomTechnicianCaption,
            labelBottomTag,
            labelBottomTagCaption,
            lineBottomDivider,
            pageNumber,
            labelBottomReportName});
            BottomMargin.Dpi = 96F;
            BottomMargin.Name = "BottomMargin";
            // 
            // labelBottomReportVersionCaption
            // 
            labelBottomReportVersionCaption.Dpi = 96F;
            labelBottomReportVersionCaption.Multiline = true;
            labelBottomReportVersionCaption.Name = "labelBottomReportVersionCaption";
            labelBottomReportVersionCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            labelBottomReportVersionCaption.StylePriority.UseTextAlignment = false;
            labelBottomReportVersionCaption.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // labelBottomReportVersion
            // 
            labelBottomReportVersion.Dpi = 96F;
            labelBottomReportVersion.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Metadata].[ReportVersion]")});
            labelBottomReportVersion.Multiline = true;
            labelBottomReportVersion.Name = "labelBottomReportVersion";
            labelBottomReportVersion.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            labelBottomReportVersion.StylePriority.UseTextAlignment = false;
            labelBottomReportVersion.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // labelBottomDateExported
            // 
            labelBottomDateExported.Dpi = 96F;
            labelBottomDateExported.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "FormatString(\'{0:yyyy-MM-dd HH:mm:ss}\', [Metadata].[ExportDate])")});
            labelBottomDateExported.Multiline = true;
            labelBottomDateExported.Name = "labelBottomDateExported";
            labelBottomDateExported.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            // 
            // labelBottomDateExportedCaption
            // 
            labelBottomDateExportedCaption.Dpi = 96F;
            labelBottomDateExportedCaption.Multiline = true;
            labelBottomDateExportedCaption.Name = "labelBottomDateExportedCaption";
            labelBottomDateExportedCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            // 
            // labelBottomTechnician
            // 
            labelBottomTechnician.Dpi = 96F;
            labelBottomTechnician.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[LogInformation].[Technician]")});
            labelBottomTechnician.Multiline = true;
            labelBottomTechnician.Name = "labelBottomTechnician";
            labelBottomTechnician.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            // 
            // labelBottomTechnicianCaption
            // 
            labelBottomTechnicianCaption.Dpi = 96F;
            labelBottomTechnicianCaption.Multiline = true;
            labelBottomTechnicianCaption.Name = "labelBottomTechnicianCaption";
            labelBottomTechnicianCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            // 
            // labelBottomTag
            // 
            labelBottomTag.Dpi = 96F;
            labelBottomTag.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[LogInformation].[Tag]")});
            labelBottomTag.Multiline = true;
            labelBottomTag.Name = "labelBottomTag";
            labelBottomTag.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            // 
            // labelBottomTagCaption
            // 
            labelBottomTagCaption.Dpi = 96F;
            labelBottomTagCaption.Multiline = true;
            labelBottomTagCaption.Name = "labelBottomTagCaption";
            labelBottomTagCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            // 
            // lineBottomDivider
            // 
            lineBottomDivider.Dpi = 96F;
            lineBottomDivider.Name = "lineBottomDivider";
            // 
            // pageNumber
            // 
            pageNumber.Dpi = 96F;
            pageNumber.Name = "pageNumber";
            pageNumber.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            pageNumber.StylePriority.UseTextAlignment = false;
            pageNumber.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // labelBottomReportName
            // 
            labelBottomReportName.Dpi = 96F;
            labelBottomReportName.Multiline = true;
            labelBottomReportName.Name = "labelBottomReportName";
            labelBottomReportName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            labelBottomReportName.StylePriority.UseTextAlignment = false;
            labelBottomReportName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // Detail
            // 
            Detail.Dpi = 96F;
            Detail.Name = "Detail";
            Detail.SubBands.AddRange(new DevExpress.XtraReports.UI.SubBand[] {
            PressureChartSubBand,
            TemperatureChartSubBand});
            // 
            // PressureChartSubBand
            // 
            PressureChartSubBand.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            labelPressureMeasurementsDisclaimer,
            xrLabel1,
            labelChartPressureAxis,
            chartPressureMeasurements});
            PressureChartSubBand.Dpi = 96F;
            PressureChartSubBand.KeepTogether = true;
            PressureChartSubBand.Name = "PressureChartSubBand";
            PressureChartSubBand.PageBreak = DevExpress.XtraReports.UI.PageBreak.BeforeBand;
            // 
            // labelPressureMeasurementsDisclaimer
            // 
            labelPressureMeasurementsDisclaimer.Dpi = 96F;
            labelPressureMeasurementsDisclaimer.ForeColor = System.Drawing.Color.DimGray;
            labelPressureMeasurementsDisclaimer.Multiline = true;
            labelPressureMeasurementsDisclaimer.Name = "labelPressureMeasurementsDisclaimer";
            labelPressureMeasurementsDisclaimer.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            labelPressureMeasurementsDisclaimer.StylePriority.UseFont = false;
            labelPressureMeasurementsDisclaimer.StylePriority.UseForeColor = false;
            // 
            // xrLabel1
            // 
            xrLabel1.Angle = 90F;
            xrLabel1.Dpi = 96F;
            xrLabel1.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "FormatString(\'[{0}]\',[LogSettings].[PressureUnitCaption])")});
            xrLabel1.Multiline = true;
            xrLabel1.Name = "xrLabel1";
            xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            xrLabel1.StylePriority.UseFont = false;
            xrLabel1.StylePriority.UseTextAlignment = false;
            xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            // 
            // labelChartPressureAxis
            // 
            labelChartPressureAxis.Angle = 90F;
            labelChartPressureAxis.Dpi = 96F;
            labelChartPressureAxis.Multiline = true;
            labelChartPressureAxis.Name = "labelChartPressureAxis";
            labelChartPressureAxis.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            labelChartPressureAxis.StylePriority.UseFont = false;
            labelChartPressureAxis.StylePriority.UseTextAlignment = false;
            labelChartPressureAxis.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // chartPressureMeasurements
            // 
            chartPressureMeasurements.BorderColor = System.Drawing.Color.Black;
            chartPressureMeasurements.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xyDiagram1.AxisX.DateTimeScaleOptions.ScaleMode = DevExpress.XtraCharts.ScaleMode.Manual;
            xyDiagram1.AxisX.Title.DXFont = new DevExpress.Drawing.DXFont("Arial", 12F);
            xyDiagram1.AxisX.VisibleInPanesSerializable = "-1";
            xyDiagram1.AxisY.Label.DXFont = new DevExpress.Drawing.DXFont("Arial", 8F);
            xyDiagram1.AxisY.Label.TextPattern = "{V:F5}";
            xyDiagram1.AxisY.NumericScaleOptions.GridAlignmentStartPoint = DevExpress.XtraCharts.NumericStartPoint.Min;
            xyDiagram1.AxisY.Title.DXFont = new DevExpress.Drawing.DXFont("Arial", 12F);
            xyDiagram1.AxisY.VisibleInPanesSerializable = "-1";
            xyDiagram1.AxisY.WholeRange.AlwaysShowZeroLevel = false;
            xyDiagram1.DefaultPane.EnableAxisXScrolling = DevExpress.Utils.DefaultBoolean.False;
            xyDiagram1.DefaultPane.EnableAxisXZooming = DevExpress.Utils.DefaultBoolean.False;
            xyDiagram1.DefaultPane.EnableAxisYScrolling = DevExpress.Utils.DefaultBoolean.False;
            xyDiagram1.DefaultPane.EnableAxisYZooming = DevExpress.Utils.DefaultBoolean.False;
            xyDiagram1.DefaultPane.Title.DXFont = new DevExpress.Drawing.DXFont("Arial", 18F, DevExpress.Drawing.DXFontStyle.Bold);
            xyDiagram1.DefaultPane.Title.TextColor = System.Drawing.Color.FromArgb(0, 112, 192);
            xyDiagram1.DefaultPane.Title.Visibility = DevExpress.Utils.DefaultBoolean.True;
            xyDiagram1.RangeControlTimeSpanGridOptions.GridMode = DevExpress.XtraCharts.ChartRangeControlClientGridMode.Manual;
            chartPressureMeasurements.Diagram = xyDiagram1;
            chartPressureMeasurements.Dpi = 96F;
            chartPressureMeasurements.EmptyChartText.DXFont = new DevExpress.Drawing.DXFont("Arial", 12F);
            chartPressureMeasurements.Legend.AlignmentHorizontal = DevExpress.XtraCharts.LegendAlignmentHorizontal.Right;
            chartPressureMeasurements.Legend.AlignmentVertical = DevExpress.XtraCharts.LegendAlignmentVertical.BottomOutside;
            chartPressureMeasurements.Legend.Direction = DevExpress.XtraCharts.LegendDirection.LeftToRight;
            chartPressureMeasurements.Legend.DXFont = new DevExpress.Drawing.DXFont("Arial", 8F);
            chartPressureMeasurements.Legend.Margins.Bottom = 2;
            chartPressureMeasurements.Legend.Margins.Left = 2;
            chartPressureMeasurements.Legend.Margins.Right = 2;
            chartPressureMeasurements.Legend.Margins.Top = 2;
            chartPressureMeasurements.Legend.MarkerSize = new System.Drawing.Size(10, 15);
            chartPressureMeasurements.Legend.TextOffset = 5;
            chartPressureMeasurements.Legend.Title.DXFont = new DevExpress.Drawing.DXFont("Arial", 10F);
            chartPressureMeasurements.Legend.Title.Margins.Bottom = 10;
            chartPressureMeasurements.Legend.Title.Margins.Left = 0;
            chartPressureMeasurements.Legend.Title.Margins.Right = 0;
            chartPressureMeasurements.Legend.Title.Margins.Top = 0;
            chartPressureMeasurements.Legend.Title.Visible = true;
            chartPressureMeasurements.Name = "chartPressureMeasurements";
            series1.ArgumentDataMember = "LogData.PressurePoints.EndValuePoints.Timestamp";
            series1.DateTimeSummaryOptions.MeasureUnit = DevExpress.XtraCharts.DateTimeMeasureUnit.Millisecond;
            series1.DateTimeSummaryOptions.MeasureUnitMultiplier = 100;
            series1.LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;
            series1.Name = "End";
            series1.SeriesID = 0;
            series1.ValueDataMembersSerializable = "LogData.PressurePoints.EndValuePoints.Value";
            pointSeriesView1.AggregateFunction = DevExpress.XtraCharts.SeriesAggregateFunction.Average;
            pointSeriesView1.Color = System.Drawing.Color.FromArgb(0, 224, 101);
            pointSeriesView1.PointMarkerOptions.Size = 4;
            series1.View = pointSeriesView1;
            series2.ArgumentDataMember = "LogData.PressurePoints.MaximumPoints.Timestamp";
            series2.DateTimeSummaryOptions.MeasureUnit = DevExpress.XtraCharts.DateTimeMeasureUnit.Millisecond;
            series2.DateTimeSummaryOptions.MeasureUnitMultiplier = 100;
            series2.LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;
            series2.Name = "Maximum";
            series2.SeriesID = 1;
            series2.ValueDataMembersSerializable = "LogData.PressurePoints.MaximumPoints.Value";
            pointSeriesView2.AggregateFunction = DevExpress.XtraCharts.SeriesAggregateFunction.Maximum;
            pointSeriesView2.Color = System.Drawing.Color.FromArgb(233, 87, 68);
            pointSeriesView2.PointMarkerOptions.Kind = DevExpress.XtraCharts.MarkerKind.Triangle;
            pointSeriesView2.PointMarkerOptions.Size = 4;
            series2.View = pointSeriesView2;
            series3.ArgumentDataMember = "LogData.PressurePoints.MeanPoints.Timestamp";
            series3.DateTimeSummaryOptions.MeasureUnit = DevExpress.XtraCharts.DateTimeMeasureUnit.Millisecond;
            series3.DateTimeSummaryOptions.MeasureUnitMultiplier = 100;
            series3.LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;
            series3.Name = "Mean";
            series3.SeriesID = 2;
            series3.ValueDataMembersSerializable = "LogData.PressurePoints.MeanPoints.Value";
            pointSeriesView3.AggregateFunction = DevExpress.XtraCharts.SeriesAggregateFunction.Average;
            pointSeriesView3.Color = System.Drawing.Color.FromArgb(255, 213, 87);
            pointSeriesView3.PointMarkerOptions.Kind = DevExpress.XtraCharts.MarkerKind.Diamond;
            pointSeriesView3.PointMarkerOptions.Size = 4;
            series3.View = pointSeriesView3;
            series4.ArgumentDataMember = "LogData.PressurePoints.MinimumPoints.Timestamp";
            series4.LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;
            series4.Name = "Minimum";
            series4.SeriesID = 3;
            series4.ValueDataMembersSerializable = "LogData.PressurePoints.MinimumPoints.Value";
            pointSeriesView4.AggregateFunction = DevExpress.XtraCharts.SeriesAggregateFunction.Minimum;
            pointSeriesView4.Color = System.Drawing.Color.FromArgb(79, 97, 255);
            pointSeriesView4.PointMarkerOptions.Kind = DevExpress.XtraCharts.MarkerKind.InvertedTriangle;
            pointSeriesView4.PointMarkerOptions.Size = 4;
            series4.View = pointSeriesView4;
            chartPressureMeasurements.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
        series1,
        series2,
        series3,
        series4};
            chartPressureMeasurements.SmallChartText.DXFont = new DevExpress.Drawing.DXFont("Arial", 12F);
            // 
            // TemperatureChartSubBand
            // 
            TemperatureChartSubBand.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            labelTemperatureMeasurementsDisclaimer,
            chartTemperatureMeasurements,
            xrLabel5,
            xrLabel3});
            TemperatureChartSubBand.Dpi = 96F;
            TemperatureChartSubBand.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", resourceManager.GetString("TemperatureChartSubBand.ExpressionBindings"))});
            TemperatureChartSubBand.Name = "TemperatureChartSubBand";
            TemperatureChartSubBand.PageBreak = DevExpress.XtraReports.UI.PageBreak.BeforeBand;
            // 
            // labelTemperatureMeasurementsDisclaimer
            // 
            labelTemperatureMeasurementsDisclaimer.Dpi = 96F;
            labelTemperatureMeasurementsDisclaimer.ForeColor = System.Drawing.Color.DimGray;
            labelTemperatureMeasurementsDisclaimer.Multiline = true;
            labelTemperatureMeasurementsDisclaimer.Name = "labelTemperatureMeasurementsDisclaimer";
            labelTemperatureMeasurementsDisclaimer.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            labelTemperatureMeasurementsDisclaimer.StylePriority.UseFont = false;
            labelTemperatureMeasurementsDisclaimer.StylePriority.UseForeColor = false;
            // 
            // chartTemperatureMeasurements
            // 
            chartTemperatureMeasurements.BorderColor = System.Drawing.Color.Black;
            chartTemperatureMeasurements.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xyDiagram2.AxisX.DateTimeScaleOptions.ScaleMode = DevExpress.XtraCharts.ScaleMode.Manual;
            xyDiagram2.AxisX.Title.DXFont = new DevExpress.Drawing.DXFont("Arial", 12F);
            xyDiagram2.AxisX.VisibleInPanesSerializable = "-1";
            xyDiagram2.AxisY.Label.DXFont = new DevExpress.Drawing.DXFont("Arial", 8F);
            xyDiagram2.AxisY.Label.TextPattern = "{V:F1}";
            xyDiagram2.AxisY.NumericScaleOptions.GridAlignmentStartPoint = DevExpress.XtraCharts.NumericStartPoint.Min;
            xyDiagram2.AxisY.Title.DXFont = new DevExpress.Drawing.DXFont("Arial", 12F);
            xyDiagram2.AxisY.VisibleInPanesSerializable = "-1";
            xyDiagram2.AxisY.WholeRange.AlwaysShowZeroLevel = false;
            xyDiagram2.DefaultPane.EnableAxisXScrolling = DevExpress.Utils.DefaultBoolean.False;
            xyDiagram2.DefaultPane.EnableAxisXZooming = DevExpress.Utils.DefaultBoolean.False;
            xyDiagram2.DefaultPane.EnableAxisYScrolling = DevExpress.Utils.DefaultBoolean.False;
            xyDiagram2.DefaultPane.EnableAxisYZooming = DevExpress.Utils.DefaultBoolean.False;
            xyDiagram2.DefaultPane.Title.DXFont = new DevExpress.Drawing.DXFont("Arial", 18F, DevExpress.Drawing.DXFontStyle.Bold);
            xyDiagram2.DefaultPane.Title.TextColor = System.Drawing.Color.FromArgb(236, 2, 0);
            xyDiagram2.DefaultPane.Title.Visibility = DevExpress.Utils.DefaultBoolean.True;
            xyDiagram2.RangeControlTimeSpanGridOptions.GridMode = DevExpress.XtraCharts.ChartRangeControlClientGridMode.Manual;
            chartTemperatureMeasurements.Diagram = xyDiagram2;
            chartTemperatureMeasurements.Dpi = 96F;
            chartTemperatureMeasurements.EmptyChartText.DXFont = new DevExpress.Drawing.DXFont("Arial", 12F);
            chartTemperatureMeasurements.Legend.AlignmentHorizontal = DevExpress.XtraCharts.LegendAlignmentHorizontal.Right;
            chartTemperatureMeasurements.Legend.AlignmentVertical = DevExpress.XtraCharts.LegendAlignmentVertical.BottomOutside;
            chartTemperatureMeasurements.Legend.Direction = DevExpress.XtraCharts.LegendDirection.LeftToRight;
            chartTemperatureMeasurements.Legend.DXFont = new DevExpress.Drawing.DXFont("Arial", 8F);
            chartTemperatureMeasurements.Legend.Margins.Bottom = 2;
            chartTemperatureMeasurements.Legend.Margins.Left = 2;
            chartTemperatureMeasurements.Legend.Margins.Right = 2;
            chartTemperatureMeasurements.Legend.Margins.Top = 2;
            chartTemperatureMeasurements.Legend.MarkerSize = new System.Drawing.Size(10, 15);
            chartTemperatureMeasurements.Legend.TextOffset = 5;
            chartTemperatureMeasurements.Legend.Title.DXFont = new DevExpress.Drawing.DXFont("Arial", 10F);
            chartTemperatureMeasurements.Legend.Title.Margins.Bottom = 10;
            chartTemperatureMeasurements.Legend.Title.Margins.Left = 0;
            chartTemperatureMeasurements.Legend.Title.Margins.Right = 0;
            chartTemperatureMeasurements.Legend.Title.Margins.Top = 0;
            chartTemperatureMeasurements.Legend.Title.Visible = true;
            chartTemperatureMeasurements.Name = "chartTemperatureMeasurements";
            series5.ArgumentDataMember = "LogData.TemperaturePoints.EndValuePoints.Timestamp";
            series5.DateTimeSummaryOptions.MeasureUnit = DevExpress.XtraCharts.DateTimeMeasureUnit.Millisecond;
            series5.DateTimeSummaryOptions.MeasureUnitMultiplier = 100;
            series5.LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;
            series5.Name = "End";
            series5.SeriesID = 0;
            series5.ValueDataMembersSerializable = "LogData.TemperaturePoints.EndValuePoints.Value";
            pointSeriesView5.AggregateFunction = DevExpress.XtraCharts.SeriesAggregateFunction.Average;
            pointSeriesView5.Color = System.Drawing.Color.FromArgb(0, 224, 101);
            pointSeriesView5.PointMarkerOptions.Size = 4;
            series5.View = pointSeriesView5;
            series6.ArgumentDataMember = "LogData.TemperaturePoints.MaximumPoints.Timestamp";
            series6.DateTimeSummaryOptions.MeasureUnit = DevExpress.XtraCharts.DateTimeMeasureUnit.Millisecond;
            series6.DateTimeSummaryOptions.MeasureUnitMultiplier = 100;
            series6.LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;
            series6.Name = "Maximum";
            series6.SeriesID = 1;
            series6.ValueDataMembersSerializable = "LogData.TemperaturePoints.MaximumPoints.Value";
            pointSeriesView6.AggregateFunction = DevExpress.XtraCharts.SeriesAggregateFunction.Maximum;
            pointSeriesView6.Color = System.Drawing.Color.FromArgb(233, 87, 68);
            pointSeriesView6.PointMarkerOptions.Kind = DevExpress.XtraCharts.MarkerKind.Triangle;
            pointSeriesView6.PointMarkerOptions.Size = 4;
            series6.View = pointSeriesView6;
            series7.ArgumentDataMember = "LogData.TemperaturePoints.MeanPoints.Timestamp";
            series7.DateTimeSummaryOptions.MeasureUnit = DevExpress.XtraCharts.DateTimeMeasureUnit.Millisecond;
            series7.DateTimeSummaryOptions.MeasureUnitMultiplier = 100;
            series7.LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;
            series7.Name = "Mean";
            series7.SeriesID = 2;
            series7.ValueDataMembersSerializable = "LogData.TemperaturePoints.MeanPoints.Value";
            pointSeriesView7.AggregateFunction = DevExpress.XtraCharts.SeriesAggregateFunction.Average;
            pointSeriesView7.Color = System.Drawing.Color.FromArgb(255, 213, 87);
            pointSeriesView7.PointMarkerOptions.Kind = DevExpress.XtraCharts.MarkerKind.Diamond;
            pointSeriesView7.PointMarkerOptions.Size = 4;
            series7.View = pointSeriesView7;
            series8.ArgumentDataMember = "LogData.TemperaturePoints.MinimumPoints.Timestamp";
            series8.LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;
            series8.Name = "Minimum";
            series8.SeriesID = 3;
            series8.ValueDataMembersSerializable = "LogData.TemperaturePoints.MinimumPoints.Value";
            pointSeriesView8.AggregateFunction = DevExpress.XtraCharts.SeriesAggregateFunction.Minimum;
            pointSeriesView8.Color = System.Drawing.Color.FromArgb(79, 97, 255);
            pointSeriesView8.PointMarkerOptions.Kind = DevExpress.XtraCharts.MarkerKind.InvertedTriangle;
            pointSeriesView8.PointMarkerOptions.Size = 4;
            series8.View = pointSeriesView8;
            chartTemperatureMeasurements.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
        series5,
        series6,
        series7,
        series8};
            chartTemperatureMeasurements.SmallChartText.DXFont = new DevExpress.Drawing.DXFont("Arial", 12F);
            // 
            // xrLabel5
            // 
            xrLabel5.Angle = 90F;
            xrLabel5.Dpi = 96F;
            xrLabel5.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "FormatString(\'[{0}]\',[LogSettings].[TemperatureUnitCaption])")});
            xrLabel5.Multiline = true;
            xrLabel5.Name = "xrLabel5";
            xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            xrLabel5.StylePriority.UseFont = false;
            xrLabel5.StylePriority.UseTextAlignment = false;
            xrLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            // 
            // xrLabel3
            // 
            xrLabel3.Angle = 90F;
            xrLabel3.Dpi = 96F;
            xrLabel3.Multiline = true;
            xrLabel3.Name = "xrLabel3";
            xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            xrLabel3.StylePriority.UseFont = false;
            xrLabel3.StylePriority.UseTextAlignment = false;
            xrLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // datalogReportModel
            // 
            datalogReportModel.DataSource = typeof(Tormebex.Core.Models.Reports.DatalogReportModel);
            datalogReportModel.Name = "datalogReportModel";
            // 
            // ReportHeader
            // 
            ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            labelHeaderLogSettings,
            tableLogSettings,
            tableLogInformation,
            labelHeaderLogInformation,
            labelHeaderDeviceInformation,
            tableDeviceInformation,
            labelReportTitle});
            ReportHeader.Dpi = 96F;
            ReportHeader.Name = "ReportHeader";
            // 
            // labelHeaderLogSettings
            // 
            labelHeaderLogSettings.Dpi = 96F;
            labelHeaderLogSettings.Multiline = true;
            labelHeaderLogSettings.Name = "labelHeaderLogSettings";
            labelHeaderLogSettings.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            labelHeaderLogSettings.StylePriority.UseFont = false;
            labelHeaderLogSettings.StylePriority.UseTextAlignment = false;
            labelHeaderLogSettings.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // tableLogSettings
            // 
            tableLogSettings.Dpi = 96F;
            tableLogSettings.Name = "tableLogSettings";
            tableLogSettings.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            tableLogSettings.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            xrTableRow11,
            xrTableRow12,
            xrTableRow13,
            xrTableRow15,
            xrTableRow16,
            xrTableRow17,
            xrTableRow18,
            xrTableRow19,
            xrTableRow20});
            tableLogSettings.StylePriority.UseTextAlignment = false;
            tableLogSettings.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow11
            // 
            xrTableRow11.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            cellLabelLogMode,
            xrTableCell17});
            xrTableRow11.Dpi = 96F;
            xrTableRow11.Name = "xrTableRow11";
            // 
            // cellLabelLogMode
            // 
            cellLabelLogMode.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            cellLabelLogMode.BorderColor = System.Drawing.Color.Black;
            cellLabelLogMode.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
            cellLabelLogMode.BorderWidth = 1F;
            cellLabelLogMode.Dpi = 96F;
            cellLabelLogMode.Multiline = true;
            cellLabelLogMode.Name = "cellLabelLogMode";
            cellLabelLogMode.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            cellLabelLogMode.StylePriority.UseBackColor = false;
            cellLabelLogMode.StylePriority.UseBorderColor = false;
            cellLabelLogMode.StylePriority.UseBorders = false;
            cellLabelLogMode.StylePriority.UseBorderWidth = false;
            cellLabelLogMode.StylePriority.UseFont = false;
            cellLabelLogMode.StylePriority.UsePadding = false;
            cellLabelLogMode.StylePriority.UseTextAlignment = false;
            cellLabelLogMode.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell17
            // 
            xrTableCell17.BackColor = System.Drawing.Color.Transparent;
            xrTableCell17.BorderColor = System.Drawing.Color.Black;
            xrTableCell17.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            xrTableCell17.BorderWidth = 1F;
            xrTableCell17.Dpi = 96F;
            xrTableCell17.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[LogSettings].[LogModeCaption]")});
            xrTableCell17.Multiline = true;
            xrTableCell17.Name = "xrTableCell17";
            xrTableCell17.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            xrTableCell17.StylePriority.UseBackColor = false;
            xrTableCell17.StylePriority.UseBorderColor = false;
            xrTableCell17.StylePriority.UseBorders = false;
            xrTableCell17.StylePriority.UseBorderWidth = false;
            xrTableCell17.StylePriority.UsePadding = false;
            xrTableCell17.StylePriority.UseTextAlignment = false;
            xrTableCell17.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow12
            // 
            xrTableRow12.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            cellLabelMeasurementInterval,
            xrTableCell19,
            cellIntervalUnit});
            xrTableRow12.Dpi = 96F;
            xrTableRow12.Name = "xrTableRow12";
            // 
            // cellLabelMeasurementInterval
            // 
            cellLabelMeasurementInterval.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            cellLabelMeasurementInterval.BorderColor = System.Drawing.Color.Black;
            cellLabelMeasurementInterval.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
            cellLabelMeasurementInterval.BorderWidth = 1F;
            cellLabelMeasurementInterval.Dpi = 96F;
            cellLabelMeasurementInterval.Multiline = true;
            cellLabelMeasurementInterval.Name = "cellLabelMeasurementInterval";
            cellLabelMeasurementInterval.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            cellLabelMeasurementInterval.StylePriority.UseBackColor = false;
            cellLabelMeasurementInterval.StylePriority.UseBorderColor = false;
            cellLabelMeasurementInterval.StylePriority.UseBorders = false;
            cellLabelMeasurementInterval.StylePriority.UseBorderWidth = false;
            cellLabelMeasurementInterval.StylePriority.UseFont = false;
            cellLabelMeasurementInterval.StylePriority.UsePadding = false;
            cellLabelMeasurementInterval.StylePriority.UseTextAlignment = false;
            cellLabelMeasurementInterval.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell19
            // 
            xrTableCell19.BackColor = System.Drawing.Color.Transparent;
            xrTableCell19.BorderColor = System.Drawing.Color.Black;
            xrTableCell19.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            xrTableCell19.BorderWidth = 1F;
            xrTableCell19.Dpi = 96F;
            xrTableCell19.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[LogSettings].[MeasurementIntervalInSecondsCaption]")});
            xrTableCell19.Multiline = true;
            xrTableCell19.Name = "xrTableCell19";
            xrTableCell19.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            xrTableCell19.StylePriority.UseBackColor = false;
            xrTableCell19.StylePriority.UseBorderColor = false;
            xrTableCell19.StylePriority.UseBorders = false;
            xrTableCell19.StylePriority.UseBorderWidth = false;
            xrTableCell19.StylePriority.UsePadding = false;
            xrTableCell19.StylePriority.UseTextAlignment = false;
            xrTableCell19.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // cellIntervalUnit
            // 
            cellIntervalUnit.BackColor = System.Drawing.Color.Transparent;
            cellIntervalUnit.BorderColor = System.Drawing.Color.Black;
            cellIntervalUnit.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            cellIntervalUnit.BorderWidth = 1F;
            cellIntervalUnit.Dpi = 96F;
            cellIntervalUnit.Multiline = true;
            cellIntervalUnit.Name = "cellIntervalUnit";
            cellIntervalUnit.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            cellIntervalUnit.StylePriority.UseBackColor = false;
            cellIntervalUnit.StylePriority.UseBorderColor = false;
            cellIntervalUnit.StylePriority.UseBorders = false;
            cellIntervalUnit.StylePriority.UseBorderWidth = false;
            cellIntervalUnit.StylePriority.UsePadding = false;
            cellIntervalUnit.StylePriority.UseTextAlignment = false;
            cellIntervalUnit.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow13
            // 
            xrTableRow13.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            cellLabelMaxNumOfSamples,
            xrTableCell21});
            xrTableRow13.Dpi = 96F;
            xrTableRow13.Name = "xrTableRow13";
            // 
            // cellLabelMaxNumOfSamples
            // 
            cellLabelMaxNumOfSamples.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            cellLabelMaxNumOfSamples.BorderColor = System.Drawing.Color.Black;
            cellLabelMaxNumOfSamples.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
            cellLabelMaxNumOfSamples.BorderWidth = 1F;
            cellLabelMaxNumOfSamples.Dpi = 96F;
            cellLabelMaxNumOfSamples.Multiline = true;
            cellLabelMaxNumOfSamples.Name = "cellLabelMaxNumOfSamples";
            cellLabelMaxNumOfSamples.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            cellLabelMaxNumOfSamples.StylePriority.UseBackColor = false;
            cellLabelMaxNumOfSamples.StylePriority.UseBorderColor = false;
            cellLabelMaxNumOfSamples.StylePriority.UseBorders = false;
            cellLabelMaxNumOfSamples.StylePriority.UseBorderWidth = false;
            cellLabelMaxNumOfSamples.StylePriority.UseFont = false;
            cellLabelMaxNumOfSamples.StylePriority.UsePadding = false;
            cellLabelMaxNumOfSamples.StylePriority.UseTextAlignment = false;
            cellLabelMaxNumOfSamples.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell21
            // 
            xrTableCell21.BackColor = System.Drawing.Color.Transparent;
            xrTableCell21.BorderColor = System.Drawing.Color.Black;
            xrTableCell21.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            xrTableCell21.BorderWidth = 1F;
            xrTableCell21.Dpi = 96F;
            xrTableCell21.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[LogSettings].[MaxNumberOfSamples]")});
            xrTableCell21.Multiline = true;
            xrTableCell21.Name = "xrTableCell21";
            xrTableCell21.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            xrTableCell21.StylePriority.UseBackColor = false;
            xrTableCell21.StylePriority.UseBorderColor = false;
            xrTableCell21.StylePriority.UseBorders = false;
            xrTableCell21.StylePriority.UseBorderWidth = false;
            xrTableCell21.StylePriority.UsePadding = false;
            xrTableCell21.StylePriority.UseTextAlignment = false;
            xrTableCell21.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow15
            // 
            xrTableRow15.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            cellLabelPressureMeasurement,
            xrTableCell25});
            xrTableRow15.Dpi = 96F;
            xrTableRow15.Name = "xrTableRow15";
            // 
            // cellLabelPressureMeasurement
            // 
            cellLabelPressureMeasurement.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            cellLabelPressureMeasurement.BorderColor = System.Drawing.Color.Black;
            cellLabelPressureMeasurement.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
            cellLabelPressureMeasurement.BorderWidth = 1F;
            cellLabelPressureMeasurement.Dpi = 96F;
            cellLabelPressureMeasurement.Multiline = true;
            cellLabelPressureMeasurement.Name = "cellLabelPressureMeasurement";
            cellLabelPressureMeasurement.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            cellLabelPressureMeasurement.StylePriority.UseBackColor = false;
            cellLabelPressureMeasurement.StylePriority.UseBorderColor = false;
            cellLabelPressureMeasurement.StylePriority.UseBorders = false;
            cellLabelPressureMeasurement.StylePriority.UseBorderWidth = false;
            cellLabelPressureMeasurement.StylePriority.UseFont = false;
            cellLabelPressureMeasurement.StylePriority.UsePadding = false;
            cellLabelPressureMeasurement.StylePriority.UseTextAlignment = false;
            cellLabelPressureMeasurement.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell25
            // 
            xrTableCell25.BackColor = System.Drawing.Color.Transparent;
            xrTableCell25.BorderColor = System.Drawing.Color.Black;
            xrTableCell25.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            xrTableCell25.BorderWidth = 1F;
            xrTableCell25.Dpi = 96F;
            xrTableCell25.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[LogSettings].[PressureMeasurementCaption]")});
            xrTableCell25.Multiline = true;
            xrTableCell25.Name = "xrTableCell25";
            xrTableCell25.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            xrTableCell25.StylePriority.UseBackColor = false;
            xrTableCell25.StylePriority.UseBorderColor = false;
            xrTableCell25.StylePriority.UseBorders = false;
            xrTableCell25.StylePriority.UseBorderWidth = false;
            xrTableCell25.StylePriority.UsePadding = false;
            xrTableCell25.StylePriority.UseTextAlignment = false;
            xrTableCell25.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow16
            // 
            xrTableRow16.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            cellLabelPressureUnit,
            xrTableCell27});
            xrTableRow16.Dpi = 96F;
            xrTableRow16.Name = "xrTableRow16";
            // 
            // cellLabelPressureUnit
            // 
            cellLabelPressureUnit.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            cellLabelPressureUnit.BorderColor = System.Drawing.Color.Black;
            cellLabelPressureUnit.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
            cellLabelPressureUnit.BorderWidth = 1F;
            cellLabelPressureUnit.Dpi = 96F;
            cellLabelPressureUnit.Multiline = true;
            cellLabelPressureUnit.Name = "cellLabelPressureUnit";
            cellLabelPressureUnit.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            cellLabelPressureUnit.StylePriority.UseBackColor = false;
            cellLabelPressureUnit.StylePriority.UseBorderColor = false;
            cellLabelPressureUnit.StylePriority.UseBorders = false;
            cellLabelPressureUnit.StylePriority.UseBorderWidth = false;
            cellLabelPressureUnit.StylePriority.UseFont = false;
            cellLabelPressureUnit.StylePriority.UsePadding = false;
            cellLabelPressureUnit.StylePriority.UseTextAlignment = false;
            cellLabelPressureUnit.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell27
            // 
            xrTableCell27.BackColor = System.Drawing.Color.Transparent;
            xrTableCell27.BorderColor = System.Drawing.Color.Black;
            xrTableCell27.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            xrTableCell27.BorderWidth = 1F;
            xrTableCell27.Dpi = 96F;
            xrTableCell27.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[LogSettings].[PressureUnitCaption]")});
            xrTableCell27.Multiline = true;
            xrTableCell27.Name = "xrTableCell27";
            xrTableCell27.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            xrTableCell27.StylePriority.UseBackColor = false;
            xrTableCell27.StylePriority.UseBorderColor = false;
            xrTableCell27.StylePriority.UseBorders = false;
            xrTableCell27.StylePriority.UseBorderWidth = false;
            xrTableCell27.StylePriority.UsePadding = false;
            xrTableCell27.StylePriority.UseTextAlignment = false;
            xrTableCell27.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow17
            // 
            xrTableRow17.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            cellLabelTemperatureMeasurement,
            xrTableCell29});
            xrTableRow17.Dpi = 96F;
            xrTableRow17.Name = "xrTableRow17";
            // 
            // cellLabelTemperatureMeasurement
            // 
            cellLabelTemperatureMeasurement.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            cellLabelTemperatureMeasurement.BorderColor = System.Drawing.Color.Black;
            cellLabelTemperatureMeasurement.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
            cellLabelTemperatureMeasurement.BorderWidth = 1F;
            cellLabelTemperatureMeasurement.Dpi = 96F;
            cellLabelTemperatureMeasurement.Multiline = true;
            cellLabelTemperatureMeasurement.Name = "cellLabelTemperatureMeasurement";
            cellLabelTemperatureMeasurement.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            cellLabelTemperatureMeasurement.StylePriority.UseBackColor = false;
            cellLabelTemperatureMeasurement.StylePriority.UseBorderColor = false;
            cellLabelTemperatureMeasurement.StylePriority.UseBorders = false;
            cellLabelTemperatureMeasurement.StylePriority.UseBorderWidth = false;
            cellLabelTemperatureMeasurement.StylePriority.UseFont = false;
            cellLabelTemperatureMeasurement.StylePriority.UsePadding = false;
            cellLabelTemperatureMeasurement.StylePriority.UseTextAlignment = false;
            cellLabelTemperatureMeasurement.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell29
            // 
            xrTableCell29.BackColor = System.Drawing.Color.Transparent;
            xrTableCell29.BorderColor = System.Drawing.Color.Black;
            xrTableCell29.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            xrTableCell29.BorderWidth = 1F;
            xrTableCell29.Dpi = 96F;
            xrTableCell29.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[LogSettings].[TemperatureMeasurementCaption]")});
            xrTableCell29.Multiline = true;
            xrTableCell29.Name = "xrTableCell29";
            xrTableCell29.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            xrTableCell29.StylePriority.UseBackColor = false;
            xrTableCell29.StylePriority.UseBorderColor = false;
            xrTableCell29.StylePriority.UseBorders = false;
            xrTableCell29.StylePriority.UseBorderWidth = false;
            xrTableCell29.StylePriority.UsePadding = false;
            xrTableCell29.StylePriority.UseTextAlignment = false;
            xrTableCell29.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow18
            // 
            xrTableRow18.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            cellLabelTemperatureUnit,
            xrTableCell31});
            xrTableRow18.Dpi = 96F;
            xrTableRow18.Name = "xrTableRow18";
            // 
            // cellLabelTemperatureUnit
            // 
            cellLabelTemperatureUnit.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            cellLabelTemperatureUnit.BorderColor = System.Drawing.Color.Black;
            cellLabelTemperatureUnit.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
            cellLabelTemperatureUnit.BorderWidth = 1F;
            cellLabelTemperatureUnit.Dpi = 96F;
            cellLabelTemperatureUnit.Multiline = true;
            cellLabelTemperatureUnit.Name = "cellLabelTemperatureUnit";
            cellLabelTemperatureUnit.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            cellLabelTemperatureUnit.StylePriority.UseBackColor = false;
            cellLabelTemperatureUnit.StylePriority.UseBorderColor = false;
            cellLabelTemperatureUnit.StylePriority.UseBorders = false;
            cellLabelTemperatureUnit.StylePriority.UseBorderWidth = false;
            cellLabelTemperatureUnit.StylePriority.UseFont = false;
            cellLabelTemperatureUnit.StylePriority.UsePadding = false;
            cellLabelTemperatureUnit.StylePriority.UseTextAlignment = false;
            cellLabelTemperatureUnit.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell31
            // 
            xrTableCell31.BackColor = System.Drawing.Color.Transparent;
            xrTableCell31.BorderColor = System.Drawing.Color.Black;
            xrTableCell31.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            xrTableCell31.BorderWidth = 1F;
            xrTableCell31.Dpi = 96F;
            xrTableCell31.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[LogSettings].[TemperatureUnitCaption]")});
            xrTableCell31.Multiline = true;
            xrTableCell31.Name = "xrTableCell31";
            xrTableCell31.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            xrTableCell31.StylePriority.UseBackColor = false;
            xrTableCell31.StylePriority.UseBorderColor = false;
            xrTableCell31.StylePriority.UseBorders = false;
            xrTableCell31.StylePriority.UseBorderWidth = false;
            xrTableCell31.StylePriority.UsePadding = false;
            xrTableCell31.StylePriority.UseTextAlignment = false;
            xrTableCell31.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow19
            // 
            xrTableRow19.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            cellLabelTripSetpoint,
            xrTableCell33,
            xrTableCell37});
            xrTableRow19.Dpi = 96F;
            xrTableRow19.Name = "xrTableRow19";
            // 
            // cellLabelTripSetpoint
            // 
            cellLabelTripSetpoint.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            cellLabelTripSetpoint.BorderColor = System.Drawing.Color.Black;
            cellLabelTripSetpoint.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
            cellLabelTripSetpoint.BorderWidth = 1F;
            cellLabelTripSetpoint.Dpi = 96F;
            cellLabelTripSetpoint.Multiline = true;
            cellLabelTripSetpoint.Name = "cellLabelTripSetpoint";
            cellLabelTripSetpoint.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            cellLabelTripSetpoint.StylePriority.UseBackColor = false;
            cellLabelTripSetpoint.StylePriority.UseBorderColor = false;
            cellLabelTripSetpoint.StylePriority.UseBorders = false;
            cellLabelTripSetpoint.StylePriority.UseBorderWidth = false;
            cellLabelTripSetpoint.StylePriority.UseFont = false;
            cellLabelTripSetpoint.StylePriority.UsePadding = false;
            cellLabelTripSetpoint.StylePriority.UseTextAlignment = false;
            cellLabelTripSetpoint.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell33
            // 
            xrTableCell33.BackColor = System.Drawing.Color.Transparent;
            xrTableCell33.BorderColor = System.Drawing.Color.Black;
            xrTableCell33.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            xrTableCell33.BorderWidth = 1F;
            xrTableCell33.Dpi = 96F;
            xrTableCell33.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[LogSettings].[TripSetpointCaption]")});
            xrTableCell33.Multiline = true;
            xrTableCell33.Name = "xrTableCell33";
            xrTableCell33.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            xrTableCell33.StylePriority.UseBackColor = false;
            xrTableCell33.StylePriority.UseBorderColor = false;
            xrTableCell33.StylePriority.UseBorders = false;
            xrTableCell33.StylePriority.UseBorderWidth = false;
            xrTableCell33.StylePriority.UsePadding = false;
            xrTableCell33.StylePriority.UseTextAlignment = false;
            xrTableCell33.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell37
            // 
            xrTableCell37.BackColor = System.Drawing.Color.Transparent;
            xrTableCell37.BorderColor = System.Drawing.Color.Black;
            xrTableCell37.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            xrTableCell37.BorderWidth = 1F;
            xrTableCell37.Dpi = 96F;
            xrTableCell37.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[LogSettings].[PressureUnitCaption]")});
            xrTableCell37.Multiline = true;
            xrTableCell37.Name = "xrTableCell37";
            xrTableCell37.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            xrTableCell37.StylePriority.UseBackColor = false;
            xrTableCell37.StylePriority.UseBorderColor = false;
            xrTableCell37.StylePriority.UseBorders = false;
            xrTableCell37.StylePriority.UseBorderWidth = false;
            xrTableCell37.StylePriority.UsePadding = false;
            xrTableCell37.StylePriority.UseTextAlignment = false;
            xrTableCell37.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow20
            // 
            xrTableRow20.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            cellLabelTripReset,
            xrTableCell35,
            xrTableCell36});
            xrTableRow20.Dpi = 96F;
            xrTableRow20.Name = "xrTableRow20";
            // 
            // cellLabelTripReset
            // 
            cellLabelTripReset.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            cellLabelTripReset.BorderColor = System.Drawing.Color.Black;
            cellLabelTripReset.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            cellLabelTripReset.BorderWidth = 1F;
            cellLabelTripReset.Dpi = 96F;
            cellLabelTripReset.Multiline = true;
            cellLabelTripReset.Name = "cellLabelTripReset";
            cellLabelTripReset.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            cellLabelTripReset.StylePriority.UseBackColor = false;
            cellLabelTripReset.StylePriority.UseBorderColor = false;
            cellLabelTripReset.StylePriority.UseBorders = false;
            cellLabelTripReset.StylePriority.UseBorderWidth = false;
            cellLabelTripReset.StylePriority.UseFont = false;
            cellLabelTripReset.StylePriority.UsePadding = false;
            cellLabelTripReset.StylePriority.UseTextAlignment = false;
            cellLabelTripReset.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell35
            // 
            xrTableCell35.BackColor = System.Drawing.Color.Transparent;
            xrTableCell35.BorderColor = System.Drawing.Color.Black;
            xrTableCell35.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Right;
            xrTableCell35.BorderWidth = 1F;
            xrTableCell35.Dpi = 96F;
            xrTableCell35.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[LogSettings].[TripResetCaption]")});
            xrTableCell35.Multiline = true;
            xrTableCell35.Name = "xrTableCell35";
            xrTableCell35.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            xrTableCell35.StylePriority.UseBackColor = false;
            xrTableCell35.StylePriority.UseBorderColor = false;
            xrTableCell35.StylePriority.UseBorders = false;
            xrTableCell35.StylePriority.UseBorderWidth = false;
            xrTableCell35.StylePriority.UsePadding = false;
            xrTableCell35.StylePriority.UseTextAlignment = false;
            xrTableCell35.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell36
            // 
            xrTableCell36.BackColor = System.Drawing.Color.Transparent;
            xrTableCell36.BorderColor = System.Drawing.Color.Black;
            xrTableCell36.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Right;
            xrTableCell36.BorderWidth = 1F;
            xrTableCell36.Dpi = 96F;
            xrTableCell36.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[LogSettings].[PressureUnitCaption]")});
            xrTableCell36.Multiline = true;
            xrTableCell36.Name = "xrTableCell36";
            xrTableCell36.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            xrTableCell36.StylePriority.UseBackColor = false;
            xrTableCell36.StylePriority.UseBorderColor = false;
            xrTableCell36.StylePriority.UseBorders = false;
            xrTableCell36.StylePriority.UseBorderWidth = false;
            xrTableCell36.StylePriority.UsePadding = false;
            xrTableCell36.StylePriority.UseTextAlignment = false;
            xrTableCell36.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // tableLogInformation
            // 
            tableLogInformation.Dpi = 96F;
            tableLogInformation.Name = "tableLogInformation";
            tableLogInformation.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            tableLogInformation.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            xrTableRow6,
            xrTableRow7,
            xrTableRow8,
            xrTableRow9,
            xrTableRow10,
            xrTableRow5});
            tableLogInformation.StylePriority.UseTextAlignment = false;
            tableLogInformation.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow6
            // 
            xrTableRow6.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            cellLabelLogNumber,
            xrTableCell3});
            xrTableRow6.Dpi = 96F;
            xrTableRow6.Name = "xrTableRow6";
            // 
            // cellLabelLogNumber
            // 
            cellLabelLogNumber.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            cellLabelLogNumber.BorderColor = System.Drawing.Color.Black;
            cellLabelLogNumber.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
            cellLabelLogNumber.BorderWidth = 1F;
            cellLabelLogNumber.Dpi = 96F;
            cellLabelLogNumber.Multiline = true;
            cellLabelLogNumber.Name = "cellLabelLogNumber";
            cellLabelLogNumber.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            cellLabelLogNumber.StylePriority.UseBackColor = false;
            cellLabelLogNumber.StylePriority.UseBorderColor = false;
            cellLabelLogNumber.StylePriority.UseBorders = false;
            cellLabelLogNumber.StylePriority.UseBorderWidth = false;
            cellLabelLogNumber.StylePriority.UseFont = false;
            cellLabelLogNumber.StylePriority.UsePadding = false;
            cellLabelLogNumber.StylePriority.UseTextAlignment = false;
            cellLabelLogNumber.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell3
            // 
            xrTableCell3.BackColor = System.Drawing.Color.Transparent;
            xrTableCell3.BorderColor = System.Drawing.Color.Black;
            xrTableCell3.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            xrTableCell3.BorderWidth = 1F;
            xrTableCell3.Dpi = 96F;
            xrTableCell3.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[LogInformation].[LogNumber]")});
            xrTableCell3.Multiline = true;
            xrTableCell3.Name = "xrTableCell3";
            xrTableCell3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            xrTableCell3.StylePriority.UseBackColor = false;
            xrTableCell3.StylePriority.UseBorderColor = false;
            xrTableCell3.StylePriority.UseBorders = false;
            xrTableCell3.StylePriority.UseBorderWidth = false;
            xrTableCell3.StylePriority.UsePadding = false;
            xrTableCell3.StylePriority.UseTextAlignment = false;
            xrTableCell3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow7
            // 
            xrTableRow7.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            cellLabelTag,
            xrTableCell7});
            xrTableRow7.Dpi = 96F;
            xrTableRow7.Name = "xrTableRow7";
            // 
            // cellLabelTag
            // 
            cellLabelTag.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            cellLabelTag.BorderColor = System.Drawing.Color.Black;
            cellLabelTag.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
            cellLabelTag.BorderWidth = 1F;
            cellLabelTag.Dpi = 96F;
            cellLabelTag.Multiline = true;
            cellLabelTag.Name = "cellLabelTag";
            cellLabelTag.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            cellLabelTag.StylePriority.UseBackColor = false;
            cellLabelTag.StylePriority.UseBorderColor = false;
            cellLabelTag.StylePriority.UseBorders = false;
            cellLabelTag.StylePriority.UseBorderWidth = false;
            cellLabelTag.StylePriority.UseFont = false;
            cellLabelTag.StylePriority.UsePadding = false;
            cellLabelTag.StylePriority.UseTextAlignment = false;
            cellLabelTag.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell7
            // 
            xrTableCell7.BackColor = System.Drawing.Color.Transparent;
            xrTableCell7.BorderColor = System.Drawing.Color.Black;
            xrTableCell7.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            xrTableCell7.BorderWidth = 1F;
            xrTableCell7.Dpi = 96F;
            xrTableCell7.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[LogInformation].[Tag]")});
            xrTableCell7.Multiline = true;
            xrTableCell7.Name = "xrTableCell7";
            xrTableCell7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            xrTableCell7.StylePriority.UseBackColor = false;
            xrTableCell7.StylePriority.UseBorderColor = false;
            xrTableCell7.StylePriority.UseBorders = false;
            xrTableCell7.StylePriority.UseBorderWidth = false;
            xrTableCell7.StylePriority.UsePadding = false;
            xrTableCell7.StylePriority.UseTextAlignment = false;
            xrTableCell7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow8
            // 
            xrTableRow8.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            cellLabelTechnician,
            xrTableCell11});
            xrTableRow8.Dpi = 96F;
            xrTableRow8.Name = "xrTableRow8";
            // 
            // cellLabelTechnician
            // 
            cellLabelTechnician.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            cellLabelTechnician.BorderColor = System.Drawing.Color.Black;
            cellLabelTechnician.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
            cellLabelTechnician.BorderWidth = 1F;
            cellLabelTechnician.Dpi = 96F;
            cellLabelTechnician.Multiline = true;
            cellLabelTechnician.Name = "cellLabelTechnician";
            cellLabelTechnician.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            cellLabelTechnician.StylePriority.UseBackColor = false;
            cellLabelTechnician.StylePriority.UseBorderColor = false;
            cellLabelTechnician.StylePriority.UseBorders = false;
            cellLabelTechnician.StylePriority.UseBorderWidth = false;
            cellLabelTechnician.StylePriority.UseFont = false;
            cellLabelTechnician.StylePriority.UsePadding = false;
            cellLabelTechnician.StylePriority.UseTextAlignment = false;
            cellLabelTechnician.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell11
            // 
            xrTableCell11.BackColor = System.Drawing.Color.Transparent;
            xrTableCell11.BorderColor = System.Drawing.Color.Black;
            xrTableCell11.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            xrTableCell11.BorderWidth = 1F;
            xrTableCell11.Dpi = 96F;
            xrTableCell11.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[LogInformation].[Technician]")});
            xrTableCell11.Multiline = true;
            xrTableCell11.Name = "xrTableCell11";
            xrTableCell11.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            xrTableCell11.StylePriority.UseBackColor = false;
            xrTableCell11.StylePriority.UseBorderColor = false;
            xrTableCell11.StylePriority.UseBorders = false;
            xrTableCell11.StylePriority.UseBorderWidth = false;
            xrTableCell11.StylePriority.UsePadding = false;
            xrTableCell11.StylePriority.UseTextAlignment = false;
            xrTableCell11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow9
            // 
            xrTableRow9.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            cellLabelStartDate,
            xrTableCell13});
            xrTableRow9.Dpi = 96F;
            xrTableRow9.Name = "xrTableRow9";
            // 
            // cellLabelStartDate
            // 
            cellLabelStartDate.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            cellLabelStartDate.BorderColor = System.Drawing.Color.Black;
            cellLabelStartDate.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
            cellLabelStartDate.BorderWidth = 1F;
            cellLabelStartDate.Dpi = 96F;
            cellLabelStartDate.Multiline = true;
            cellLabelStartDate.Name = "cellLabelStartDate";
            cellLabelStartDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            cellLabelStartDate.StylePriority.UseBackColor = false;
            cellLabelStartDate.StylePriority.UseBorderColor = false;
            cellLabelStartDate.StylePriority.UseBorders = false;
            cellLabelStartDate.StylePriority.UseBorderWidth = false;
            cellLabelStartDate.StylePriority.UseFont = false;
            cellLabelStartDate.StylePriority.UsePadding = false;
            cellLabelStartDate.StylePriority.UseTextAlignment = false;
            cellLabelStartDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell13
            // 
            xrTableCell13.BackColor = System.Drawing.Color.Transparent;
            xrTableCell13.BorderColor = System.Drawing.Color.Black;
            xrTableCell13.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            xrTableCell13.BorderWidth = 1F;
            xrTableCell13.Dpi = 96F;
            xrTableCell13.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "FormatString(\'{0:yyyy-MM-dd HH:mm:ss.fff}\',[LogInformation].[StartDate])")});
            xrTableCell13.Multiline = true;
            xrTableCell13.Name = "xrTableCell13";
            xrTableCell13.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            xrTableCell13.StylePriority.UseBackColor = false;
            xrTableCell13.StylePriority.UseBorderColor = false;
            xrTableCell13.StylePriority.UseBorders = false;
            xrTableCell13.StylePriority.UseBorderWidth = false;
            xrTableCell13.StylePriority.UsePadding = false;
            xrTableCell13.StylePriority.UseTextAlignment = false;
            xrTableCell13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow10
            // 
            xrTableRow10.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            cellLabelEndDate,
            xrTableCell15});
            xrTableRow10.Dpi = 96F;
            xrTableRow10.Name = "xrTableRow10";
            // 
            // cellLabelEndDate
            // 
            cellLabelEndDate.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            cellLabelEndDate.BorderColor = System.Drawing.Color.Black;
            cellLabelEndDate.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
            cellLabelEndDate.BorderWidth = 1F;
            cellLabelEndDate.Dpi = 96F;
            cellLabelEndDate.Multiline = true;
            cellLabelEndDate.Name = "cellLabelEndDate";
            cellLabelEndDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            cellLabelEndDate.StylePriority.UseBackColor = false;
            cellLabelEndDate.StylePriority.UseBorderColor = false;
            cellLabelEndDate.StylePriority.UseBorders = false;
            cellLabelEndDate.StylePriority.UseBorderWidth = false;
            cellLabelEndDate.StylePriority.UseFont = false;
            cellLabelEndDate.StylePriority.UsePadding = false;
            cellLabelEndDate.StylePriority.UseTextAlignment = false;
            cellLabelEndDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell15
            // 
            xrTableCell15.BackColor = System.Drawing.Color.Transparent;
            xrTableCell15.BorderColor = System.Drawing.Color.Black;
            xrTableCell15.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            xrTableCell15.BorderWidth = 1F;
            xrTableCell15.Dpi = 96F;
            xrTableCell15.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "FormatString(\'{0:yyyy-MM-dd HH:mm:ss.fff}\',[LogInformation].[EndDate])\n")});
            xrTableCell15.Multiline = true;
            xrTableCell15.Name = "xrTableCell15";
            xrTableCell15.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            xrTableCell15.StylePriority.UseBackColor = false;
            xrTableCell15.StylePriority.UseBorderColor = false;
            xrTableCell15.StylePriority.UseBorders = false;
            xrTableCell15.StylePriority.UseBorderWidth = false;
            xrTableCell15.StylePriority.UsePadding = false;
            xrTableCell15.StylePriority.UseTextAlignment = false;
            xrTableCell15.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow5
            // 
            xrTableRow5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            cellNumberOfSamples,
            xrTableCell5});
            xrTableRow5.Dpi = 96F;
            xrTableRow5.Name = "xrTableRow5";
            // 
            // cellNumberOfSamples
            // 
            cellNumberOfSamples.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            cellNumberOfSamples.BorderColor = System.Drawing.Color.Black;
            cellNumberOfSamples.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            cellNumberOfSamples.BorderWidth = 1F;
            cellNumberOfSamples.Dpi = 96F;
            cellNumberOfSamples.Multiline = true;
            cellNumberOfSamples.Name = "cellNumberOfSamples";
            cellNumberOfSamples.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            cellNumberOfSamples.StylePriority.UseBackColor = false;
            cellNumberOfSamples.StylePriority.UseBorderColor = false;
            cellNumberOfSamples.StylePriority.UseBorders = false;
            cellNumberOfSamples.StylePriority.UseBorderWidth = false;
            cellNumberOfSamples.StylePriority.UseFont = false;
            cellNumberOfSamples.StylePriority.UsePadding = false;
            cellNumberOfSamples.StylePriority.UseTextAlignment = false;
            cellNumberOfSamples.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell5
            // 
            xrTableCell5.BackColor = System.Drawing.Color.Transparent;
            xrTableCell5.BorderColor = System.Drawing.Color.Black;
            xrTableCell5.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Right;
            xrTableCell5.BorderWidth = 1F;
            xrTableCell5.Dpi = 96F;
            xrTableCell5.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[LogInformation].[NumberOfSamples]")});
            xrTableCell5.Multiline = true;
            xrTableCell5.Name = "xrTableCell5";
            xrTableCell5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            xrTableCell5.StylePriority.UseBackColor = false;
            xrTableCell5.StylePriority.UseBorderColor = false;
            xrTableCell5.StylePriority.UseBorders = false;
            xrTableCell5.StylePriority.UseBorderWidth = false;
            xrTableCell5.StylePriority.UsePadding = false;
            xrTableCell5.StylePriority.UseTextAlignment = false;
            xrTableCell5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // labelHeaderLogInformation
            // 
            labelHeaderLogInformation.Dpi = 96F;
            labelHeaderLogInformation.Multiline = true;
            labelHeaderLogInformation.Name = "labelHeaderLogInformation";
            labelHeaderLogInformation.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            labelHeaderLogInformation.StylePriority.UseFont = false;
            labelHeaderLogInformation.StylePriority.UseTextAlignment = false;
            labelHeaderLogInformation.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // labelHeaderDeviceInformation
            // 
            labelHeaderDeviceInformation.Dpi = 96F;
            labelHeaderDeviceInformation.Multiline = true;
            labelHeaderDeviceInformation.Name = "labelHeaderDeviceInformation";
            labelHeaderDeviceInformation.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            labelHeaderDeviceInformation.StylePriority.UseFont = false;
            labelHeaderDeviceInformation.StylePriority.UseTextAlignment = false;
            labelHeaderDeviceInformation.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // tableDeviceInformation
            // 
            tableDeviceInformation.Dpi = 96F;
            tableDeviceInformation.Name = "tableDeviceInformation";
            tableDeviceInformation.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            tableDeviceInformation.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            xrTableRow1,
            xrTableRow2,
            xrTableRow3,
            xrTableRow4,
            xrTableRow14,
            xrTableRow21});
            tableDeviceInformation.StylePriority.UseTextAlignment = false;
            tableDeviceInformation.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow1
            // 
            xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            cellLabelDeviceModel,
            xrTableCell2});
            xrTableRow1.Dpi = 96F;
            xrTableRow1.Name = "xrTableRow1";
            // 
            // cellLabelDeviceModel
            // 
            cellLabelDeviceModel.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            cellLabelDeviceModel.BorderColor = System.Drawing.Color.Black;
            cellLabelDeviceModel.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
            cellLabelDeviceModel.BorderWidth = 1F;
            cellLabelDeviceModel.Dpi = 96F;
            cellLabelDeviceModel.Multiline = true;
            cellLabelDeviceModel.Name = "cellLabelDeviceModel";
            cellLabelDeviceModel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            cellLabelDeviceModel.StylePriority.UseBackColor = false;
            cellLabelDeviceModel.StylePriority.UseBorderColor = false;
            cellLabelDeviceModel.StylePriority.UseBorders = false;
            cellLabelDeviceModel.StylePriority.UseBorderWidth = false;
            cellLabelDeviceModel.StylePriority.UseFont = false;
            cellLabelDeviceModel.StylePriority.UsePadding = false;
            cellLabelDeviceModel.StylePriority.UseTextAlignment = false;
            cellLabelDeviceModel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell2
            // 
            xrTableCell2.BackColor = System.Drawing.Color.Transparent;
            xrTableCell2.BorderColor = System.Drawing.Color.Black;
            xrTableCell2.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            xrTableCell2.BorderWidth = 1F;
            xrTableCell2.Dpi = 96F;
            xrTableCell2.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[DeviceInformation].[Model]")});
            xrTableCell2.Multiline = true;
            xrTableCell2.Name = "xrTableCell2";
            xrTableCell2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            xrTableCell2.StylePriority.UseBackColor = false;
            xrTableCell2.StylePriority.UseBorderColor = false;
            xrTableCell2.StylePriority.UseBorders = false;
            xrTableCell2.StylePriority.UseBorderWidth = false;
            xrTableCell2.StylePriority.UsePadding = false;
            xrTableCell2.StylePriority.UseTextAlignment = false;
            xrTableCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow2
            // 
            xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            cellLabelDeviceSerialNumber,
            xrTableCell4});
            xrTableRow2.Dpi = 96F;
            xrTableRow2.Name = "xrTableRow2";
            // 
            // cellLabelDeviceSerialNumber
            // 
            cellLabelDeviceSerialNumber.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            cellLabelDeviceSerialNumber.BorderColor = System.Drawing.Color.Black;
            cellLabelDeviceSerialNumber.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
            cellLabelDeviceSerialNumber.BorderWidth = 1F;
            cellLabelDeviceSerialNumber.Dpi = 96F;
            cellLabelDeviceSerialNumber.Multiline = true;
            cellLabelDeviceSerialNumber.Name = "cellLabelDeviceSerialNumber";
            cellLabelDeviceSerialNumber.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            cellLabelDeviceSerialNumber.StylePriority.UseBackColor = false;
            cellLabelDeviceSerialNumber.StylePriority.UseBorderColor = false;
            cellLabelDeviceSerialNumber.StylePriority.UseBorders = false;
            cellLabelDeviceSerialNumber.StylePriority.UseBorderWidth = false;
            cellLabelDeviceSerialNumber.StylePriority.UseFont = false;
            cellLabelDeviceSerialNumber.StylePriority.UsePadding = false;
            cellLabelDeviceSerialNumber.StylePriority.UseTextAlignment = false;
            cellLabelDeviceSerialNumber.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell4
            // 
            xrTableCell4.BackColor = System.Drawing.Color.Transparent;
            xrTableCell4.BorderColor = System.Drawing.Color.Black;
            xrTableCell4.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            xrTableCell4.BorderWidth = 1F;
            xrTableCell4.Dpi = 96F;
            xrTableCell4.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[DeviceInformation].[SerialNumber]")});
            xrTableCell4.Multiline = true;
            xrTableCell4.Name = "xrTableCell4";
            xrTableCell4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            xrTableCell4.StylePriority.UseBackColor = false;
            xrTableCell4.StylePriority.UseBorderColor = false;
            xrTableCell4.StylePriority.UseBorders = false;
            xrTableCell4.StylePriority.UseBorderWidth = false;
            xrTableCell4.StylePriority.UsePadding = false;
            xrTableCell4.StylePriority.UseTextAlignment = false;
            xrTableCell4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow3
            // 
            xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            cellLabelDeviceFwVersion,
            xrTableCell6});
            xrTableRow3.Dpi = 96F;
            xrTableRow3.Name = "xrTableRow3";
            // 
            // cellLabelDeviceFwVersion
            // 
            cellLabelDeviceFwVersion.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            cellLabelDeviceFwVersion.BorderColor = System.Drawing.Color.Black;
            cellLabelDeviceFwVersion.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
            cellLabelDeviceFwVersion.BorderWidth = 1F;
            cellLabelDeviceFwVersion.Dpi = 96F;
            cellLabelDeviceFwVersion.Multiline = true;
            cellLabelDeviceFwVersion.Name = "cellLabelDeviceFwVersion";
            cellLabelDeviceFwVersion.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            cellLabelDeviceFwVersion.StylePriority.UseBackColor = false;
            cellLabelDeviceFwVersion.StylePriority.UseBorderColor = false;
            cellLabelDeviceFwVersion.StylePriority.UseBorders = false;
            cellLabelDeviceFwVersion.StylePriority.UseBorderWidth = false;
            cellLabelDeviceFwVersion.StylePriority.UseFont = false;
            cellLabelDeviceFwVersion.StylePriority.UsePadding = false;
            cellLabelDeviceFwVersion.StylePriority.UseTextAlignment = false;
            cellLabelDeviceFwVersion.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell6
            // 
            xrTableCell6.BackColor = System.Drawing.Color.Transparent;
            xrTableCell6.BorderColor = System.Drawing.Color.Black;
            xrTableCell6.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            xrTableCell6.BorderWidth = 1F;
            xrTableCell6.Dpi = 96F;
            xrTableCell6.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[DeviceInformation].[FirmwareVersion]")});
            xrTableCell6.Multiline = true;
            xrTableCell6.Name = "xrTableCell6";
            xrTableCell6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            xrTableCell6.StylePriority.UseBackColor = false;
            xrTableCell6.StylePriority.UseBorderColor = false;
            xrTableCell6.StylePriority.UseBorders = false;
            xrTableCell6.StylePriority.UseBorderWidth = false;
            xrTableCell6.StylePriority.UsePadding = false;
            xrTableCell6.StylePriority.UseTextAlignment = false;
            xrTableCell6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow4
            // 
            xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            cellLabelDevicePressureRange,
            xrTableCell8});
            xrTableRow4.Dpi = 96F;
            xrTableRow4.Name = "xrTableRow4";
            // 
            // cellLabelDevicePressureRange
            // 
            cellLabelDevicePressureRange.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            cellLabelDevicePressureRange.BorderColor = System.Drawing.Color.Black;
            cellLabelDevicePressureRange.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
            cellLabelDevicePressureRange.BorderWidth = 1F;
            cellLabelDevicePressureRange.Dpi = 96F;
            cellLabelDevicePressureRange.Multiline = true;
            cellLabelDevicePressureRange.Name = "cellLabelDevicePressureRange";
            cellLabelDevicePressureRange.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            cellLabelDevicePressureRange.StylePriority.UseBackColor = false;
            cellLabelDevicePressureRange.StylePriority.UseBorderColor = false;
            cellLabelDevicePressureRange.StylePriority.UseBorders = false;
            cellLabelDevicePressureRange.StylePriority.UseBorderWidth = false;
            cellLabelDevicePressureRange.StylePriority.UseFont = false;
            cellLabelDevicePressureRange.StylePriority.UsePadding = false;
            cellLabelDevicePressureRange.StylePriority.UseTextAlignment = false;
            cellLabelDevicePressureRange.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell8
            // 
            xrTableCell8.BackColor = System.Drawing.Color.Transparent;
            xrTableCell8.BorderColor = System.Drawing.Color.Black;
            xrTableCell8.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            xrTableCell8.BorderWidth = 1F;
            xrTableCell8.Dpi = 96F;
            xrTableCell8.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[DeviceInformation].[PressureRangeCaption]")});
            xrTableCell8.Multiline = true;
            xrTableCell8.Name = "xrTableCell8";
            xrTableCell8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            xrTableCell8.StylePriority.UseBackColor = false;
            xrTableCell8.StylePriority.UseBorderColor = false;
            xrTableCell8.StylePriority.UseBorders = false;
            xrTableCell8.StylePriority.UseBorderWidth = false;
            xrTableCell8.StylePriority.UsePadding = false;
            xrTableCell8.StylePriority.UseTextAlignment = false;
            xrTableCell8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow14
            // 
            xrTableRow14.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            cellLabelDeviceCalibrationCertificateCode,
            xrTableCell9});
            xrTableRow14.Dpi = 96F;
            xrTableRow14.Name = "xrTableRow14";
            // 
            // cellLabelDeviceCalibrationCertificateCode
            // 
            cellLabelDeviceCalibrationCertificateCode.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            cellLabelDeviceCalibrationCertificateCode.BorderColor = System.Drawing.Color.Black;
            cellLabelDeviceCalibrationCertificateCode.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
            cellLabelDeviceCalibrationCertificateCode.BorderWidth = 1F;
            cellLabelDeviceCalibrationCertificateCode.Dpi = 96F;
            cellLabelDeviceCalibrationCertificateCode.Multiline = true;
            cellLabelDeviceCalibrationCertificateCode.Name = "cellLabelDeviceCalibrationCertificateCode";
            cellLabelDeviceCalibrationCertificateCode.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            cellLabelDeviceCalibrationCertificateCode.StylePriority.UseBackColor = false;
            cellLabelDeviceCalibrationCertificateCode.StylePriority.UseBorderColor = false;
            cellLabelDeviceCalibrationCertificateCode.StylePriority.UseBorders = false;
            cellLabelDeviceCalibrationCertificateCode.StylePriority.UseBorderWidth = false;
            cellLabelDeviceCalibrationCertificateCode.StylePriority.UseFont = false;
            cellLabelDeviceCalibrationCertificateCode.StylePriority.UsePadding = false;
            cellLabelDeviceCalibrationCertificateCode.StylePriority.UseTextAlignment = false;
            cellLabelDeviceCalibrationCertificateCode.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell9
            // 
            xrTableCell9.BackColor = System.Drawing.Color.Transparent;
            xrTableCell9.BorderColor = System.Drawing.Color.Black;
            xrTableCell9.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            xrTableCell9.BorderWidth = 1F;
            xrTableCell9.Dpi = 96F;
            xrTableCell9.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "Iif(IsNullOrEmpty([DeviceInformation].[CertificateCode]), \'-\', [DeviceInformation].[CertificateCode])")});
            xrTableCell9.Multiline = true;
            xrTableCell9.Name = "xrTableCell9";
            xrTableCell9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            xrTableCell9.StylePriority.UseBackColor = false;
            xrTableCell9.StylePriority.UseBorderColor = false;
            xrTableCell9.StylePriority.UseBorders = false;
            xrTableCell9.StylePriority.UseBorderWidth = false;
            xrTableCell9.StylePriority.UsePadding = false;
            xrTableCell9.StylePriority.UseTextAlignment = false;
            xrTableCell9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow21
            // 
            xrTableRow21.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            cellLabelDeviceCalibrationCertificateDate,
            xrTableCell12});
            xrTableRow21.Dpi = 96F;
            xrTableRow21.Name = "xrTableRow21";
            // 
            // cellLabelDeviceCalibrationCertificateDate
            // 
            cellLabelDeviceCalibrationCertificateDate.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            cellLabelDeviceCalibrationCertificateDate.BorderColor = System.Drawing.Color.Black;
            cellLabelDeviceCalibrationCertificateDate.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            cellLabelDeviceCalibrationCertificateDate.BorderWidth = 1F;
            cellLabelDeviceCalibrationCertificateDate.Dpi = 96F;
            cellLabelDeviceCalibrationCertificateDate.Multiline = true;
            cellLabelDeviceCalibrationCertificateDate.Name = "cellLabelDeviceCalibrationCertificateDate";
            cellLabelDeviceCalibrationCertificateDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            cellLabelDeviceCalibrationCertificateDate.StylePriority.UseBackColor = false;
            cellLabelDeviceCalibrationCertificateDate.StylePriority.UseBorderColor = false;
            cellLabelDeviceCalibrationCertificateDate.StylePriority.UseBorders = false;
            cellLabelDeviceCalibrationCertificateDate.StylePriority.UseBorderWidth = false;
            cellLabelDeviceCalibrationCertificateDate.StylePriority.UseFont = false;
            cellLabelDeviceCalibrationCertificateDate.StylePriority.UsePadding = false;
            cellLabelDeviceCalibrationCertificateDate.StylePriority.UseTextAlignment = false;
            cellLabelDeviceCalibrationCertificateDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell12
            // 
            xrTableCell12.BackColor = System.Drawing.Color.Transparent;
            xrTableCell12.BorderColor = System.Drawing.Color.Black;
            xrTableCell12.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Right;
            xrTableCell12.BorderWidth = 1F;
            xrTableCell12.Dpi = 96F;
            xrTableCell12.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "Iif(IsNull([DeviceInformation].[CertificateDate]), \'-\', FormatString(\'{0:yyyy-MM-dd}\',[DeviceInformati" +
            "on].[CertificateDate]))")});
            xrTableCell12.Multiline = true;
            xrTableCell12.Name = "xrTableCell12";
            xrTableCell12.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            xrTableCell12.StylePriority.UseBackColor = false;
            xrTableCell12.StylePriority.UseBorderColor = false;
            xrTableCell12.StylePriority.UseBorders = false;
            xrTableCell12.StylePriority.UseBorderWidth = false;
            xrTableCell12.StylePriority.UsePadding = false;
            xrTableCell12.StylePriority.UseTextAlignment = false;
            xrTableCell12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // labelReportTitle
            // 
            labelReportTitle.Dpi = 96F;
            labelReportTitle.Multiline = true;
            labelReportTitle.Name = "labelReportTitle";
            labelReportTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            labelReportTitle.StylePriority.UseFont = false;
            labelReportTitle.StylePriority.UseTextAlignment = false;
            labelReportTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // ReportFooter
            // 
            ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            labelSignatureCaption,
            signatureReport,
            xrShape1});
            ReportFooter.Dpi = 96F;
            ReportFooter.Name = "ReportFooter";
            // 
            // labelSignatureCaption
            // 
            labelSignatureCaption.Dpi = 96F;
            labelSignatureCaption.Multiline = true;
            labelSignatureCaption.Name = "labelSignatureCaption";
            labelSignatureCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            labelSignatureCaption.StylePriority.UseFont = false;
            // 
            // signatureReport
            // 
            signatureReport.Dpi = 96F;
            signatureReport.Name = "signatureReport";
            signatureReport.Padding = new DevExpress.XtraPrinting.PaddingInfo(8, 8, 8, 8, 96F);
            signatureReport.SignatureOptions.DisplayDocumentSignature = false;
            signatureReport.SignatureOptions.ShowCaptions = false;
            // 
            // xrShape1
            // 
            xrShape1.Dpi = 96F;
            xrShape1.Name = "xrShape1";
            xrShape1.Shape = shapeRectangle1;
            // 
            // DatalogPdfReport
            // 
            Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            TopMargin,
            BottomMargin,
            Detail,
            ReportHeader,
            ReportFooter});
            ComponentStorage.AddRange(new System.ComponentModel.IComponent[] {
            datalogReportModel});
            DataSource = datalogReportModel;
            Dpi = 96F;
            LocalizationItems.AddRange(new DevExpress.XtraReports.Localization.LocalizationItem[] {
            new DevExpress.XtraReports.Localization.LocalizationItem(BottomMargin, "Default", "HeightF", 86.00002F),
            new DevExpress.XtraReports.Localization.LocalizationItem(cellIntervalUnit, "Default", "Text", "seconds"),
            new DevExpress.XtraReports.Localization.LocalizationItem(cellIntervalUnit, "pt-BR", "Text", "segundos"),
            new DevExpress.XtraReports.Localization.LocalizationItem(cellIntervalUnit, "Default", "Weight", 0.34030204255835771),
            new DevExpress.XtraReports.Localization.LocalizationItem(cellLabelDeviceCalibrationCertificateCode, "Default", "Font", new DevExpress.Drawing.DXFont("Arial", 9.75F, DevExpress.Drawing.DXFontStyle.Bold)),
            new DevExpress.XtraReports.Localization.LocalizationItem(cellLabelDeviceCalibrationCertificateCode, "Default", "Text", "Calibration Certificate Code"),
            new DevExpress.XtraReports.Localization.LocalizationItem(cellLabelDeviceCalibrationCertificateCode, "pt-BR", "Text", "Número do Certificado de Calibração"),
            new DevExpress.XtraReports.Localization.LocalizationItem(cellLabelDeviceCalibrationCertificateCode, "Default", "Weight", 0.62731077492135395),
            new DevExpress.XtraReports.Localization.LocalizationItem(cellLabelDeviceCalibrationCertificateDate, "Default", "Font", new DevExpress.Drawing.DXFont("Arial", 9.75F, DevExpress.Drawing.DXFontStyle.Bold)),
            new DevExpress.XtraReports.Localization.LocalizationItem(cellLabelDeviceCalibrationCertificateDate, "Default", "Text", "Calibration Certificate Date"),
            new DevExpress.XtraReports.Localization.LocalizationItem(cellLabelDeviceCalibrationCertificateDate, "pt-BR", "Text", "Data do Certificado de Calibração"),
            new DevExpress.XtraReports.Localization.LocalizationItem(cellLabelDeviceCalibrationCertificateDate, "Default", "Weight", 0.62731077492135395),
            new DevExpress.XtraReports.Localization.LocalizationItem(cellLabelDeviceFwVersion, "Default", "Font", new DevExpress.Drawing.DXFont("Arial", 9.75F, DevExpress.Drawing.DXFontStyle.Bold)),
            new DevExpress.XtraReports.Localization.LocalizationItem(cellLabelDeviceFwVersion, "Default", "Text", "Firmware Version"),
            new DevExpress.XtraReports.Localization.LocalizationItem(cellLabelDeviceFwVersion, "pt-BR", "Text", "Versão de Firmware"),
            new DevExpress.XtraReports.Localization.LocalizationItem(cellLabelDeviceFwVersion, "Default", "Weight", 0.62731077492135395),
            new DevExpress.XtraReports.Localization.LocalizationItem(cellLabelDeviceModel, "Default", "Font", new DevExpress.Drawing.DXFont("Arial", 9.75F, DevExpress.Drawing.DXFontStyle.Bold)),
            new DevExpress.XtraReports.Localization.LocalizationItem(cellLabelDeviceModel, "Default", "Text", "Model"),
            new DevExpress.XtraReports.Localization.LocalizationItem(cellLabelDeviceModel, "pt-BR", "Text", "Modelo"),
            new DevExpress.XtraReports.Localization.LocalizationItem(cellLabelDeviceModel, "Default", "Weight", 0.62731077492135390),
            new DevExpress.XtraReports.Localization.LocalizationItem(cellLabelDevicePressureRange, "Default", "Font", new DevExpress.Drawing.DXFont("Arial", 9.75F, DevExpress.Drawing.DXFontStyle.Bold)),
            new DevExpress.XtraReports.Localization.LocalizationItem(cellLabelDevicePressureRange, "Default", "Text", "Pressure Range"),
            new DevExpress.XtraReports.Localization.LocalizationItem(cellLabelDevicePressureRange, "pt-BR", "Text", "Faixa de Pressão"),
            new DevExpress.XtraReports.Localization.LocalizationItem(cellLabelDevicePressureRange, "Default", "Weight", 0.62731073623712439),
            new DevExpress.XtraReports.Localization.LocalizationItem(cellLabelDeviceSerialNumber, "Default", "Font", new DevExpress.Drawing.DXFont("Arial", 9.75F, DevExpress.Drawing.DXFontStyle.Bold)),
            new DevExpress.XtraReports.Localization.LocalizationItem(cellLabelDeviceSerialNumber, "Default", "Text", "Serial Number"),
            new DevExpress.XtraReports.Localization.LocalizationItem(cellLabelDeviceSerialNumber, "pt-BR", "Text", "Número de Série"),
            new DevExpress.XtraReports.Localization.LocalizationItem(cellLabelDeviceSerialNumber, "Default", "Weight", 0.62731077492135395),
            new DevExpress.XtraReports.Localization.LocalizationItem(cellLabelEndDate, "Default", "Font", new DevExpress.Drawing.DXFont("Arial", 9.75F, DevExpress.Drawing.DXFontStyle.Bold)),
            new DevExpress.XtraReports.Localization.LocalizationItem(cellLabelEndDate, "Default", "Text", "End Date"),
            new DevExpress.XtraReports.Localization.LocalizationItem(cellLabelEndDate, "pt-BR", "Text", "Data Final"),
            new DevExpress.XtraReports.Localization.LocalizationItem(cellLabelEndDate, "Default", "Weight", 0.62731077492135395),
            new DevExpress.XtraReports.Localization.LocalizationItem(cellLabelLogMode, "Default", "Font", new DevExpress.Drawing.DXFont("Arial", 9.75F, DevExpress.Drawing.DXFontStyle.Bold)),
            new DevExpress.XtraReports.Localization.LocalizationItem(cellLabelLogMode, "Default", "Text", "Log Mode"),
            new DevExpress.XtraReports.Localization.LocalizationItem(cellLabelLogMode, "pt-BR", "Text", "Modo"),
            new DevExpress.XtraReports.Localization.LocalizationItem(cellLabelLogMode, "Default", "Weight", 0.62731077492135390),
            new DevExpress.XtraReports.Localization.LocalizationItem(cellLabelLogNumber, "Default", "Font", new DevExpress.Drawing.DXFont("Arial", 9.75F, DevExpress.Drawing.DXFontStyle.Bold)),
            new DevExpress.XtraReports.Localization.LocalizationItem(cellLabelLogNumber, "Default", "Text", "Log #"),
            new DevExpress.XtraReports.Localization.LocalizationItem(cellLabelLogNumber, "Default", "Weight", 0.62731077492135390),
            new DevExpress.XtraReports.Localization.LocalizationItem(cellLabelMaxNumOfSamples, "Default", "Font", new DevExpress.Drawing.DXFont("Arial", 9.75F, DevExpress.Drawing.DXFontStyle.Bold)),
            new DevExpress.XtraReports.Localization.LocalizationItem(cellLabelMaxNumOfSamples, "Default", "Text", "Maximum Number of Samples"),
            new DevExpress.XtraReports.Localization.LocalizationItem(cellLabelMaxNumOfSamples, "pt-BR", "Text", "Número Máximo de Amostras"),
            new DevExpress.XtraReports.Localization.LocalizationItem(cellLabelMaxNumOfSamples, "Default", "Weight", 0.62731077492135395),
            new DevExpress.XtraReports.Localization.LocalizationItem(cellLabelMeasurementInterval, "Default", "Font", new DevExpress.Drawing.DXFont("Arial", 9.75F, DevExpress.Drawing.DXFontStyle.Bold)),
            new DevExpress.XtraReports.Localization.LocalizationItem(cellLabelMeasurementInterval, "Default", "Text", "Measurement Interval"),
            new DevExpress.XtraReports.Localization.LocalizationItem(cellLabelMeasurementInterval, "pt-BR", "Text", "Intervalo de Medição"),
            new DevExpress.XtraReports.Localization.LocalizationItem(cellLabelMeasurementInterval, "Default", "Weight", 0.62731077492135395),
            new DevExpress.XtraReports.Localization.LocalizationItem(cellLabelPressureMeasurement, "Default", "Font", new DevExpress.Drawing.DXFont("Arial", 9.75F, DevExpress.Drawing.DXFontStyle.Bold)),
            new DevExpress.XtraReports.Localization.LocalizationItem(cellLabelPressureMeasurement, "Default", "Text", "Pressure Measurement"),
            new DevExpress.XtraReports.Localization.LocalizationItem(cellLabelPressureMeasurement, "pt-BR", "Text", "Medições de Pressão"),
            new DevExpress.XtraReports.Localization.LocalizationItem(cellLabelPressureMeasurement, "Default", "Weight", 0.62731077492135395),
            new DevExpress.XtraReports.Localization.LocalizationItem(cellLabelPressureUnit, "Default", "Font", new DevExpress.Drawing.DXFont("Arial", 9.75F, DevExpress.Drawing.DXFontStyle.Bold)),
            new DevExpress.XtraReports.Localization.LocalizationItem(cellLabelPressureUnit, "Default", "Text", "Pressure Unit"),
            new DevExpress.XtraReports.Localization.LocalizationItem(cellLabelPressureUnit, "pt-BR", "Text", "Unidade de Pressão"),
            new DevExpress.XtraReports.Localization.LocalizationItem(cellLabelPressureUnit, "Default", "Weight", 0.62731077492135395),
            new DevExpress.XtraReports.Localization.LocalizationItem(cellLabelStartDate, "Default", "Font", new DevExpress.Drawing.DXFont("Arial", 9.75F, DevExpress.Drawing.DXFontStyle.Bold)),
            new DevExpress.XtraReports.Localization.LocalizationItem(cellLabelStartDate, "Default", "Text", "Start Date"),
            new DevExpress.XtraReports.Localization.LocalizationItem(cellLabelStartDate, "pt-BR", "Text", "Data Inicial"),
            new DevExpress.XtraReports.Localization.LocalizationItem(cellLabelStartDate, "Default", "Weight", 0.62731077492135395),
            new DevExpress.XtraReports.Localization.LocalizationItem(cellLabelTag, "Default", "Font", new DevExpress.Drawing.DXFont("Arial", 9.75F, DevExpress.Drawing.DXFontStyle.Bold)),
            new DevExpress.XtraReports.Localization.LocalizationItem(cellLabelTag, "Default", "Text", "Tag"),
            new DevExpress.XtraReports.Localization.LocalizationItem(cellLabelTag, "Default", "Weight", 0.62731077492135395),
            new DevExpress.XtraReports.Localization.LocalizationItem(cellLabelTechnician, "Default", "Font", new DevExpress.Drawing.DXFont("Arial", 9.75F, DevExpress.Drawing.DXFontStyle.Bold)),
            new DevExpress.XtraReports.Localization.LocalizationItem(cellLabelTechnician, "Default", "Text", "Technician\r\n"),
            new DevExpress.XtraReports.Localization.LocalizationItem(cellLabelTechnician, "pt-BR", "Text", "Técnico"),
            new DevExpress.XtraReports.Localization.LocalizationItem(cellLabelTechnician, "Default", "Weight", 0.62731077492135395),
            new DevExpress.XtraReports.Localization.LocalizationItem(cellLabelTemperatureMeasurement, "Default", "Font", new DevExpress.Drawing.DXFont("Arial", 9.75F, DevExpress.Drawing.DXFontStyle.Bold)),
            new DevExpress.XtraReports.Localization.LocalizationItem(cellLabelTemperatureMeasurement, "Default", "Text", "Temperature Measurement"),
            new DevExpress.XtraReports.Localization.LocalizationItem(cellLabelTemperatureMeasurement, "pt-BR", "Text", "Medições de Temperatura"),
            new DevExpress.XtraReports.Localization.LocalizationItem(cellLabelTemperatureMeasurement, "Default", "Weight", 0.62731077492135395),
            new DevExpress.XtraReports.Localization.LocalizationItem(cellLabelTemperatureUnit, "Default", "Font", new DevExpress.Drawing.DXFont("Arial", 9.75F, DevExpress.Drawing.DXFontStyle.Bold)),
            new DevExpress.XtraReports.Localization.LocalizationItem(cellLabelTemperatureUnit, "Default", "Text", "Temperature Unit"),
            new DevExpress.XtraReports.Localization.LocalizationItem(cellLabelTemperatureUnit, "pt-BR", "Text", "Unidade de Temperatura"),
            new DevExpress.XtraReports.Localization.LocalizationItem(cellLabelTemperatureUnit, "Default", "Weight", 0.62731077492135395),
            new DevExpress.XtraReports.Localization.LocalizationItem(cellLabelTripReset, "Default", "Font", new DevExpress.Drawing.DXFont("Arial", 9.75F, DevExpress.Drawing.DXFontStyle.Bold)),
            new DevExpress.XtraReports.Localization.LocalizationItem(cellLabelTripReset, "Default", "Text", "Trip Reset"),
            new DevExpress.XtraReports.Localization.LocalizationItem(cellLabelTripReset, "pt-BR", "Text", "Reset de Acionamento"),
            new DevExpress.XtraReports.Localization.LocalizationItem(cellLabelTripReset, "Default", "Weight", 0.62731077492135395),
            new DevExpress.XtraReports.Localization.LocalizationItem(cellLabelTripSetpoint, "Default", "Font", new DevExpress.Drawing.DXFont("Arial", 9.75F, DevExpress.Drawing.DXFontStyle.Bold)),
            new DevExpress.XtraReports.Localization.LocalizationItem(cellLabelTripSetpoint, "Default", "Text", "Trip Setpoint"),
            new DevExpress.XtraReports.Localization.LocalizationItem(cellLabelTripSetpoint, "pt-BR", "Text", "Setpoint de Acionamento"),
            new DevExpress.XtraReports.Localization.LocalizationItem(cellLabelTripSetpoint, "Default", "Weight", 0.62731077492135395),
            new DevExpress.XtraReports.Localization.LocalizationItem(cellNumberOfSamples, "Default", "Font", new DevExpress.Drawing.DXFont("Arial", 9.75F, DevExpress.Drawing.DXFontStyle.Bold)),
            new DevExpress.XtraReports.Localization.LocalizationItem(cellNumberOfSamples, "Default", "Text", "Number of Samples"),
            new DevExpress.XtraReports.Localization.LocalizationItem(cellNumberOfSamples, "pt-BR", "Text", "Número de Amostras"),
            new DevExpress.XtraReports.Localization.LocalizationItem(cellNumberOfSamples, "Default", "Weight", 0.62731077492135395),
            new DevExpress.XtraReports.Localization.LocalizationItem(chartPressureMeasurements, "Default", "Bookmark", "Pressure Measurements"),
            new DevExpress.XtraReports.Localization.LocalizationItem(chartPressureMeasurements, "pt-BR", "Bookmark", "Medições de Pressão"),
            new DevExpress.XtraReports.Localization.LocalizationItem(chartPressureMeasurements, "Default", "Diagram.AxisY.Title.Text", ""),
            new DevExpress.XtraReports.Localization.LocalizationItem(chartPressureMeasurements, "Default", "Diagram.DefaultPane.Title.Text", "Pressure Measurements\r\n"),
            new DevExpress.XtraReports.Localization.LocalizationItem(chartPressureMeasurements, "pt-BR", "Diagram.DefaultPane.Title.Text", "Medições de Pressão"),
            new DevExpress.XtraReports.Localization.LocalizationItem(chartPressureMeasurements, "Default", "Legend.Title.Text", "Measurements"),
            new DevExpress.XtraReports.Localization.LocalizationItem(chartPressureMeasurements, "pt-BR", "Legend.Title.Text", "Medições"),
            new DevExpress.XtraReports.Localization.LocalizationItem(chartPressureMeasurements, "Default", "LocationFloat", new DevExpress.Utils.PointFloat(30.93339F, 0F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(chartPressureMeasurements, "Default", "Series.0.LegendTextPattern", "Interval End"),
            new DevExpress.XtraReports.Localization.LocalizationItem(chartPressureMeasurements, "pt-BR", "Series.0.LegendTextPattern", "Final do Intervalo"),
            new DevExpress.XtraReports.Localization.LocalizationItem(chartPressureMeasurements, "Default", "Series.1.LegendTextPattern", "Interval Maximum"),
            new DevExpress.XtraReports.Localization.LocalizationItem(chartPressureMeasurements, "pt-BR", "Series.1.LegendTextPattern", "Máxima do Intervalo"),
            new DevExpress.XtraReports.Localization.LocalizationItem(chartPressureMeasurements, "Default", "Series.2.LegendTextPattern", "Interval Mean"),
            new DevExpress.XtraReports.Localization.LocalizationItem(chartPressureMeasurements, "pt-BR", "Series.2.LegendTextPattern", "Média do Intervalo"),
            new DevExpress.XtraReports.Localization.LocalizationItem(chartPressureMeasurements, "Default", "Series.3.LegendTextPattern", "Interval Minimum"),
            new DevExpress.XtraReports.Localization.LocalizationItem(chartPressureMeasurements, "pt-BR", "Series.3.LegendTextPattern", "Mínima do Intervalo"),
            new DevExpress.XtraReports.Localization.LocalizationItem(chartPressureMeasurements, "Default", "SizeF", new System.Drawing.SizeF(710.0666F, 711.1603F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(chartTemperatureMeasurements, "Default", "Bookmark", "Temperature Measurements"),
            new DevExpress.XtraReports.Localization.LocalizationItem(chartTemperatureMeasurements, "pt-BR", "Bookmark", "Medições de Temperatura"),
            new DevExpress.XtraReports.Localization.LocalizationItem(chartTemperatureMeasurements, "Default", "Diagram.AxisY.Title.Text", ""),
            new DevExpress.XtraReports.Localization.LocalizationItem(chartTemperatureMeasurements, "Default", "Diagram.DefaultPane.Title.Text", "Temperature Measurements\r\n"),
            new DevExpress.XtraReports.Localization.LocalizationItem(chartTemperatureMeasurements, "pt-BR", "Diagram.DefaultPane.Title.Text", "Medições de Temperatura"),
            new DevExpress.XtraReports.Localization.LocalizationItem(chartTemperatureMeasurements, "Default", "Legend.Title.Text", "Measurements"),
            new DevExpress.XtraReports.Localization.LocalizationItem(chartTemperatureMeasurements, "pt-BR", "Legend.Title.Text", "Medições"),
            new DevExpress.XtraReports.Localization.LocalizationItem(chartTemperatureMeasurements, "Default", "LocationFloat", new DevExpress.Utils.PointFloat(30.93342F, 0F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(chartTemperatureMeasurements, "Default", "Series.0.LegendTextPattern", "Interval End\r\n"),
            new DevExpress.XtraReports.Localization.LocalizationItem(chartTemperatureMeasurements, "pt-BR", "Series.0.LegendTextPattern", "Final do Intervalo"),
            new DevExpress.XtraReports.Localization.LocalizationItem(chartTemperatureMeasurements, "Default", "Series.1.LegendTextPattern", "Interval Maximum"),
            new DevExpress.XtraReports.Localization.LocalizationItem(chartTemperatureMeasurements, "pt-BR", "Series.1.LegendTextPattern", "Máxima do Intervalo"),
            new DevExpress.XtraReports.Localization.LocalizationItem(chartTemperatureMeasurements, "Default", "Series.2.LegendTextPattern", "Interval Mean"),
            new DevExpress.XtraReports.Localization.LocalizationItem(chartTemperatureMeasurements, "pt-BR", "Series.2.LegendTextPattern", "Média do Intervalo"),
            new DevExpress.XtraReports.Localization.LocalizationItem(chartTemperatureMeasurements, "Default", "Series.3.LegendTextPattern", "Interval Minimum"),
            new DevExpress.XtraReports.Localization.LocalizationItem(chartTemperatureMeasurements, "pt-BR", "Series.3.LegendTextPattern", "Mínima do Intervalo"),
            new DevExpress.XtraReports.Localization.LocalizationItem(chartTemperatureMeasurements, "Default", "SizeF", new System.Drawing.SizeF(710.0667F, 711.8326F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this, "Default", "Bookmark", "Datalog Report\r\n"),
            new DevExpress.XtraReports.Localization.LocalizationItem(this, "pt-BR", "Bookmark", "Relatório de Log"),
            new DevExpress.XtraReports.Localization.LocalizationItem(this, "Default", "DisplayName", "Datalog Report\r\n"),
            new DevExpress.XtraReports.Localization.LocalizationItem(this, "pt-BR", "DisplayName", "Relatório de Log\r\n"),
            new DevExpress.XtraReports.Localization.LocalizationItem(this, "Default", "Font", new DevExpress.Drawing.DXFont("Arial", 9.75F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this, "Default", "Margins", new DevExpress.Drawing.DXMargins(26F, 27F, 96F, 86.00002F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this, "pt-BR", "Margins", new DevExpress.Drawing.DXMargins(26F, 27F, 96F, 86.00002F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this, "Default", "PaperKind", DevExpress.Drawing.Printing.DXPaperKind.A4),
            new DevExpress.XtraReports.Localization.LocalizationItem(this, "pt-BR", "PaperKind", DevExpress.Drawing.Printing.DXPaperKind.A4),
            new DevExpress.XtraReports.Localization.LocalizationItem(Detail, "Default", "HeightF", 10F),
            new DevExpress.XtraReports.Localization.LocalizationItem(labelBottomDateExported, "Default", "LocationFloat", new DevExpress.Utils.PointFloat(570.0762F, 51.09043F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(labelBottomDateExported, "pt-BR", "LocationFloat", new DevExpress.Utils.PointFloat(565.1967F, 51.09043F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(labelBottomDateExported, "Default", "SizeF", new System.Drawing.SizeF(167.8257F, 22.08F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(labelBottomDateExported, "pt-BR", "SizeF", new System.Drawing.SizeF(172.7052F, 22.08002F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(labelBottomDateExported, "Default", "Text", ""),
            new DevExpress.XtraReports.Localization.LocalizationItem(labelBottomDateExportedCaption, "Default", "LocationFloat", new DevExpress.Utils.PointFloat(446.8036F, 51.09043F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(labelBottomDateExportedCaption, "pt-BR", "LocationFloat", new DevExpress.Utils.PointFloat(419.8129F, 51.09038F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(labelBottomDateExportedCaption, "Default", "SizeF", new System.Drawing.SizeF(123.2726F, 22.07999F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(labelBottomDateExportedCaption, "pt-BR", "SizeF", new System.Drawing.SizeF(142.7838F, 22.07999F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(labelBottomDateExportedCaption, "Default", "Text", "Report exported on:"),
            new DevExpress.XtraReports.Localization.LocalizationItem(labelBottomDateExportedCaption, "pt-BR", "Text", "Relatório exportado em:"),
            new DevExpress.XtraReports.Localization.LocalizationItem(labelBottomReportName, "Default", "LocationFloat", new DevExpress.Utils.PointFloat(333.5F, 9.999999F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(labelBottomReportName, "pt-BR", "LocationFloat", new DevExpress.Utils.PointFloat(301.7F, 9.999999F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(labelBottomReportName, "Default", "SizeF", new System.Drawing.SizeF(96F, 19.01055F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(labelBottomReportName, "pt-BR", "SizeF", new System.Drawing.SizeF(159.6F, 19.01054F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(labelBottomReportName, "Default", "Text", "Datalog Report"),
            new DevExpress.XtraReports.Localization.LocalizationItem(labelBottomReportName, "pt-BR", "Text", "Relatório de Log"),
            new DevExpress.XtraReports.Localization.LocalizationItem(labelBottomReportVersion, "Default", "LocationFloat", new DevExpress.Utils.PointFloat(658.2762F, 29.01043F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(labelBottomReportVersion, "Default", "SizeF", new System.Drawing.SizeF(79.62567F, 22.08F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(labelBottomReportVersionCaption, "Default", "LocationFloat", new DevExpress.Utils.PointFloat(549.8762F, 29.01045F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(labelBottomReportVersionCaption, "pt-BR", "LocationFloat", new DevExpress.Utils.PointFloat(528.6763F, 29.01035F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(labelBottomReportVersionCaption, "Default", "SizeF", new System.Drawing.SizeF(108.4F, 22.08F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(labelBottomReportVersionCaption, "pt-BR", "SizeF", new System.Drawing.SizeF(129.6F, 22.08F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(labelBottomReportVersionCaption, "Default", "Text", "Report Version:"),
            new DevExpress.XtraReports.Localization.LocalizationItem(labelBottomReportVersionCaption, "pt-BR", "Text", "Versão do Relatório:"),
            new DevExpress.XtraReports.Localization.LocalizationItem(labelBottomTag, "Default", "LocationFloat", new DevExpress.Utils.PointFloat(95.27275F, 29.01054F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(labelBottomTag, "Default", "SizeF", new System.Drawing.SizeF(238.2272F, 22.08F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(labelBottomTag, "Default", "Text", "labelBottomTag"),
            new DevExpress.XtraReports.Localization.LocalizationItem(labelBottomTagCaption, "Default", "LocationFloat", new DevExpress.Utils.PointFloat(2.774325E-05F, 29.01054F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(labelBottomTagCaption, "Default", "SizeF", new System.Drawing.SizeF(95.27272F, 22.08F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(labelBottomTagCaption, "Default", "Text", "TAG:"),
            new DevExpress.XtraReports.Localization.LocalizationItem(labelBottomTechnician, "Default", "LocationFloat", new DevExpress.Utils.PointFloat(95.27275F, 51.09055F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(labelBottomTechnician, "Default", "SizeF", new System.Drawing.SizeF(238.2272F, 22.08F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(labelBottomTechnicianCaption, "Default", "LocationFloat", new DevExpress.Utils.PointFloat(2.774325E-05F, 51.09055F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(labelBottomTechnicianCaption, "Default", "SizeF", new System.Drawing.SizeF(95.27272F, 22.07999F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(labelBottomTechnicianCaption, "Default", "Text", "TECH:"),
            new DevExpress.XtraReports.Localization.LocalizationItem(labelBottomTechnicianCaption, "pt-BR", "Text", "TÉCNICO:"),
            new DevExpress.XtraReports.Localization.LocalizationItem(labelChartPressureAxis, "Default", "Font", new DevExpress.Drawing.DXFont("Arial", 11F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(labelChartPressureAxis, "Default", "LocationFloat", new DevExpress.Utils.PointFloat(6.103516E-05F, 309.0867F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(labelChartPressureAxis, "Default", "SizeF", new System.Drawing.SizeF(30.93331F, 144.5122F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(labelChartPressureAxis, "Default", "Text", "Pressure"),
            new DevExpress.XtraReports.Localization.LocalizationItem(labelChartPressureAxis, "pt-BR", "Text", "Pressão"),
            new DevExpress.XtraReports.Localization.LocalizationItem(labelCompanyName, "Default", "Font", new DevExpress.Drawing.DXFont("Arial", 9.75F, DevExpress.Drawing.DXFontStyle.Bold)),
            new DevExpress.XtraReports.Localization.LocalizationItem(labelCompanyName, "Default", "LocationFloat", new DevExpress.Utils.PointFloat(449.9019F, 8.052101F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(labelCompanyName, "Default", "SizeF", new System.Drawing.SizeF(291.0982F, 26.80727F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(labelDepartmentName, "Default", "LocationFloat", new DevExpress.Utils.PointFloat(449.9018F, 34.85938F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(labelDepartmentName, "Default", "SizeF", new System.Drawing.SizeF(291.0982F, 26.80727F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(labelHeaderDeviceInformation, "Default", "Bookmark", "Device Information\r\n"),
            new DevExpress.XtraReports.Localization.LocalizationItem(labelHeaderDeviceInformation, "pt-BR", "Bookmark", "Informações do Equipamento"),
            new DevExpress.XtraReports.Localization.LocalizationItem(labelHeaderDeviceInformation, "Default", "Font", new DevExpress.Drawing.DXFont("Arial", 18F, DevExpress.Drawing.DXFontStyle.Bold)),
            new DevExpress.XtraReports.Localization.LocalizationItem(labelHeaderDeviceInformation, "Default", "LocationFloat", new DevExpress.Utils.PointFloat(53.46203F, 47.7524F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(labelHeaderDeviceInformation, "pt-BR", "LocationFloat", new DevExpress.Utils.PointFloat(53.46204F, 47.7524F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(labelHeaderDeviceInformation, "Default", "SizeF", new System.Drawing.SizeF(634.076F, 54.52448F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(labelHeaderDeviceInformation, "Default", "Text", "Reference Device Information"),
            new DevExpress.XtraReports.Localization.LocalizationItem(labelHeaderDeviceInformation, "pt-BR", "Text", "Informações do Equipamento Padrão"),
            new DevExpress.XtraReports.Localization.LocalizationItem(labelHeaderLogInformation, "Default", "Bookmark", "Log Information\r\n"),
            new DevExpress.XtraReports.Localization.LocalizationItem(labelHeaderLogInformation, "pt-BR", "Bookmark", "Informações do Log"),
            new DevExpress.XtraReports.Localization.LocalizationItem(labelHeaderLogInformation, "Default", "Font", new DevExpress.Drawing.DXFont("Arial", 18F, DevExpress.Drawing.DXFontStyle.Bold)),
            new DevExpress.XtraReports.Localization.LocalizationItem(labelHeaderLogInformation, "Default", "LocationFloat", new DevExpress.Utils.PointFloat(53.46203F, 299.9993F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(labelHeaderLogInformation, "pt-BR", "LocationFloat", new DevExpress.Utils.PointFloat(53.46205F, 299.9992F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(labelHeaderLogInformation, "Default", "SizeF", new System.Drawing.SizeF(634.076F, 54.52448F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(labelHeaderLogInformation, "Default", "Text", "Log Information"),
            new DevExpress.XtraReports.Localization.LocalizationItem(labelHeaderLogInformation, "pt-BR", "Text", "Informações do Log"),
            new DevExpress.XtraReports.Localization.LocalizationItem(labelHeaderLogSettings, "Default", "Bookmark", "Log Settings\r\n"),
            new DevExpress.XtraReports.Localization.LocalizationItem(labelHeaderLogSettings, "pt-BR", "Bookmark", "Configurações do Log"),
            new DevExpress.XtraReports.Localization.LocalizationItem(labelHeaderLogSettings, "Default", "Font", new DevExpress.Drawing.DXFont("Arial", 18F, DevExpress.Drawing.DXFontStyle.Bold)),
            new DevExpress.XtraReports.Localization.LocalizationItem(labelHeaderLogSettings, "Default", "LocationFloat", new DevExpress.Utils.PointFloat(53.46203F, 551.8614F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(labelHeaderLogSettings, "pt-BR", "LocationFloat", new DevExpress.Utils.PointFloat(53.46208F, 551.8613F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(labelHeaderLogSettings, "Default", "SizeF", new System.Drawing.SizeF(634.076F, 54.52448F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(labelHeaderLogSettings, "Default", "Text", "Log Settings"),
            new DevExpress.XtraReports.Localization.LocalizationItem(labelHeaderLogSettings, "pt-BR", "Text", "Configurações do Datalogger"),
            new DevExpress.XtraReports.Localization.LocalizationItem(labelPressureMeasurementsDisclaimer, "Default", "Font", new DevExpress.Drawing.DXFont("Arial", 8F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(labelPressureMeasurementsDisclaimer, "Default", "LocationFloat", new DevExpress.Utils.PointFloat(30.93339F, 727.1603F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(labelPressureMeasurementsDisclaimer, "pt-BR", "LocationFloat", new DevExpress.Utils.PointFloat(30.93339F, 727.1603F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(labelPressureMeasurementsDisclaimer, "Default", "SizeF", new System.Drawing.SizeF(706.9684F, 33.27997F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(labelPressureMeasurementsDisclaimer, "pt-BR", "SizeF", new System.Drawing.SizeF(706.9684F, 38.08002F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(labelPressureMeasurementsDisclaimer, "Default", "Text", resourceManager.GetString("$this.LocalizationItems")),
            new DevExpress.XtraReports.Localization.LocalizationItem(labelPressureMeasurementsDisclaimer, "pt-BR", "Text", resourceManager.GetString("$this.LocalizationItems1")),
            new DevExpress.XtraReports.Localization.LocalizationItem(labelReportTitle, "Default", "Font", new DevExpress.Drawing.DXFont("Arial", 25F, DevExpress.Drawing.DXFontStyle.Bold)),
            new DevExpress.XtraReports.Localization.LocalizationItem(labelReportTitle, "Default", "LocationFloat", new DevExpress.Utils.PointFloat(2.441406E-05F, 0F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(labelReportTitle, "pt-BR", "LocationFloat", new DevExpress.Utils.PointFloat(0F, 0F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(labelReportTitle, "Default", "SizeF", new System.Drawing.SizeF(741F, 42.7524F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(labelReportTitle, "pt-BR", "SizeF", new System.Drawing.SizeF(741.0001F, 42.7524F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(labelReportTitle, "Default", "Text", "Datalog Report"),
            new DevExpress.XtraReports.Localization.LocalizationItem(labelReportTitle, "pt-BR", "Text", "Relatório de Log"),
            new DevExpress.XtraReports.Localization.LocalizationItem(labelSignatureCaption, "Default", "Font", new DevExpress.Drawing.DXFont("Arial", 9.75F, DevExpress.Drawing.DXFontStyle.Bold)),
            new DevExpress.XtraReports.Localization.LocalizationItem(labelSignatureCaption, "Default", "LocationFloat", new DevExpress.Utils.PointFloat(471.9018F, 17.81124F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(labelSignatureCaption, "Default", "SizeF", new System.Drawing.SizeF(266.0001F, 22.08F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(labelSignatureCaption, "Default", "Text", "Signature"),
            new DevExpress.XtraReports.Localization.LocalizationItem(labelSignatureCaption, "pt-BR", "Text", "Assinatura"),
            new DevExpress.XtraReports.Localization.LocalizationItem(labelTemperatureMeasurementsDisclaimer, "Default", "Font", new DevExpress.Drawing.DXFont("Arial", 8F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(labelTemperatureMeasurementsDisclaimer, "Default", "LocationFloat", new DevExpress.Utils.PointFloat(30.93339F, 726.8849F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(labelTemperatureMeasurementsDisclaimer, "Default", "SizeF", new System.Drawing.SizeF(706.9684F, 33.27997F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(labelTemperatureMeasurementsDisclaimer, "pt-BR", "SizeF", new System.Drawing.SizeF(706.9684F, 39.67999F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(labelTemperatureMeasurementsDisclaimer, "Default", "Text", resourceManager.GetString("$this.LocalizationItems2")),
            new DevExpress.XtraReports.Localization.LocalizationItem(labelTemperatureMeasurementsDisclaimer, "pt-BR", "Text", resourceManager.GetString("$this.LocalizationItems3")),
            new DevExpress.XtraReports.Localization.LocalizationItem(labelTopSoftwareName, "Default", "Font", new DevExpress.Drawing.DXFont("Poppins SemiBold", 28F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(labelTopSoftwareName, "Default", "LocationFloat", new DevExpress.Utils.PointFloat(0F, 0F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(labelTopSoftwareName, "Default", "SizeF", new System.Drawing.SizeF(141.4987F, 61.66665F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(labelTopSoftwareName, "Default", "Text", "Tormebex"),
            new DevExpress.XtraReports.Localization.LocalizationItem(lineBottomDivider, "Default", "LocationFloat", new DevExpress.Utils.PointFloat(0F, 0F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(lineBottomDivider, "Default", "SizeF", new System.Drawing.SizeF(741F, 9.999976F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(pageNumber, "Default", "LocationFloat", new DevExpress.Utils.PointFloat(361.4678F, 63.92002F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(pageNumber, "pt-BR", "LocationFloat", new DevExpress.Utils.PointFloat(361.8888F, 63.92002F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(pageNumber, "Default", "SizeF", new System.Drawing.SizeF(39.22229F, 22.08F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(PressureChartSubBand, "Default", "HeightF", 776.2615F),
            new DevExpress.XtraReports.Localization.LocalizationItem(ReportFooter, "Default", "HeightF", 136.3334F),
            new DevExpress.XtraReports.Localization.LocalizationItem(ReportHeader, "Default", "HeightF", 895.8923F),
            new DevExpress.XtraReports.Localization.LocalizationItem(signatureReport, "Default", "LocationFloat", new DevExpress.Utils.PointFloat(471.9018F, 39.89132F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(signatureReport, "Default", "SizeF", new System.Drawing.SizeF(266.0001F, 86.44209F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(tableDeviceInformation, "Default", "LocationFloat", new DevExpress.Utils.PointFloat(53.46203F, 102.2769F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(tableDeviceInformation, "pt-BR", "LocationFloat", new DevExpress.Utils.PointFloat(53.46204F, 102.2769F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(tableDeviceInformation, "Default", "SizeF", new System.Drawing.SizeF(634.076F, 186.3376F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(tableLogInformation, "Default", "LocationFloat", new DevExpress.Utils.PointFloat(53.46203F, 354.5237F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(tableLogInformation, "pt-BR", "LocationFloat", new DevExpress.Utils.PointFloat(53.46205F, 354.5236F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(tableLogInformation, "Default", "SizeF", new System.Drawing.SizeF(634.076F, 186.3377F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(tableLogSettings, "Default", "LocationFloat", new DevExpress.Utils.PointFloat(53.46203F, 606.3859F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(tableLogSettings, "pt-BR", "LocationFloat", new DevExpress.Utils.PointFloat(53.46208F, 606.3859F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(tableLogSettings, "Default", "SizeF", new System.Drawing.SizeF(634.076F, 279.5064F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(TemperatureChartSubBand, "Default", "HeightF", 776.2474F),
            new DevExpress.XtraReports.Localization.LocalizationItem(TopMargin, "Default", "HeightF", 96F),
            new DevExpress.XtraReports.Localization.LocalizationItem(xrLabel1, "Default", "Font", new DevExpress.Drawing.DXFont("Arial", 11F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(xrLabel1, "Default", "LocationFloat", new DevExpress.Utils.PointFloat(8.544922E-05F, 0F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(xrLabel1, "Default", "SizeF", new System.Drawing.SizeF(30.93333F, 298.0868F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(xrLabel1, "Default", "Text", "xrLabel1"),
            new DevExpress.XtraReports.Localization.LocalizationItem(xrLabel3, "Default", "Font", new DevExpress.Drawing.DXFont("Arial", 11F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(xrLabel3, "Default", "LocationFloat", new DevExpress.Utils.PointFloat(0.0001708984F, 307.0867F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(xrLabel3, "Default", "SizeF", new System.Drawing.SizeF(30.93331F, 144.5122F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(xrLabel3, "Default", "Text", "Temperature"),
            new DevExpress.XtraReports.Localization.LocalizationItem(xrLabel3, "pt-BR", "Text", "Temperatura"),
            new DevExpress.XtraReports.Localization.LocalizationItem(xrLabel5, "Default", "Font", new DevExpress.Drawing.DXFont("Arial", 11F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(xrLabel5, "Default", "LocationFloat", new DevExpress.Utils.PointFloat(0.0001953125F, 0F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(xrLabel5, "Default", "SizeF", new System.Drawing.SizeF(30.93333F, 298.0868F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(xrLabel5, "Default", "Text", "xrLabel1"),
            new DevExpress.XtraReports.Localization.LocalizationItem(xrShape1, "Default", "LocationFloat", new DevExpress.Utils.PointFloat(465.0001F, 10F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(xrShape1, "pt-BR", "LocationFloat", new DevExpress.Utils.PointFloat(461.0001F, 10F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(xrShape1, "Default", "SizeF", new System.Drawing.SizeF(276.0001F, 126.3334F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(xrShape1, "pt-BR", "SizeF", new System.Drawing.SizeF(280.0001F, 126.3334F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(xrTableCell11, "Default", "Text", "xrTableCell6"),
            new DevExpress.XtraReports.Localization.LocalizationItem(xrTableCell11, "Default", "Weight", 0.98020480290113294),
            new DevExpress.XtraReports.Localization.LocalizationItem(xrTableCell12, "Default", "Text", "xrTableCell12"),
            new DevExpress.XtraReports.Localization.LocalizationItem(xrTableCell12, "Default", "Weight", 0.98020480290113294),
            new DevExpress.XtraReports.Localization.LocalizationItem(xrTableCell13, "Default", "Text", "xrTableCell8"),
            new DevExpress.XtraReports.Localization.LocalizationItem(xrTableCell13, "Default", "Weight", 0.98020480290113294),
            new DevExpress.XtraReports.Localization.LocalizationItem(xrTableCell15, "Default", "Text", "xrTableCell10"),
            new DevExpress.XtraReports.Localization.LocalizationItem(xrTableCell15, "Default", "Weight", 0.98020480290113294),
            new DevExpress.XtraReports.Localization.LocalizationItem(xrTableCell17, "Default", "Text", "xrTableCell2"),
            new DevExpress.XtraReports.Localization.LocalizationItem(xrTableCell17, "Default", "Weight", 0.98020480290113294),
            new DevExpress.XtraReports.Localization.LocalizationItem(xrTableCell19, "Default", "Text", "xrTableCell4"),
            new DevExpress.XtraReports.Localization.LocalizationItem(xrTableCell19, "Default", "Weight", 0.63990276034277518),
            new DevExpress.XtraReports.Localization.LocalizationItem(xrTableCell2, "Default", "Text", "xrTableCell2"),
            new DevExpress.XtraReports.Localization.LocalizationItem(xrTableCell2, "Default", "Weight", 0.98020480290113294),
            new DevExpress.XtraReports.Localization.LocalizationItem(xrTableCell21, "Default", "Text", "xrTableCell6"),
            new DevExpress.XtraReports.Localization.LocalizationItem(xrTableCell21, "Default", "Weight", 0.98020480290113294),
            new DevExpress.XtraReports.Localization.LocalizationItem(xrTableCell25, "Default", "Text", "xrTableCell10"),
            new DevExpress.XtraReports.Localization.LocalizationItem(xrTableCell25, "Default", "Weight", 0.98020480290113294),
            new DevExpress.XtraReports.Localization.LocalizationItem(xrTableCell27, "Default", "Text", "xrTableCell27"),
            new DevExpress.XtraReports.Localization.LocalizationItem(xrTableCell27, "Default", "Weight", 0.98020480290113294),
            new DevExpress.XtraReports.Localization.LocalizationItem(xrTableCell29, "Default", "Text", "xrTableCell29"),
            new DevExpress.XtraReports.Localization.LocalizationItem(xrTableCell29, "Default", "Weight", 0.98020480290113294),
            new DevExpress.XtraReports.Localization.LocalizationItem(xrTableCell3, "Default", "Text", "xrTableCell2"),
            new DevExpress.XtraReports.Localization.LocalizationItem(xrTableCell3, "Default", "Weight", 0.98020480290113294),
            new DevExpress.XtraReports.Localization.LocalizationItem(xrTableCell31, "Default", "Text", "xrTableCell31"),
            new DevExpress.XtraReports.Localization.LocalizationItem(xrTableCell31, "Default", "Weight", 0.98020480290113294),
            new DevExpress.XtraReports.Localization.LocalizationItem(xrTableCell33, "Default", "Text", "xrTableCell33"),
            new DevExpress.XtraReports.Localization.LocalizationItem(xrTableCell33, "Default", "Weight", 0.49979641896195938),
            new DevExpress.XtraReports.Localization.LocalizationItem(xrTableCell35, "Default", "Text", "xrTableCell35"),
            new DevExpress.XtraReports.Localization.LocalizationItem(xrTableCell35, "Default", "Weight", 0.49979641896195938),
            new DevExpress.XtraReports.Localization.LocalizationItem(xrTableCell36, "Default", "Text", "xrTableCell36"),
            new DevExpress.XtraReports.Localization.LocalizationItem(xrTableCell36, "Default", "Weight", 0.48040838393917346),
            new DevExpress.XtraReports.Localization.LocalizationItem(xrTableCell37, "Default", "Text", "xrTableCell37"),
            new DevExpress.XtraReports.Localization.LocalizationItem(xrTableCell37, "Default", "Weight", 0.48040838393917346),
            new DevExpress.XtraReports.Localization.LocalizationItem(xrTableCell4, "Default", "Text", "xrTableCell4"),
            new DevExpress.XtraReports.Localization.LocalizationItem(xrTableCell4, "Default", "Weight", 0.98020480290113294),
            new DevExpress.XtraReports.Localization.LocalizationItem(xrTableCell5, "Default", "Text", "xrTableCell5"),
            new DevExpress.XtraReports.Localization.LocalizationItem(xrTableCell5, "Default", "Weight", 0.98020480290113294),
            new DevExpress.XtraReports.Localization.LocalizationItem(xrTableCell6, "Default", "Text", "xrTableCell6"),
            new DevExpress.XtraReports.Localization.LocalizationItem(xrTableCell6, "Default", "Weight", 0.98020480290113294),
            new DevExpress.XtraReports.Localization.LocalizationItem(xrTableCell7, "Default", "Text", "xrTableCell4"),
            new DevExpress.XtraReports.Localization.LocalizationItem(xrTableCell7, "Default", "Weight", 0.98020480290113294),
            new DevExpress.XtraReports.Localization.LocalizationItem(xrTableCell8, "Default", "Text", "xrTableCell8"),
            new DevExpress.XtraReports.Localization.LocalizationItem(xrTableCell8, "Default", "Weight", 0.9802048415853625),
            new DevExpress.XtraReports.Localization.LocalizationItem(xrTableCell9, "Default", "Text", "xrTableCell9"),
            new DevExpress.XtraReports.Localization.LocalizationItem(xrTableCell9, "Default", "Weight", 0.98020480290113294),
            new DevExpress.XtraReports.Localization.LocalizationItem(xrTableRow1, "Default", "Weight", 1D),
            new DevExpress.XtraReports.Localization.LocalizationItem(xrTableRow10, "Default", "Weight", 1D),
            new DevExpress.XtraReports.Localization.LocalizationItem(xrTableRow11, "Default", "Weight", 1D),
            new DevExpress.XtraReports.Localization.LocalizationItem(xrTableRow12, "Default", "Weight", 1D),
            new DevExpress.XtraReports.Localization.LocalizationItem(xrTableRow13, "Default", "Weight", 1D),
            new DevExpress.XtraReports.Localization.LocalizationItem(xrTableRow14, "Default", "Weight", 1D),
            new DevExpress.XtraReports.Localization.LocalizationItem(xrTableRow15, "Default", "Weight", 1D),
            new DevExpress.XtraReports.Localization.LocalizationItem(xrTableRow16, "Default", "Weight", 1D),
            new DevExpress.XtraReports.Localization.LocalizationItem(xrTableRow17, "Default", "Weight", 1D),
            new DevExpress.XtraReports.Localization.LocalizationItem(xrTableRow18, "Default", "Weight", 1D),
            new DevExpress.XtraReports.Localization.LocalizationItem(xrTableRow19, "Default", "Weight", 1D),
            new DevExpress.XtraReports.Localization.LocalizationItem(xrTableRow2, "Default", "Weight", 1D),
            new DevExpress.XtraReports.Localization.LocalizationItem(xrTableRow20, "Default", "Weight", 1D),
            new DevExpress.XtraReports.Localization.LocalizationItem(xrTableRow21, "Default", "Weight", 1D),
            new DevExpress.XtraReports.Localization.LocalizationItem(xrTableRow3, "Default", "Weight", 1D),
            new DevExpress.XtraReports.Localization.LocalizationItem(xrTableRow4, "Default", "Weight", 1D),
            new DevExpress.XtraReports.Localization.LocalizationItem(xrTableRow5, "Default", "Weight", 1D),
            new DevExpress.XtraReports.Localization.LocalizationItem(xrTableRow6, "Default", "Weight", 1D),
            new DevExpress.XtraReports.Localization.LocalizationItem(xrTableRow7, "Default", "Weight", 1D),
            new DevExpress.XtraReports.Localization.LocalizationItem(xrTableRow8, "Default", "Weight", 1D),
            new DevExpress.XtraReports.Localization.LocalizationItem(xrTableRow9, "Default", "Weight", 1D)});
            PageHeight = 1123;
            PageWidth = 794;
            ReportUnit = DevExpress.XtraReports.UI.ReportUnit.Pixels;
            SnapGridSize = 12.5F;
            Version = "24.1";
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(chartPressureMeasurements)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesView5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesView6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesView7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesView8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(chartTemperatureMeasurements)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(datalogReportModel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(tableLogSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(tableLogInformation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(tableDeviceInformation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
    }
}
