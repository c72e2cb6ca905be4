/*
 * Drives the Verification function of the DTM through the FunctionTests base and its harness `h`.
 * Most tests seed `h.Device` before Open(), move to a page with Show, then press buttons or set
 * fields. They then check device values, the database, the HTML reports written to the temp
 * folder, or the state of controls. Private handlers and fields are reached through reflection.
 * `h.Idle` and `Harness.Pump` let queued work finish before the asserts run.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using FENRANIA.Src;
using FENRANIA.Src.Verification_Tools;
using Telerik.WinControls.UI;
using Xunit;

namespace FlowmeterDtm.Tests
{
    /// <summary>
    /// The Verification function as the DTM opens it on the device stand-in.
    /// </summary>
    public sealed class VerificationTests : FunctionTests
    {
        public VerificationTests() : base("Verification")
        {
        }

        /// <summary>
        /// Lists the children of the tree's first root node in display order. The tests rely on
        /// four pages, and the fourth has a child node of its own.
        /// </summary>
        private RadTreeNode[] Pages
        {
            get { return Find<RadTreeView>("tvwCalibrationTree").Nodes[0].Nodes.Cast<RadTreeNode>().ToArray(); }
        }

        /// <summary>
        /// Releases the mouse over the page's node in the tree.
        /// </summary>
        private void Show(string page)
        {
            // The RadTreeView hosts exactly one WinForms TreeView (Single throws otherwise), and
            // mouse-up is raised on that inner tree.
            TreeView tree = Find<RadTreeView>("tvwCalibrationTree").Controls.OfType<TreeView>().Single();
            TreeNode node = tree.Nodes[0].Nodes.Cast<TreeNode>().Single(n => n.Text == page);
            // The point is 5 pixels into the node and halfway down its row, so the hit test lands
            // on the node itself.
            var location = new System.Drawing.Point(node.Bounds.X + 5, node.Bounds.Y + node.Bounds.Height / 2);
            // OnMouseUp is protected, so it is invoked through reflection with a single
            // left-button release.
            typeof(Control).GetMethod("OnMouseUp", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(tree, new object[] { new MouseEventArgs(MouseButtons.Left, 1, location.X, location.Y, 0) });
            // Show fails right away if the caption did not change to the requested page.
            Assert.EndsWith(page, Find<Label>("lblCaption").Text);
        }

        private void Click(DTGButtonControl buttons, string text)
        {
            // The buttons sit in the control's first child, and the text must match exactly one of
            // them.
            buttons.Controls[0].Controls.OfType<Button>().Single(b => b.Text == text).PerformClick();
            // Lets the work the click queued finish before the caller asserts.
            h.Idle();
        }

        [Fact]
        public void OpeningReadsTheDeviceAndEnablesThePagesByItsVerificationState()
        {
            Assert.Contains("Verification", h.Dtm.GetFunctions());
            // With verification disabled, only the first page is enabled, the fourth page's child
            // is disabled, and the start panel and hint label are shown.
            h.Device["PrimaryCalcs_VerificationEnabledState"] = 0.0;
            h.Device["OperatorName"] = "J. Smith";
            Open();
            Assert.Equal("J. Smith", Find<DTGLabelTextUnit>("txtOperatoName").Text);
            Assert.Equal(new[] { true, false, false, false }, Pages.Select(p => p.Enabled));
            Assert.False(Pages[3].Nodes[0].Enabled);
            Assert.True(Find<Control>("startVerification1").Visible);
            Assert.True(Find<Label>("lblEnableVerify").Visible);

            // Rerunning the upload sequence rereads the device, so the new state enables every
            // page and hides the hint without reopening.
            h.Device["PrimaryCalcs_VerificationEnabledState"] = 1.0;
            h.AlwaysView.StartSequence("VERIFICATIONUPLOADSEQUENCE");
            h.Idle();
            Assert.True(Pages.All(p => p.Enabled) && Pages[3].Nodes[0].Enabled);
            Assert.False(Find<Label>("lblEnableVerify").Visible);
        }

        [Fact]
        public void ApplyWritesTheOperatorInputWithTodaysReportDateToTheDevice()
        {
            Open();
            Show("Operator Input");
            Control input = Find<Control>("operator_Input1");
            input.Controls.Find("txtOperatoName", true).Single().Text = "A. Jones";
            input.Controls.Find("txtCustomerName", true).Single().Text = "Water Works";
            input.Controls.Find("txtSiteAddress", true).Single().Text = "1 Lake Road";
            Click(Find<DTGButtonControl>("dtgButtonControl1"), "Apply");
            Assert.Equal("A. Jones", h.Device["OperatorName"]);
            Assert.Equal("Water Works", h.Device["CustomerName"]);
            Assert.Equal("1 Lake Road", h.Device["SiteAddress"]);
            DateTime today = DateTime.Today;
            // The expected date has no zero padding, in month/day/year order. For example, 7 March
            // 2024 gives "3/7/2024", the same form checked below.
            Assert.Equal(today.Month + "/" + today.Day + "/" + today.Year, h.Device["ReportDate"]);
        }

        [Fact]
        public void APickedReportDateIsWrittenAsPicked()
        {
            Open();
            Show("Operator Input");
            // Setting the picker alone, with no Apply, already updates the stored ReportDate.
            Find<DateTimePicker>("dateTimePicker1").Value = new DateTime(2024, 3, 7);
            Assert.Equal("3/7/2024", h.Value("ReportDate"));
        }

        [Fact]
        public void OkSavesTheDataSetToTheDatabaseAndCloses()
        {
            Open();
            Show("Operator Input");
            Find<DTGLabelTextUnit>("txtCustomerID").Text = "C-17";
            var buttons = Find<DTGButtonControl>("dtgButtonControl1");
            // Button1Text is read from the control instead of being written as a literal label.
            Click(buttons, buttons.Button1Text);
            Assert.Contains("1", h.Closed);
            // Overwriting the value and then reloading from the database brings back "C-17", which
            // proves the button saved the data set.
            h.Put("CustomerID", "other");
            new DTGSVItems(h.Manager, 0).LoadFromDatabase();
            Assert.Equal("C-17", h.Value("CustomerID"));
        }

        [Fact]
        public void TrimWritesAFixedOutputOfZeroToTheDevice()
        {
            h.Device["fixedOutputValue"] = 12.0;
            Open();
            // BtnTrimClick is private and is invoked with the view as sender. Idling afterwards
            // lets the write reach the device, which moves from 12 to 0.
            typeof(Verification).GetMethod("BtnTrimClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(view, new object[] { view, EventArgs.Empty });
            h.Idle();
            Assert.Equal(0.0, h.Device["fixedOutputValue"]);
        }

        [Fact]
        public void TheAutomaticCalibrationRunsThroughCalibratingForThePeriodWrittenToCalibrated()
        {
            Open();
            Show("Meter Erosion Monitor");
            // The baseline adjust time is in days: 0.25 is 6 hours, as the sum checked below
            // shows.
            h.Put("PrimaryCalcs_SxDriverCurrentControlType", 1.0);
            h.Put("PrimaryCalcs_SxDriverCurrentBaseLineAdjustTime", 0.25);
            Find<Button>("btnStartCalibration").PerformClick();
            var status = Find<DTGLblCmbUnit>("cboStatusCalibration");
            var timeLeft = Find<DTGLabelTextUnit>("txtCalibrationTimeLeft");
            var started = Find<DTGLabelTextUnit>("txtCalibrationStartTime");
            Func<DTGLabelTextUnit, TimeSpan> time = field =>
            {
                // Reads the field's first four digit runs as days, hours, minutes and seconds.
                // Fewer than four runs would throw.
                int[] n = Regex.Matches(field.Text, @"\d+").Cast<Match>().Select(m => int.Parse(m.Value)).ToArray();
                return new TimeSpan(n[0], n[1], n[2], n[3]);
            };
            Harness.Pump(() => status.Text == "Calibrating");
            // The start time plus the time left must add up to the full 0.25-day period.
            Assert.Equal(TimeSpan.FromDays(0.25), time(started) + time(timeLeft));
            // Waits until the status leaves Calibrating. It must then be Calibrated, with zero
            // time left.
            Harness.Pump(() => status.Text != "Calibrating");
            Assert.Equal("Calibrated", status.Text);
            Assert.Equal(TimeSpan.Zero, time(timeLeft));
        }

        [Fact]
        public void TheReportPageDrawsTheTrendsThreeCurves()
        {
            Open();
            Show("Report");
            // `curves` is a private field of the plot. Each curve exposes public Name and Points
            // fields, and both are read by reflection.
            object curves = typeof(DTGXYPlot).GetField("curves", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(MeterErosion_MonitorReport.dtgxyPlot1);
            var drawn = ((IEnumerable)curves).Cast<object>().Select(c => new
            {
                Name = (string)c.GetType().GetField("Name").GetValue(c),
                Points = (System.Collections.Generic.SortedDictionary<double, double>)c.GetType().GetField("Points").GetValue(c)
            }).ToList();
            Assert.Equal(new[] { "Baseline auto calibrated", "Tolerance level", "Baseline last period" }, drawn.Select(c => c.Name));
            // Each curve holds exactly one point (Single), and its value is rounded to two
            // decimals before comparing.
            Assert.Equal(new[] { 4.2, 6.5, 4.35 }, drawn.Select(c => Math.Round(c.Points.Values.Single(), 2)));
        }

        [Fact]
        public void TheReportPagesTrendTakesThePlotSizeItIsGiven()
        {
            Open();
            Show("Report");
            DTGXYPlot plot = MeterErosion_MonitorReport.dtgxyPlot1;
            // The width is 50 + 720 + 20 = 790. The height may range from 440 to 540, and the
            // bottom must stay inside the parent so the plot is not cut off.
            Assert.Equal(50 + 720 + 20, plot.Width);
            Assert.InRange(plot.Height, 390 + 50, 390 + 150);
            Assert.InRange(plot.Bottom, 0, plot.Parent.Height);
        }

        [Fact]
        public void EachReportButtonWritesItsReportWithTheStatusShown()
        {
            h.Device["PrimaryCalcs_SxDriverCurrentControlType"] = 0.0;
            h.Device["additionalStatus"] = new[] { 0x01, 0, 0, 0, 0, 0 };
            h.Device["NamurConfiguration0"] = 4.0;
            Open();
            Show("Report");
            // The status is refreshed after the page opens, so the test waits until the summary
            // leaves "Good" before capturing the texts.
            Harness.Pump(() => Find<Label>("lblMeterStatusSummary").Text != "Good");
            string[] shown = { Find<Label>("lblMeterStatusSummary").Text, Find<Label>("lblDetectionToleranceLevel").Text, Find<Label>("lblThresholdTime").Text };
            Assert.Equal("Failure, check the meter", shown[0]);
            Assert.Equal("Manual: 6.5 mA", shown[1]);

            string folder = DTMHelper.GetTempFolderPath();
            var buttons = new[]
            {
                Tuple.Create(Find<Button>("btnGenerateMeterErosionReport"), "MeterErosionMonitorReport.html"),
                Tuple.Create(Find<Control>("meterPipeCheck_Report1").Controls.Find("button2", true).OfType<Button>().Single(), "MeterPipeCheckReport.html"),
                Tuple.Create(Find<Control>("generateFullReport1").Controls.Find("button1", true).OfType<Button>().Single(), "VerificationReport.html")
            };
            foreach (var button in buttons)
            {
                // Deleting the old file first means the read below only succeeds if this click
                // wrote a new one.
                File.Delete(Path.Combine(folder, button.Item2));
                int windows = Application.OpenForms.Count;
                // Calling the protected OnClick raises the click whether or not the button can
                // currently be selected.
                typeof(Button).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(button.Item1, new object[] { EventArgs.Empty });
                string report = File.ReadAllText(Path.Combine(folder, button.Item2));
                Assert.All(shown, text => Assert.Contains(text, report));
                // Each click must open exactly one new form. It is closed so the next button
                // starts from the same count.
                Assert.Equal(windows + 1, Application.OpenForms.Count);
                Application.OpenForms[windows].Close();
            }
            // The full report also carries the sensor serial number as a table row.
            Assert.Contains("<td>Sensor serial number</td><td>3161042</td>", File.ReadAllText(Path.Combine(folder, "VerificationReport.html")));
        }

        [Fact]
        public void TheOpenTreeFollowsTheFramesLanguageAndStillFindsItsPages()
        {
            Open();
            Show("Operator Input");
            // Changing the frame's language while the function is open retranslates the selected
            // node in place.
            h.Dtm.SetLanguage(1031);
            Assert.Equal("Bedienereingaben", Find<RadTreeView>("tvwCalibrationTree").SelectedNode.Text);
            Assert.True(Find<Control>("operator_Input1").Visible);
            var tree = Find<RadTreeView>("tvwCalibrationTree");
            // Reads the delegate behind the tree's NodeMouseUp event and raises it with the
            // translated Report node. The page it shows proves that navigation still works after
            // translation.
            var handler = (Delegate)typeof(RadTreeView).GetField("NodeMouseUp", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(tree);
            handler.DynamicInvoke(tree, new RadTreeViewMouseEventArgs(Pages.Single(p => p.Text == "Bericht")));
            Assert.True(Find<Control>("verification_Identify1").Visible);
        }

        [Fact]
        public void ALockedDtmDisablesSaveAndTheDeviceButtons()
        {
            Open();
            var header = Find<DTGHeaderBar>("dtgHeaderBar1");
            Assert.True(header.SaveToDatabaseToolStripMenuItem.Enabled && header.EnableButtonDevice && header.EnableToDeviceButton);
            // Setting the lock flag alone turns off the save menu item and both device buttons.
            h.Put("&&private_Fdt&&Locked", true);
            Assert.False(header.SaveToDatabaseToolStripMenuItem.Enabled || header.EnableButtonDevice || header.EnableToDeviceButton);
        }
    }
}
