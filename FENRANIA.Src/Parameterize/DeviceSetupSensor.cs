/*
 * A Windows Forms control that shows sensor setup fields and switches groups of them on or off as
 * device values change. The host first hands an item manager to SetAppletItemManagRef, which
 * registers this view for five named items. The manager then calls NotifyChanged with an item
 * handle, and the item's name picks one of four handlers. Each handler runs on the UI thread,
 * through BeginInvoke when the call comes from another thread, and sets Enabled on combo boxes or
 * text fields from the current value. In cases 1 to 3, RangeModeConfigChanged enables range-mode
 * combos and then re-runs the Qm and Qv handlers, so their second-range fields match the stored
 * selections.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using DORMEVIA.Src;
using Telerik.WinControls.UI;

namespace FENRANIA.Src.Parameterize
{
    public sealed partial class DeviceSetupSensor : UserControl, IView
    {

        #region Constant Declaration
        /// <summary>
        /// Combo width applied to cboQmRangeMode and cboQvRangeMode in InitSize.
        /// </summary>
        private const int COMBO_WIDTH = 140;
        /// <summary>
        /// Wider combo width applied to cboRangeModeConfig, cboFlowDirection and cboFlowIndication.
        /// </summary>
        private const int COMBO_WIDTH_LEFTSIDE = 150;
        /// <summary>
        /// Source label passed to every debug message this control writes.
        /// </summary>
        private const string COMPONENT_NAME = "Device Setup Sensor";
        #endregion

        #region Data Members
        /// <summary>
        /// Stays null until SetAppletItemManagRef runs; while it is null, NotifyChanged returns
        /// Error without touching any control.
        /// </summary>
        private IAppletItemManager _objAppItemManager;
        private GroupBox grpSensor;
        private DTGLabelTextUnit txtQmMaxDN;
        private DTGLblCmbUnit cboQmRangeMode;
        private DTGLabelTextUnit txtQmMaxmin;
        private DTGLabelTextUnit txtQmMaxmax;
        private DTGLabelTextUnit txtQmMax;
        private GroupBox groupBox1;
        private DTGLabelTextUnit txtQmMax2;
        private DTGLabelTextUnit txtQmMaxmin2;
        private DTGLabelTextUnit txtQmMaxmax2;
        private GroupBox groupBox2;
        private DTGLabelTextUnit txtQvMax2;
        private DTGLabelTextUnit txtQvMaxmin2;
        private DTGLabelTextUnit txtQvMaxmax2;
        private DTGLabelTextUnit txtQvMax;
        private DTGLabelTextUnit txtQvMaxmin;
        private DTGLabelTextUnit txtQvMaxmax;
        private DTGLabelTextUnit txtConcMax;
        private DTGLabelTextUnit txtConcMin;
        private DTGLabelTextUnit txtDensityMax;
        private DTGLabelTextUnit txtTempMax;
        private DTGLabelTextUnit txtNetQvMax;
        private DTGLabelTextUnit txtDensityMin;
        private DTGLabelTextUnit txtNetQmMax;
        private DTGLblCmbUnit cboRangeModeConfig;
        private DTGLabelTextUnit txtQvMaxDN;
        private DTGLblCmbUnit cboQvRangeMode;
        private DTGLabelTextUnit txtQvatTrefMax;
        private DTGLabelTextUnit txtSensorTag;
        private DTGLabelTextUnit txtSensorLocationTag;
        private DTGLabelTextUnit txtDensityatTrefMax;
        private DTGLabelTextUnit txtDensityatTrefMin;
        private GroupBox groupBox3;
        private GroupBox grpOperatingMode;
        private DTGLblCmbUnit cboFlowIndication;
        private DTGLblCmbUnit cboFlowDirection;
        /// <summary>
        /// Shared instance taken from GetInstance, used here only to log errors and stack traces
        /// from the two IView methods that can fail.
        /// </summary>
        private readonly DTGDebuggerHelper _objDebugger = DTGDebuggerHelper.GetInstance;
        /// <summary>
        /// Disposed in Dispose only when it is non-null.
        /// </summary>
        private IContainer components = null;
        #endregion

        #region Constructor
        public DeviceSetupSensor()
        {
            InitializeComponent();    
            // Must follow InitializeComponent, because the combos it sizes are created there and
            // would still be null before it.
            InitSize();
        }
        #endregion

        #region IView Members
        /// <summary>
        /// Destroy, Hide and Show do no work and always report OK.
        /// </summary>
        public ViewResult Destroy() { return ViewResult.OK; }
        public ViewResult Hide() { return ViewResult.OK; }

        /// <summary>
        /// Maps a change on a registered item to its handler and returns OK once the handler has
        /// run or been queued, Error when no manager is set or an exception is thrown here.
        /// </summary>
        public ViewResult NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            string strObjectName;
            try
            {
                if(_objAppItemManager == null) 
                    return ViewResult.Error;
                // The item's name selects the case; a name matching none of the four cases does
                // nothing and still returns OK.
                _objAppItemManager.GetItemName(lAppletItemHandle, out strObjectName);
                uint rangeModeConfig;
                switch (strObjectName)
                {
                    case "FrontendCalcs_DualScaleConfig":
                        // The ref argument needs an initial value; 0 is outside cases 1 to 3, so
                        // if it came back unchanged both range-mode combos would end up disabled.
                        rangeModeConfig = 0;
                        // This value is read on the calling thread before marshalling, and the
                        // delegate captures it; the other three cases read their value inside the
                        // handler instead.
                        _objAppItemManager.GetUIntEx(lAppletItemHandle, ref rangeModeConfig, false);
                        // Controls may only be touched on the thread that created them, so
                        // off-thread calls are queued with BeginInvoke, which returns at once:
                        // NotifyChanged reports OK before the update runs, and an exception inside
                        // the queued handler is not caught by this method.
                        if (InvokeRequired)
                        {
                            MethodInvoker objInvokerMethod =
                                delegate
                                    {
                                        RangeModeConfigChanged(rangeModeConfig);
                                    };
                            BeginInvoke(objInvokerMethod);
                        }
                        else
                        {
                            RangeModeConfigChanged(rangeModeConfig);
                        }
                        break;
                    // No value is read here; DensiMassOnOffChanged fetches it itself through
                    // DTMHelper on the UI thread.
                    case "PrimaryCalcs_DensiMassEnabledState":
                        if (InvokeRequired)
                        {
                            MethodInvoker objInvokerMethod = DensiMassOnOffChanged;

                            BeginInvoke(objInvokerMethod);
                        }
                        else
                        {
                            DensiMassOnOffChanged();
                        }
                        break;
                    case "FrontendCalcs_DualScaleQMAXSelectionMass":
                        if (InvokeRequired)
                        {
                            MethodInvoker objInvokerMethod = QmRangeModeChanged;

                            BeginInvoke(objInvokerMethod);
                        }
                        else
                        {
                            QmRangeModeChanged();
                        }
                        break;
                    case "FrontendCalcs_DualScaleQMAXSelectionVolume":
                        if (InvokeRequired)
                        {
                            MethodInvoker objInvokerMethod = QvRangeModeChanged;

                            BeginInvoke(objInvokerMethod);
                        }
                        else
                        {
                            QvRangeModeChanged();
                        }
						break;
                }
            }
            catch (NullReferenceException exc)
            {
                // Both catch blocks log the message and stack trace under COMPONENT_NAME and
                // report Error to the caller.
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Exception Occured in Input Output configuration : "
                                              + exc.Message);
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Stack Trace :" + exc.StackTrace);
                return ViewResult.Error;
            }
            catch (Exception exc)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Exception Occured in Input Output configuration : "
                                              + exc.Message);
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Stack Trace :" + exc.StackTrace);
                return ViewResult.Error;
            }
            return ViewResult.OK;
        }

        /// <summary>
        /// Stores the manager, then registers the view for each item that NotifyChanged handles,
        /// plus one extra item; it must run before NotifyChanged can do anything.
        /// </summary>
        public ViewResult SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                // Passed by ref to every registration call and overwritten each time; nothing
                // reads it afterwards.
                int lSvdHandle = -1;
                // Cleared by any failed registration, but the later registrations are still tried,
                // so one failure does not stop the others; the method returns Error if at least
                // one failed.
                bool showInterfaceForFlextop = true;

                _objAppItemManager = clsAppletItemManager;

                if (_objAppItemManager.fncRegisterViewAtAppletItem("FrontendCalcs_DualScaleConfig", false,
                                                                   lViewHandle,
                                                                   ref lSvdHandle, 0, 0) != GeneralCodes.OK)
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Failed to Register SVD ObjectFrontendCalcs_DualScaleConfig");
                    showInterfaceForFlextop = false;
                }
                if (_objAppItemManager.fncRegisterViewAtAppletItem("PrimaryCalcs_DensiMassEnabledState", false, lViewHandle,
                                                                   ref lSvdHandle,
                                                                   0, 0) != GeneralCodes.OK)
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Failed to Register SVD ObjectPrimaryCalcs_DensiMassEnabledState");
                    showInterfaceForFlextop = false;
                }
                if (_objAppItemManager.fncRegisterViewAtAppletItem("FrontendCalcs_DualScaleQMAXSelectionMass", false,
                                                                   lViewHandle,
                                                                   ref lSvdHandle, 0, 0) != GeneralCodes.OK)
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Failed to Register SVD ObjectFrontendCalcs_DualScaleQMAXSelectionMass");
                    showInterfaceForFlextop = false;
                }
                if (_objAppItemManager.fncRegisterViewAtAppletItem("FrontendCalcs_DualScaleQMAXSelectionVolume", false,
                                                                   lViewHandle,
                                                                   ref lSvdHandle, 0, 0) != GeneralCodes.OK)
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Failed to Register SVD ObjectFrontendCalcs_DualScaleQMAXSelectionVolume");
                    showInterfaceForFlextop = false;
                }
                // Registered in the same way as the four handled items, and its failure counts
                // against the result just like theirs.
                if (_objAppItemManager.fncRegisterViewAtAppletItem("dummyobjectforregistration", false,
                                                                  lViewHandle,
                                                                  ref lSvdHandle, 0, 0) != GeneralCodes.OK)
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Failed to Register SVD Object dummyobjectforregistration");
                    showInterfaceForFlextop = false;
                }
                return (showInterfaceForFlextop ? ViewResult.OK : ViewResult.Error);

            }
            catch (NullReferenceException exc)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Exception Occured in Input Output configuration : "
                                              + exc.Message);
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Stack Trace :" + exc.StackTrace);
                return ViewResult.Error;
            }
            catch (Exception exc)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Exception Occured in Input Output configuration : "
                                              + exc.Message);
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Stack Trace :" + exc.StackTrace);
                return ViewResult.Error;
            }
        }

        public ViewResult Show() { return ViewResult.OK; }
        #endregion

        #region Private Methods

        /// <summary>
        /// Initalizing all control as its default width
        /// </summary>
        private void InitSize()
        {
            // Qm and Qv range-mode combos share the narrower width; the remaining three combos use
            // the wider one.
            cboQmRangeMode.ComboWidth = COMBO_WIDTH;
            cboQvRangeMode.ComboWidth = COMBO_WIDTH;
            cboRangeModeConfig.ComboWidth = COMBO_WIDTH_LEFTSIDE;
            cboFlowDirection.ComboWidth = COMBO_WIDTH_LEFTSIDE;
            cboFlowIndication.ComboWidth = COMBO_WIDTH_LEFTSIDE;
        }

        /// <summary>
        /// Enables range-mode combos from the dual-scale configuration value: 1 enables both, 2
        /// only the Qm combo, 3 only the Qv combo, and any other value, such as 0, leaves both
        /// disabled.
        /// </summary>
        private void RangeModeConfigChanged(uint rangeModeConfig)
        {
                // Resetting first means each case only has to turn on what it needs, and a value
                // that matches no case leaves both combos off.
                DisableAllAffectedControls();

                switch (rangeModeConfig)
                {
                    case 1: 
                        cboQmRangeMode.Enabled = true;
                        cboQvRangeMode.Enabled = true;
                        // The second-range text fields are re-evaluated from their own stored
                        // selections and not from which combo is enabled; with a value of 2 and a
                        // nonzero volume selection, txtQvMax2 is still enabled.
                        QmRangeModeChanged();
                        QvRangeModeChanged();
                        break;
                    case 2:
                        cboQmRangeMode.Enabled = true;
                        QmRangeModeChanged();
                        QvRangeModeChanged();
                        break;
                   case 3:
                        cboQvRangeMode.Enabled = true;
                        QmRangeModeChanged();
                        QvRangeModeChanged();
                        break;
                }
        }

        private void DisableAllAffectedControls()
        {
            cboQmRangeMode.Enabled = false;
            cboQvRangeMode.Enabled = false;
            
        }

        /// <summary>
        /// Reads the current enabled state on every call; only OnOffMode.TC_OFF disables the seven
        /// reference and net fields, and any other value enables them all.
        /// </summary>
        private void DensiMassOnOffChanged()
        {
            uint value = DTMHelper.GetUIntObjectValue("PrimaryCalcs_DensiMassEnabledState", false);

            if (value == (uint)OnOffMode.TC_OFF)
            {
                txtDensityatTrefMin.Enabled = false;
                txtDensityatTrefMax.Enabled = false;
                txtConcMin.Enabled = false;
                txtConcMax.Enabled = false;
                txtNetQvMax.Enabled = false;
                txtNetQmMax.Enabled = false;
                txtQvatTrefMax.Enabled = false;
            }
            else
            {
                txtDensityatTrefMin.Enabled = true;
                txtDensityatTrefMax.Enabled = true;
                txtConcMin.Enabled = true;
                txtConcMax.Enabled = true;
                txtNetQvMax.Enabled = true;
                txtNetQmMax.Enabled = true;
                txtQvatTrefMax.Enabled = true;
            }
        }

        /// <summary>
        /// Enables the three Qm second-range fields for any nonzero selection value and disables
        /// them for 0; for example, 1 or 2 both enable them.
        /// </summary>
        private void QmRangeModeChanged()
        {
            uint value = DTMHelper.GetUIntObjectValue("FrontendCalcs_DualScaleQMAXSelectionMass", false);

            if (value == 0)
            {
                txtQmMax2.Enabled = false;
                txtQmMaxmin2.Enabled = false;
                txtQmMaxmax2.Enabled = false;
            }
            else
            {
                txtQmMax2.Enabled = true;
                txtQmMaxmin2.Enabled = true;
                txtQmMaxmax2.Enabled = true;
            }
        }

        /// <summary>
        /// Applies the same rule to the three Qv second-range fields, using the volume selection
        /// item.
        /// </summary>
        private void QvRangeModeChanged()
        {
            uint value = DTMHelper.GetUIntObjectValue("FrontendCalcs_DualScaleQMAXSelectionVolume", false);

            if (value == 0)
            {
                txtQvMax2.Enabled = false;
                txtQvMaxmin2.Enabled = false;
                txtQvMaxmax2.Enabled = false;
            }
            else
            {
                txtQvMax2.Enabled = true;
                txtQvMaxmin2.Enabled = true;
                txtQvMaxmax2.Enabled = true;
            }
        }
        #endregion

        #region Refresh UI
        /// <summary>
        /// Refreshes UI 
        /// </summary>
        /// <param name="objAlwaysView">Object of IAlwaysView</param>
        internal void RefreshUI(IAlwaysView objAlwaysView)
        {
            // With a null objAlwaysView the group title keeps its current text; only grpSensor's
            // caption is reloaded, from the "SENSOR" resource.
            if (objAlwaysView != null)
            {
                grpSensor.Text = objAlwaysView.LoadResString("SENSOR"); 
            }
        }
        #endregion

        /// <summary>
        /// Releases the designer components container when disposing; base disposal always runs
        /// afterwards.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
