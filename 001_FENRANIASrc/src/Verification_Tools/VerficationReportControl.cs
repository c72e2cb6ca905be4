// The verification report: written as an HTML file into the verification temp folder from the
// values the report pages set and the device values they show, and shown in a window.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Net;
using System.Text;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using FENRANIA.Src;

namespace VerficationReport
{
    public class VerficationReportControl : UserControl
    {
        /// <summary>Meter status summary shown on the report page.</summary>
        public static string StrMeterErosionStatus;

        /// <summary>Detection tolerance level shown on the report page.</summary>
        public static string StrMeterErosionTolerenceLevel;

        /// <summary>Time since the threshold was exceeded, as shown on the report page.</summary>
        public static string StrMeterErosionThresholdTime;

        /// <summary>The report's text, as this control holds it.</summary>
        public TextBox webBrowser2;

        /// <summary>
        /// Writes the report asked for (meter erosion monitor, meter pipe check or the full report)
        /// and shows it.
        /// </summary>
        public VerficationReportControl(bool meterErosion, bool pipeCheck, bool full)
        {
            string title = full ? "Verification Report" : meterErosion ? "Meter Erosion Monitor Report" : "Meter Pipe Check Report";
            var sections = new List<KeyValuePair<string, string[][]>>();
            sections.Add(Section("Report", new[]
            {
                Row("Report Date", "ReportDate"), Row("Operator Name", "OperatorName")
            }));
            if (meterErosion || full)
                sections.Add(Section("Customer Details", new[]
                {
                    Row("Customer Name", "CustomerName"), Row("Customer ID", "CustomerID"),
                    Row("Instrument Owner", "InstrumentOwner"), Row("Order Number", "OrderNo"),
                    Row("Customer location", "Customerlocation"), Row("Site Address", "SiteAddress")
                }));
            if (full)
                sections.Add(Section("Device", new[]
                {
                    Row("Tag", "TAG"), Row("Descriptor", "descriptor"), Row("Sensor serial number", "sensorSerialNumber")
                }));
            sections.Add(Section("Meter Status", new[]
            {
                new[] { "Meter Status Summary", StrMeterErosionStatus },
                new[] { "Detection Tolerance level", StrMeterErosionTolerenceLevel },
                new[] { "Time Since Threshold exceeded", StrMeterErosionThresholdTime }
            }));
            if (meterErosion || full)
                sections.Add(Section("Meter Erosion Monitor", new[]
                {
                    Row("Meter Erosion Monitor", "MeterErosionMonitor"),
                    Row("Erosion Monitor auto calibration", "AutoCalibration"),
                    Row("Baseline auto calibrated (mA)", "PrimaryCalcs_SxDriverCurrentBaseLineCalibrated"),
                    Row("Tolerance level (mA)", "PrimaryCalcs_SxDriverCurrentMaxAlarm"),
                    Row("Baseline last period (mA)", "PrimaryCalcs_SxDriverCurrentBaseLineCalculated")
                }));

            var html = new StringBuilder();
            var text = new StringBuilder();
            html.AppendLine("<html><head><meta charset=\"utf-8\"><title>" + WebUtility.HtmlEncode(title) + "</title></head><body>");
            html.AppendLine("<h1>" + WebUtility.HtmlEncode(title) + "</h1>");
            text.AppendLine(title);
            foreach (KeyValuePair<string, string[][]> section in sections)
            {
                html.AppendLine("<h2>" + WebUtility.HtmlEncode(section.Key) + "</h2><table>");
                text.AppendLine().AppendLine(section.Key);
                foreach (string[] row in section.Value)
                {
                    html.AppendLine("<tr><td>" + WebUtility.HtmlEncode(row[0]) + "</td><td>" + WebUtility.HtmlEncode(row[1] ?? string.Empty) + "</td></tr>");
                    text.AppendLine("  " + row[0] + ": " + row[1]);
                }
                html.AppendLine("</table>");
            }
            html.AppendLine("</body></html>");

            FileName = Path.Combine(DTMHelper.GetTempFolderPath(), title.Replace(" ", string.Empty) + ".html");
            File.WriteAllText(FileName, html.ToString(), Encoding.UTF8);

            webBrowser2 = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, Dock = DockStyle.Fill, Text = text.ToString() };
            Controls.Add(webBrowser2);

            var window = new Form { Text = title + " - " + FileName, Size = new Size(640, 520) };
            window.Controls.Add(new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, Dock = DockStyle.Fill, Text = text.ToString() });
            window.Show();
        }

        /// <summary>The report file written.</summary>
        public string FileName { get; private set; }

        private static KeyValuePair<string, string[][]> Section(string name, string[][] rows)
        {
            return new KeyValuePair<string, string[][]>(name, rows);
        }

        /// <summary>A caption with the value of an item as the pages show it.</summary>
        private static string[] Row(string caption, string itemName)
        {
            string value = string.Empty;
            int handle;
            IAppletItemManager manager = DTMHelper.AppletItemManager;
            if (manager != null && manager.GetItemHandle(itemName, out handle) == GeneralCodes.OK)
                manager.fncGetAsString(handle, ref value, false);
            return new[] { caption, value };
        }
    }
}
