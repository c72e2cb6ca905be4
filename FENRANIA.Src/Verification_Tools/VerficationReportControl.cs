#region Namespaces

using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Net;
using System.Text;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using FENRANIA.Src;

#endregion Namespaces

namespace VerficationReport
{
    /// <summary>
    /// The verification report: written as an HTML file into the verification temp folder from the
    /// values the report pages set and the device values they show, and shown in a window.
    /// </summary>
    public partial class VerficationReportControl : UserControl
    {
        #region Members

        /// <summary>Meter status summary shown on the report page.</summary>
        public static string StrMeterErosionStatus;

        /// <summary>Detection tolerance level shown on the report page.</summary>
        public static string StrMeterErosionTolerenceLevel;

        /// <summary>Time since the threshold was exceeded, as shown on the report page.</summary>
        public static string StrMeterErosionThresholdTime;

        /// <summary>
        /// File names of the full, the meter erosion monitor and the meter pipe check report
        /// </summary>
        private const string STR_FULL_REPORT_FILE = "VerificationReport.html";
        private const string STR_METER_EROSION_REPORT_FILE = "MeterErosionMonitorReport.html";
        private const string STR_PIPE_CHECK_REPORT_FILE = "MeterPipeCheckReport.html";

        #endregion Members

        #region Constructor

        /// <summary>
        /// Writes the report asked for (meter erosion monitor, meter pipe check or the full report)
        /// and shows it.
        /// </summary>
        /// <param name="meterErosion">the meter erosion monitor report</param>
        /// <param name="pipeCheck">the meter pipe check report</param>
        /// <param name="full">the full report</param>
        public VerficationReportControl(bool meterErosion, bool pipeCheck, bool full)
        {
            InitializeComponent();
            string strTitle = ResourceText(full ? "VERIFICATIONREPORT_TITLE" : meterErosion ? "VERIFICATION_METEREROSIONREPORT" : "VERIFICATIONREPORT_PIPECHECK");
            var objSections = new List<KeyValuePair<string, string[][]>>();
            objSections.Add(Section("VERIFICATION_REPORT", new[]
            {
                Row("Report Date", "ReportDate"), Row("Operator Name", "OperatorName")
            }));
            if (meterErosion || full)
                objSections.Add(Section("VERIFICATIONREPORT_CUSTOMERDETAILS", new[]
                {
                    Row("Customer Name", "CustomerName"), Row("Customer ID", "CustomerID"),
                    Row("Instrument Owner", "InstrumentOwner"), Row("Order Number", "OrderNo"),
                    Row("Customer location", "Customerlocation"), Row("Site Address", "SiteAddress")
                }));
            if (full)
                objSections.Add(Section("VERIFICATIONREPORT_DEVICE", new[]
                {
                    Row("VERIFICATIONREPORT_TAG", "TAG"), Row("VERIFICATIONREPORT_DESCRIPTOR", "descriptor"),
                    Row("VERIFICATIONREPORT_SENSORSERIALNUMBER", "sensorSerialNumber")
                }));
            objSections.Add(Section("VERIFICATIONREPORT_METERSTATUS", new[]
            {
                new[] { ResourceText("VERIFICATIONREPORT_METERSTATUSSUMMARY"), StrMeterErosionStatus },
                new[] { ResourceText("VERIFICATIONREPORT_TOLERANCELEVEL"), StrMeterErosionTolerenceLevel },
                new[] { ResourceText("VERIFICATIONREPORT_THRESHOLDTIME"), StrMeterErosionThresholdTime }
            }));
            if (meterErosion || full)
                objSections.Add(Section("VERIFICATION_METEREROSIONMONITOR", new[]
                {
                    Row("METEREROSIONMONITOR", "MeterErosionMonitor"),
                    Row("EMAUTOCALIBRATION", "AutoCalibration"),
                    Row("VERIFICATIONREPORT_BASELINECALIBRATED", "PrimaryCalcs_SxDriverCurrentBaseLineCalibrated"),
                    Row("VERIFICATIONREPORT_TOLERANCE", "PrimaryCalcs_SxDriverCurrentMaxAlarm"),
                    Row("VERIFICATIONREPORT_BASELINELASTPERIOD", "PrimaryCalcs_SxDriverCurrentBaseLineCalculated")
                }));

            var objHtml = new StringBuilder();
            var objText = new StringBuilder();
            objHtml.AppendLine("<html><head><meta charset=\"utf-8\"><title>" + WebUtility.HtmlEncode(strTitle) + "</title></head><body>");
            objHtml.AppendLine("<h1>" + WebUtility.HtmlEncode(strTitle) + "</h1>");
            objText.AppendLine(strTitle);
            foreach (KeyValuePair<string, string[][]> objSection in objSections)
            {
                objHtml.AppendLine("<h2>" + WebUtility.HtmlEncode(objSection.Key) + "</h2><table>");
                objText.AppendLine().AppendLine(objSection.Key);
                foreach (string[] arrRow in objSection.Value)
                {
                    objHtml.AppendLine("<tr><td>" + WebUtility.HtmlEncode(arrRow[0]) + "</td><td>" + WebUtility.HtmlEncode(arrRow[1] ?? string.Empty) + "</td></tr>");
                    objText.AppendLine("  " + arrRow[0] + ": " + arrRow[1]);
                }
                objHtml.AppendLine("</table>");
            }
            objHtml.AppendLine("</body></html>");

            FileName = Path.Combine(DTMHelper.GetTempFolderPath(), full ? STR_FULL_REPORT_FILE : meterErosion ? STR_METER_EROSION_REPORT_FILE : STR_PIPE_CHECK_REPORT_FILE);
            File.WriteAllText(FileName, objHtml.ToString(), Encoding.UTF8);
            webBrowser2.Text = objHtml.ToString();
            txtReport.Text = objText.ToString();
            ShowInWindow(strTitle);
        }

        #endregion Constructor

        #region Properties

        /// <summary>The report file written.</summary>
        public string FileName { get; private set; }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Shows the report in a window of its own.
        /// </summary>
        /// <param name="strTitle">Title of the report</param>
        private void ShowInWindow(string strTitle)
        {
            var objWindow = new Form { Text = strTitle + " - " + FileName, Size = new Size(640, 520) };
            objWindow.Controls.Add(this);
            objWindow.Show();
        }

        /// <summary>
        /// The text of a resource key in the frame's language.
        /// </summary>
        private static string ResourceText(string strResourceId)
        {
            return DTMHelper.GetTextFromResource(strResourceId) ?? strResourceId;
        }

        private static KeyValuePair<string, string[][]> Section(string strResourceId, string[][] arrRows)
        {
            return new KeyValuePair<string, string[][]>(ResourceText(strResourceId), arrRows);
        }

        /// <summary>
        /// A caption by resource key with the value of an item as the pages show it.
        /// </summary>
        private static string[] Row(string strResourceId, string strItemName)
        {
            string strValue = string.Empty;
            int intHandle;
            IAppletItemManager objManager = DTMHelper.AppletItemManager;
            if (objManager != null && objManager.GetItemHandle(strItemName, out intHandle) == GeneralCodes.OK)
                objManager.fncGetAsString(intHandle, ref strValue, false);
            return new[] { ResourceText(strResourceId), strValue };
        }

        #endregion Methods
    }
}
