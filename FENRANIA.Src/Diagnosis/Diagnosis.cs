#region Namespaces

using System;
using DORMEVIA.Src;
using DRAVEVIO.DTM500.Library;

#endregion Namespaces

namespace FENRANIA.Src.Diagnosis
{
    /// <summary>
    /// The Diagnosis function of the DTM: the NAMUR classification of the diagnosis slots, read
    /// from the device on opening (offline, the data set's) and written back to it with Apply.
    /// </summary>
    public partial class Diagnosis : DtmFunction
    {
        #region Members

        /// <summary>
        /// Debug and trace messages of the diagnosis pages.
        /// </summary>
        public static readonly DTGDebuggerHelper objDebugger = DTGDebuggerHelper.GetInstance;

        #endregion Members

        #region Constructor

        /// <summary>
        /// Constructor for Diagnosis
        /// </summary>
        public Diagnosis()
        {
            InitializeComponent();
        }

        #endregion Constructor

        #region Methods

        /// <summary>
        /// Ends the slots' updates before the function is released.
        /// </summary>
        /// <returns>true</returns>
        public override bool PrepareToRelease()
        {
            slotConfiguration1.CleanUp();
            return base.PrepareToRelease();
        }

        /// <summary>
        /// Online the slots show the diagnosis settings once READ_DIAGSETTINGS has read them from
        /// the device; offline they show the data set's at once, as the other functions do.
        /// </summary>
        /// <param name="lViewHandle">Viewhandle</param>
        /// <param name="clsAppletItemManager">AppletItemManager Object</param>
        /// <returns>ViewResult.OK</returns>
        public override ViewResult SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            slotConfiguration1.SetAlwaysViewObject(_objAlwaysView);
            slotConfiguration1.RefreshStrings();
            if (_objAlwaysView.IsConnected)
                _objAlwaysView.StartSequence(Constants.SEQUENCE_READ_DIAGSETTINGS);
            else
                slotConfiguration1.UpdateNamur();
            return ViewResult.OK;
        }

        /// <summary>
        /// Apply writes the classifications that the slots changed to the device.
        /// </summary>
        private void dtgButtonControl1_Button3Click(object sender, EventArgs e)
        {
            _objAlwaysView.StartSequence(Constants.SEQUENCE_NAMURCONFIGURATION_DOWNLOAD);
        }

        #endregion Methods
    }
}
