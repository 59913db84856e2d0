/*
 * Defines an XtraReport whose bands, tables, labels, charts and PDF signature control are held in
 * the private fields below. The constructor sets the layout up, and then two public methods can
 * adjust it before the report is rendered. One rewrites the Y-axis label format of the pressure
 * chart to a given number of decimal places. The other adds an optional logo image to the top
 * margin band. Dispose releases the component container along with the base report.
 */
using System;
using System.Drawing;
using System.IO;
using DevExpress.DataAccess.ObjectBinding;
using DevExpress.XtraCharts;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace Tormebex.Wpf.Reports
{
    /// <summary>
    /// Data log PDF report.
    /// </summary>
    public partial class DatalogPdfReport : XtraReport
    {
        /// <summary>
        /// Container that Dispose releases when disposing is true; it may stay null, which is why
        /// Dispose checks it first.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private DetailBand Detail;
        /// <summary>
        /// Object binding source for the report's data fields; the bound object is supplied at run
        /// time rather than read from a database.
        /// </summary>
        private ObjectDataSource datalogReportModel;
        private ReportHeaderBand ReportHeader;
        private XRLabel labelReportTitle;
        private XRLabel labelTopSoftwareName;
        private XRLabel labelBottomReportName;
        private XRPageInfo pageNumber;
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
        private XRLabel labelHeaderDeviceInformation;
        private XRTable tableLogInformation;
        private XRTableRow xrTableRow6;
        private XRTableCell cellLabelLogNumber;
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
        private XRLabel labelHeaderLogInformation;
        private XRLine lineBottomDivider;
        private XRLabel labelHeaderLogSettings;
        private XRTable tableLogSettings;
        private XRTableRow xrTableRow11;
        private XRTableCell cellLabelLogMode;
        private XRTableCell xrTableCell17;
        private XRTableRow xrTableRow12;
        private XRTableCell cellLabelMeasurementInterval;
        private XRTableCell xrTableCell19;
        private XRTableCell cellIntervalUnit;
        private XRTableRow xrTableRow13;
        private XRTableCell cellLabelMaxNumOfSamples;
        private XRTableCell xrTableCell21;
        private XRTableRow xrTableRow15;
        private XRTableCell cellLabelPressureMeasurement;
        private XRTableCell xrTableCell25;
        private XRTableRow xrTableRow16;
        private XRTableCell cellLabelPressureUnit;
        private XRTableCell xrTableCell27;
        private XRTableRow xrTableRow17;
        private XRTableCell cellLabelTemperatureMeasurement;
        private XRTableCell xrTableCell29;
        private XRTableRow xrTableRow18;
        private XRTableCell cellLabelTemperatureUnit;
        private XRTableCell xrTableCell31;
        private XRTableRow xrTableRow19;
        private XRTableCell cellLabelTripSetpoint;
        private XRTableCell xrTableCell33;
        private XRTableCell xrTableCell37;
        private XRTableRow xrTableRow20;
        private XRTableCell cellLabelTripReset;
        private XRTableCell xrTableCell35;
        private XRTableCell xrTableCell36;
        private XRLabel labelBottomTechnician;
        private XRLabel labelBottomTechnicianCaption;
        private XRLabel labelBottomTag;
        private XRLabel labelBottomTagCaption;
        /// <summary>
        /// Sub-bands hold each chart in its own band area, below its parent band's content.
        /// </summary>
        private SubBand PressureChartSubBand;
        private XRLabel xrLabel1;
        private XRLabel labelChartPressureAxis;
        private XRChart chartPressureMeasurements;
        private SubBand TemperatureChartSubBand;
        private XRChart chartTemperatureMeasurements;
        private XRLabel xrLabel5;
        private XRLabel xrLabel3;
        private XRLabel labelBottomDateExportedCaption;
        private XRLabel labelBottomDateExported;
        private ReportFooterBand ReportFooter;
        private XRPdfSignature signatureReport;
        private XRLabel labelSignatureCaption;
        private XRTableRow xrTableRow5;
        private XRTableCell cellNumberOfSamples;
        private XRTableCell xrTableCell5;
        private XRLabel labelTemperatureMeasurementsDisclaimer;
        private XRLabel labelPressureMeasurementsDisclaimer;
        private XRShape xrShape1;
        private XRLabel labelBottomReportVersionCaption;
        private XRLabel labelBottomReportVersion;
        private XRTableRow xrTableRow14;
        private XRTableCell cellLabelDeviceCalibrationCertificateCode;
        private XRTableCell xrTableCell9;
        private XRTableRow xrTableRow21;
        private XRTableCell cellLabelDeviceCalibrationCertificateDate;
        private XRTableCell xrTableCell12;
        private XRLabel labelDepartmentName;
        private XRLabel labelCompanyName;

        /// <summary>
        /// Both public methods below read controls held in these fields, so they rely on this
        /// constructor's InitializeComponent call having run first.
        /// </summary>
        public DatalogPdfReport()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Dynamically changes pressure unit precision based on the pressure unit in the data log.
        /// </summary>
        /// <param name="pressureUnitPrecision">The precision (number of decimal points) to use for the pressure axis labels.</param>
        public void UpdatePressureMeasurementChartPrecision(int pressureUnitPrecision)
        {
            // A negative precision would produce a format such as F-1, which is not a valid
            // numeric format, so it is clamped to zero.
            if (pressureUnitPrecision < 0)
            {
                pressureUnitPrecision = 0;
            }

            // The pattern can be set only on an XY diagram; any other diagram type is left
            // unchanged without an error.
            if (chartPressureMeasurements.Diagram is XYDiagram xyDiagram)
            {
                // The doubled braces give literal braces in the interpolated string, so a
                // precision of 2 yields the pattern {V:F2} and the label 12.345 shows as 12.35. A
                // precision of 0 yields {V:F0}, which shows 12.
                xyDiagram.AxisY.Label.TextPattern = $"{{V:F{pressureUnitPrecision}}}";
            }
        }

        /// <summary>
        /// Optional company logo placed near the top-right of the top margin band.
        /// </summary>
        public void ApplyLogoImage(string? logoFilePath)
        {
            // A null or empty path, or a file that does not exist, leaves the report without a
            // logo and raises no error.
            if (string.IsNullOrEmpty(logoFilePath) || !File.Exists(logoFilePath))
            {
                return;
            }

            // The file can still fail to load as an image even after the existence check, so
            // loading and adding the control happen inside the try block.
            try
            {
                // Coordinates are in 96-DPI units, so the box spans x 200 to 450 and y 10 to 90.
                // ZoomImage scales the picture to fit while keeping its aspect ratio, and TopRight
                // pins it to the box's upper-right corner.
                var pictureBox = new XRPictureBox
                {
                    Name = "reportLogo",
                    Dpi = 96f,
                    LocationFloat = new DevExpress.Utils.PointFloat(200F, 10F),
                    SizeF = new SizeF(250F, 80F),
                    Sizing = ImageSizeMode.ZoomImage,
                    ImageAlignment = ImageAlignment.TopRight,
                    Borders = DevExpress.XtraPrinting.BorderSide.None,
                    Image = Image.FromFile(logoFilePath)
                };

                // The control is added at run time, so each call adds another picture box to the
                // top margin.
                TopMargin.Controls.Add(pictureBox);
            }
            catch (Exception)
            {
                // A broken logo image must not prevent the report from rendering.
            }
        }

        /// <summary>
        /// The standard dispose pattern applies here: managed components are released only when
        /// disposing is true, while the base class disposal always runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
