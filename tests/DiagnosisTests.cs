/*
 * Exercises the Diagnosis and Operate functions by opening each through Dtm.InvokeFunctionRequest
 * inside a shown Form and then reading its controls by name. Each test builds its own Harness in a
 * using block and seeds values either on Device, which holds the device's values, or through Put,
 * which writes the DTM's data set. It then opens the view and calls Idle so the sequences the
 * function starts have finished before anything is asserted. Open, Find and All are shared
 * helpers, and AssertSlotsShow turns each SlotConfigurator's five radio buttons back into a
 * classification number and compares it with a value source that the caller passes in.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DORMEVIA.Src;
using DRAVEVIO.DTM500.Library;
using FENRANIA.Src.Diagnosis;
using Jigfdt.Fdt100;
using Xunit;

namespace FlowmeterDtm.Tests
{
    /// <summary>
    /// The Diagnosis and Operate functions opened through the DTM on the device stand-in.
    /// </summary>
    public class DiagnosisTests
    {
        /// <summary>
        /// Form.Show creates the window handles and runs the Load handling of the view, and Idle
        /// then waits for the sequences the function started. The "1" is the invoke id that the
        /// frame side later receives back.
        /// </summary>
        private static Control Open(Harness h, string function)
        {
            var view = (Control)h.Dtm.InvokeFunctionRequest("1", function);
            var form = new Form { Controls = { view } };
            form.Show();
            h.Idle();
            return view;
        }

        /// <summary>
        /// Controls.Find with true searches the whole subtree, and Single throws when the name is
        /// missing or appears more than once. A renamed or duplicated control therefore fails the
        /// test instead of matching the wrong one.
        /// </summary>
        private static T Find<T>(Control view, string name) where T : Control
        {
            return (T)view.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// This is a depth-first walk. A control of type T is yielded and its children are not
        /// searched, while any other control is recursed into, so controls nested inside a
        /// SlotConfigurator are never returned. The cast goes through object because T has no
        /// Control constraint.
        /// </summary>
        private static IEnumerable<T> All<T>(Control parent)
        {
            return parent.Controls.Cast<Control>().SelectMany(c => c is T ? new[] { (T)(object)c } : All<T>(c));
        }

        [Fact]
        public void TheSlotsShowTheDevicesClassificationAndAMaskedSlotIsDisabled()
        {
            using (var h = new Harness())
            {
                // These values are set on Device, not through Put, so the view can show them only
                // by reading the device. By the column table in AssertSlotsShow, 1.0 must appear
                // as the second radio button, function check.
                h.Device["NamurConfiguration4"] = 1.0;
                h.Device["DiagnosisServices_alarmMasking"] = new[] { 0x04, 0, 0, 0, 0, 0 };
                Control view = Open(h, "Diagnosis");
                // Every slot is compared with what Device holds, including slots whose items this
                // test never set.
                AssertSlotsShow(view, name => h.Device[name]);
                Assert.False(Find<SlotConfigurator>(view, "Slott2").Enabled);
                Assert.True(Find<SlotConfigurator>(view, "Slott3").Enabled);
            }
        }

        [Fact]
        public void OfflineTheSlotsShowTheDataSetsClassificationWithTheMaskedAndFixedSlotsDisabled()
        {
            // With connect false, Put changes only the data set, and the view has to take its
            // classifications and masking from there.
            using (var h = new Harness(connect: false))
            {
                h.Put("NamurConfiguration4", 1.0);
                // The device masks slots 1, 5 and 19; the data set masks slot 2.
                h.Put("DiagnosisServices_alarmMasking", new[] { 0x04, 0, 0, 0, 0, 0 });
                Control view = Open(h, "Diagnosis");
                // Expected values come from h.Value, the DTM's current data set, instead of
                // Device.
                AssertSlotsShow(view, name => h.Value(name));
                // Where keeps the slot numbers whose control is disabled, in the order listed, so
                // the result must be exactly 2, 8, 10, 29. Slots 8, 10 and 29 are disabled
                // although the data set masks only slot 2, and 1, 5 and 19 must stay enabled
                // because the device is not read offline.
                Assert.Equal(new[] { 2, 8, 10, 29 }, new[] { 1, 2, 3, 4, 5, 8, 10, 19, 29 }.Where(n => !Find<SlotConfigurator>(view, "Slott" + n).Enabled));
            }
        }

        /// <summary>
        /// Each slot's radio buttons show the classification that the value gives its item.
        /// </summary>
        private static void AssertSlotsShow(Control view, System.Func<string, object> value)
        {
            // Radio buttons left to right: failure, function check, off specification, maintenance, none.
            var column = new[] { 4, 1, 2, 3, 0 };
            // 43 is the number of SlotConfigurator controls the Diagnosis view must contain. A
            // missing or extra slot fails here, before any values are compared.
            Assert.Equal(43, All<SlotConfigurator>(view).Count());
            foreach (SlotConfigurator slot in All<SlotConfigurator>(view))
            {
                bool[] states = { slot.DiagRB1ChkState, slot.DiagRB2ChkState, slot.DiagRB3ChkState, slot.DiagRB4ChkState, slot.DiagRB5ChkState };
                // Where keeps the column codes of the checked buttons, so with only the second
                // button checked the sequence is {1.0}. That must equal the item's value, and none
                // or two checked gives the wrong length. The code is boxed as double because an
                // int 1 would not equal a boxed 1.0.
                Assert.Equal(new[] { value(slot.ObjectName) }, column.Where((c, i) => states[i]).Select(c => (object)(double)c));
            }
        }

        [Fact]
        public void AChangedClassificationIsWrittenToTheDeviceOnApply()
        {
            using (var h = new Harness())
            {
                Control view = Open(h, "Diagnosis");
                var slot = Find<SlotConfigurator>(view, "Slott4");
                // The first radio button is the failure column, code 4 in the table of
                // AssertSlotsShow, which is why 4.0 is expected on the device after Apply.
                slot.Controls.OfType<RadioButton>().First().PerformClick();
                // The Apply button is found by its caption among all buttons of the view, and
                // Single requires exactly one. Idle then waits for the write before Device is
                // read.
                All<Button>(view).Single(b => b.Text == "Apply").PerformClick();
                h.Idle();
                Assert.Equal(4.0, h.Device["NamurConfiguration4"]);
                Assert.True(slot.DiagRB1ChkState);
            }
        }

        [Fact]
        public void TheTotalizersShowTheDevicesValuesAndOnlyTheFieldsItsStatesSwitchOn()
        {
            using (var h = new Harness())
            {
                // DensiMass is off when the view first reads the device, so the net mass field
                // starts disabled. BatchFlowEnabledState is left as the device holds it, and the
                // batch field must be disabled as well.
                h.Device["PrimaryCalcs_DensiMassEnabledState"] = 0.0;
                Control view = Open(h, "Operate");
                var massForward = Find<DTGLabelTextUnit>(view, "txtTotalQmFwd");
                var netMass = Find<DTGLabelTextUnit>(view, "txtTotalNetQmFWD");
                var batch = Find<DTGLabelTextUnit>(view, "txtCurrentBatchCounts");
                // 152340.5 on the device is shown with two decimals as "152340.50", next to its
                // unit caption.
                Assert.Equal("152340.50", massForward.Text);
                Assert.Equal("kg", massForward.CaptionUnit);
                Assert.Equal("m3", Find<DTGLabelTextUnit>(view, "txtTotalQvFwd").CaptionUnit);
                Assert.False(netMass.Enabled);
                Assert.False(batch.Enabled);

                // Changing Device alone alters nothing shown. The states and values are read again
                // only when SEQ_OPERATEUPLOAD is started through AlwaysView and Idle lets it
                // finish.
                h.Device["PrimaryCalcs_DensiMassEnabledState"] = 1.0;
                h.Device["PrimaryCalcs_BatchFlowEnabledState"] = 1.0;
                h.AlwaysView.StartSequence(Constants.SEQ_OPERATEUPLOAD);
                h.Idle();
                Assert.True(netMass.Enabled);
                Assert.Equal("45702.15", netMass.Text);
                Assert.Equal("12", batch.Text);
                Assert.Equal("Current Batch Counts", batch.CaptionLabel);

                // The fields are read cyclically until the function is released.
                h.Device["Totalizer_totQmDispFwd"] = 200.0;
                // Pump waits, up to its 20 s default, for the cyclic read to show 200.0 as
                // "200.00".
                Harness.Pump(() => massForward.Text == "200.00");
                ((IDtmActiveXControl)view).PrepareToRelease();
                // After PrepareToRelease the device value changes to 300.0 and the message loop
                // runs for 2.5 s. The field must still read "200.00", which shows the cyclic read
                // has stopped.
                h.Device["Totalizer_totQmDispFwd"] = 300.0;
                System.DateTime end = System.DateTime.Now.AddSeconds(2.5);
                Harness.Pump(() => System.DateTime.Now > end);
                Assert.Equal("200.00", massForward.Text);
            }
        }

        [Fact]
        public void OfflineBothSumsShowTheDevicesValuesNotTheDataSets()
        {
            using (var h = new Harness())
            {
                // The device is first uploaded into the data set, and then the non-reset totals in
                // the data set are overwritten with 1.0 and 2.0. After disconnecting, the sums
                // shown must still be the device's figures.
                h.Dtm.Upload(null);
                h.Idle();
                h.Put("Totalizer_totQmComNonReset", 1.0);
                h.Put("Totalizer_totQvComNonReset", 2.0);
                h.Dtm.Disconnect();
                Control view = Open(h, "Operate");
                Assert.Equal("1523480.75", Find<DTGLabelTextUnit>(view, "txtTotalQmSum").Text);
                Assert.Equal("1526.21", Find<DTGLabelTextUnit>(view, "txtTotalQvSum").Text);
            }
        }
    }
}
