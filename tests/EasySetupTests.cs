/*
 * Tests that drive the Easy Setup wizard end to end on a device harness. Run builds a Harness and
 * a Form and applies any device setup before the function is requested. It then opens the wizard,
 * shows it and passes the page that GoTo reaches by pressing "Next >" to the test. The helpers
 * find the page shown and its controls by walking the wizard's control tree, and press buttons by
 * their text. Tests then check values through h.Device, h.Value, h.Closed or the page's controls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DORMEVIA.Src;
using DRAVEVIO.DTM500.Library;
using Jigfdt.Fdt100;
using Xunit;

namespace FlowmeterDtm.Tests
{
    /// <summary>
    /// The Easy Setup function as the frame opens it on the device stand-in, its pages walked
    /// with the wizard's buttons.
    /// </summary>
    public class EasySetupTests
    {
        /// <summary>
        /// Depth-first, pre-order walk: each child comes before its own descendants, so First
        /// returns the outermost match in tree order; the starting control itself is never yielded.
        /// </summary>
        private static IEnumerable<Control> All(Control control)
        {
            foreach (Control child in control.Controls)
            {
                yield return child;
                foreach (Control grandChild in All(child))
                    yield return grandChild;
            }
        }

        /// <summary>
        /// Opens the function in a window, as the frame does, on a DTM on the device stand-in
        /// (set up first by the given action), goes on to the named page and runs the test there.
        /// </summary>
        private static void Run(string page, Action<Harness, Control, Control> test, Action<Harness> device = null)
        {
            // Both usings dispose the form and harness even when the test body throws.
            using (var h = new Harness())
            using (var form = new Form())
            {
                // Device setup runs before InvokeFunctionRequest, so the wizard opens with those
                // values already on the device.
                if (device != null)
                    device(h);
                // "1" is the id later looked for in h.Closed once Finish has closed the function.
                var wizard = (Control)h.Dtm.InvokeFunctionRequest("1", "Easy Setup");
                form.Controls.Add(wizard);
                form.Show();
                h.Idle();
                test(h, wizard, GoTo(h, wizard, page));
            }
        }

        /// <summary>
        /// The shown page is the first descendant implementing IResource.
        /// </summary>
        private static Control Page(Control wizard)
        {
            return All(wizard).First(c => c is IResource);
        }

        private static string PageName(Control wizard)
        {
            // Drops the first nine characters of the page's type name; a type name shorter than
            // that throws.
            return Page(wizard).GetType().Name.Substring(9);
        }

        private static Control Find(Control page, string name)
        {
            return All(page).First(c => c.Name == name);
        }

        /// <summary>
        /// First throws when no button has exactly this text; Idle runs after the click so its
        /// effects are in place before the next check.
        /// </summary>
        private static void Click(Harness h, Control wizard, string button)
        {
            All(wizard).OfType<Button>().First(b => b.Text == button).PerformClick();
            h.Idle();
        }

        private static Control GoTo(Harness h, Control wizard, string page)
        {
            // Capped at 30 presses, so a page that is never reached fails the assert below instead
            // of looping forever; already being on the page means no press at all.
            for (int i = 0; i < 30 && PageName(wizard) != page; i++)
                Click(h, wizard, "Next >");
            Assert.Equal(page, PageName(wizard));
            return Page(wizard);
        }

        private static void Choose(Control page, string name, string choice)
        {
            // Single throws unless the named control holds exactly one ComboBox; FindStringExact
            // gives -1 when the text is absent, which clears the selection.
            ComboBox box = Find(page, name).Controls.OfType<ComboBox>().Single();
            box.SelectedIndex = box.FindStringExact(choice);
        }

        [Fact]
        public void TheWizardWalksFromLanguageToSystemZeroAndFinishingPutsTheValuesOnTheDevice()
        {
            Run("Language", (h, wizard, first) =>
            {
                // Records each page name before leaving it, stopping once SystemZero is shown.
                var walked = new List<string>();
                while (PageName(wizard) != "SystemZero")
                {
                    Control page = Page(wizard);
                    string name = PageName(wizard);
                    walked.Add(name);
                    // Every unit label control on each page must show some text.
                    Assert.All(All(page).Where(c => c is DTGLabelTextUnit || c is DTGLblCmbUnit), c => Assert.NotEqual("", c.Text));
                    if (name == "QvMax")
                        Assert.Equal("20.00", Find(page, "txtQvMax").Text);
                    if (name == "TemperatureMax")
                        Find(page, "txtTempMax").Text = "150";
                    Click(h, wizard, "Next >");
                }
                // The exact order of pages from Language up to, but not including, SystemZero.
                Assert.Equal("Language UnitMassFlowQm UnitVolumeFlowQv UnitDensity UnitTemperature UnitMassTotalizer UnitVolumeTotalizer"
                    + " Do1Function Do1OutputValue PulsesPerUnit PulseWidth Do2Function Do3Function CurrentOutput1 CurrentOutput2 QmMax QvMax"
                    + " DensityMin DensityMax TemperatureMin TemperatureMax", string.Join(" ", walked));
                Assert.Equal(180.0, h.Device["FrontendCalcs_TempMaxScaling"]);

                // Next from SystemZero, then Finish; the wait ends once function "1" appears in
                // h.Closed.
                Click(h, wizard, "Next >");
                Click(h, wizard, "Finish");
                Harness.Pump(() => h.Closed.Contains("1"));
                h.Idle();
                // The typed 150 reaches the device only after Finish.
                Assert.Equal(150.0, h.Device["FrontendCalcs_TempMaxScaling"]);
            }, h => h.Device["FrontendCalcs_QvMax1"] = 20.0);
        }

        [Fact]
        public void AMassFlowUnitChosenGoesToTheDeviceWhenThePageIsLeft()
        {
            Run("UnitMassFlowQm", (h, wizard, page) =>
            {
                // Leaving the page, not choosing, is what writes the unit: after Next the device
                // holds 73 and the sequence name has changed.
                Choose(page, "cboUnitQm", "kg/s");
                Click(h, wizard, "Next >");
                Assert.Equal(Constants.SEQUENCE_EASYSETUP_QFLOWRATE_UNIT, Helper.CurrentSequenceName);
                Assert.Equal(73.0, h.Device["FrontendCalcs_MassFlowValuesUnits"]);
                Assert.Equal("kg/s", h.Value("CustomUnit_Qm"));
                Assert.Equal("UnitVolumeFlowQv", PageName(wizard));

                // Back on the page, one Next moves on again.
                Click(h, wizard, "< Back");
                // After Back, a single Next must land on UnitVolumeFlowQv again, not skip a page.
                Click(h, wizard, "Next >");
                Assert.Equal("UnitVolumeFlowQv", PageName(wizard));
            });
        }

        [Fact]
        public void AUserUnitNamesTheQmUnitAndWritesItsFactor()
        {
            Run("UnitMassFlowQm", (h, wizard, page) =>
            {
                // A user unit writes a unit code, the typed name and the factor 2.5; h.Value then
                // reports the typed name as the Qm unit.
                Choose(page, "cboUnitQm", "User unit");
                Find(page, "txtProgUnitNameQm").Text = "t/w";
                Find(page, "txtProgUnitFactorQm").Text = "2.5";
                Click(h, wizard, "Next >");
                Assert.Equal(1521.0, h.Device["FrontendCalcs_MassFlowValuesUnits"]);
                Assert.Equal("t/w", h.Device["FrontendCalcs_MassFlowCustomUnitsStrg"]);
                Assert.Equal(2.5, h.Device["FrontendCalcs_MassFlowValuesUserUnitConvFactor"]);
                Assert.Equal("t/w", h.Value("CustomUnit_Qm"));
            });
        }

        [Theory]
        [InlineData("Off", "Do2Function Do3Function", 0.0)]
        [InlineData("Frequency", "Do1OutputValue UpperFrequency Do2Function", 3.0)]
        public void TheDigitalOutput1ChoiceLeadsThroughItsPagesAndReachesTheDevice(string choice, string pages, double mode)
        {
            Run("Do1Function", (h, wizard, page) =>
            {
                // The output value page, once open, reads the mode from the device every ten seconds.
                Click(h, wizard, "Next >");
                // Back returns to the Do1Function page captured as page, so Choose acts on the
                // shown control.
                Click(h, wizard, "< Back");
                Choose(page, "cboDO1Function", choice);
                Click(h, wizard, "Next >");
                // Waits 10.5 s, just past one ten-second read, so a periodic read of the mode must
                // not undo the choice.
                DateTime end = DateTime.Now.AddSeconds(10.5);
                Harness.Pump(() => DateTime.Now > end);

                var walked = new List<string>();
                // Each pass records the page and then presses Next, until SystemZero.
                for (; PageName(wizard) != "SystemZero"; Click(h, wizard, "Next >"))
                    walked.Add(PageName(wizard));
                // The trailing space requires that more pages follow the expected ones.
                Assert.StartsWith(pages + " ", string.Join(" ", walked));
                Click(h, wizard, "Next >");
                Click(h, wizard, "Finish");
                Harness.Pump(() => h.Closed.Contains("1"));
                h.Idle();
                // "Off" must reach the device as mode 0.0 and "Frequency" as 3.0.
                Assert.Equal(mode, h.Device["Coordinator_digitalOut1Mode"]);
            });
        }

        [Fact]
        public void DigitalOutput2InLogicModeWithoutATypeThreeCardGoesOnToCurrentOutput1()
        {
            Run("Do2Function", (h, wizard, page) =>
            {
                // With option card slot 2 set to 0.0, Logic leads to Do5152Logic and then straight
                // to CurrentOutput1.
                Choose(page, "cboDO2Function", "Logic");
                Click(h, wizard, "Next >");
                Assert.Equal("Do5152Logic", PageName(wizard));
                Click(h, wizard, "Next >");
                Assert.Equal("CurrentOutput1", PageName(wizard));
            }, h => h.Device["PhysicalBlock_optioncardSlot2"] = 0.0);
        }

        [Fact]
        public void TurningBatchFlowOnWhileTheV1V2LogicPageIsOpenOffersItsChoice()
        {
            Run("DoV1V2Logic", (h, wizard, page) =>
            {
                // The device setup sets DO3 mode to 1.0; the combo then starts with five actions
                // and gains a sixth once batch flow is enabled on the device while the page is
                // open.
                ComboBox box = Find(page, "cboDO3LogicOutputAction").Controls.OfType<ComboBox>().Single();
                Assert.Equal(5, box.Items.Count);
                h.Put("PrimaryCalcs_BatchFlowEnabledState", 1);
                h.Idle();
                Assert.Equal(6, box.Items.Count);
            }, h => h.Device["DigitalOutput_DO3_Mode"] = 1.0);
        }

        [Fact]
        public void ARefusedDensityUnitEntryKeepsThePageAsTheOneToFollow()
        {
            Run("UnitDensity", (h, wizard, page) =>
            {
                // A non-numeric factor for a user unit; calling NextClickedinEasySetup directly
                // shows what it reports in next, and 4 is the value asserted.
                Choose(page, "cboUnitDensity", "User unit");
                Find(page, "txtProgUnitFactorDensity").Text = "abc";
                int next = 0;
                bool last = false, error = false;
                ((IResource)page).NextClickedinEasySetup(ref next, ref last, ref error);
                Assert.Equal(4, next);
            });
        }

        [Fact]
        public void AClosedWizardLeavesALanguageChangeToTheViewsStillOpen()
        {
            Run("UnitMassFlowQm", (h, wizard, page) =>
            {
                ((IDtmActiveXControl)wizard).PrepareToRelease();
                var parameterize = (Control)h.Dtm.InvokeFunctionRequest("2", "Parameterize");
                wizard.Parent.Controls.Add(parameterize);
                h.Idle();
                // 1031 is the Windows locale id for German (Germany); the open Parameterize view
                // must retitle its caption, with the closed wizard not interfering.
                h.Dtm.SetLanguage(1031);
                Assert.Equal("Parametrieren - Übersicht - Online", parameterize.Controls.Find("lblCaption", true).Single().Text);
            });
        }

        [Fact]
        public void APageDestroyedBeforeItIsReleasedIsReleasedWithoutAFault()
        {
            Run("Language", (h, wizard, first) =>
            {
                // Collects every page from Language through SystemZero, including the last.
                var pages = new List<Control>();
                for (; PageName(wizard) != "SystemZero"; Click(h, wizard, "Next >"))
                    pages.Add(Page(wizard));
                pages.Add(Page(wizard));
                foreach (Control page in pages)
                {
                    ((IView)page).Destroy();
                    // Record.Exception returns null when the call does not throw.
                    Assert.Null(Record.Exception(() => ((IDtmActiveXControl)page).PrepareToRelease()));
                }
            });
        }

        [Fact]
        public void HelpShowsTheTopicOfThePageShown()
        {
            Run("Language", (h, wizard, page) =>
            {
                // The Language page is expected to open the "Display" topic and Do1Function the
                // "Digital output 1" topic; Single fails unless exactly one help window is open.
                foreach (string topic in new[] { "Display", "Digital output 1" })
                {
                    GoTo(h, wizard, topic == "Display" ? "Language" : "Do1Function");
                    Click(h, wizard, "Help");
                    Form help = Application.OpenForms.Cast<Form>().Single(f => f.Text.StartsWith("Help - "));
                    Assert.Equal("Help - " + topic, help.Text);
                    help.Close();
                }
            });
        }

        [Fact]
        public void AFinishTheDeviceRefusesLeavesTheWizardOpenAndSaysSo()
        {
            Run("SystemZero", (h, wizard, page) =>
            {
                Click(h, wizard, "Next >");
                // With the device write-protected, Finish fails; MessageBoxAnswer answers with
                // "Abort", and the second text it records is the failure message.
                h.Device.WriteProtected = true;
                using (var answer = new MessageBoxAnswer("Abort"))
                {
                    Click(h, wizard, "Finish");
                    Harness.Pump(() => answer.Texts.Count == 2);
                    Assert.Equal("The Easy Setup values were not written to the device.", answer.Texts[1]);
                }
                h.Idle();
                // Nothing was closed, and Finish stays enabled so the user can try again.
                Assert.Empty(h.Closed);
                Assert.True(All(wizard).OfType<Button>().First(b => b.Text == "Finish").Enabled);
            });
        }

        [Fact]
        public void AQmMaxOutsideItsRangeKeepsTheWizardOnThePage()
        {
            Run("QmMax", (h, wizard, page) =>
            {
                // 40000 is rejected: the same page stays shown and h.Value still reports 18000.
                Find(page, "txtQmMax").Text = "40000";
                Click(h, wizard, "Next >");
                Assert.Same(page, Page(wizard));
                Assert.Equal(18000.0, h.Value("FrontendCalcs_QmMax1"));
            });
        }

        [Fact]
        public void AutoAdjustShowsTheAdjustResultAndReadsTheNewZero()
        {
            Run("SystemZero", (h, wizard, page) =>
            {
                // The device already holds 0.02, so the adjust's reported result should match it.
                h.Device["FrontendCalcs_QmSystemZeroCorrection"] = 0.02;
                ((Button)Find(page, "btnAutoAdjust")).PerformClick();
                // The button is disabled while the adjust runs and enabled again once the progress
                // label ends with "Adjust Successful".
                Assert.False(Find(page, "btnAutoAdjust").Enabled);
                Harness.Pump(() => Find(page, "lblSysZeroProgress").Text.EndsWith("Adjust Successful"));
                h.Idle();
                Assert.True(Find(page, "btnAutoAdjust").Enabled);
                Assert.Equal(0.02, h.Value("FrontendCalcs_QmSystemZeroCorrection"));
            });
        }

        [Fact]
        public void TheManualAdjustWritesTheTypedCorrection()
        {
            Run("SystemZero", (h, wizard, page) =>
            {
                // A typed correction goes to the device on the write button's click, checked after
                // Idle.
                Find(page, "txtSystemZeroCorrection").Text = "0.02";
                ((Button)Find(page, "btnWritesystemZero")).PerformClick();
                h.Idle();
                Assert.Equal(0.02, h.Device["FrontendCalcs_QmSystemZeroCorrection"]);
            });
        }
    }
}
