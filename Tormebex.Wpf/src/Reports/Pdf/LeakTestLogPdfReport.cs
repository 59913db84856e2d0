/*
 * Defines a DevExpress report that lays out a leak test log as a PDF document. The fields hold its
 * bands, labels, tables, pressure chart, signature control and two object data sources. The
 * constructor runs InitializeComponent. After that, callers can adjust the chart's Y-axis number
 * format and add a logo image to the top margin. Both of those methods dereference
 * chartPressureMeasurements and TopMargin, so those fields must already be set when they are
 * called.
 */
using DevExpress.DataAccess.ObjectBinding;
using DevExpress.XtraCharts;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;

namespace Tormebex.Wpf.Reports.Pdf
{
    /// <summary>
    /// Represents the Leak Test Log PDF report.
    /// </summary>
    public partial class LeakTestLogPdfReport : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Margin band that ApplyLogoImage adds the logo picture box to at run time.
        /// </summary>
        private TopMarginBand TopMargin;
        private XRLabel labelTopSoftwareName;
        private BottomMarginBand BottomMargin;
        private XRLabel labelBottomDateExported;
        private XRLabel labelBottomDateExportedCaption;
        private XRLabel labelBottomTechnician;
        private XRLabel labelBottomTechnicianCaption;
        private XRLabel labelBottomTag;
        private XRLabel labelBottomTagCaption;
        private XRLine lineBottomDivider;
        private XRPageInfo pageNumber;
        private XRLabel labelBottomReportName;
        private DetailBand Detail;
        private SubBand PressureChartSubBand;
        private XRLabel labelChartPressureUnit;
        private XRLabel labelChartPressureAxis;
        private ReportHeaderBand ReportHeader;
        private XRLabel labelHeaderLogSettings;
        private XRTable tableLogSettings;
        private XRTableRow xrTableRow19;
        private XRTableCell cellLabelTripSetpoint;
        private XRTableCell xrTableCell33;
        private XRTableCell xrTableCell37;
        private XRTableRow xrTableRow20;
        private XRTableCell cellLabelTripReset;
        private XRTableCell xrTableCell35;
        private XRTableCell xrTableCell36;
        private XRTable tableLogInformation;
        private XRTableRow xrTableRow6;
        private XRTableCell cellLabelTestLogNumber;
        private XRTableCell xrTableCell3;
        private XRTableRow xrTableRow7;
        private XRTableCell cellLabelTag;
        private XRTableCell xrTableCell7;
        private XRTableRow xrTableRow8;
        private XRTableCell cellLabelTechnician;
        private XRTableCell xrTableCell11;
        private XRTableRow xrTableRow9;
        private XRTableCell cellLabelStartDate;
        private XRTableCell xrTableCell13;
        private XRTableRow xrTableRow10;
        private XRTableCell cellLabelEndDate;
        private XRTableCell xrTableCell15;
        private XRTableRow xrTableRow5;
        private XRTableCell cellRunTime;
        private XRTableCell xrTableCell5;
        private XRLabel labelHeaderLogInformation;
        private XRLabel labelHeaderDeviceInformation;
        private XRTable tableDeviceInformation;
        private XRTableRow xrTableRow1;
        private XRTableCell cellLabelDeviceModel;
        private XRTableCell xrTableCell2;
        private XRTableRow xrTableRow2;
        private XRTableCell cellLabelDeviceSerialNumber;
        private XRTableCell xrTableCell4;
        private XRTableRow xrTableRow3;
        private XRTableCell cellLabelDeviceFwVersion;
        private XRTableCell xrTableCell6;
        private XRTableRow xrTableRow4;
        private XRTableCell cellLabelDevicePressureRange;
        private XRTableCell xrTableCell8;
        private XRLabel labelReportTitle;
        private ReportFooterBand ReportFooter;
        private XRLabel labelSignatureCaption;
        private XRPdfSignature signatureReport;
        private ObjectDataSource datalogReportModel;
        private XRTableRow xrTableRow11;
        private XRTableCell xrTableCell1;
        private XRTableCell xrTableCell9;
        private XRTableCell xrTableCell10;
        private XRTableRow xrTableRow12;
        private XRTableCell xrTableCell12;
        private XRTableCell xrTableCell14;
        private XRTableCell xrTableCell16;
        private XRTableCell cellRunTimeUnit;
        /// <summary>
        /// Pressure chart whose Y-axis label pattern is rewritten by
        /// UpdateLeakTestPressureChartPrecision.
        /// </summary>
        private XRChart chartPressureMeasurements;
        private ObjectDataSource leakTestReportModel;
        private XRShape xrShape1;
        private XRLabel labelBottomReportVersion;
        private XRLabel labelBottomReportVersionCaption;
        private XRTableRow xrTableRow13;
        private XRTableCell cellLabelDeviceCalibrationCertificateCode;
        private XRTableCell xrTableCell18;
        private XRTableRow xrTableRow14;
        private XRTableCell cellLabelDeviceCalibrationCertificateDate;
        private XRTableCell xrTableCell20;
        private XRLabel labelCompanyName;
        private XRLabel labelDepartmentName;
        private XRTableRow xrTableRow15;
        private XRTableCell xrTableCell17;
        private XRTableCell xrTableCell19;
        private XRTableCell xrTableCell21;
        private XRTableRow xrTableRow16;
        private XRTableCell xrTableCell22;
        private XRTableCell xrTableCell23;

        /// <summary>
        /// Initializes a new instance of the <see cref="LeakTestLogPdfReport"/> class.
        /// </summary>
        public LeakTestLogPdfReport()
        {
            // Must run first so the control fields used by the public methods below exist before
            // any caller touches them.
            InitializeComponent();
        }

        /// <summary>
        /// Updates the Y-axis label precision for the pressure chart.
        /// </summary>
        public void UpdateLeakTestPressureChartPrecision(int pressureUnitPrecision)
        {
            // Clamp to non-negative.
            if (pressureUnitPrecision < 0)
            {
                // A negative precision would produce an invalid format such as "{V:F-1}". For
                // example, -2 becomes 0, giving "{V:F0}", which shows whole numbers.
                pressureUnitPrecision = 0;
            }

            // Apply pressure unit precision to the Y-axis label pattern
            if (chartPressureMeasurements.Diagram is XYDiagram diagram)
            {
                // The doubled braces are escapes, so precision 3 yields the pattern "{V:F3}" and a
                // value of 12.5 is labelled 12.500. When the diagram is not an XYDiagram, the
                // pattern is left unchanged.
                diagram.AxisY.Label.TextPattern = string.Format("{{V:F{0}}}", pressureUnitPrecision);
            }
        }

        /// <summary>
        /// Applies the company logo image to the report header.
        /// </summary>
        /// <param name="logoFilePath">Full path to the logo image file.</param>
        public void ApplyLogoImage(string logoFilePath)
        {
            // A null, empty or nonexistent path returns silently, so the report is produced with
            // no logo rather than failing. File.Exists also returns false when the path cannot be
            // accessed.
            if (string.IsNullOrEmpty(logoFilePath) || !File.Exists(logoFilePath))
            {
                return;
            }

            // Image.FromFile throws for files that exist but are not a readable image format. The
            // catch below turns that into the same no-logo outcome.
            try
            {
                // The box is placed at (200, 10) with a size of 250 by 80 at 96 DPI. ZoomImage
                // scales the picture to fit while keeping its aspect ratio, and TopRight pins it
                // to the box's upper-right corner.
                XRPictureBox logoPictureBox = new XRPictureBox
                {
                    Name = "reportLogo",
                    Dpi = 96f,
                    LocationFloat = new DevExpress.Utils.PointFloat(200, 10),
                    SizeF = new SizeF(250, 80),
                    Sizing = ImageSizeMode.ZoomImage,
                    ImageAlignment = ImageAlignment.TopRight,
                    Borders = DevExpress.XtraPrinting.BorderSide.None,
                    Image = Image.FromFile(logoFilePath)
                };

                // Each call adds a new picture box, so calling this twice leaves two overlapping
                // controls that both carry the name "reportLogo".
                TopMargin.Controls.Add(logoPictureBox);
            }
            catch (Exception)
            {
                // Silently ignore logo loading errors - report will generate without logo
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">If true, disposes the object resources.</param>
        protected override void Dispose(bool disposing)
        {
            // The components container is only released on an explicit dispose, and only when it
            // was created. When disposing is false, managed objects are not touched.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs on both paths so the base report releases its own resources whether or not
            // disposing is true.
            base.Dispose(disposing);
        }
    }
}
