using System.Drawing;
using System.Windows.Forms;
using DORMEVIA.Src;
using DRAVEVIO.DTM500.Library;

namespace FENRANIA.Src.Diagnosis
{
    /// <summary>
    /// The Diagnosis function of the DTM: the NAMUR classification of the diagnosis slots, read
    /// from the device on opening and written back to it with Apply.
    /// </summary>
    public class Diagnosis : DtmFunction
    {
        /// <summary>
        /// Debug and trace messages of the diagnosis pages.
        /// </summary>
        public static readonly DTGDebuggerHelper objDebugger = DTGDebuggerHelper.GetInstance;

        private readonly SlotConfiguration slotConfiguration = new SlotConfiguration { Dock = DockStyle.Fill, AutoScroll = true };
        private readonly DTGButtonControl dtgButtonControl1 = new DTGButtonControl { Dock = DockStyle.Bottom, ShowButton1 = false, ShowButton2 = false, ShowButton4 = false, Button3Text = "Apply" };

        public Diagnosis()
        {
            Size = new Size(slotConfiguration.Width, slotConfiguration.Height + dtgButtonControl1.Height);
            Controls.Add(slotConfiguration);
            Controls.Add(dtgButtonControl1);
            // Apply writes the classifications that the slots changed.
            dtgButtonControl1.Button3Click += (sender, e) => _objAlwaysView.StartSequence(Constants.SEQUENCE_NAMURCONFIGURATION_DOWNLOAD);
        }

        public override bool PrepareToRelease()
        {
            slotConfiguration.CleanUp();
            return base.PrepareToRelease();
        }

        /// <summary>
        /// The slots show the diagnosis settings once READ_DIAGSETTINGS has read them.
        /// </summary>
        public override ViewResult SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            slotConfiguration.SetAlwaysViewObject(_objAlwaysView);
            slotConfiguration.RefreshStrings();
            _objAlwaysView.StartSequence(Constants.SEQUENCE_READ_DIAGSETTINGS);
            return ViewResult.OK;
        }
    }
}
