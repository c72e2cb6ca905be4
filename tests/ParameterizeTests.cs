/*
 * Tests the Parameterize function. It covers the tree of pages and which page panel is visible,
 * values read from the device, item rules that narrow choices, and the header's data-source, To
 * device, From device, Print, Help and About buttons. It also covers OK and Apply with validation,
 * user level and lock, the status bar and German texts. Pages are identified by the panel names in
 * Pages, and Shown joins the names of the visible ones. Tree clicks are made by invoking the
 * RadTreeView's NodeMouseUp delegate through reflection, and bottom buttons are found by the
 * caption their control reports, so the helpers keep working after the language changes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using FENRANIA.Src;
using Telerik.WinControls.UI;
using Xunit;

namespace FlowmeterDtm.Tests
{
    /// <summary>
    /// The Parameterize function as the DTM opens it on the device stand-in.
    /// </summary>
    public sealed class ParameterizeTests : FunctionTests
    {
        public ParameterizeTests() : base("Parameterize")
        {
        }

        /// <summary>
        /// These are the names of the page panels in a fixed order. Each must exist exactly once in
        /// the view, because Shown calls Find on every one of them.
        /// </summary>
        private static readonly string[] Pages = ("grpOverview grpOverviewForEnhanced deviceInfo_Sensor1 deviceInfo_Transmitter1 deviceSetup_Sensor1 "
            + "deviceSetup_Transmitter1 current_Output1 display1 digital_Output1 digital_Input1 totalizer1 adjustSetValue1 diagnostics1 modbus1").Split(' ');

        /// <summary>
        /// With two pages visible the result would be, for example, "grpOverview modbus1".
        /// Comparing with one name therefore also proves that every other page is hidden.
        /// </summary>
        private string Shown()
        {
            return string.Join(" ", Pages.Where(p => Find<Control>(p).Visible));
        }

        private DTGHeaderBar Header
        {
            get { return Find<DTGHeaderBar>("dtgHeaderBar1"); }
        }

        /// <summary>
        /// The caption is read by reflection from the property Button1Text, Button2Text or
        /// Button3Text. Button(1) is OK and Button(3) is Apply in any language, and the Button with
        /// that caption is then clicked.
        /// </summary>
        private void Button(int number)
        {
            var buttons = Find<DTGButtonControl>("dtgButtonControl1");
            string text = (string)typeof(DTGButtonControl).GetProperty("Button" + number + "Text").GetValue(buttons, null);
            buttons.Controls[0].Controls.OfType<Button>().Single(b => b.Text == text).PerformClick();
        }

        /// <summary>
        /// Presses OK and answers the one message box that comes up with the named button.
        /// </summary>
        private void OkAnswering(string button)
        {
            // The answerer stays active through Idle, so a prompt raised while downloading is
            // answered too, and Single then requires exactly one prompt.
            using (var answer = new MessageBoxAnswer(button))
            {
                Button(1);
                h.Idle();
                Assert.Single(answer.Texts);
            }
        }

        private void Click(RadTreeNode node)
        {
            var tree = Find<RadTreeView>("radTreeView1");
            // The private NodeMouseUp delegate is invoked with event arguments for the node, so
            // the view's own handler runs as it would on a real click, without any mouse input.
            var handler = (Delegate)typeof(RadTreeView).GetField("NodeMouseUp", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(tree);
            handler.DynamicInvoke(tree, new RadTreeViewMouseEventArgs(node));
        }

        private RadTreeNode Node(string path)
        {
            // Path segments are split at backslashes and matched below the root by exact Text, one
            // level at a time. "Device Setup\Sensor" takes the Device Setup child and then its
            // Sensor child, and because Text follows the language, German tests pass German names.
            RadTreeNode node = Find<RadTreeView>("radTreeView1").Nodes[0];
            foreach (string text in path.Split('\\'))
                node = node.Nodes.Cast<RadTreeNode>().Single(n => n.Text == text);
            return node;
        }

        /// <summary>
        /// This is depth-first with each parent before its children, and the node passed in is not
        /// itself returned.
        /// </summary>
        private static IEnumerable<RadTreeNode> All(RadTreeNode node)
        {
            foreach (RadTreeNode child in node.Nodes)
            {
                yield return child;
                foreach (RadTreeNode grandChild in All(child))
                    yield return grandChild;
            }
        }

        [Fact]
        public void OpeningBuildsTheTreeAndShowsTheEnhancedOrForTransmitterType4TheBasicOverview()
        {
            Assert.Contains("Parameterize", h.Dtm.GetFunctions());
            Open();
            RadTreeNode root = Find<RadTreeView>("radTreeView1").Nodes[0];
            Assert.Equal("Parameterize", root.Text);
            Assert.Equal("Overview Device Info Device Setup Current Output Display Digital Output Digital Input Totalizer System Zero Diagnostics",
                string.Join(" ", root.Nodes.Cast<RadTreeNode>().Select(n => n.Text)));
            // The enhanced overview is the page shown on opening, and the Digital Input node stays
            // hidden while no option card provides an input.
            Assert.Equal("grpOverviewForEnhanced", Shown());
            Assert.Equal("Parameterize - Overview - Online", Find<Label>("lblCaption").Text);
            Assert.False(Node("Digital Input").Visible);

            // Transmitter type 4.0 is put into the data set and the view is reopened, so the new
            // view is built with it. It shows the basic overview and hides three top-level nodes.
            h.Put("PhysicalBlockFEB_transmType", 4.0);
            Open();
            Assert.Equal("grpOverview", Shown());
            Assert.Equal(new[] { "Current Output", "Display", "Digital Input" },
                Find<RadTreeView>("radTreeView1").Nodes[0].Nodes.Cast<RadTreeNode>().Where(n => !n.Visible).Select(n => n.Text));
            // btnModbus on the basic overview switches to the modbus1 page, which has no tree node
            // in the pages map below.
            Find<Button>("btnModbus").PerformClick();
            Assert.Equal("modbus1", Shown());
        }

        [Fact]
        public void EachTreeNodeShowsItsPage()
        {
            // optioncardSlot1 is set to 2.0 before opening, which makes the Digital Input node
            // visible with a "Digital Input 1" child.
            h.Put("PhysicalBlock_optioncardSlot1", 2.0);
            Open();
            var pages = new Dictionary<string, string>
            {
                { "Overview", "grpOverviewForEnhanced" }, { "Device Info", "deviceInfo_Sensor1" }, { "Device Info\\Sensor", "deviceInfo_Sensor1" },
                { "Device Info\\Transmitter", "deviceInfo_Transmitter1" }, { "Device Setup", "deviceSetup_Sensor1" },
                { "Device Setup\\Sensor", "deviceSetup_Sensor1" }, { "Device Setup\\Transmitter", "deviceSetup_Transmitter1" },
                { "Current Output", "current_Output1" }, { "Display", "display1" }, { "Digital Output", "digital_Output1" },
                { "Digital Input", "digital_Input1" }, { "Totalizer", "totalizer1" }, { "System Zero", "adjustSetValue1" }, { "Diagnostics", "diagnostics1" }
            };
            RadTreeNode root = Find<RadTreeView>("radTreeView1").Nodes[0];
            Assert.Equal("Digital Input 1", Node("Digital Input").Nodes[0].Text);
            Click(Node("Totalizer"));
            foreach (RadTreeNode node in All(root))
            {
                // FullPath joins the node texts. Cutting off the root text and one separator
                // character leaves, for example, "Device Setup\Sensor", which matches the keys
                // only while the separator is a backslash.
                string path = node.FullPath.Substring(root.Text.Length + 1);
                Click(node);
                // Paths missing from the map, such as "Digital Input\Digital Input 1", fall back
                // to the page of their top-level node.
                Assert.Equal(pages.ContainsKey(path) ? pages[path] : pages[path.Split('\\')[0]], Shown());
                Assert.True(view.Visible);
            }
            // All visits Diagnostics last, so the caption ends on that page.
            Assert.Equal("Parameterize - Diagnostics - Online", Find<Label>("lblCaption").Text);
        }

        /// <summary>
        /// Clicks the node and returns the Text of the DTGIntermediateControl children in the
        /// visible page's first child. This relies on Shown naming exactly one page.
        /// </summary>
        private IEnumerable<string> Fields(string path)
        {
            Click(Node(path));
            return Find<Control>(Shown()).Controls[0].Controls.OfType<DTGIntermediateControl>().Select(c => c.Text);
        }

        [Fact]
        public void ThePagesShowTheDevicesValuesReadAtConnectAndFromDevice()
        {
            // Both values are set on the device before opening. German and 120 are checked only
            // after From device, while the Sensor and Transmitter pages are checked with what
            // connecting read.
            h.Device["HMI_language"] = 1.0;
            h.Device["DiagnosisServices_maintenanceTimer"] = 120.0;
            Open();
            Assert.Contains("3161042", Fields("Device Info\\Sensor"));
            Assert.Contains("COOLING WATER RETURN", Fields("Device Info\\Transmitter"));

            HeaderButton("From device").PerformClick();
            h.Idle();
            Assert.Contains("15.11", Fields("Current Output"));
            Assert.Contains("German", Fields("Display"));
            Assert.Contains("0.0125", Fields("System Zero"));
            Assert.Contains("120", Fields("Diagnostics"));
        }

        [Fact]
        public void TheTransmitterPageWritesTheMassFlowUnitAndNarrowsTheConcentrationUnitsByTheMatrix()
        {
            Open();
            // Unit code 73.0 makes CustomUnit_Qm "kg/s". With 1521.0 it takes
            // MassFlowCustomUnitsStrg, so the custom string must be put before the code.
            h.Put("FrontendCalcs_MassFlowValuesUnits", 73.0);
            Assert.Equal("kg/s", h.Value("CustomUnit_Qm"));
            h.Put("FrontendCalcs_MassFlowCustomUnitsStrg", "bag/h");
            h.Put("FrontendCalcs_MassFlowValuesUnits", 1521.0);
            Assert.Equal("bag/h", h.Value("CustomUnit_Qm"));

            h.Put("DensiMassCalc_matrixSelection", 3.0);
            // The limit item holds one flag per concentration unit. With matrix 3 only the third
            // flag is set, and the combo then lists a single item.
            Assert.Equal(new[] { 0, 0, 1, 0, 0 }, h.Value("&&ObjectLimit&&DensiMassCalc_concUnitSelection"));
            Assert.Single(Find<DTGLblCmbUnit>("cboUnitConcentration").Controls.OfType<ComboBox>().Single().Items);
            h.Put("DensiMassCalc_matrixSelection", 5.0);
            Assert.Equal(new[] { 1, 1, 0, 1, 0 }, h.Value("&&ObjectLimit&&DensiMassCalc_concUnitSelection"));
        }

        [Fact]
        public void TheDigitalOutputPageNarrowsTheModesOfOutput2AndShowsOutput3ByTheOptionCards()
        {
            Open();
            Click(Node("Digital Output"));
            // DO1 modes 1 and 0 allow the first two DO2 modes, and the combo then lists two items,
            // while mode 2 allows all five. The limit is recalculated on each Put, without Idle.
            h.Put("Coordinator_digitalOut1Mode", 1.0);
            Assert.Equal(new[] { 1, 1, 0, 0, 0 }, h.Value("&&ObjectLimit&&DigitalOutput_DO2_Mode"));
            Assert.Equal(2, Find<DTGLblCmbUnit>("cboDO2Mode").Controls.OfType<ComboBox>().Single().Items.Count);
            h.Put("Coordinator_digitalOut1Mode", 2.0);
            Assert.Equal(new[] { 1, 1, 1, 1, 1 }, h.Value("&&ObjectLimit&&DigitalOutput_DO2_Mode"));
            h.Put("Coordinator_digitalOut1Mode", 0.0);
            Assert.Equal(new[] { 1, 1, 0, 0, 0 }, h.Value("&&ObjectLimit&&DigitalOutput_DO2_Mode"));

            // Without DensiMass, batch flow lets the logic outputs offer batch end but not the concentration alarm.
            h.Put("PrimaryCalcs_DensiMassEnabledState", 0.0);
            h.Put("PrimaryCalcs_BatchFlowEnabledState", 1.0);
            Assert.Equal(new[] { 1, 1, 1, 1, 1, 0 }, h.Value("&&ObjectLimit&&Coordinator_outputMappingLogicDO2"));

            Assert.False(Find<GroupBox>("grpDigOut3").Visible);
            // Option card slot 2 set to 3.0 shows the third output group, and its caption names
            // the card.
            h.Put("PhysicalBlock_optioncardSlot2", 3.0);
            Assert.True(Find<GroupBox>("grpDigOut3").Visible);
            Assert.Equal("Digital Output 3 (option card 2)", Find<GroupBox>("grpDigOut3").Text);
        }

        [Fact]
        public void GermanGivesOutput3sLogicAndAlarmCaptions()
        {
            Open();
            // 1031 is the Windows locale ID for German, and the tree node is then found by its
            // German text.
            h.Dtm.SetLanguage(1031);
            Click(Node("Digitalausgang"));
            Assert.Equal("Logikausgang", Find<GroupBox>("grpSetupLogicalOutput3").Text);
            Assert.Equal("Alarmkonfiguration", Find<GroupBox>("grpAlarmConfig3").Text);
        }

        [Fact]
        public void TheDataSourceButtonsLoadFromTheDatabaseOrTheDevice()
        {
            Open();
            h.Put("FrontendCalcs_QmMax1", 1000.0);
            // The data set is saved to the database holding 1000.0 before it is changed to 2000.0,
            // so loading from the database must bring 1000.0 back.
            new DTGSVItems(h.Manager, 0).SaveToDatabase(string.Empty);
            h.Put("FrontendCalcs_QmMax1", 2000.0);
            Header.VisibleButtonDataBase = Header.VisibleButtonDevice = true;
            // Any prompts these loads raise are answered with OK.
            using (new MessageBoxAnswer("OK"))
            {
                HeaderButton("Database").PerformClick();
                Assert.Equal(1000.0, h.Value("FrontendCalcs_QmMax1"));
                Assert.Equal(1.0, h.Value("&&private&&CurrentSource"));
                HeaderButton("Device").PerformClick();
            }
            // Reloading from the device restores the 18000.0 read at connect. CurrentSource reads
            // 1.0 after the database load and 2.0 after the device load.
            Assert.Equal(18000.0, h.Value("FrontendCalcs_QmMax1"));
            Assert.Equal(2.0, h.Value("&&private&&CurrentSource"));
        }

        [Fact]
        public void ToDeviceDownloadsAndWithoutTheSequenceDownloadsAllValues()
        {
            Open();
            h.Put("FrontendCalcs_QmMax1", 1234.0);
            HeaderButton("To device").PerformClick();
            h.Idle();
            Assert.Equal(1234.0, h.Device["FrontendCalcs_QmMax1"]);

            // Parameterize_Download is unregistered, and To device must still write the damping
            // value put into the data set.
            DTMHelper.ObjAlwaysView = h.AlwaysView;
            DTMHelper.AbortSequenceForRecord(new DTGSequenceManager(new DTGSVItems(h.Manager, 0)), "Parameterize_Download");
            h.Put("damping", 4.0);
            HeaderButton("To device").PerformClick();
            h.Idle();
            Assert.Equal(4.0, h.Device["damping"]);
        }

        [Fact]
        public void FromDeviceUploadsOnlyWhileConnected()
        {
            Open();
            // The device value changes to 5000.0 and the DTM is disconnected, so From device must
            // leave the 18000.0 that connecting read.
            h.Device["FrontendCalcs_QmMax1"] = 5000.0;
            h.Dtm.Disconnect();
            HeaderButton("From device").PerformClick();
            h.Idle();
            Assert.Equal(18000.0, h.Value("FrontendCalcs_QmMax1"));

            h.Dtm.Connect();
            h.Idle();
            HeaderButton("From device").PerformClick();
            h.Idle();
            Assert.Equal(5000.0, h.Value("FrontendCalcs_QmMax1"));
        }

        [Fact]
        public void OkRefusesAnOutOfRangeQmMaxAndCommitsAValidEditAndOnYesDownloadsIt()
        {
            Open();
            Click(Node("Device Setup\\Sensor"));
            var qmMax = Find<DTGLabelTextUnit>("txtQmMax");
            // 99999 is refused for QmMax: the field shows Invalid and OK raises one prompt.
            // Answering No keeps the view open, with Closed still empty, and leaves both sides at
            // 18000.0.
            qmMax.Text = "99999";
            Assert.Equal(ParameterIcon.Invalid, qmMax.SetIcon);
            OkAnswering("No");
            Assert.Equal(18000.0, h.Value("FrontendCalcs_QmMax1"));
            Assert.Equal(18000.0, h.Device["FrontendCalcs_QmMax1"]);
            Assert.Empty(h.Closed);

            // 1234 is accepted. Answering Yes to OK's prompt downloads it, and the view then asks
            // the frame to close it under invoke id "1".
            qmMax.Text = "1234";
            OkAnswering("Yes");
            Assert.Equal(1234.0, h.Value("FrontendCalcs_QmMax1"));
            Assert.Equal(1234.0, h.Device["FrontendCalcs_QmMax1"]);
            Assert.Equal(new[] { "1" }, h.Closed);
        }

        [Fact]
        public void ApplyDownloadsTheEditAndLeavesTheViewOpen()
        {
            Open();
            Click(Node("Device Setup\\Sensor"));
            Find<DTGLabelTextUnit>("txtQmMax").Text = "1234";
            // Apply is pressed with no MessageBoxAnswer active. It commits and downloads, and no
            // close request is made.
            Button(3);
            h.Idle();
            Assert.Equal(1234.0, h.Value("FrontendCalcs_QmMax1"));
            Assert.Equal(1234.0, h.Device["FrontendCalcs_QmMax1"]);
            Assert.Empty(h.Closed);
        }

        [Fact]
        public void AnOkDownloadAfterToDeviceLeavesTheDevicesTotalizersAndMeasuredValues()
        {
            Open();
            // After a full To device, an OK download of the changed QmMax must leave the device's
            // totalizer at 152340.5 and pvValue at 12500.0.
            HeaderButton("To device").PerformClick();
            h.Idle();
            Click(Node("Device Setup\\Sensor"));
            Find<DTGLabelTextUnit>("txtQmMax").Text = "1234";
            OkAnswering("Yes");
            Assert.Equal(1234.0, h.Device["FrontendCalcs_QmMax1"]);
            Assert.Equal(152340.5, h.Device["Totalizer_totQmDispFwd"]);
            Assert.Equal(12500.0, h.Device["pvValue"]);
        }

        [Fact]
        public void TheFramesObserverLevelOrLockLeavesOnlyClose()
        {
            Open();
            // The level is changed through the DTM, as a frame would do it, instead of by putting
            // the private item. An observer also gets a disabled Print button.
            Assert.True(h.Dtm.SetUserLevel((int)SV4USER.Observer));
            Assert.True(CloseOnly());
            Assert.False(HeaderButton("Print").Enabled);

            h.Dtm.SetUserLevel((int)SV4USER.SV4_USER_ADMIN);
            Assert.True(h.Dtm.SetLocked(true));
            Assert.True(CloseOnly());
            h.Dtm.SetLocked(false);
            var buttons = Find<DTGButtonControl>("dtgButtonControl1");
            Assert.True(buttons.ShowButton1 && buttons.ShowButton3);
            // An unlocked administrator sees button 2 captioned Cancel again, instead of Close.
            Assert.Equal("Cancel", buttons.Button2Text);
        }

        [Fact]
        public void TheFramesLanguageTurnsCaptionButtonsMessagesAndToolTipsGerman()
        {
            Open();
            var buttons = Find<DTGButtonControl>("dtgButtonControl1");
            // German affects the caption, the status text and all three buttons. The user level
            // then switches button 2 between "Schließen" and "Abbrechen".
            Assert.True(h.Dtm.SetLanguage(1031));
            Assert.Equal("Parametrieren - Übersicht - Online", Find<Label>("lblCaption").Text);
            Assert.Equal("Verbunden", Find<DTGStatusBar>("dtgStatusBar1").Controls.OfType<StatusStrip>().Single().Items[0].Text);
            Assert.Equal(new[] { "OK", "Abbrechen", "Übernehmen" }, new[] { buttons.Button1Text, buttons.Button2Text, buttons.Button3Text });
            h.Dtm.SetUserLevel((int)SV4USER.Observer);
            Assert.Equal("Schließen", buttons.Button2Text);
            h.Dtm.SetUserLevel((int)SV4USER.SV4_USER_ADMIN);
            Assert.Equal("Abbrechen", buttons.Button2Text);

            // "abc" is refused, and Apply raises the German discard prompt, which is answered Yes.
            Find<DTGLabelTextUnit>("txtQmMax").Text = "abc";
            using (var answer = new MessageBoxAnswer("Yes"))
            {
                Button(3);
                Assert.Equal(new[] { "Einige Eingaben sind ungültig. Möchten Sie Ihre Änderungen verwerfen?" }, answer.Texts);
            }

            ToolStripButton fromDevice = HeaderButton("Vom Gerät");
            // OnMouseEnter is protected, so it is invoked by reflection, and the German tool tip
            // is checked after this simulated mouse enter.
            typeof(ToolStripItem).GetMethod("OnMouseEnter", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(fromDevice, new object[] { EventArgs.Empty });
            Assert.Equal("Die Werte dieser Ansicht aus dem Gerät lesen", fromDevice.ToolTipText);

            // The open tree and the bound fields follow the language, and the pages are still found.
            Click(Node("Stromausgang"));
            Assert.Equal("current_Output1", Shown());
            Assert.Equal("Schleifenstrom", Find<DTGLabelTextUnit>("txtLoopCurrent").CaptionLabel);
            // Switching back to 1033, English, changes the bound caption without reopening, and
            // the English node name still finds its page.
            h.Dtm.SetLanguage(1033);
            Assert.Equal("Loop current", Find<DTGLabelTextUnit>("txtLoopCurrent").CaptionLabel);
            Click(Node("Display"));
            Assert.Equal("display1", Shown());
        }

        [Fact]
        public void PrintShowsThePreview()
        {
            Open();
            // The preview appears among Application.OpenForms and is closed afterwards, so the
            // Single in later lookups does not find it.
            HeaderButton("Print").PerformClick();
            Assert.Single(Application.OpenForms.OfType<PrintPreviewDialog>());
            Application.OpenForms.OfType<PrintPreviewDialog>().Single().Close();
        }

        [Fact]
        public void HelpOpensTheTopicOfThePageShown()
        {
            Open();
            Click(Node("Device Setup\\Transmitter"));
            HeaderButton("Help").PerformClick();
            // Help opens a form titled with the topic of the page shown, here the transmitter
            // setup page.
            Form help = Application.OpenForms.Cast<Form>().Single(f => f.Text.StartsWith("Help - "));
            Assert.Equal("Help - Device setup transmitter", help.Text);
            help.Close();
        }

        [Fact]
        public void AboutAsksTheFrameToOpenTheAboutView()
        {
            Open();
            Header.AboutToolStripMenuItem.PerformClick();
            Assert.Equal(new[] { "About" }, h.Opened);
        }

        [Fact]
        public void TheHeaderShowsTheTagAndDescriptorReadAtConnectAndFollowsThem()
        {
            Open();
            // The header panel's child texts alternate label and value, so index 1 is the tag,
            // which follows a Put of &&private_PM&&TagName without Idle.
            Func<string[]> shown = () => Header.Controls.OfType<Panel>().Single().Controls.Cast<Control>().Select(c => c.Text).ToArray();
            Assert.Equal(new[] { "Tag:", "FT-101", "Descriptor:", "MAIN LINE FLOW" }, shown());
            h.Put("&&private_PM&&TagName", "FT-202");
            Assert.Equal("FT-202", shown()[1]);
        }

        [Fact]
        public void TheStatusBarFollowsTheConnectionTheDataSourceAndTheUserLevel()
        {
            Open();
            var status = Find<DTGStatusBar>("dtgStatusBar1");
            Assert.Equal(ConnectionState.Connected, status.ConnectionState);
            Assert.Equal(DataSource.Device, status.DataSetSource);
            Assert.Equal("Administrator", status.UserRole);

            // Disconnecting, source 1.0 and the service level must show as Disconnected, Database
            // and Maintenance, without Idle.
            h.Dtm.Disconnect();
            h.Put("&&private&&CurrentSource", 1.0);
            h.Put("&&private&&UserLevel", (double)SV4USER.SV4_USER_SERVICE);
            Assert.Equal(ConnectionState.Disconnected, status.ConnectionState);
            Assert.Equal(DataSource.Database, status.DataSetSource);
            Assert.Equal("Maintenance", status.UserRole);
        }
    }
}
