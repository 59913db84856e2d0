using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraReports.UI;
using DevExpress.XtraCharts;

namespace Tormebex.Wpf.Reports.Pdf
{
    partial class LeakTestLogPdfReport
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraCharts.XYDiagram xyDiagram1 = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.Series series1 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.LineSeriesView lineSeriesView3 = new DevExpress.XtraCharts.LineSeriesView();
            DevExpress.XtraCharts.LineSeriesView lineSeriesView4 = new DevExpress.XtraCharts.LineSeriesView();
            DevExpress.XtraPrinting.Shape.ShapeRectangle shapeRectangle1 = new DevExpress.XtraPrinting.Shape.ShapeRectangle();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.labelCompanyName = new DevExpress.XtraReports.UI.XRLabel();
            this.labelDepartmentName = new DevExpress.XtraReports.UI.XRLabel();
            this.labelTopSoftwareName = new DevExpress.XtraReports.UI.XRLabel();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.labelBottomReportVersion = new DevExpress.XtraReports.UI.XRLabel();
            this.labelBottomReportVersionCaption = new DevExpress.XtraReports.UI.XRLabel();
            this.labelBottomDateExported = new DevExpress.XtraReports.UI.XRLabel();
            this.labelBottomDateExportedCaption = new DevExpress.XtraReports.UI.XRLabel();
            this.labelBottomTechnician = new DevExpress.XtraReports.UI.XRLabel();
            this.labelBottomTechnicianCaption = new DevExpress.XtraReports.UI.XRLabel();
            this.labelBottomTag = new DevExpress.XtraReports.UI.XRLabel();
            this.labelBottomTagCaption = new DevExpress.XtraReports.UI.XRLabel();
            this.lineBottomDivider = new DevExpress.XtraReports.UI.XRLine();
            this.pageNumber = new DevExpress.XtraReports.UI.XRPageInfo();
            this.labelBottomReportName = new DevExpress.XtraReports.UI.XRLabel();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.PressureChartSubBand = new DevExpress.XtraReports.UI.SubBand();
            this.labelChartPressureUnit = new DevExpress.XtraReports.UI.XRLabel();
            this.labelChartPressureAxis = new DevExpress.XtraReports.UI.XRLabel();
            this.chartPressureMeasurements = new DevExpress.XtraReports.UI.XRChart();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.labelHeaderLogSettings = new DevExpress.XtraReports.UI.XRLabel();
            this.tableLogSettings = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow19 = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellLabelTripSetpoint = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell33 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell37 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow20 = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellLabelTripReset = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell35 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell36 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow11 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell9 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell10 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow12 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell12 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell14 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell16 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow15 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell17 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell19 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell21 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow16 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell22 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell23 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tableLogInformation = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow6 = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellLabelTestLogNumber = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow7 = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellLabelTag = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell7 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow8 = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellLabelTechnician = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell11 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow9 = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellLabelStartDate = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell13 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow10 = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellLabelEndDate = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell15 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow5 = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellRunTime = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellRunTimeUnit = new DevExpress.XtraReports.UI.XRTableCell();
            this.labelHeaderLogInformation = new DevExpress.XtraReports.UI.XRLabel();
            this.labelHeaderDeviceInformation = new DevExpress.XtraReports.UI.XRLabel();
            this.tableDeviceInformation = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellLabelDeviceModel = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellLabelDeviceSerialNumber = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellLabelDeviceFwVersion = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellLabelDevicePressureRange = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell8 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow13 = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellLabelDeviceCalibrationCertificateCode = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell18 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow14 = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellLabelDeviceCalibrationCertificateDate = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell20 = new DevExpress.XtraReports.UI.XRTableCell();
            this.labelReportTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.xrShape1 = new DevExpress.XtraReports.UI.XRShape();
            this.labelSignatureCaption = new DevExpress.XtraReports.UI.XRLabel();
            this.signatureReport = new DevExpress.XtraReports.UI.XRPdfSignature();
            this.datalogReportModel = new DevExpress.DataAccess.ObjectBinding.ObjectDataSource(this.components);
            this.leakTestReportModel = new DevExpress.DataAccess.ObjectBinding.ObjectDataSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.chartPressureMeasurements)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableLogSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableLogInformation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableDeviceInformation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datalogReportModel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.leakTestReportModel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // TopMargin
            // 
            this.TopMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.labelCompanyName,
            this.labelDepartmentName,
            this.labelTopSoftwareName});
            this.TopMargin.Dpi = 96F;
            this.TopMargin.Name = "TopMargin";
            // 
            // labelCompanyName
            // 
            this.labelCompanyName.Dpi = 96F;
            this.labelCompanyName.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Metadata].[CompanyName]")});
            this.labelCompanyName.Multiline = true;
            this.labelCompanyName.Name = "labelCompanyName";
            this.labelCompanyName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.labelCompanyName.StylePriority.UseFont = false;
            this.labelCompanyName.StylePriority.UseTextAlignment = false;
            this.labelCompanyName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // labelDepartmentName
            // 
            this.labelDepartmentName.Dpi = 96F;
            this.labelDepartmentName.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Metadata].[DepartmentName]")});
            this.labelDepartmentName.Multiline = true;
            this.labelDepartmentName.Name = "labelDepartmentName";
            this.labelDepartmentName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.labelDepartmentName.StylePriority.UseTextAlignment = false;
            this.labelDepartmentName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // labelTopSoftwareName
            // 
            this.labelTopSoftwareName.Dpi = 96F;
            this.labelTopSoftwareName.Multiline = true;
            this.labelTopSoftwareName.Name = "labelTopSoftwareName";
            this.labelTopSoftwareName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.labelTopSoftwareName.StylePriority.UseFont = false;
            // 
            // BottomMargin
            // 
            this.BottomMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.labelBottomReportVersion,
            this.labelBottomReportVersionCaption,
            this.labelBottomDateExported,
            this.labelBottomDateExportedCaption,
            this.labelBottomTechnician,
            this.labelBottomTechnicianCaption,
            this.labelBottomTag,
            this.labelBottomTagCaption,
            this.lineBottomDivider,
            this.pageNumber,
            this.labelBottomReportName});
            this.BottomMargin.Dpi = 96F;
            this.BottomMargin.Name = "BottomMargin";
            // 
            // labelBottomReportVersion
            // 
            this.labelBottomReportVersion.Dpi = 96F;
            this.labelBottomReportVersion.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Metadata].[ReportVersion]")});
            this.labelBottomReportVersion.Multiline = true;
            this.labelBottomReportVersion.Name = "labelBottomReportVersion";
            this.labelBottomReportVersion.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.labelBottomReportVersion.StylePriority.UseTextAlignment = false;
            this.labelBottomReportVersion.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // labelBottomReportVersionCaption
            // 
            this.labelBottomReportVersionCaption.Dpi = 96F;
            this.labelBottomReportVersionCaption.Multiline = true;
            this.labelBottomReportVersionCaption.Name = "labelBottomReportVersionCaption";
            this.labelBottomReportVersionCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.labelBottomReportVersionCaption.StylePriority.UseTextAlignment = false;
            this.labelBottomReportVersionCaption.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // labelBottomDateExported
            // 
            this.labelBottomDateExported.Dpi = 96F;
            this.labelBottomDateExported.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "FormatString(\'{0:yyyy-MM-dd HH:mm:ss}\', [Metadata].[ExportDate])")});
            this.labelBottomDateExported.Multiline = true;
            this.labelBottomDateExported.Name = "labelBottomDateExported";
            this.labelBottomDateExported.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            // 
            // labelBottomDateExportedCaption
            // 
            this.labelBottomDateExportedCaption.Dpi = 96F;
            this.labelBottomDateExportedCaption.Multiline = true;
            this.labelBottomDateExportedCaption.Name = "labelBottomDateExportedCaption";
            this.labelBottomDateExportedCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            // 
            // labelBottomTechnician
            // 
            this.labelBottomTechnician.Dpi = 96F;
            this.labelBottomTechnician.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[TestInformation].[Technician]")});
            this.labelBottomTechnician.Multiline = true;
            this.labelBottomTechnician.Name = "labelBottomTechnician";
            this.labelBottomTechnician.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            // 
            // labelBottomTechnicianCaption
            // 
            this.labelBottomTechnicianCaption.Dpi = 96F;
            this.labelBottomTechnicianCaption.Multiline = true;
            this.labelBottomTechnicianCaption.Name = "labelBottomTechnicianCaption";
            this.labelBottomTechnicianCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            // 
            // labelBottomTag
            // 
            this.labelBottomTag.Dpi = 96F;
            this.labelBottomTag.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[TestInformation].[Tag]")});
            this.labelBottomTag.Multiline = true;
            this.labelBottomTag.Name = "labelBottomTag";
            this.labelBottomTag.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            // 
            // labelBottomTagCaption
            // 
            this.labelBottomTagCaption.Dpi = 96F;
            this.labelBottomTagCaption.Multiline = true;
            this.labelBottomTagCaption.Name = "labelBottomTagCaption";
            this.labelBottomTagCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            // 
            // lineBottomDivider
            // 
            this.lineBottomDivider.Dpi = 96F;
            this.lineBottomDivider.Name = "lineBottomDivider";
            // 
            // pageNumber
            // 
            this.pageNumber.Dpi = 96F;
            this.pageNumber.Name = "pageNumber";
            this.pageNumber.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.pageNumber.StylePriority.UseTextAlignment = false;
            this.pageNumber.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // labelBottomReportName
            // 
            this.labelBottomReportName.Dpi = 96F;
            this.labelBottomReportName.Multiline = true;
            this.labelBottomReportName.Name = "labelBottomReportName";
            this.labelBottomReportName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.labelBottomReportName.StylePriority.UseTextAlignment = false;
            this.labelBottomReportName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // Detail
            // 
            this.Detail.Dpi = 96F;
            this.Detail.Name = "Detail";
            this.Detail.SubBands.AddRange(new DevExpress.XtraReports.UI.SubBand[] {
            this.PressureChartSubBand});
            // 
            // PressureChartSubBand
            // 
            this.PressureChartSubBand.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.labelChartPressureUnit,
            this.labelChartPressureAxis,
            this.chartPressureMeasurements});
            this.PressureChartSubBand.Dpi = 96F;
            this.PressureChartSubBand.KeepTogether = true;
            this.PressureChartSubBand.Name = "PressureChartSubBand";
            // 
            // labelChartPressureUnit
            // 
            this.labelChartPressureUnit.Angle = 90F;
            this.labelChartPressureUnit.Dpi = 96F;
            this.labelChartPressureUnit.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "FormatString(\'[{0}]\', [TestInformation].[PressureUnitCaption])")});
            this.labelChartPressureUnit.Multiline = true;
            this.labelChartPressureUnit.Name = "labelChartPressureUnit";
            this.labelChartPressureUnit.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.labelChartPressureUnit.StylePriority.UseFont = false;
            this.labelChartPressureUnit.StylePriority.UseTextAlignment = false;
            this.labelChartPressureUnit.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            // 
            // labelChartPressureAxis
            // 
            this.labelChartPressureAxis.Angle = 90F;
            this.labelChartPressureAxis.Dpi = 96F;
            this.labelChartPressureAxis.Multiline = true;
            this.labelChartPressureAxis.Name = "labelChartPressureAxis";
            this.labelChartPressureAxis.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.labelChartPressureAxis.StylePriority.UseFont = false;
            this.labelChartPressureAxis.StylePriority.UseTextAlignment = false;
            this.labelChartPressureAxis.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // chartPressureMeasurements
            // 
            this.chartPressureMeasurements.BorderColor = System.Drawing.Color.Black;
            this.chartPressureMeasurements.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xyDiagram1.AxisX.DateTimeScaleOptions.AggregateFunction = DevExpress.XtraCharts.AggregateFunction.None;
            xyDiagram1.AxisX.DateTimeScaleOptions.ScaleMode = DevExpress.XtraCharts.ScaleMode.Manual;
            xyDiagram1.AxisX.Label.TextPattern = "{A:yyyy-MM-dd HH:mm:ss}";
            xyDiagram1.AxisX.Title.DXFont = new DevExpress.Drawing.DXFont("Arial", 12F);
            xyDiagram1.AxisX.VisibleInPanesSerializable = "-1";
            xyDiagram1.AxisY.Label.DXFont = new DevExpress.Drawing.DXFont("Arial", 8F);
            xyDiagram1.AxisY.Label.TextPattern = "{V:F5}";
            xyDiagram1.AxisY.NumericScaleOptions.GridAlignmentStartPoint = DevExpress.XtraCharts.NumericStartPoint.WholeDelta;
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
            this.chartPressureMeasurements.Diagram = xyDiagram1;
            this.chartPressureMeasurements.Dpi = 96F;
            this.chartPressureMeasurements.EmptyChartText.DXFont = new DevExpress.Drawing.DXFont("Arial", 12F);
            this.chartPressureMeasurements.Legend.AlignmentHorizontal = DevExpress.XtraCharts.LegendAlignmentHorizontal.Right;
            this.chartPressureMeasurements.Legend.AlignmentVertical = DevExpress.XtraCharts.LegendAlignmentVertical.BottomOutside;
            this.chartPressureMeasurements.Legend.Direction = DevExpress.XtraCharts.LegendDirection.LeftToRight;
            this.chartPressureMeasurements.Legend.DXFont = new DevExpress.Drawing.DXFont("Arial", 8F);
            this.chartPressureMeasurements.Legend.Margins.Bottom = 2;
            this.chartPressureMeasurements.Legend.Margins.Left = 2;
            this.chartPressureMeasurements.Legend.Margins.Right = 2;
            this.chartPressureMeasurements.Legend.Margins.Top = 2;
            this.chartPressureMeasurements.Legend.MarkerSize = new System.Drawing.Size(10, 15);
            this.chartPressureMeasurements.Legend.TextOffset = 5;
            this.chartPressureMeasurements.Legend.Title.DXFont = new DevExpress.Drawing.DXFont("Arial", 10F);
            this.chartPressureMeasurements.Legend.Title.Margins.Bottom = 10;
            this.chartPressureMeasurements.Legend.Title.Margins.Left = 0;
            this.chartPressureMeasurements.Legend.Title.Margins.Right = 0;
            this.chartPressureMeasurements.Legend.Title.Margins.Top = 0;
            this.chartPressureMeasurements.Legend.Title.Visible = true;
            this.chartPressureMeasurements.Legend.Visibility = DevExpress.Utils.DefaultBoolean.False;
            this.chartPressureMeasurements.Name = "chartPressureMeasurements";
            series1.ArgumentDataMember = "TestInformation.LeakTestPoints.Timestamp";
            series1.DateTimeSummaryOptions.MeasureUnit = DevExpress.XtraCharts.DateTimeMeasureUnit.Millisecond;
            series1.DateTimeSummaryOptions.MeasureUnitMultiplier = 100;
            series1.LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;
            series1.Name = "Pressure";
            series1.SeriesID = 0;
            series1.ValueDataMembersSerializable = "TestInformation.LeakTestPoints.Value";
            lineSeriesView3.AggregateFunction = DevExpress.XtraCharts.SeriesAggregateFunction.None;
            lineSeriesView3.Color = System.Drawing.Color.FromArgb(0, 176, 240);
            lineSeriesView3.MarkerVisibility = DevExpress.Utils.DefaultBoolean.True;
            series1.View = lineSeriesView3;
            this.chartPressureMeasurements.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
        series1};
            this.chartPressureMeasurements.SeriesTemplate.View = lineSeriesView4;
            this.chartPressureMeasurements.SmallChartText.DXFont = new DevExpress.Drawing.DXFont("Arial", 12F);
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.labelHeaderLogSettings,
            this.tableLogSettings,
            this.tableLogInformation,
            this.labelHeaderLogInformation,
            this.labelHeaderDeviceInformation,
            this.tableDeviceInformation,
            this.labelReportTitle});
            this.ReportHeader.Dpi = 96F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // labelHeaderLogSettings
            // 
            this.labelHeaderLogSettings.Dpi = 96F;
            this.labelHeaderLogSettings.Multiline = true;
            this.labelHeaderLogSettings.Name = "labelHeaderLogSettings";
            this.labelHeaderLogSettings.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.labelHeaderLogSettings.StylePriority.UseFont = false;
            this.labelHeaderLogSettings.StylePriority.UseTextAlignment = false;
            this.labelHeaderLogSettings.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // tableLogSettings
            // 
            this.tableLogSettings.Dpi = 96F;
            this.tableLogSettings.Name = "tableLogSettings";
            this.tableLogSettings.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.tableLogSettings.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow19,
            this.xrTableRow20,
            this.xrTableRow11,
            this.xrTableRow12,
            this.xrTableRow15,
            this.xrTableRow16});
            this.tableLogSettings.StylePriority.UseTextAlignment = false;
            this.tableLogSettings.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow19
            // 
            this.xrTableRow19.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellLabelTripSetpoint,
            this.xrTableCell33,
            this.xrTableCell37});
            this.xrTableRow19.Dpi = 96F;
            this.xrTableRow19.Name = "xrTableRow19";
            // 
            // cellLabelTripSetpoint
            // 
            this.cellLabelTripSetpoint.BackColor = System.Drawing.Color.FromArgb(215, 228, 242);
            this.cellLabelTripSetpoint.BorderColor = System.Drawing.Color.Black;
            this.cellLabelTripSetpoint.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
            this.cellLabelTripSetpoint.BorderWidth = 1F;
            this.cellLabelTripSetpoint.Dpi = 96F;
            this.cellLabelTripSetpoint.Multiline = true;
            this.cellLabelTripSetpoint.Name = "cellLabelTripSetpoint";
            this.cellLabelTripSetpoint.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.cellLabelTripSetpoint.StylePriority.UseBackColor = false;
            this.cellLabelTripSetpoint.StylePriority.UseBorderColor = false;
            this.cellLabelTripSetpoint.StylePriority.UseBorders = false;
            this.cellLabelTripSetpoint.StylePriority.UseBorderWidth = false;
            this.cellLabelTripSetpoint.StylePriority.UseFont = false;
            this.cellLabelTripSetpoint.StylePriority.UsePadding = false;
            this.cellLabelTripSetpoint.StylePriority.UseTextAlignment = false;
            this.cellLabelTripSetpoint.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell33
            // 
            this.xrTableCell33.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell33.BorderColor = System.Drawing.Color.Black;
            this.xrTableCell33.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell33.BorderWidth = 1F;
            this.xrTableCell33.Dpi = 96F;
            this.xrTableCell33.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[TestInformation].[StartPressureCaption]")});
            this.xrTableCell33.Multiline = true;
            this.xrTableCell33.Name = "xrTableCell33";
            this.xrTableCell33.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.xrTableCell33.StylePriority.UseBackColor = false;
            this.xrTableCell33.StylePriority.UseBorderColor = false;
            this.xrTableCell33.StylePriority.UseBorders = false;
            this.xrTableCell33.StylePriority.UseBorderWidth = false;
            this.xrTableCell33.StylePriority.UsePadding = false;
            this.xrTableCell33.StylePriority.UseTextAlignment = false;
            this.xrTableCell33.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell37
            // 
            this.xrTableCell37.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell37.BorderColor = System.Drawing.Color.Black;
            this.xrTableCell37.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell37.BorderWidth = 1F;
            this.xrTableCell37.Dpi = 96F;
            this.xrTableCell37.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[TestInformation].[PressureUnitCaption]")});
            this.xrTableCell37.Multiline = true;
            this.xrTableCell37.Name = "xrTableCell37";
            this.xrTableCell37.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.xrTableCell37.StylePriority.UseBackColor = false;
            this.xrTableCell37.StylePriority.UseBorderColor = false;
            this.xrTableCell37.StylePriority.UseBorders = false;
            this.xrTableCell37.StylePriority.UseBorderWidth = false;
            this.xrTableCell37.StylePriority.UsePadding = false;
            this.xrTableCell37.StylePriority.UseTextAlignment = false;
            this.xrTableCell37.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow20
            // 
            this.xrTableRow20.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellLabelTripReset,
            this.xrTableCell35,
            this.xrTableCell36});
            this.xrTableRow20.Dpi = 96F;
            this.xrTableRow20.Name = "xrTableRow20";
            // 
            // cellLabelTripReset
            // 
            this.cellLabelTripReset.BackColor = System.Drawing.Color.FromArgb(215, 228, 242);
            this.cellLabelTripReset.BorderColor = System.Drawing.Color.Black;
            this.cellLabelTripReset.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
            this.cellLabelTripReset.BorderWidth = 1F;
            this.cellLabelTripReset.Dpi = 96F;
            this.cellLabelTripReset.Multiline = true;
            this.cellLabelTripReset.Name = "cellLabelTripReset";
            this.cellLabelTripReset.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.cellLabelTripReset.StylePriority.UseBackColor = false;
            this.cellLabelTripReset.StylePriority.UseBorderColor = false;
            this.cellLabelTripReset.StylePriority.UseBorders = false;
            this.cellLabelTripReset.StylePriority.UseBorderWidth = false;
            this.cellLabelTripReset.StylePriority.UseFont = false;
            this.cellLabelTripReset.StylePriority.UsePadding = false;
            this.cellLabelTripReset.StylePriority.UseTextAlignment = false;
            this.cellLabelTripReset.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell35
            // 
            this.xrTableCell35.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell35.BorderColor = System.Drawing.Color.Black;
            this.xrTableCell35.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell35.BorderWidth = 1F;
            this.xrTableCell35.Dpi = 96F;
            this.xrTableCell35.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[TestInformation].[EndPressureCaption]")});
            this.xrTableCell35.Multiline = true;
            this.xrTableCell35.Name = "xrTableCell35";
            this.xrTableCell35.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.xrTableCell35.StylePriority.UseBackColor = false;
            this.xrTableCell35.StylePriority.UseBorderColor = false;
            this.xrTableCell35.StylePriority.UseBorders = false;
            this.xrTableCell35.StylePriority.UseBorderWidth = false;
            this.xrTableCell35.StylePriority.UsePadding = false;
            this.xrTableCell35.StylePriority.UseTextAlignment = false;
            this.xrTableCell35.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell36
            // 
            this.xrTableCell36.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell36.BorderColor = System.Drawing.Color.Black;
            this.xrTableCell36.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell36.BorderWidth = 1F;
            this.xrTableCell36.Dpi = 96F;
            this.xrTableCell36.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[TestInformation].[PressureUnitCaption]")});
            this.xrTableCell36.Multiline = true;
            this.xrTableCell36.Name = "xrTableCell36";
            this.xrTableCell36.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.xrTableCell36.StylePriority.UseBackColor = false;
            this.xrTableCell36.StylePriority.UseBorderColor = false;
            this.xrTableCell36.StylePriority.UseBorders = false;
            this.xrTableCell36.StylePriority.UseBorderWidth = false;
            this.xrTableCell36.StylePriority.UsePadding = false;
            this.xrTableCell36.StylePriority.UseTextAlignment = false;
            this.xrTableCell36.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow11
            // 
            this.xrTableRow11.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1,
            this.xrTableCell9,
            this.xrTableCell10});
            this.xrTableRow11.Dpi = 96F;
            this.xrTableRow11.Name = "xrTableRow11";
            // 
            // xrTableCell1
            // 
            this.xrTableCell1.BackColor = System.Drawing.Color.FromArgb(215, 228, 242);
            this.xrTableCell1.BorderColor = System.Drawing.Color.Black;
            this.xrTableCell1.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
            this.xrTableCell1.BorderWidth = 1F;
            this.xrTableCell1.Dpi = 96F;
            this.xrTableCell1.Multiline = true;
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.xrTableCell1.StylePriority.UseBackColor = false;
            this.xrTableCell1.StylePriority.UseBorderColor = false;
            this.xrTableCell1.StylePriority.UseBorders = false;
            this.xrTableCell1.StylePriority.UseBorderWidth = false;
            this.xrTableCell1.StylePriority.UseFont = false;
            this.xrTableCell1.StylePriority.UsePadding = false;
            this.xrTableCell1.StylePriority.UseTextAlignment = false;
            this.xrTableCell1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell9
            // 
            this.xrTableCell9.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell9.BorderColor = System.Drawing.Color.Black;
            this.xrTableCell9.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell9.BorderWidth = 1F;
            this.xrTableCell9.Dpi = 96F;
            this.xrTableCell9.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[TestInformation].[PressureChangeCaption]\n")});
            this.xrTableCell9.Multiline = true;
            this.xrTableCell9.Name = "xrTableCell9";
            this.xrTableCell9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.xrTableCell9.StylePriority.UseBackColor = false;
            this.xrTableCell9.StylePriority.UseBorderColor = false;
            this.xrTableCell9.StylePriority.UseBorders = false;
            this.xrTableCell9.StylePriority.UseBorderWidth = false;
            this.xrTableCell9.StylePriority.UsePadding = false;
            this.xrTableCell9.StylePriority.UseTextAlignment = false;
            this.xrTableCell9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell10
            // 
            this.xrTableCell10.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell10.BorderColor = System.Drawing.Color.Black;
            this.xrTableCell10.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell10.BorderWidth = 1F;
            this.xrTableCell10.Dpi = 96F;
            this.xrTableCell10.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[TestInformation].[PressureUnitCaption]")});
            this.xrTableCell10.Multiline = true;
            this.xrTableCell10.Name = "xrTableCell10";
            this.xrTableCell10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.xrTableCell10.StylePriority.UseBackColor = false;
            this.xrTableCell10.StylePriority.UseBorderColor = false;
            this.xrTableCell10.StylePriority.UseBorders = false;
            this.xrTableCell10.StylePriority.UseBorderWidth = false;
            this.xrTableCell10.StylePriority.UsePadding = false;
            this.xrTableCell10.StylePriority.UseTextAlignment = false;
            this.xrTableCell10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow12
            // 
            this.xrTableRow12.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell12,
            this.xrTableCell14,
            this.xrTableCell16});
            this.xrTableRow12.Dpi = 96F;
            this.xrTableRow12.Name = "xrTableRow12";
            // 
            // xrTableCell12
            // 
            this.xrTableCell12.BackColor = System.Drawing.Color.FromArgb(215, 228, 242);
            this.xrTableCell12.BorderColor = System.Drawing.Color.Black;
            this.xrTableCell12.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
            this.xrTableCell12.BorderWidth = 1F;
            this.xrTableCell12.Dpi = 96F;
            this.xrTableCell12.Multiline = true;
            this.xrTableCell12.Name = "xrTableCell12";
            this.xrTableCell12.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.xrTableCell12.StylePriority.UseBackColor = false;
            this.xrTableCell12.StylePriority.UseBorderColor = false;
            this.xrTableCell12.StylePriority.UseBorders = false;
            this.xrTableCell12.StylePriority.UseBorderWidth = false;
            this.xrTableCell12.StylePriority.UseFont = false;
            this.xrTableCell12.StylePriority.UsePadding = false;
            this.xrTableCell12.StylePriority.UseTextAlignment = false;
            this.xrTableCell12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell14
            // 
            this.xrTableCell14.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell14.BorderColor = System.Drawing.Color.Black;
            this.xrTableCell14.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell14.BorderWidth = 1F;
            this.xrTableCell14.Dpi = 96F;
            this.xrTableCell14.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[TestInformation].[AverageLeakRateCaption]\n")});
            this.xrTableCell14.Multiline = true;
            this.xrTableCell14.Name = "xrTableCell14";
            this.xrTableCell14.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.xrTableCell14.StylePriority.UseBackColor = false;
            this.xrTableCell14.StylePriority.UseBorderColor = false;
            this.xrTableCell14.StylePriority.UseBorders = false;
            this.xrTableCell14.StylePriority.UseBorderWidth = false;
            this.xrTableCell14.StylePriority.UsePadding = false;
            this.xrTableCell14.StylePriority.UseTextAlignment = false;
            this.xrTableCell14.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell16
            // 
            this.xrTableCell16.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell16.BorderColor = System.Drawing.Color.Black;
            this.xrTableCell16.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell16.BorderWidth = 1F;
            this.xrTableCell16.Dpi = 96F;
            this.xrTableCell16.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[TestInformation].[LeakRateUnitCaption]")});
            this.xrTableCell16.Multiline = true;
            this.xrTableCell16.Name = "xrTableCell16";
            this.xrTableCell16.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.xrTableCell16.StylePriority.UseBackColor = false;
            this.xrTableCell16.StylePriority.UseBorderColor = false;
            this.xrTableCell16.StylePriority.UseBorders = false;
            this.xrTableCell16.StylePriority.UseBorderWidth = false;
            this.xrTableCell16.StylePriority.UsePadding = false;
            this.xrTableCell16.StylePriority.UseTextAlignment = false;
            this.xrTableCell16.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow15
            // 
            this.xrTableRow15.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell17,
            this.xrTableCell19,
            this.xrTableCell21});
            this.xrTableRow15.Dpi = 96F;
            this.xrTableRow15.Name = "xrTableRow15";
            // 
            // xrTableCell17
            // 
            this.xrTableCell17.BackColor = System.Drawing.Color.FromArgb(215, 228, 242);
            this.xrTableCell17.BorderColor = System.Drawing.Color.Black;
            this.xrTableCell17.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
            this.xrTableCell17.BorderWidth = 1F;
            this.xrTableCell17.Dpi = 96F;
            this.xrTableCell17.Multiline = true;
            this.xrTableCell17.Name = "xrTableCell17";
            this.xrTableCell17.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.xrTableCell17.StylePriority.UseBackColor = false;
            this.xrTableCell17.StylePriority.UseBorderColor = false;
            this.xrTableCell17.StylePriority.UseBorders = false;
            this.xrTableCell17.StylePriority.UseBorderWidth = false;
            this.xrTableCell17.StylePriority.UseFont = false;
            this.xrTableCell17.StylePriority.UsePadding = false;
            this.xrTableCell17.StylePriority.UseTextAlignment = false;
            this.xrTableCell17.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell19
            // 
            this.xrTableCell19.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell19.BorderColor = System.Drawing.Color.Black;
            this.xrTableCell19.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell19.BorderWidth = 1F;
            this.xrTableCell19.Dpi = 96F;
            this.xrTableCell19.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[TestInformation].[MaximumAcceptedLeakRateCaption]")});
            this.xrTableCell19.Multiline = true;
            this.xrTableCell19.Name = "xrTableCell19";
            this.xrTableCell19.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.xrTableCell19.StylePriority.UseBackColor = false;
            this.xrTableCell19.StylePriority.UseBorderColor = false;
            this.xrTableCell19.StylePriority.UseBorders = false;
            this.xrTableCell19.StylePriority.UseBorderWidth = false;
            this.xrTableCell19.StylePriority.UsePadding = false;
            this.xrTableCell19.StylePriority.UseTextAlignment = false;
            this.xrTableCell19.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell21
            // 
            this.xrTableCell21.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell21.BorderColor = System.Drawing.Color.Black;
            this.xrTableCell21.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell21.BorderWidth = 1F;
            this.xrTableCell21.Dpi = 96F;
            this.xrTableCell21.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[TestInformation].[LeakRateUnitCaption]")});
            this.xrTableCell21.Multiline = true;
            this.xrTableCell21.Name = "xrTableCell21";
            this.xrTableCell21.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.xrTableCell21.StylePriority.UseBackColor = false;
            this.xrTableCell21.StylePriority.UseBorderColor = false;
            this.xrTableCell21.StylePriority.UseBorders = false;
            this.xrTableCell21.StylePriority.UseBorderWidth = false;
            this.xrTableCell21.StylePriority.UsePadding = false;
            this.xrTableCell21.StylePriority.UseTextAlignment = false;
            this.xrTableCell21.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow16
            // 
            this.xrTableRow16.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell22,
            this.xrTableCell23});
            this.xrTableRow16.Dpi = 96F;
            this.xrTableRow16.Name = "xrTableRow16";
            // 
            // xrTableCell22
            // 
            this.xrTableCell22.BackColor = System.Drawing.Color.FromArgb(215, 228, 242);
            this.xrTableCell22.BorderColor = System.Drawing.Color.Black;
            this.xrTableCell22.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell22.BorderWidth = 1F;
            this.xrTableCell22.Dpi = 96F;
            this.xrTableCell22.Multiline = true;
            this.xrTableCell22.Name = "xrTableCell22";
            this.xrTableCell22.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.xrTableCell22.StylePriority.UseBackColor = false;
            this.xrTableCell22.StylePriority.UseBorderColor = false;
            this.xrTableCell22.StylePriority.UseBorders = false;
            this.xrTableCell22.StylePriority.UseBorderWidth = false;
            this.xrTableCell22.StylePriority.UseFont = false;
            this.xrTableCell22.StylePriority.UsePadding = false;
            this.xrTableCell22.StylePriority.UseTextAlignment = false;
            this.xrTableCell22.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell23
            // 
            this.xrTableCell23.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell23.BorderColor = System.Drawing.Color.Black;
            this.xrTableCell23.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell23.BorderWidth = 1F;
            this.xrTableCell23.Dpi = 96F;
            this.xrTableCell23.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "ForeColor", "Iif([TestInformation].[TestPassed] == True, \'Green\', \'Red\')\n"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[TestInformation].[TestResultCaption]")});
            this.xrTableCell23.Multiline = true;
            this.xrTableCell23.Name = "xrTableCell23";
            this.xrTableCell23.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.xrTableCell23.StylePriority.UseBackColor = false;
            this.xrTableCell23.StylePriority.UseBorderColor = false;
            this.xrTableCell23.StylePriority.UseBorders = false;
            this.xrTableCell23.StylePriority.UseBorderWidth = false;
            this.xrTableCell23.StylePriority.UsePadding = false;
            this.xrTableCell23.StylePriority.UseTextAlignment = false;
            this.xrTableCell23.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // tableLogInformation
            // 
            this.tableLogInformation.Dpi = 96F;
            this.tableLogInformation.Name = "tableLogInformation";
            this.tableLogInformation.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.tableLogInformation.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow6,
            this.xrTableRow7,
            this.xrTableRow8,
            this.xrTableRow9,
            this.xrTableRow10,
            this.xrTableRow5});
            this.tableLogInformation.StylePriority.UseTextAlignment = false;
            this.tableLogInformation.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow6
            // 
            this.xrTableRow6.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellLabelTestLogNumber,
            this.xrTableCell3});
            this.xrTableRow6.Dpi = 96F;
            this.xrTableRow6.Name = "xrTableRow6";
            // 
            // cellLabelTestLogNumber
            // 
            this.cellLabelTestLogNumber.BackColor = System.Drawing.Color.FromArgb(215, 228, 242);
            this.cellLabelTestLogNumber.BorderColor = System.Drawing.Color.Black;
            this.cellLabelTestLogNumber.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
            this.cellLabelTestLogNumber.BorderWidth = 1F;
            this.cellLabelTestLogNumber.Dpi = 96F;
            this.cellLabelTestLogNumber.Multiline = true;
            this.cellLabelTestLogNumber.Name = "cellLabelTestLogNumber";
            this.cellLabelTestLogNumber.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.cellLabelTestLogNumber.StylePriority.UseBackColor = false;
            this.cellLabelTestLogNumber.StylePriority.UseBorderColor = false;
            this.cellLabelTestLogNumber.StylePriority.UseBorders = false;
            this.cellLabelTestLogNumber.StylePriority.UseBorderWidth = false;
            this.cellLabelTestLogNumber.StylePriority.UseFont = false;
            this.cellLabelTestLogNumber.StylePriority.UsePadding = false;
            this.cellLabelTestLogNumber.StylePriority.UseTextAlignment = false;
            this.cellLabelTestLogNumber.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell3
            // 
            this.xrTableCell3.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell3.BorderColor = System.Drawing.Color.Black;
            this.xrTableCell3.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell3.BorderWidth = 1F;
            this.xrTableCell3.Dpi = 96F;
            this.xrTableCell3.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[TestInformation].[LogNumber]")});
            this.xrTableCell3.Multiline = true;
            this.xrTableCell3.Name = "xrTableCell3";
            this.xrTableCell3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.xrTableCell3.StylePriority.UseBackColor = false;
            this.xrTableCell3.StylePriority.UseBorderColor = false;
            this.xrTableCell3.StylePriority.UseBorders = false;
            this.xrTableCell3.StylePriority.UseBorderWidth = false;
            this.xrTableCell3.StylePriority.UsePadding = false;
            this.xrTableCell3.StylePriority.UseTextAlignment = false;
            this.xrTableCell3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow7
            // 
            this.xrTableRow7.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellLabelTag,
            this.xrTableCell7});
            this.xrTableRow7.Dpi = 96F;
            this.xrTableRow7.Name = "xrTableRow7";
            // 
            // cellLabelTag
            // 
            this.cellLabelTag.BackColor = System.Drawing.Color.FromArgb(215, 228, 242);
            this.cellLabelTag.BorderColor = System.Drawing.Color.Black;
            this.cellLabelTag.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
            this.cellLabelTag.BorderWidth = 1F;
            this.cellLabelTag.Dpi = 96F;
            this.cellLabelTag.Multiline = true;
            this.cellLabelTag.Name = "cellLabelTag";
            this.cellLabelTag.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.cellLabelTag.StylePriority.UseBackColor = false;
            this.cellLabelTag.StylePriority.UseBorderColor = false;
            this.cellLabelTag.StylePriority.UseBorders = false;
            this.cellLabelTag.StylePriority.UseBorderWidth = false;
            this.cellLabelTag.StylePriority.UseFont = false;
            this.cellLabelTag.StylePriority.UsePadding = false;
            this.cellLabelTag.StylePriority.UseTextAlignment = false;
            this.cellLabelTag.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell7
            // 
            this.xrTableCell7.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell7.BorderColor = System.Drawing.Color.Black;
            this.xrTableCell7.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell7.BorderWidth = 1F;
            this.xrTableCell7.Dpi = 96F;
            this.xrTableCell7.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[TestInformation].[Tag]")});
            this.xrTableCell7.Multiline = true;
            this.xrTableCell7.Name = "xrTableCell7";
            this.xrTableCell7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.xrTableCell7.StylePriority.UseBackColor = false;
            this.xrTableCell7.StylePriority.UseBorderColor = false;
            this.xrTableCell7.StylePriority.UseBorders = false;
            this.xrTableCell7.StylePriority.UseBorderWidth = false;
            this.xrTableCell7.StylePriority.UsePadding = false;
            this.xrTableCell7.StylePriority.UseTextAlignment = false;
            this.xrTableCell7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow8
            // 
            this.xrTableRow8.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellLabelTechnician,
            this.xrTableCell11});
            this.xrTableRow8.Dpi = 96F;
            this.xrTableRow8.Name = "xrTableRow8";
            // 
            // cellLabelTechnician
            // 
            this.cellLabelTechnician.BackColor = System.Drawing.Color.FromArgb(215, 228, 242);
            this.cellLabelTechnician.BorderColor = System.Drawing.Color.Black;
            this.cellLabelTechnician.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
            this.cellLabelTechnician.BorderWidth = 1F;
            this.cellLabelTechnician.Dpi = 96F;
            this.cellLabelTechnician.Multiline = true;
            this.cellLabelTechnician.Name = "cellLabelTechnician";
            this.cellLabelTechnician.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.cellLabelTechnician.StylePriority.UseBackColor = false;
            this.cellLabelTechnician.StylePriority.UseBorderColor = false;
            this.cellLabelTechnician.StylePriority.UseBorders = false;
            this.cellLabelTechnician.StylePriority.UseBorderWidth = false;
            this.cellLabelTechnician.StylePriority.UseFont = false;
            this.cellLabelTechnician.StylePriority.UsePadding = false;
            this.cellLabelTechnician.StylePriority.UseTextAlignment = false;
            this.cellLabelTechnician.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell11
            // 
            this.xrTableCell11.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell11.BorderColor = System.Drawing.Color.Black;
            this.xrTableCell11.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell11.BorderWidth = 1F;
            this.xrTableCell11.Dpi = 96F;
            this.xrTableCell11.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[TestInformation].[Technician]")});
            this.xrTableCell11.Multiline = true;
            this.xrTableCell11.Name = "xrTableCell11";
            this.xrTableCell11.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.xrTableCell11.StylePriority.UseBackColor = false;
            this.xrTableCell11.StylePriority.UseBorderColor = false;
            this.xrTableCell11.StylePriority.UseBorders = false;
            this.xrTableCell11.StylePriority.UseBorderWidth = false;
            this.xrTableCell11.StylePriority.UsePadding = false;
            this.xrTableCell11.StylePriority.UseTextAlignment = false;
            this.xrTableCell11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow9
            // 
            this.xrTableRow9.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellLabelStartDate,
            this.xrTableCell13});
            this.xrTableRow9.Dpi = 96F;
            this.xrTableRow9.Name = "xrTableRow9";
            // 
            // cellLabelStartDate
            // 
            this.cellLabelStartDate.BackColor = System.Drawing.Color.FromArgb(215, 228, 242);
            this.cellLabelStartDate.BorderColor = System.Drawing.Color.Black;
            this.cellLabelStartDate.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
            this.cellLabelStartDate.BorderWidth = 1F;
            this.cellLabelStartDate.Dpi = 96F;
            this.cellLabelStartDate.Multiline = true;
            this.cellLabelStartDate.Name = "cellLabelStartDate";
            this.cellLabelStartDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.cellLabelStartDate.StylePriority.UseBackColor = false;
            this.cellLabelStartDate.StylePriority.UseBorderColor = false;
            this.cellLabelStartDate.StylePriority.UseBorders = false;
            this.cellLabelStartDate.StylePriority.UseBorderWidth = false;
            this.cellLabelStartDate.StylePriority.UseFont = false;
            this.cellLabelStartDate.StylePriority.UsePadding = false;
            this.cellLabelStartDate.StylePriority.UseTextAlignment = false;
            this.cellLabelStartDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell13
            // 
            this.xrTableCell13.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell13.BorderColor = System.Drawing.Color.Black;
            this.xrTableCell13.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell13.BorderWidth = 1F;
            this.xrTableCell13.Dpi = 96F;
            this.xrTableCell13.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "FormatString(\'{0:yyyy-MM-dd HH:mm:ss}\',[TestInformation].[StartDate])")});
            this.xrTableCell13.Multiline = true;
            this.xrTableCell13.Name = "xrTableCell13";
            this.xrTableCell13.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.xrTableCell13.StylePriority.UseBackColor = false;
            this.xrTableCell13.StylePriority.UseBorderColor = false;
            this.xrTableCell13.StylePriority.UseBorders = false;
            this.xrTableCell13.StylePriority.UseBorderWidth = false;
            this.xrTableCell13.StylePriority.UsePadding = false;
            this.xrTableCell13.StylePriority.UseTextAlignment = false;
            this.xrTableCell13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow10
            // 
            this.xrTableRow10.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellLabelEndDate,
            this.xrTableCell15});
            this.xrTableRow10.Dpi = 96F;
            this.xrTableRow10.Name = "xrTableRow10";
            // 
            // cellLabelEndDate
            // 
            this.cellLabelEndDate.BackColor = System.Drawing.Color.FromArgb(215, 228, 242);
            this.cellLabelEndDate.BorderColor = System.Drawing.Color.Black;
            this.cellLabelEndDate.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
            this.cellLabelEndDate.BorderWidth = 1F;
            this.cellLabelEndDate.Dpi = 96F;
            this.cellLabelEndDate.Multiline = true;
            this.cellLabelEndDate.Name = "cellLabelEndDate";
            this.cellLabelEndDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.cellLabelEndDate.StylePriority.UseBackColor = false;
            this.cellLabelEndDate.StylePriority.UseBorderColor = false;
            this.cellLabelEndDate.StylePriority.UseBorders = false;
            this.cellLabelEndDate.StylePriority.UseBorderWidth = false;
            this.cellLabelEndDate.StylePriority.UseFont = false;
            this.cellLabelEndDate.StylePriority.UsePadding = false;
            this.cellLabelEndDate.StylePriority.UseTextAlignment = false;
            this.cellLabelEndDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell15
            // 
            this.xrTableCell15.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell15.BorderColor = System.Drawing.Color.Black;
            this.xrTableCell15.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell15.BorderWidth = 1F;
            this.xrTableCell15.Dpi = 96F;
            this.xrTableCell15.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "FormatString(\'{0:yyyy-MM-dd HH:mm:ss}\',[TestInformation].[EndDate])\n")});
            this.xrTableCell15.Multiline = true;
            this.xrTableCell15.Name = "xrTableCell15";
            this.xrTableCell15.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.xrTableCell15.StylePriority.UseBackColor = false;
            this.xrTableCell15.StylePriority.UseBorderColor = false;
            this.xrTableCell15.StylePriority.UseBorders = false;
            this.xrTableCell15.StylePriority.UseBorderWidth = false;
            this.xrTableCell15.StylePriority.UsePadding = false;
            this.xrTableCell15.StylePriority.UseTextAlignment = false;
            this.xrTableCell15.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow5
            // 
            this.xrTableRow5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellRunTime,
            this.xrTableCell5,
            this.cellRunTimeUnit});
            this.xrTableRow5.Dpi = 96F;
            this.xrTableRow5.Name = "xrTableRow5";
            // 
            // cellRunTime
            // 
            this.cellRunTime.BackColor = System.Drawing.Color.FromArgb(215, 228, 242);
            this.cellRunTime.BorderColor = System.Drawing.Color.Black;
            this.cellRunTime.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.cellRunTime.BorderWidth = 1F;
            this.cellRunTime.Dpi = 96F;
            this.cellRunTime.Multiline = true;
            this.cellRunTime.Name = "cellRunTime";
            this.cellRunTime.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.cellRunTime.StylePriority.UseBackColor = false;
            this.cellRunTime.StylePriority.UseBorderColor = false;
            this.cellRunTime.StylePriority.UseBorders = false;
            this.cellRunTime.StylePriority.UseBorderWidth = false;
            this.cellRunTime.StylePriority.UseFont = false;
            this.cellRunTime.StylePriority.UsePadding = false;
            this.cellRunTime.StylePriority.UseTextAlignment = false;
            this.cellRunTime.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell5
            // 
            this.xrTableCell5.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell5.BorderColor = System.Drawing.Color.Black;
            this.xrTableCell5.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell5.BorderWidth = 1F;
            this.xrTableCell5.Dpi = 96F;
            this.xrTableCell5.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[TestInformation].[RunTimeInSeconds]")});
            this.xrTableCell5.Multiline = true;
            this.xrTableCell5.Name = "xrTableCell5";
            this.xrTableCell5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.xrTableCell5.StylePriority.UseBackColor = false;
            this.xrTableCell5.StylePriority.UseBorderColor = false;
            this.xrTableCell5.StylePriority.UseBorders = false;
            this.xrTableCell5.StylePriority.UseBorderWidth = false;
            this.xrTableCell5.StylePriority.UsePadding = false;
            this.xrTableCell5.StylePriority.UseTextAlignment = false;
            this.xrTableCell5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // cellRunTimeUnit
            // 
            this.cellRunTimeUnit.BackColor = System.Drawing.Color.Transparent;
            this.cellRunTimeUnit.BorderColor = System.Drawing.Color.Black;
            this.cellRunTimeUnit.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Left;
            this.cellRunTimeUnit.BorderWidth = 1F;
            this.cellRunTimeUnit.Dpi = 96F;
            this.cellRunTimeUnit.Multiline = true;
            this.cellRunTimeUnit.Name = "cellRunTimeUnit";
            this.cellRunTimeUnit.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.cellRunTimeUnit.StylePriority.UseBackColor = false;
            this.cellRunTimeUnit.StylePriority.UseBorderColor = false;
            this.cellRunTimeUnit.StylePriority.UseBorders = false;
            this.cellRunTimeUnit.StylePriority.UseBorderWidth = false;
            this.cellRunTimeUnit.StylePriority.UsePadding = false;
            this.cellRunTimeUnit.StylePriority.UseTextAlignment = false;
            this.cellRunTimeUnit.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // labelHeaderLogInformation
            // 
            this.labelHeaderLogInformation.Dpi = 96F;
            this.labelHeaderLogInformation.Multiline = true;
            this.labelHeaderLogInformation.Name = "labelHeaderLogInformation";
            this.labelHeaderLogInformation.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.labelHeaderLogInformation.StylePriority.UseFont = false;
            this.labelHeaderLogInformation.StylePriority.UseTextAlignment = false;
            this.labelHeaderLogInformation.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // labelHeaderDeviceInformation
            // 
            this.labelHeaderDeviceInformation.Dpi = 96F;
            this.labelHeaderDeviceInformation.Multiline = true;
            this.labelHeaderDeviceInformation.Name = "labelHeaderDeviceInformation";
            this.labelHeaderDeviceInformation.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.labelHeaderDeviceInformation.StylePriority.UseFont = false;
            this.labelHeaderDeviceInformation.StylePriority.UseTextAlignment = false;
            this.labelHeaderDeviceInformation.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // tableDeviceInformation
            // 
            this.tableDeviceInformation.Dpi = 96F;
            this.tableDeviceInformation.Name = "tableDeviceInformation";
            this.tableDeviceInformation.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.tableDeviceInformation.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1,
            this.xrTableRow2,
            this.xrTableRow3,
            this.xrTableRow4,
            this.xrTableRow13,
            this.xrTableRow14});
            this.tableDeviceInformation.StylePriority.UseTextAlignment = false;
            this.tableDeviceInformation.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellLabelDeviceModel,
            this.xrTableCell2});
            this.xrTableRow1.Dpi = 96F;
            this.xrTableRow1.Name = "xrTableRow1";
            // 
            // cellLabelDeviceModel
            // 
            this.cellLabelDeviceModel.BackColor = System.Drawing.Color.FromArgb(215, 228, 242);
            this.cellLabelDeviceModel.BorderColor = System.Drawing.Color.Black;
            this.cellLabelDeviceModel.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
            this.cellLabelDeviceModel.BorderWidth = 1F;
            this.cellLabelDeviceModel.Dpi = 96F;
            this.cellLabelDeviceModel.Multiline = true;
            this.cellLabelDeviceModel.Name = "cellLabelDeviceModel";
            this.cellLabelDeviceModel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.cellLabelDeviceModel.StylePriority.UseBackColor = false;
            this.cellLabelDeviceModel.StylePriority.UseBorderColor = false;
            this.cellLabelDeviceModel.StylePriority.UseBorders = false;
            this.cellLabelDeviceModel.StylePriority.UseBorderWidth = false;
            this.cellLabelDeviceModel.StylePriority.UseFont = false;
            this.cellLabelDeviceModel.StylePriority.UsePadding = false;
            this.cellLabelDeviceModel.StylePriority.UseTextAlignment = false;
            this.cellLabelDeviceModel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell2
            // 
            this.xrTableCell2.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell2.BorderColor = System.Drawing.Color.Black;
            this.xrTableCell2.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell2.BorderWidth = 1F;
            this.xrTableCell2.Dpi = 96F;
            this.xrTableCell2.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[DeviceInformation].[Model]")});
            this.xrTableCell2.Multiline = true;
            this.xrTableCell2.Name = "xrTableCell2";
            this.xrTableCell2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.xrTableCell2.StylePriority.UseBackColor = false;
            this.xrTableCell2.StylePriority.UseBorderColor = false;
            this.xrTableCell2.StylePriority.UseBorders = false;
            this.xrTableCell2.StylePriority.UseBorderWidth = false;
            this.xrTableCell2.StylePriority.UsePadding = false;
            this.xrTableCell2.StylePriority.UseTextAlignment = false;
            this.xrTableCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellLabelDeviceSerialNumber,
            this.xrTableCell4});
            this.xrTableRow2.Dpi = 96F;
            this.xrTableRow2.Name = "xrTableRow2";
            // 
            // cellLabelDeviceSerialNumber
            // 
            this.cellLabelDeviceSerialNumber.BackColor = System.Drawing.Color.FromArgb(215, 228, 242);
            this.cellLabelDeviceSerialNumber.BorderColor = System.Drawing.Color.Black;
            this.cellLabelDeviceSerialNumber.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
            this.cellLabelDeviceSerialNumber.BorderWidth = 1F;
            this.cellLabelDeviceSerialNumber.Dpi = 96F;
            this.cellLabelDeviceSerialNumber.Multiline = true;
            this.cellLabelDeviceSerialNumber.Name = "cellLabelDeviceSerialNumber";
            this.cellLabelDeviceSerialNumber.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.cellLabelDeviceSerialNumber.StylePriority.UseBackColor = false;
            this.cellLabelDeviceSerialNumber.StylePriority.UseBorderColor = false;
            this.cellLabelDeviceSerialNumber.StylePriority.UseBorders = false;
            this.cellLabelDeviceSerialNumber.StylePriority.UseBorderWidth = false;
            this.cellLabelDeviceSerialNumber.StylePriority.UseFont = false;
            this.cellLabelDeviceSerialNumber.StylePriority.UsePadding = false;
            this.cellLabelDeviceSerialNumber.StylePriority.UseTextAlignment = false;
            this.cellLabelDeviceSerialNumber.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell4
            // 
            this.xrTableCell4.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell4.BorderColor = System.Drawing.Color.Black;
            this.xrTableCell4.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell4.BorderWidth = 1F;
            this.xrTableCell4.Dpi = 96F;
            this.xrTableCell4.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[DeviceInformation].[SerialNumber]")});
            this.xrTableCell4.Multiline = true;
            this.xrTableCell4.Name = "xrTableCell4";
            this.xrTableCell4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.xrTableCell4.StylePriority.UseBackColor = false;
            this.xrTableCell4.StylePriority.UseBorderColor = false;
            this.xrTableCell4.StylePriority.UseBorders = false;
            this.xrTableCell4.StylePriority.UseBorderWidth = false;
            this.xrTableCell4.StylePriority.UsePadding = false;
            this.xrTableCell4.StylePriority.UseTextAlignment = false;
            this.xrTableCell4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow3
            // 
            this.xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellLabelDeviceFwVersion,
            this.xrTableCell6});
            this.xrTableRow3.Dpi = 96F;
            this.xrTableRow3.Name = "xrTableRow3";
            // 
            // cellLabelDeviceFwVersion
            // 
            this.cellLabelDeviceFwVersion.BackColor = System.Drawing.Color.FromArgb(215, 228, 242);
            this.cellLabelDeviceFwVersion.BorderColor = System.Drawing.Color.Black;
            this.cellLabelDeviceFwVersion.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
            this.cellLabelDeviceFwVersion.BorderWidth = 1F;
            this.cellLabelDeviceFwVersion.Dpi = 96F;
            this.cellLabelDeviceFwVersion.Multiline = true;
            this.cellLabelDeviceFwVersion.Name = "cellLabelDeviceFwVersion";
            this.cellLabelDeviceFwVersion.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.cellLabelDeviceFwVersion.StylePriority.UseBackColor = false;
            this.cellLabelDeviceFwVersion.StylePriority.UseBorderColor = false;
            this.cellLabelDeviceFwVersion.StylePriority.UseBorders = false;
            this.cellLabelDeviceFwVersion.StylePriority.UseBorderWidth = false;
            this.cellLabelDeviceFwVersion.StylePriority.UseFont = false;
            this.cellLabelDeviceFwVersion.StylePriority.UsePadding = false;
            this.cellLabelDeviceFwVersion.StylePriority.UseTextAlignment = false;
            this.cellLabelDeviceFwVersion.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell6
            // 
            this.xrTableCell6.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell6.BorderColor = System.Drawing.Color.Black;
            this.xrTableCell6.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell6.BorderWidth = 1F;
            this.xrTableCell6.Dpi = 96F;
            this.xrTableCell6.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[DeviceInformation].[FirmwareVersion]")});
            this.xrTableCell6.Multiline = true;
            this.xrTableCell6.Name = "xrTableCell6";
            this.xrTableCell6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.xrTableCell6.StylePriority.UseBackColor = false;
            this.xrTableCell6.StylePriority.UseBorderColor = false;
            this.xrTableCell6.StylePriority.UseBorders = false;
            this.xrTableCell6.StylePriority.UseBorderWidth = false;
            this.xrTableCell6.StylePriority.UsePadding = false;
            this.xrTableCell6.StylePriority.UseTextAlignment = false;
            this.xrTableCell6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow4
            // 
            this.xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellLabelDevicePressureRange,
            this.xrTableCell8});
            this.xrTableRow4.Dpi = 96F;
            this.xrTableRow4.Name = "xrTableRow4";
            // 
            // cellLabelDevicePressureRange
            // 
            this.cellLabelDevicePressureRange.BackColor = System.Drawing.Color.FromArgb(215, 228, 242);
            this.cellLabelDevicePressureRange.BorderColor = System.Drawing.Color.Black;
            this.cellLabelDevicePressureRange.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
            this.cellLabelDevicePressureRange.BorderWidth = 1F;
            this.cellLabelDevicePressureRange.Dpi = 96F;
            this.cellLabelDevicePressureRange.Multiline = true;
            this.cellLabelDevicePressureRange.Name = "cellLabelDevicePressureRange";
            this.cellLabelDevicePressureRange.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.cellLabelDevicePressureRange.StylePriority.UseBackColor = false;
            this.cellLabelDevicePressureRange.StylePriority.UseBorderColor = false;
            this.cellLabelDevicePressureRange.StylePriority.UseBorders = false;
            this.cellLabelDevicePressureRange.StylePriority.UseBorderWidth = false;
            this.cellLabelDevicePressureRange.StylePriority.UseFont = false;
            this.cellLabelDevicePressureRange.StylePriority.UsePadding = false;
            this.cellLabelDevicePressureRange.StylePriority.UseTextAlignment = false;
            this.cellLabelDevicePressureRange.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell8
            // 
            this.xrTableCell8.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell8.BorderColor = System.Drawing.Color.Black;
            this.xrTableCell8.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell8.BorderWidth = 1F;
            this.xrTableCell8.Dpi = 96F;
            this.xrTableCell8.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", " [DeviceInformation].[PressureRangeCaption]")});
            this.xrTableCell8.Multiline = true;
            this.xrTableCell8.Name = "xrTableCell8";
            this.xrTableCell8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.xrTableCell8.StylePriority.UseBackColor = false;
            this.xrTableCell8.StylePriority.UseBorderColor = false;
            this.xrTableCell8.StylePriority.UseBorders = false;
            this.xrTableCell8.StylePriority.UseBorderWidth = false;
            this.xrTableCell8.StylePriority.UsePadding = false;
            this.xrTableCell8.StylePriority.UseTextAlignment = false;
            this.xrTableCell8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow13
            // 
            this.xrTableRow13.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellLabelDeviceCalibrationCertificateCode,
            this.xrTableCell18});
            this.xrTableRow13.Dpi = 96F;
            this.xrTableRow13.Name = "xrTableRow13";
            // 
            // cellLabelDeviceCalibrationCertificateCode
            // 
            this.cellLabelDeviceCalibrationCertificateCode.BackColor = System.Drawing.Color.FromArgb(215, 228, 242);
            this.cellLabelDeviceCalibrationCertificateCode.BorderColor = System.Drawing.Color.Black;
            this.cellLabelDeviceCalibrationCertificateCode.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
            this.cellLabelDeviceCalibrationCertificateCode.BorderWidth = 1F;
            this.cellLabelDeviceCalibrationCertificateCode.Dpi = 96F;
            this.cellLabelDeviceCalibrationCertificateCode.Multiline = true;
            this.cellLabelDeviceCalibrationCertificateCode.Name = "cellLabelDeviceCalibrationCertificateCode";
            this.cellLabelDeviceCalibrationCertificateCode.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.cellLabelDeviceCalibrationCertificateCode.StylePriority.UseBackColor = false;
            this.cellLabelDeviceCalibrationCertificateCode.StylePriority.UseBorderColor = false;
            this.cellLabelDeviceCalibrationCertificateCode.StylePriority.UseBorders = false;
            this.cellLabelDeviceCalibrationCertificateCode.StylePriority.UseBorderWidth = false;
            this.cellLabelDeviceCalibrationCertificateCode.StylePriority.UseFont = false;
            this.cellLabelDeviceCalibrationCertificateCode.StylePriority.UsePadding = false;
            this.cellLabelDeviceCalibrationCertificateCode.StylePriority.UseTextAlignment = false;
            this.cellLabelDeviceCalibrationCertificateCode.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell18
            // 
            this.xrTableCell18.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell18.BorderColor = System.Drawing.Color.Black;
            this.xrTableCell18.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell18.BorderWidth = 1F;
            this.xrTableCell18.Dpi = 96F;
            this.xrTableCell18.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "Iif(IsNullOrEmpty([DeviceInformation].[CertificateCode]), \'-\', [DeviceInformation].[CertificateCode])")});
            this.xrTableCell18.Multiline = true;
            this.xrTableCell18.Name = "xrTableCell18";
            this.xrTableCell18.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.xrTableCell18.StylePriority.UseBackColor = false;
            this.xrTableCell18.StylePriority.UseBorderColor = false;
            this.xrTableCell18.StylePriority.UseBorders = false;
            this.xrTableCell18.StylePriority.UseBorderWidth = false;
            this.xrTableCell18.StylePriority.UsePadding = false;
            this.xrTableCell18.StylePriority.UseTextAlignment = false;
            this.xrTableCell18.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow14
            // 
            this.xrTableRow14.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellLabelDeviceCalibrationCertificateDate,
            this.xrTableCell20});
            this.xrTableRow14.Dpi = 96F;
            this.xrTableRow14.Name = "xrTableRow14";
            // 
            // cellLabelDeviceCalibrationCertificateDate
            // 
            this.cellLabelDeviceCalibrationCertificateDate.BackColor = System.Drawing.Color.FromArgb(215, 228, 242);
            this.cellLabelDeviceCalibrationCertificateDate.BorderColor = System.Drawing.Color.Black;
            this.cellLabelDeviceCalibrationCertificateDate.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.cellLabelDeviceCalibrationCertificateDate.BorderWidth = 1F;
            this.cellLabelDeviceCalibrationCertificateDate.Dpi = 96F;
            this.cellLabelDeviceCalibrationCertificateDate.Multiline = true;
            this.cellLabelDeviceCalibrationCertificateDate.Name = "cellLabelDeviceCalibrationCertificateDate";
            this.cellLabelDeviceCalibrationCertificateDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.cellLabelDeviceCalibrationCertificateDate.StylePriority.UseBackColor = false;
            this.cellLabelDeviceCalibrationCertificateDate.StylePriority.UseBorderColor = false;
            this.cellLabelDeviceCalibrationCertificateDate.StylePriority.UseBorders = false;
            this.cellLabelDeviceCalibrationCertificateDate.StylePriority.UseBorderWidth = false;
            this.cellLabelDeviceCalibrationCertificateDate.StylePriority.UseFont = false;
            this.cellLabelDeviceCalibrationCertificateDate.StylePriority.UsePadding = false;
            this.cellLabelDeviceCalibrationCertificateDate.StylePriority.UseTextAlignment = false;
            this.cellLabelDeviceCalibrationCertificateDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell20
            // 
            this.xrTableCell20.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell20.BorderColor = System.Drawing.Color.Black;
            this.xrTableCell20.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell20.BorderWidth = 1F;
            this.xrTableCell20.Dpi = 96F;
            this.xrTableCell20.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "Iif(IsNull([DeviceInformation].[CertificateDate]), \'-\', FormatString(\'{0:yyyy-MM-dd}\',[DeviceInformation].[CertificateDate]))")});
            this.xrTableCell20.Multiline = true;
            this.xrTableCell20.Name = "xrTableCell20";
            this.xrTableCell20.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.xrTableCell20.StylePriority.UseBackColor = false;
            this.xrTableCell20.StylePriority.UseBorderColor = false;
            this.xrTableCell20.StylePriority.UseBorders = false;
            this.xrTableCell20.StylePriority.UseBorderWidth = false;
            this.xrTableCell20.StylePriority.UsePadding = false;
            this.xrTableCell20.StylePriority.UseTextAlignment = false;
            this.xrTableCell20.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // labelReportTitle
            // 
            this.labelReportTitle.Dpi = 96F;
            this.labelReportTitle.Multiline = true;
            this.labelReportTitle.Name = "labelReportTitle";
            this.labelReportTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.labelReportTitle.StylePriority.UseFont = false;
            this.labelReportTitle.StylePriority.UseTextAlignment = false;
            this.labelReportTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrShape1,
            this.labelSignatureCaption,
            this.signatureReport});
            this.ReportFooter.Dpi = 96F;
            this.ReportFooter.Name = "ReportFooter";
            // 
            // xrShape1
            // 
            this.xrShape1.Dpi = 96F;
            this.xrShape1.Name = "xrShape1";
            this.xrShape1.Shape = shapeRectangle1;
            // 
            // labelSignatureCaption
            // 
            this.labelSignatureCaption.Dpi = 96F;
            this.labelSignatureCaption.Multiline = true;
            this.labelSignatureCaption.Name = "labelSignatureCaption";
            this.labelSignatureCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.labelSignatureCaption.StylePriority.UseFont = false;
            // 
            // signatureReport
            // 
            this.signatureReport.Dpi = 96F;
            this.signatureReport.Name = "signatureReport";
            this.signatureReport.Padding = new DevExpress.XtraPrinting.PaddingInfo(8, 8, 8, 8, 96F);
            this.signatureReport.SignatureOptions.DisplayDocumentSignature = false;
            this.signatureReport.SignatureOptions.ShowCaptions = false;
            // 
            // datalogReportModel
            // 
            this.datalogReportModel.DataSource = typeof(Tormebex.Core.Models.Reports.DatalogReportModel);
            this.datalogReportModel.Name = "datalogReportModel";
            // 
            // leakTestReportModel
            // 
            this.leakTestReportModel.DataSource = typeof(Tormebex.Core.Models.Reports.LeakTestLogReportModel);
            this.leakTestReportModel.Name = "leakTestReportModel";
            // 
            // LeakTestLogPdfReport
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.TopMargin,
            this.BottomMargin,
            this.Detail,
            this.ReportHeader,
            this.ReportFooter});
            this.ComponentStorage.AddRange(new System.ComponentModel.IComponent[] {
            this.datalogReportModel,
            this.leakTestReportModel});
            this.DataSource = this.leakTestReportModel;
            this.Dpi = 96F;
            this.LocalizationItems.AddRange(new DevExpress.XtraReports.Localization.LocalizationItem[] {
            new DevExpress.XtraReports.Localization.LocalizationItem(this.BottomMargin, "Default", "HeightF", new object[] {
                    ((object)(86.00002F))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.cellLabelDeviceCalibrationCertificateCode, "Default", "Font", new object[] {
                    ((object)(new DevExpress.Drawing.DXFont("Arial", 9.75F, DevExpress.Drawing.DXFontStyle.Bold)))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.cellLabelDeviceCalibrationCertificateCode, "Default", "Text", new object[] {
                    ((object)("Calibration Certificate Code"))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.cellLabelDeviceCalibrationCertificateCode, "pt-BR", "Text", new object[] {
                    ((object)("Número do Certificado de Calibração"))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.cellLabelDeviceCalibrationCertificateCode, "Default", "Weight", new object[] {
                    ((object)(0.627310774921354D))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.cellLabelDeviceCalibrationCertificateDate, "Default", "Font", new object[] {
                    ((object)(new DevExpress.Drawing.DXFont("Arial", 9.75F, DevExpress.Drawing.DXFontStyle.Bold)))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.cellLabelDeviceCalibrationCertificateDate, "Default", "Text", new object[] {
                    ((object)("Calibration Certificate Date"))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.cellLabelDeviceCalibrationCertificateDate, "pt-BR", "Text", new object[] {
                    ((object)("Data do Certificado de Calibração"))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.cellLabelDeviceCalibrationCertificateDate, "Default", "Weight", new object[] {
                    ((object)(0.627310774921354D))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.cellLabelDeviceFwVersion, "Default", "Font", new object[] {
                    ((object)(new DevExpress.Drawing.DXFont("Arial", 9.75F, DevExpress.Drawing.DXFontStyle.Bold)))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.cellLabelDeviceFwVersion, "Default", "Text", new object[] {
                    ((object)("Firmware Version"))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.cellLabelDeviceFwVersion, "pt-BR", "Text", new object[] {
                    ((object)("Versão de Firmware"))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.cellLabelDeviceFwVersion, "Default", "Weight", new object[] {
                    ((object)(0.627310774921354D))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.cellLabelDeviceModel, "Default", "Font", new object[] {
                    ((object)(new DevExpress.Drawing.DXFont("Arial", 9.75F, DevExpress.Drawing.DXFontStyle.Bold)))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.cellLabelDeviceModel, "Default", "Text", new object[] {
                    ((object)("Model"))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.cellLabelDeviceModel, "pt-BR", "Text", new object[] {
                    ((object)("Modelo"))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.cellLabelDeviceModel, "Default", "Weight", new object[] {
                    ((object)(0.6273107749213539D))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.cellLabelDevicePressureRange, "Default", "Font", new object[] {
                    ((object)(new DevExpress.Drawing.DXFont("Arial", 9.75F, DevExpress.Drawing.DXFontStyle.Bold)))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.cellLabelDevicePressureRange, "Default", "Text", new object[] {
                    ((object)("Pressure Range"))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.cellLabelDevicePressureRange, "pt-BR", "Text", new object[] {
                    ((object)("Faixa de Pressão"))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.cellLabelDevicePressureRange, "Default", "Weight", new object[] {
                    ((object)(0.627310774921354D))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.cellLabelDeviceSerialNumber, "Default", "Font", new object[] {
                    ((object)(new DevExpress.Drawing.DXFont("Arial", 9.75F, DevExpress.Drawing.DXFontStyle.Bold)))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.cellLabelDeviceSerialNumber, "Default", "Text", new object[] {
                    ((object)("Serial Number"))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.cellLabelDeviceSerialNumber, "pt-BR", "Text", new object[] {
                    ((object)("Número de Série"))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.cellLabelDeviceSerialNumber, "Default", "Weight", new object[] {
                    ((object)(0.627310774921354D))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.cellLabelEndDate, "Default", "Font", new object[] {
                    ((object)(new DevExpress.Drawing.DXFont("Arial", 9.75F, DevExpress.Drawing.DXFontStyle.Bold)))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.cellLabelEndDate, "Default", "Text", new object[] {
                    ((object)("End Date"))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.cellLabelEndDate, "pt-BR", "Text", new object[] {
                    ((object)("Data Final"))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.cellLabelEndDate, "Default", "Weight", new object[] {
                    ((object)(0.627310774921354D))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.cellLabelStartDate, "Default", "Font", new object[] {
                    ((object)(new DevExpress.Drawing.DXFont("Arial", 9.75F, DevExpress.Drawing.DXFontStyle.Bold)))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.cellLabelStartDate, "Default", "Text", new object[] {
                    ((object)("Start Date"))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.cellLabelStartDate, "pt-BR", "Text", new object[] {
                    ((object)("Data Inicial"))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.cellLabelStartDate, "Default", "Weight", new object[] {
                    ((object)(0.627310774921354D))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.cellLabelTag, "Default", "Font", new object[] {
                    ((object)(new DevExpress.Drawing.DXFont("Arial", 9.75F, DevExpress.Drawing.DXFontStyle.Bold)))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.cellLabelTag, "Default", "Text", new object[] {
                    ((object)("Tag"))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.cellLabelTag, "Default", "Weight", new object[] {
                    ((object)(0.627310774921354D))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.cellLabelTechnician, "Default", "Font", new object[] {
                    ((object)(new DevExpress.Drawing.DXFont("Arial", 9.75F, DevExpress.Drawing.DXFontStyle.Bold)))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.cellLabelTechnician, "Default", "Text", new object[] {
                    ((object)("Technician\r\n"))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.cellLabelTechnician, "pt-BR", "Text", new object[] {
                    ((object)("Técnico"))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.cellLabelTechnician, "Default", "Weight", new object[] {
                    ((object)(0.627310774921354D))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.cellLabelTestLogNumber, "Default", "Font", new object[] {
                    ((object)(new DevExpress.Drawing.DXFont("Arial", 9.75F, DevExpress.Drawing.DXFontStyle.Bold)))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.cellLabelTestLogNumber, "Default", "Text", new object[] {
                    ((object)("Test #"))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.cellLabelTestLogNumber, "pt-BR", "Text", new object[] {
                    ((object)("Teste #"))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.cellLabelTestLogNumber, "Default", "Weight", new object[] {
                    ((object)(0.6273107749213539D))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.cellLabelTripReset, "Default", "Font", new object[] {
                    ((object)(new DevExpress.Drawing.DXFont("Arial", 9.75F, DevExpress.Drawing.DXFontStyle.Bold)))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.cellLabelTripReset, "Default", "Text", new object[] {
                    ((object)("End Pressure"))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.cellLabelTripReset, "pt-BR", "Text", new object[] {
                    ((object)("Pressão Final"))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.cellLabelTripReset, "Default", "Weight", new object[] {
                    ((object)(0.627310774921354D))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.cellLabelTripSetpoint, "Default", "Font", new object[] {
                    ((object)(new DevExpress.Drawing.DXFont("Arial", 9.75F, DevExpress.Drawing.DXFontStyle.Bold)))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.cellLabelTripSetpoint, "Default", "Text", new object[] {
                    ((object)("Start Pressure"))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.cellLabelTripSetpoint, "pt-BR", "Text", new object[] {
                    ((object)("Pressão Inicial"))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.cellLabelTripSetpoint, "Default", "Weight", new object[] {
                    ((object)(0.627310774921354D))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.cellRunTime, "Default", "Font", new object[] {
                    ((object)(new DevExpress.Drawing.DXFont("Arial", 9.75F, DevExpress.Drawing.DXFontStyle.Bold)))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.cellRunTime, "Default", "Text", new object[] {
                    ((object)("Run Time"))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.cellRunTime, "pt-BR", "Text", new object[] {
                    ((object)("Tempo de Teste"))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.cellRunTime, "Default", "Weight", new object[] {
                    ((object)(0.627310774921354D))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.cellRunTimeUnit, "Default", "Text", new object[] {
                    ((object)("seconds"))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.cellRunTimeUnit, "pt-BR", "Text", new object[] {
                    ((object)("segundos"))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.cellRunTimeUnit, "Default", "Weight", new object[] {
                    ((object)(0.3403020550604628D))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.chartPressureMeasurements, "Default", "Bookmark", new object[] {
                    ((object)("Pressure Measurements"))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.chartPressureMeasurements, "pt-BR", "Bookmark", new object[] {
                    ((object)("Medições de Pressão\r\n"))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.chartPressureMeasurements, "Default", "Diagram.DefaultPane.Title.Text", new object[] {
                    ((object)("Pressure Measurements\r\n"))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.chartPressureMeasurements, "pt-BR", "Diagram.DefaultPane.Title.Text", new object[] {
                    ((object)("Medições de Pressão"))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.chartPressureMeasurements, "Default", "Legend.Title.Text", new object[] {
                    ((object)(""))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.chartPressureMeasurements, "Default", "LocationFloat", new object[] {
                    ((object)(new DevExpress.Utils.PointFloat(30.93339F, 0F)))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.chartPressureMeasurements, "Default", "Series.0.LegendTextPattern", new object[] {
                    ((object)(""))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.chartPressureMeasurements, "Default", "SizeF", new object[] {
                    ((object)(new System.Drawing.SizeF(710.0666F, 711.1603F)))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.Detail, "Default", "HeightF", new object[] {
                    ((object)(10.9624F))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.labelBottomDateExported, "Default", "LocationFloat", new object[] {
                    ((object)(new DevExpress.Utils.PointFloat(570.0762F, 51.09043F)))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.labelBottomDateExported, "pt-BR", "LocationFloat", new object[] {
                    ((object)(new DevExpress.Utils.PointFloat(565.1967F, 51.09043F)))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.labelBottomDateExported, "Default", "SizeF", new object[] {
                    ((object)(new System.Drawing.SizeF(167.8257F, 22.08F)))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.labelBottomDateExported, "pt-BR", "SizeF", new object[] {
                    ((object)(new System.Drawing.SizeF(172.7052F, 22.08002F)))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.labelBottomDateExported, "Default", "Text", new object[] {
                    ((object)(""))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.labelBottomDateExportedCaption, "Default", "LocationFloat", new object[] {
                    ((object)(new DevExpress.Utils.PointFloat(446.8036F, 51.09043F)))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.labelBottomDateExportedCaption, "pt-BR", "LocationFloat", new object[] {
                    ((object)(new DevExpress.Utils.PointFloat(419.8129F, 51.09038F)))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.labelBottomDateExportedCaption, "Default", "SizeF", new object[] {
                    ((object)(new System.Drawing.SizeF(123.2726F, 22.07999F)))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.labelBottomDateExportedCaption, "pt-BR", "SizeF", new object[] {
                    ((object)(new System.Drawing.SizeF(142.7838F, 22.07999F)))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.labelBottomDateExportedCaption, "Default", "Text", new object[] {
                    ((object)("Report exported on:"))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.labelBottomDateExportedCaption, "pt-BR", "Text", new object[] {
                    ((object)("Relatório exportado em:"))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.labelBottomReportName, "Default", "LocationFloat", new object[] {
                    ((object)(new DevExpress.Utils.PointFloat(269.5345F, 10F)))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.labelBottomReportName, "pt-BR", "LocationFloat", new object[] {
                    ((object)(new DevExpress.Utils.PointFloat(275.8818F, 10F)))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.labelBottomReportName, "Default", "SizeF", new object[] {
                    ((object)(new System.Drawing.SizeF(223.0889F, 19.01055F)))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.labelBottomReportName, "pt-BR", "SizeF", new object[] {
                    ((object)(new System.Drawing.SizeF(211.2364F, 19.01054F)))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.labelBottomReportName, "Default", "Text", new object[] {
                    ((object)("Leak Test Report"))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.labelBottomReportName, "pt-BR", "Text", new object[] {
                    ((object)("Relatório de Teste de Vazamento"))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.labelBottomReportVersion, "Default", "LocationFloat", new object[] {
                    ((object)(new DevExpress.Utils.PointFloat(658.2762F, 29.01044F)))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.labelBottomReportVersion, "Default", "SizeF", new object[] {
                    ((object)(new System.Drawing.SizeF(79.62567F, 22.08F)))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.labelBottomReportVersionCaption, "Default", "LocationFloat", new object[] {
                    ((object)(new DevExpress.Utils.PointFloat(549.876F, 29.01044F)))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.labelBottomReportVersionCaption, "pt-BR", "LocationFloat", new object[] {
                    ((object)(new DevExpress.Utils.PointFloat(532.676F, 29.01035F)))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.labelBottomReportVersionCaption, "Default", "SizeF", new object[] {
                    ((object)(new System.Drawing.SizeF(108.4F, 22.08F)))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.labelBottomReportVersionCaption, "pt-BR", "SizeF", new object[] {
                    ((object)(new System.Drawing.SizeF(125.6F, 22.08F)))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.labelBottomReportVersionCaption, "Default", "Text", new object[] {
                    ((object)("Report Version:"))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.labelBottomReportVersionCaption, "pt-BR", "Text", new object[] {
                    ((object)("Versão do Relatório:"))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.labelBottomTag, "Default", "LocationFloat", new object[] {
                    ((object)(new DevExpress.Utils.PointFloat(95.27275F, 29.01054F)))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.labelBottomTag, "Default", "SizeF", new object[] {
                    ((object)(new System.Drawing.SizeF(238.2272F, 22.08F)))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.labelBottomTag, "Default", "Text", new object[] {
                    ((object)("labelBottomTag"))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.labelBottomTagCaption, "Default", "LocationFloat", new object[] {
                    ((object)(new DevExpress.Utils.PointFloat(2.774325E-05F, 29.01054F)))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.labelBottomTagCaption, "Default", "SizeF", new object[] {
                    ((object)(new System.Drawing.SizeF(95.27272F, 22.08F)))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.labelBottomTagCaption, "Default", "Text", new object[] {
                    ((object)("TAG:"))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.labelBottomTechnician, "Default", "LocationFloat", new object[] {
                    ((object)(new DevExpress.Utils.PointFloat(95.27275F, 51.09055F)))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.labelBottomTechnician, "Default", "SizeF", new object[] {
                    ((object)(new System.Drawing.SizeF(238.2272F, 22.08F)))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.labelBottomTechnicianCaption, "Default", "LocationFloat", new object[] {
                    ((object)(new DevExpress.Utils.PointFloat(2.774325E-05F, 51.09055F)))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.labelBottomTechnicianCaption, "Default", "SizeF", new object[] {
                    ((object)(new System.Drawing.SizeF(95.27272F, 22.07999F)))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.labelBottomTechnicianCaption, "Default", "Text", new object[] {
                    ((object)("TECH:"))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.labelBottomTechnicianCaption, "pt-BR", "Text", new object[] {
                    ((object)("TÉCNICO:"))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.labelChartPressureAxis, "Default", "Font", new object[] {
                    ((object)(new DevExpress.Drawing.DXFont("Arial", 11F)))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.labelChartPressureAxis, "Default", "LocationFloat", new object[] {
                    ((object)(new DevExpress.Utils.PointFloat(6.103516E-05F, 309.0867F)))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.labelChartPressureAxis, "Default", "SizeF", new object[] {
                    ((object)(new System.Drawing.SizeF(30.93331F, 144.5122F)))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.labelChartPressureAxis, "Default", "Text", new object[] {
                    ((object)("Pressure"))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.labelChartPressureAxis, "pt-BR", "Text", new object[] {
                    ((object)("Pressão"))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.labelChartPressureUnit, "Default", "Font", new object[] {
                    ((object)(new DevExpress.Drawing.DXFont("Arial", 11F)))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.labelChartPressureUnit, "Default", "LocationFloat", new object[] {
                    ((object)(new DevExpress.Utils.PointFloat(8.544922E-05F, 0F)))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.labelChartPressureUnit, "Default", "SizeF", new object[] {
                    ((object)(new System.Drawing.SizeF(30.93333F, 298.0868F)))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.labelChartPressureUnit, "Default", "Text", new object[] {
                    ((object)("labelChartPressureUnit"))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.labelCompanyName, "Default", "Font", new object[] {
                    ((object)(new DevExpress.Drawing.DXFont("Arial", 9.75F, DevExpress.Drawing.DXFontStyle.Bold)))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.labelCompanyName, "Default", "LocationFloat", new object[] {
                    ((object)(new DevExpress.Utils.PointFloat(449.9018F, 8.052101F)))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.labelCompanyName, "Default", "SizeF", new object[] {
                    ((object)(new System.Drawing.SizeF(291.0982F, 26.80727F)))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.labelDepartmentName, "Default", "LocationFloat", new object[] {
                    ((object)(new DevExpress.Utils.PointFloat(449.9018F, 34.85938F)))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.labelDepartmentName, "Default", "SizeF", new object[] {
                    ((object)(new System.Drawing.SizeF(291.0982F, 26.80727F)))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.labelHeaderDeviceInformation, "Default", "Bookmark", new object[] {
                    ((object)("Device Information\r\n"))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.labelHeaderDeviceInformation, "pt-BR", "Bookmark", new object[] {
                    ((object)("Informações do Equipamento"))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.labelHeaderDeviceInformation, "Default", "Font", new object[] {
                    ((object)(new DevExpress.Drawing.DXFont("Arial", 18F, DevExpress.Drawing.DXFontStyle.Bold)))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.labelHeaderDeviceInformation, "Default", "LocationFloat", new object[] {
                    ((object)(new DevExpress.Utils.PointFloat(53.46203F, 47.7524F)))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.labelHeaderDeviceInformation, "pt-BR", "LocationFloat", new object[] {
                    ((object)(new DevExpress.Utils.PointFloat(53.46204F, 47.7524F)))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.labelHeaderDeviceInformation, "Default", "SizeF", new object[] {
                    ((object)(new System.Drawing.SizeF(634.076F, 54.52448F)))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.labelHeaderDeviceInformation, "Default", "Text", new object[] {
                    ((object)("Reference Device Information"))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.labelHeaderDeviceInformation, "pt-BR", "Text", new object[] {
                    ((object)("Informações do Equipamento Padrão"))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.labelHeaderLogInformation, "Default", "Bookmark", new object[] {
                    ((object)("Test Information"))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.labelHeaderLogInformation, "pt-BR", "Bookmark", new object[] {
                    ((object)("Informações do Teste"))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.labelHeaderLogInformation, "Default", "Font", new object[] {
                    ((object)(new DevExpress.Drawing.DXFont("Arial", 18F, DevExpress.Drawing.DXFontStyle.Bold)))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.labelHeaderLogInformation, "Default", "LocationFloat", new object[] {
                    ((object)(new DevExpress.Utils.PointFloat(53.46203F, 318.2807F)))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.labelHeaderLogInformation, "pt-BR", "LocationFloat", new object[] {
                    ((object)(new DevExpress.Utils.PointFloat(53.46204F, 317.6146F)))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.labelHeaderLogInformation, "Default", "SizeF", new object[] {
                    ((object)(new System.Drawing.SizeF(634.076F, 54.52448F)))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.labelHeaderLogInformation, "Default", "Text", new object[] {
                    ((object)("Test Information"))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.labelHeaderLogInformation, "pt-BR", "Text", new object[] {
                    ((object)("Informações do Teste"))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.labelHeaderLogSettings, "Default", "Bookmark", new object[] {
                    ((object)("Test Results"))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.labelHeaderLogSettings, "pt-BR", "Bookmark", new object[] {
                    ((object)("Resultados do Teste"))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.labelHeaderLogSettings, "Default", "Font", new object[] {
                    ((object)(new DevExpress.Drawing.DXFont("Arial", 18F, DevExpress.Drawing.DXFontStyle.Bold)))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.labelHeaderLogSettings, "Default", "LocationFloat", new object[] {
                    ((object)(new DevExpress.Utils.PointFloat(53.46203F, 584.1428F)))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.labelHeaderLogSettings, "pt-BR", "LocationFloat", new object[] {
                    ((object)(new DevExpress.Utils.PointFloat(53.46204F, 587.9478F)))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.labelHeaderLogSettings, "Default", "SizeF", new object[] {
                    ((object)(new System.Drawing.SizeF(634.076F, 54.52448F)))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.labelHeaderLogSettings, "Default", "Text", new object[] {
                    ((object)("Test Results"))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.labelHeaderLogSettings, "pt-BR", "Text", new object[] {
                    ((object)("Resultados do Teste"))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.labelReportTitle, "Default", "Font", new object[] {
                    ((object)(new DevExpress.Drawing.DXFont("Arial", 25F, DevExpress.Drawing.DXFontStyle.Bold)))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.labelReportTitle, "Default", "LocationFloat", new object[] {
                    ((object)(new DevExpress.Utils.PointFloat(2.441406E-05F, 0F)))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.labelReportTitle, "pt-BR", "LocationFloat", new object[] {
                    ((object)(new DevExpress.Utils.PointFloat(0F, 0F)))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.labelReportTitle, "Default", "SizeF", new object[] {
                    ((object)(new System.Drawing.SizeF(741F, 42.7524F)))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.labelReportTitle, "pt-BR", "SizeF", new object[] {
                    ((object)(new System.Drawing.SizeF(741.0001F, 42.7524F)))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.labelReportTitle, "Default", "Text", new object[] {
                    ((object)("Leak Test Report"))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.labelReportTitle, "pt-BR", "Text", new object[] {
                    ((object)("Relatório de Teste de Vazamento"))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.labelSignatureCaption, "Default", "Font", new object[] {
                    ((object)(new DevExpress.Drawing.DXFont("Arial", 9.75F, DevExpress.Drawing.DXFontStyle.Bold)))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.labelSignatureCaption, "Default", "LocationFloat", new object[] {
                    ((object)(new DevExpress.Utils.PointFloat(471.9018F, 17.81124F)))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.labelSignatureCaption, "Default", "SizeF", new object[] {
                    ((object)(new System.Drawing.SizeF(266.0001F, 22.08F)))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.labelSignatureCaption, "Default", "Text", new object[] {
                    ((object)("Signature"))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.labelSignatureCaption, "pt-BR", "Text", new object[] {
                    ((object)("Assinatura"))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.labelTopSoftwareName, "Default", "Font", new object[] {
                    ((object)(new DevExpress.Drawing.DXFont("Poppins SemiBold", 28F)))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.labelTopSoftwareName, "Default", "LocationFloat", new object[] {
                    ((object)(new DevExpress.Utils.PointFloat(0F, 0F)))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.labelTopSoftwareName, "Default", "SizeF", new object[] {
                    ((object)(new System.Drawing.SizeF(141.4987F, 61.66665F)))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.labelTopSoftwareName, "Default", "Text", new object[] {
                    ((object)("Tormebex"))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this, "Default", "Bookmark", new object[] {
                    ((object)("Leak Test Report"))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this, "pt-BR", "Bookmark", new object[] {
                    ((object)("Relatório de Teste de Vazamento"))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this, "Default", "DisplayName", new object[] {
                    ((object)("Leak Test Report"))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this, "pt-BR", "DisplayName", new object[] {
                    ((object)("Relatório de Teste de Vazamento\r\n"))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this, "Default", "Font", new object[] {
                    ((object)(new DevExpress.Drawing.DXFont("Arial", 9.75F)))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this, "Default", "Margins", new object[] {
                    ((object)(new DevExpress.Drawing.DXMargins(26F, 27F, 96.01455F, 86.00002F)))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this, "pt-BR", "Margins", new object[] {
                    ((object)(new DevExpress.Drawing.DXMargins(26F, 27F, 96.01455F, 86.00002F)))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this, "Default", "PaperKind", new object[] {
                    ((object)(DevExpress.Drawing.Printing.DXPaperKind.A4))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this, "pt-BR", "PaperKind", new object[] {
                    ((object)(DevExpress.Drawing.Printing.DXPaperKind.A4))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.lineBottomDivider, "Default", "LocationFloat", new object[] {
                    ((object)(new DevExpress.Utils.PointFloat(0F, 0F)))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.lineBottomDivider, "Default", "SizeF", new object[] {
                    ((object)(new System.Drawing.SizeF(741F, 9.999976F)))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.pageNumber, "Default", "LocationFloat", new object[] {
                    ((object)(new DevExpress.Utils.PointFloat(361.4678F, 63.92002F)))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.pageNumber, "pt-BR", "LocationFloat", new object[] {
                    ((object)(new DevExpress.Utils.PointFloat(361.8888F, 63.92002F)))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.pageNumber, "Default", "SizeF", new object[] {
                    ((object)(new System.Drawing.SizeF(39.22229F, 22.08F)))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.PressureChartSubBand, "Default", "HeightF", new object[] {
                    ((object)(727.8768F))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.ReportFooter, "Default", "HeightF", new object[] {
                    ((object)(136.3334F))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.ReportHeader, "Default", "HeightF", new object[] {
                    ((object)(895.8923F))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.signatureReport, "Default", "LocationFloat", new object[] {
                    ((object)(new DevExpress.Utils.PointFloat(471.9018F, 39.89132F)))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.signatureReport, "Default", "SizeF", new object[] {
                    ((object)(new System.Drawing.SizeF(266.0001F, 86.44209F)))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.tableDeviceInformation, "Default", "LocationFloat", new object[] {
                    ((object)(new DevExpress.Utils.PointFloat(53.46203F, 102.2769F)))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.tableDeviceInformation, "pt-BR", "LocationFloat", new object[] {
                    ((object)(new DevExpress.Utils.PointFloat(53.46204F, 102.2769F)))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.tableDeviceInformation, "Default", "SizeF", new object[] {
                    ((object)(new System.Drawing.SizeF(634.076F, 186.3376F)))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.tableLogInformation, "Default", "LocationFloat", new object[] {
                    ((object)(new DevExpress.Utils.PointFloat(53.46203F, 372.8051F)))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.tableLogInformation, "pt-BR", "LocationFloat", new object[] {
                    ((object)(new DevExpress.Utils.PointFloat(53.46204F, 372.1389F)))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.tableLogInformation, "Default", "SizeF", new object[] {
                    ((object)(new System.Drawing.SizeF(634.076F, 186.3377F)))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.tableLogSettings, "Default", "LocationFloat", new object[] {
                    ((object)(new DevExpress.Utils.PointFloat(53.46203F, 638.6672F)))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.tableLogSettings, "pt-BR", "LocationFloat", new object[] {
                    ((object)(new DevExpress.Utils.PointFloat(53.46204F, 642.4722F)))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.tableLogSettings, "Default", "SizeF", new object[] {
                    ((object)(new System.Drawing.SizeF(634.076F, 186.3376F)))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.TopMargin, "Default", "HeightF", new object[] {
                    ((object)(96.01455F))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrShape1, "Default", "LocationFloat", new object[] {
                    ((object)(new DevExpress.Utils.PointFloat(461.4573F, 9.999999F)))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrShape1, "pt-BR", "LocationFloat", new object[] {
                    ((object)(new DevExpress.Utils.PointFloat(461.9018F, 9.999999F)))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrShape1, "Default", "SizeF", new object[] {
                    ((object)(new System.Drawing.SizeF(279.5427F, 126.3334F)))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrShape1, "pt-BR", "SizeF", new object[] {
                    ((object)(new System.Drawing.SizeF(279.0982F, 126.3334F)))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrTableCell1, "Default", "Font", new object[] {
                    ((object)(new DevExpress.Drawing.DXFont("Arial", 9.75F, DevExpress.Drawing.DXFontStyle.Bold)))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrTableCell1, "Default", "Text", new object[] {
                    ((object)("Pressure Change"))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrTableCell1, "pt-BR", "Text", new object[] {
                    ((object)("Variação de Pressão"))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrTableCell1, "Default", "Weight", new object[] {
                    ((object)(0.627310774921354D))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrTableCell10, "Default", "Text", new object[] {
                    ((object)("xrTableCell10"))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrTableCell10, "Default", "Weight", new object[] {
                    ((object)(0.48040838393917346D))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrTableCell11, "Default", "Text", new object[] {
                    ((object)("xrTableCell6"))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrTableCell11, "Default", "Weight", new object[] {
                    ((object)(0.9802048029011329D))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrTableCell12, "Default", "Font", new object[] {
                    ((object)(new DevExpress.Drawing.DXFont("Arial", 9.75F, DevExpress.Drawing.DXFontStyle.Bold)))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrTableCell12, "Default", "Text", new object[] {
                    ((object)("Average Leak Rate"))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrTableCell12, "pt-BR", "Text", new object[] {
                    ((object)("Taxa de Vazamento Média"))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrTableCell12, "Default", "Weight", new object[] {
                    ((object)(0.627310774921354D))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrTableCell13, "Default", "Text", new object[] {
                    ((object)("xrTableCell8"))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrTableCell13, "Default", "Weight", new object[] {
                    ((object)(0.9802048029011329D))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrTableCell14, "Default", "Text", new object[] {
                    ((object)("xrTableCell14"))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrTableCell14, "Default", "Weight", new object[] {
                    ((object)(0.4997964189619594D))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrTableCell15, "Default", "Text", new object[] {
                    ((object)("xrTableCell10"))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrTableCell15, "Default", "Weight", new object[] {
                    ((object)(0.9802048029011329D))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrTableCell16, "Default", "Text", new object[] {
                    ((object)("xrTableCell16"))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrTableCell16, "Default", "Weight", new object[] {
                    ((object)(0.48040838393917346D))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrTableCell17, "Default", "Font", new object[] {
                    ((object)(new DevExpress.Drawing.DXFont("Arial", 9.75F, DevExpress.Drawing.DXFontStyle.Bold)))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrTableCell17, "Default", "Text", new object[] {
                    ((object)("Acceptance Criteria"))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrTableCell17, "pt-BR", "Text", new object[] {
                    ((object)("Critério de Aceitação"))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrTableCell17, "Default", "Weight", new object[] {
                    ((object)(0.627310774921354D))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrTableCell18, "Default", "Text", new object[] {
                    ((object)("xrTableCell18"))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrTableCell18, "Default", "Weight", new object[] {
                    ((object)(0.9802048029011329D))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrTableCell19, "Default", "Text", new object[] {
                    ((object)("xrTableCell19"))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrTableCell19, "pt-BR", "Text", new object[] {
                    ((object)(""))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrTableCell19, "Default", "Weight", new object[] {
                    ((object)(0.4997964189619594D))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrTableCell2, "Default", "Text", new object[] {
                    ((object)("xrTableCell2"))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrTableCell2, "Default", "Weight", new object[] {
                    ((object)(0.9802048029011329D))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrTableCell20, "Default", "Text", new object[] {
                    ((object)(""))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrTableCell20, "Default", "Weight", new object[] {
                    ((object)(0.9802048029011329D))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrTableCell21, "Default", "Text", new object[] {
                    ((object)("xrTableCell21"))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrTableCell21, "Default", "Weight", new object[] {
                    ((object)(0.48040838393917346D))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrTableCell22, "Default", "Font", new object[] {
                    ((object)(new DevExpress.Drawing.DXFont("Arial", 9.75F, DevExpress.Drawing.DXFontStyle.Bold)))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrTableCell22, "Default", "Text", new object[] {
                    ((object)("Test Result"))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrTableCell22, "pt-BR", "Text", new object[] {
                    ((object)("Resultado do Teste"))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrTableCell22, "Default", "Weight", new object[] {
                    ((object)(0.627310774921354D))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrTableCell23, "Default", "Text", new object[] {
                    ((object)("xrTableCell23"))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrTableCell23, "Default", "Weight", new object[] {
                    ((object)(0.9802048029011329D))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrTableCell3, "Default", "Text", new object[] {
                    ((object)("xrTableCell2"))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrTableCell3, "Default", "Weight", new object[] {
                    ((object)(0.9802048029011329D))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrTableCell33, "Default", "Text", new object[] {
                    ((object)("xrTableCell33"))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrTableCell33, "Default", "Weight", new object[] {
                    ((object)(0.49979653501464816D))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrTableCell35, "Default", "Text", new object[] {
                    ((object)("xrTableCell35"))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrTableCell35, "Default", "Weight", new object[] {
                    ((object)(0.49979645764618896D))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrTableCell36, "Default", "Text", new object[] {
                    ((object)("xrTableCell36"))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrTableCell36, "Default", "Weight", new object[] {
                    ((object)(0.4804083452549439D))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrTableCell37, "Default", "Text", new object[] {
                    ((object)("xrTableCell37"))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrTableCell37, "Default", "Weight", new object[] {
                    ((object)(0.4804082678864848D))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrTableCell4, "Default", "Text", new object[] {
                    ((object)("xrTableCell4"))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrTableCell4, "Default", "Weight", new object[] {
                    ((object)(0.9802048029011329D))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrTableCell5, "Default", "Text", new object[] {
                    ((object)("xrTableCell5"))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrTableCell5, "Default", "Weight", new object[] {
                    ((object)(0.6399027478406701D))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrTableCell6, "Default", "Text", new object[] {
                    ((object)("xrTableCell6"))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrTableCell6, "Default", "Weight", new object[] {
                    ((object)(0.9802048029011329D))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrTableCell7, "Default", "Text", new object[] {
                    ((object)("xrTableCell4"))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrTableCell7, "Default", "Weight", new object[] {
                    ((object)(0.9802048029011329D))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrTableCell8, "Default", "Text", new object[] {
                    ((object)("xrTableCell8"))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrTableCell8, "Default", "Weight", new object[] {
                    ((object)(0.9802048029011329D))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrTableCell9, "Default", "Text", new object[] {
                    ((object)("xrTableCell9"))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrTableCell9, "Default", "Weight", new object[] {
                    ((object)(0.4997964189619594D))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrTableRow1, "Default", "Weight", new object[] {
                    ((object)(1D))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrTableRow10, "Default", "Weight", new object[] {
                    ((object)(1D))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrTableRow11, "Default", "Weight", new object[] {
                    ((object)(1D))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrTableRow12, "Default", "Weight", new object[] {
                    ((object)(1D))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrTableRow13, "Default", "Weight", new object[] {
                    ((object)(1D))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrTableRow14, "Default", "Weight", new object[] {
                    ((object)(1D))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrTableRow15, "Default", "Weight", new object[] {
                    ((object)(1D))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrTableRow16, "Default", "Weight", new object[] {
                    ((object)(1D))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrTableRow19, "Default", "Weight", new object[] {
                    ((object)(1D))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrTableRow2, "Default", "Weight", new object[] {
                    ((object)(1D))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrTableRow20, "Default", "Weight", new object[] {
                    ((object)(1D))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrTableRow3, "Default", "Weight", new object[] {
                    ((object)(1D))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrTableRow4, "Default", "Weight", new object[] {
                    ((object)(1D))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrTableRow5, "Default", "Weight", new object[] {
                    ((object)(1D))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrTableRow6, "Default", "Weight", new object[] {
                    ((object)(1D))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrTableRow7, "Default", "Weight", new object[] {
                    ((object)(1D))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrTableRow8, "Default", "Weight", new object[] {
                    ((object)(1D))}),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrTableRow9, "Default", "Weight", new object[] {
                    ((object)(1D))})});
            this.PageHeight = 1123;
            this.PageWidth = 794;
            this.ReportUnit = DevExpress.XtraReports.UI.ReportUnit.Pixels;
            this.SnapGridSize = 12.5F;
            this.Version = "24.1";
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartPressureMeasurements)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableLogSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableLogInformation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableDeviceInformation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datalogReportModel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.leakTestReportModel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion
    }
}
