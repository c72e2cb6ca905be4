/*
 * Tests the Functional Blocks function through the FunctionTests base. It covers which block group
 * the ANALOGINPUTS item makes visible, how Apply commits and downloads an edit, how a typed number
 * is refused, uploads, cyclic mode reads, the About request and the button layout for user level
 * and lock. Edits are typed into named controls and committed by Apply. Results are checked both
 * in the DTM's data set through h.Value and on Device, which tells a commit apart from a download.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using FENRANIA.Src;
using Xunit;

namespace FlowmeterDtm.Tests
{
    /// <summary>
    /// The Functional Blocks function as the DTM opens it on the device stand-in.
    /// </summary>
    public sealed class FunctionalBlocksTests : FunctionTests
    {
        public FunctionalBlocksTests() : base("Functional Blocks")
        {
        }

        private void Apply()
        {
            // The button is matched by the caption the control reports as Button3Text, so this
            // still works when the caption is translated. The buttons sit in the first child
            // control of DTGButtonControl, and Idle waits for any download to finish.
            var buttons = Find<DTGButtonControl>("dtgButtonControl1");
            buttons.Controls[0].Controls.OfType<Button>().Single(b => b.Text == buttons.Button3Text).PerformClick();
            h.Idle();
        }

        [Fact]
        public void EachChosenBlockShowsItsGroupAlone()
        {
            Assert.Contains("Functional Blocks", h.Dtm.GetFunctions());
            Open();
            string[] groups = ("AnalogInput1 AnalogInput2 AnalogInput3 AnalogInput4 AnalogInput5 AnalogInput6 AnalogInput7 AnalogInput8 AnalogOutput1 "
                + "AnalogOutput2 DiscreteInput1 DigitalOutput1 DigitalOutput2 DigitalOutput3 TotalizerBlock1 TotalizerBlock2 TotalizerBlock3").Split(' ');
            // Block numbers are 1-based and follow the list order. ANALOGINPUTS 1.0 must show only
            // grpAnalogInput1, 9.0 only grpAnalogOutput1, and 17.0 only grpTotalizerBlock3.
            for (int block = 1; block <= groups.Length; block++)
            {
                h.Put("ANALOGINPUTS", (double)block);
                Assert.Equal(new[] { groups[block - 1] }, groups.Where(g => Find<Control>("grp" + g).Visible));
            }
        }

        [Fact]
        public void ChoosingABlockShowsItAtOnceAndWritesNothingToTheDevice()
        {
            Open();
            h.Put("PV_FTIME1", 2.5);
            // Index 2 is the third block, AnalogInput3. The groups switch before any Idle, and
            // after Idle the 2.5 put into the data set has still not reached the device.
            Find<DTGLblCmbUnit>("cboSelectFuncBlock").Controls.OfType<ComboBox>().Single().SelectedIndex = 2;
            Assert.True(Find<Control>("grpAnalogInput3").Visible);
            Assert.False(Find<Control>("grpAnalogInput1").Visible);
            h.Idle();
            Assert.Equal(0.0, h.Device["PV_FTIME1"]);
        }

        [Fact]
        public void ApplyCommitsTheEditAndDownloadsItStartingTheSequenceAgainAfterItWasUnregistered()
        {
            Open();
            DTMHelper.ObjAlwaysView = h.AlwaysView;
            // This unregisters FunctionalBlocks_Download, so Apply must start that sequence anew
            // for 2.5 to reach the device. ObjAlwaysView is set on the helper before the abort.
            DTMHelper.AbortSequenceForRecord(new DTGSequenceManager(new DTGSVItems(h.Manager, 0)), "FunctionalBlocks_Download");
            Find<DTGLabelTextUnit>("txtFilterTimeConst").Text = "2.5";
            Apply();
            Assert.Equal(2.5, h.Device["PV_FTIME1"]);
        }

        [Fact]
        public void ANumberWithAGroupSeparatorIsRefusedAndNothingIsWritten()
        {
            Open();
            var filterTime = Find<DTGLabelTextUnit>("txtFilterTimeConst");
            // "3,5" contains a comma, so the field is refused and its icon turns Invalid at once.
            // Apply then asks whether to discard, and answering No leaves 0.0 in both the data set
            // and the device.
            filterTime.Text = "3,5";
            Assert.Equal(ParameterIcon.Invalid, filterTime.SetIcon);
            using (var answer = new MessageBoxAnswer("No"))
            {
                Apply();
                Assert.Equal(new[] { "Some entries are not valid. Do you want to discard your changes?" }, answer.Texts);
            }
            Assert.Equal(0.0, h.Value("PV_FTIME1"));
            Assert.Equal(0.0, h.Device["PV_FTIME1"]);
        }

        [Fact]
        public void FromDeviceUploadsOnlyWhileConnected()
        {
            Open();
            // The device value changes to 3.5 and the DTM is disconnected, so From device must not
            // read it and the data set keeps 0.0.
            h.Device["PV_FTIME1"] = 3.5;
            h.Dtm.Disconnect();
            HeaderButton("From device").PerformClick();
            h.Idle();
            Assert.Equal(0.0, h.Value("PV_FTIME1"));

            // After reconnecting, Idle waits until connecting has finished, and only then is the
            // button expected to be enabled and to read 3.5.
            h.Dtm.Connect();
            h.Idle();
            Assert.True(HeaderButton("From device").Enabled);
            HeaderButton("From device").PerformClick();
            h.Idle();
            Assert.Equal(3.5, h.Value("PV_FTIME1"));
        }

        [Fact]
        public void TheChosenBlocksActualModeIsReadCyclically()
        {
            Open();
            h.Put("ANALOGINPUTS", 3.0);
            // Block 3 is chosen and its actual mode on the device becomes 16.0, which the combo
            // must show as Manual once the cyclic read has run. Block 1's combo, which is not
            // chosen, is not registered for status.
            h.Device["AI3.MODE_BLK.Actual_TEMP"] = 16.0;
            var mode = Find<DTGLblCmbUnit>("cboActualMode3");
            Harness.Pump(() => mode.Text == "Manual");
            Assert.False(Find<DTGLblCmbUnit>("cboActualMode1").RegisterStatusCombo);
        }

        [Fact]
        public void TotalizerTwosTargetModeReachesAI10AndLeavesAI1()
        {
            Open();
            h.Put("ANALOGINPUTS", 16.0);
            // Block 16 is TotalizerBlock2, whose target-mode combo writes to AI10. After Apply,
            // index 1 must arrive there as 16.0, while AI1 keeps the 8.0 the device already holds.
            Find<DTGLblCmbUnit>("cboTargetMode10").Controls.OfType<ComboBox>().Single().SelectedIndex = 1;
            Apply();
            Assert.Equal(16.0, h.Device["AI10.PARAMATERIZE_TARGET_MODE"]);
            Assert.Equal(8.0, h.Device["AI1.PARAMATERIZE_TARGET_MODE"]);
        }

        [Fact]
        public void AnalogOutputOnesActualModeFollowsTheDevice()
        {
            Open();
            // The device value is set before block 9, AnalogOutput1, is chosen, and Pump waits for
            // the cyclic read on AI12 to bring "Manual".
            h.Device["AI12.MODE_BLK.Actual_TEMP"] = 16.0;
            h.Put("ANALOGINPUTS", 9.0);
            Harness.Pump(() => Find<DTGLblCmbUnit>("cboActualMode12").Text == "Manual");
        }

        [Fact]
        public void ApplyOfflineCommitsTheEdit()
        {
            // The DTM is disconnected before opening, so Apply commits 2.5 to the data set while
            // the device keeps 0.0.
            h.Dtm.Disconnect();
            Open();
            Find<DTGLabelTextUnit>("txtFilterTimeConst").Text = "2.5";
            Apply();
            Assert.Equal(2.5, h.Value("PV_FTIME1"));
            Assert.Equal(0.0, h.Device["PV_FTIME1"]);
        }

        [Fact]
        public void AboutAsksTheFrameToOpenTheAboutView()
        {
            Open();
            // The About item only sends a request to the frame, and that request is seen as the
            // single "About" entry in Harness.Opened.
            Find<DTGHeaderBar>("dtgHeaderBar1").AboutToolStripMenuItem.PerformClick();
            Assert.Equal(new[] { "About" }, h.Opened);
        }

        [Fact]
        public void AnObserverOrALockLeavesOnlyClose()
        {
            // User level and lock are written into the data set as private items while the view is
            // open. Either the observer level or a lock reduces the buttons to Close, and
            // unlocking as administrator brings buttons 1 and 3 back.
            h.Put("&&private&&UserLevel", (double)SV4USER.Observer);
            Open();
            Assert.True(CloseOnly());

            h.Put("&&private&&UserLevel", (double)SV4USER.SV4_USER_ADMIN);
            h.Put("&&private_Fdt&&Locked", true);
            Assert.True(CloseOnly());
            h.Put("&&private_Fdt&&Locked", false);
            var buttons = Find<DTGButtonControl>("dtgButtonControl1");
            Assert.True(buttons.ShowButton1 && buttons.ShowButton3);
        }
    }
}
