/*
 * Checks the library's check box with an icon: which icon it reports and shows in its picture box,
 * what a hidden icon does, and which events a change of Checked or CheckState raises.
 */
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using Xunit;

namespace FlowmeterDtm.Tests
{
    public class CheckBoxTests
    {
        /// <summary>
        /// Returns the first PictureBox among the box's direct children, or null when there is
        /// none.
        /// </summary>
        private static PictureBox Picture(DTGIntermediateCheckBox box)
        {
            foreach (Control control in box.Controls)
                if (control is PictureBox)
                    return (PictureBox)control;
            return null;
        }

        [Fact]
        public void ShowsTheNamedIconAndReportsCheckChanges()
        {
            using (var box = new DTGIntermediateCheckBox())
            {
                box.SetIcon = ChkParameterIcon.Modified;
                Assert.Equal(ChkParameterIcon.Modified, box.SetIcon);
                Assert.NotNull(Picture(box).Image);

                box.SetIcon = ChkParameterIcon.None;
                Assert.Null(Picture(box).Image);

                // A hidden icon clears the picture and keeps reporting the last icon shown.
                box.ShowIcon = false;
                box.SetIcon = ChkParameterIcon.Invalid;
                Assert.Null(Picture(box).Image);
                Assert.Equal(ChkParameterIcon.None, box.SetIcon);

                // Checked = true raises CheckedChanged with the box as sender; the later
                // CheckState change raises it again, while CheckStateChanged is expected only once
                // over both changes.
                int checkedChanges = 0, stateChanges = 0;
                object sender = null;
                box.CheckedChanged += (s, e) => { checkedChanges++; sender = s; };
                box.CheckStateChanged += (s, e) => stateChanges++;
                box.Checked = true;
                Assert.Equal(1, checkedChanges);
                Assert.Same(box, sender);
                Assert.Equal(CheckState.Checked, box.CheckState);
                box.CheckState = CheckState.Unchecked;
                Assert.Equal(2, checkedChanges);
                Assert.Equal(1, stateChanges);
                Assert.False(box.Checked);
            }
        }
    }
}
