/*
 * A WinForms panel that shows transmitter setup fields and keeps some of them in step with device
 * parameter items. SetAppletItemManagRef stores the item manager and registers this view for a
 * fixed list of item names. The manager then calls NotifyChanged with a handle, and the handle's
 * name picks a handler. Handlers that touch controls are moved onto the UI thread with BeginInvoke
 * when called from another thread. The unit handlers switch the programmable-unit group boxes on
 * or off and write a unit label into CustomUnit_* string objects; UpdateConcUnit rewrites a
 * concentration-unit limit object from the current matrix selection.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using Trend;
using DRAVEVIO.DTM500.Library;
using DORMEVIA.Src;

namespace FENRANIA.Src.Parameterize
{
    public sealed partial class DeviceSetupTransmitter : UserControl, IView
    {
        #region fields

        /// <summary>
        /// Set by SetAppletItemManagRef and used to turn handles into item names and to read their
        /// values; NotifyChanged returns Error while it is null.
        /// </summary>
        IAppletItemManager _objAppItemManager = null;
        /// <summary>
        /// Width given by InitSize to the combos that do not use the left-side width.
        /// </summary>
        private const int COMBO_WIDTH = 150;
        /// <summary>
        /// Width given by InitSize to the combos in the left-hand column; it is 20 wider than
        /// COMBO_WIDTH.
        /// </summary>
        private const int COMBO_WIDTH_LEFTSIDE = 170;
        private const string COMPONENT_NAME = "Device Setup Transmitter";
        /// <summary>
        /// Shared debugger helper that every catch block in this class writes to, with
        /// COMPONENT_NAME as the source tag.
        /// </summary>
        private DTGDebuggerHelper _objDebugger = DTGDebuggerHelper.GetInstance;

        private GroupBox grpTransmitter;
        private GroupBox grpUnits;
        private DTGLblCmbUnit cboUnitQv;
        private DTGLblCmbUnit cboUnitQm;
        private GroupBox grpProgUnitQm;
        private DTGLabelTextUnit txtProgUnitNameQm;
        private DTGLabelTextUnit txtProgUnitFactorQm;
        private GroupBox grpProgUnitDensity;
        private DTGLabelTextUnit txtProgUnitFactorDensity;
        private DTGLabelTextUnit txtProgUnitNameDensity;
        private DTGLblCmbUnit cboUnitDensity;
        private GroupBox grpProgUnitQv;
        private DTGLabelTextUnit txtProgUnitFactorQv;
        private DTGLabelTextUnit txtProgUnitNameQv;
        private DTGLblCmbUnit cboUnitConcentration;
        private DTGLblCmbUnit cboUnitMassTotalizer;
        private DTGLblCmbUnit cboUnitVolumeTotalizer;
        private DTGLblCmbUnit cboUnitTemperature;
        private DTGLblCmbUnit cboDensityMode;
        private DTGLabelTextUnit txtDampingQm;
        private DTGLabelTextUnit txtDampingDensity;
        private DTGLabelTextUnit txtDensityFixedValue;
        private GroupBox grpCutOffs;
        private DTGLabelTextUnit txtTXLocationTAG;
        private DTGLabelTextUnit txtLowFlowHysteresis;
        private DTGLabelTextUnit txtTXTAG;
        private DTGLabelTextUnit txtLowFlowCutOff;
        private DTGLabelTextUnit txtDensityCutOff;
        private DTGLblCmbUnit cboPlantDataSync;
        private GroupBox grpDensity;
        private GroupBox grpDamping;
        private GroupBox grpProgUnitMassTotalizer;
        private GroupBox grpFeatureSettings;
        private DTGLblCmbUnit cboDensiMassOnOff;
        private DTGLabelTextUnit txtDensiMassCode;
        private DTGLblCmbUnit cboFillMassOnOff;
        private DTGLabelTextUnit txtFillMassCode;
        private GroupBox grpConcentration;
        private DTGLblCmbUnit cboSubMatrixSelection;
        private DTGLblCmbUnit cboMedium;
        private GroupBox grpFieldOptimization;
        private DTGLabelTextUnit txtReferenceTemperature;
        private DTGLabelTextUnit txtDensityCorrection;
        private DTGLabelTextUnit txtConcZeroMatrix1;
        private DTGLabelTextUnit txtQmCorrection;
        private DTGLabelTextUnit txtConcZeroMatrix2;
        private DTGLabelTextUnit txtProgUnitFactorMassTot;
        private DTGLabelTextUnit txtProgUnitNameMassTot;
        private GroupBox grpProgUnitVolTotalizer;
        private DTGLabelTextUnit txtProgUnitFactorVolTot;
        private DTGLabelTextUnit txtProgUnitNameVolTot;
        private GroupBox grpPressureCorrection;
        private DTGLabelTextUnit txtPressureLevel;
        private GroupBox grpHoldLastGoodVal;
        private DTGLabelTextUnit txtThresholdHold;
        private DTGLabelTextUnit txtThresholdRelease;
        private DTGLabelTextUnit txtHoldTime;
        private DTGLblCmbUnit cboPressureUnit;
        private DTGLblCmbUnit cboVerificationOnOff;
        private DTGLabelTextUnit txtVeriMassCode;
        /// <summary>
        /// Container that Dispose releases when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region constructor
        public DeviceSetupTransmitter()
        {
            // InitSize sets widths through the combo fields, which have no initializers here, so
            // it has to run after InitializeComponent.
            InitializeComponent();
            InitSize();
        }


        #endregion

        #region IView Members
        /// <summary>
        /// Destroy, Hide and Show do no work and report OK, so the host can call them in any order.
        /// </summary>
        public ViewResult Destroy()
        {
            return ViewResult.OK;
        }

        public ViewResult Hide()
        {
            return ViewResult.OK;
        }



        /// <summary>
        /// Called once for each change to a registered item. The handle is resolved to a name, and
        /// the switch runs the matching handler. Names with no case fall through and return OK with
        /// no action. Any exception raised while handling on the calling thread is logged and
        /// turned into Error.
        /// </summary>
        public ViewResult NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            string appletItemName;
            try
            {
                // Without a stored manager no name can be resolved, so the call fails before
                // anything is read.
                if (_objAppItemManager == null)
                {
                    return ViewResult.Error;
                }

                // objectValue is filled by whichever case runs; only one case runs per call. Each
                // call has its own locals, so a lambda queued by BeginInvoke keeps the value read
                // in that call.
                uint objectValue = 0;
                // Kept apart from objectValue because the custom mass flow string case also fills
                // it, from a different item.
                uint massFlowUnit = 0;
                // The name comes back through an out parameter and is then matched exactly against
                // the case labels below.
                _objAppItemManager.GetItemName(lAppletItemHandle, out appletItemName);
                switch (appletItemName)
                {
                    case "FrontendCalcs_DensityMode":
                        // Reads the changed item's current value before dispatch, so the handler
                        // gets the value as it was when the notification arrived.
                        _objAppItemManager.GetUIntEx(lAppletItemHandle, ref objectValue, false);
                        // Notifications may come from a thread other than the control's.
                        // BeginInvoke queues the handler and returns at once. NotifyChanged
                        // therefore reports OK before the handler runs, and exceptions thrown
                        // inside a queued handler are not caught by the blocks below.
                        if (this.InvokeRequired)
                            this.BeginInvoke((MethodInvoker)(() => DensityModeChanged(objectValue)));
                        else
                            DensityModeChanged(objectValue);
                        break;
                    case "FrontendCalcs_MassFlowValuesUnits":
                        // Stored in massFlowUnit rather than objectValue. The lambda below
                        // captures massFlowUnit, and UnitQmChanged compares it against
                        // MassFlowUnit.PROGRAMMABLE.
                        _objAppItemManager.GetUIntEx(lAppletItemHandle, ref massFlowUnit, false);
                        if (this.InvokeRequired)
                            this.BeginInvoke((MethodInvoker)(() => UnitQmChanged(massFlowUnit)));
                        else
                            UnitQmChanged(massFlowUnit);
                        break;
                    case "FrontendCalcs_VolFlowValuesUnits":
                        // Same read-then-dispatch pattern for volume flow units; UnitQvChanged
                        // decides whether grpProgUnitQv is enabled.
                        _objAppItemManager.GetUIntEx(lAppletItemHandle, ref objectValue, false);
                        if (this.InvokeRequired)
                            this.BeginInvoke((MethodInvoker)(() => UnitQvChanged(objectValue)));
                        else
                            UnitQvChanged(objectValue);
                        break;
                    case "FrontendCalcs_DensityValuesUnits":
                        // Same pattern for density units, handled by UnitDensityChanged.
                        _objAppItemManager.GetUIntEx(lAppletItemHandle, ref objectValue, false);
                        if (this.InvokeRequired)
                            this.BeginInvoke((MethodInvoker)(() => UnitDensityChanged(objectValue)));
                        else
                            UnitDensityChanged(objectValue);
                        break;
                    case "Totalizer_totQmUnitCode":
                        // Same pattern for the mass totalizer unit code, handled by
                        // UnitMassTotalizerChanged.
                        _objAppItemManager.GetUIntEx(lAppletItemHandle, ref objectValue, false);
                        if (this.InvokeRequired)
                            this.BeginInvoke((MethodInvoker)(() => UnitMassTotalizerChanged(objectValue)));
                        else
                            UnitMassTotalizerChanged(objectValue);
                        break;
                    case "Totalizer_totQvUnitCode":
                        // Same pattern for the volume totalizer unit code, handled by
                        // UnitVolumeTotalizerChanged.
                        _objAppItemManager.GetUIntEx(lAppletItemHandle, ref objectValue, false);
                        if (this.InvokeRequired)
                            this.BeginInvoke((MethodInvoker)(() => UnitVolumeTotalizerChanged(objectValue)));
                        else
                            UnitVolumeTotalizerChanged(objectValue);
                        break;
                    case "FrontendCalcs_MassFlowCustomUnitsStrg":
                        // When the custom text changes, the unit selection is read again instead
                        // of the changed item. CustomUnit_Qm gets the custom text only while the
                        // unit is PROGRAMMABLE; otherwise it keeps the combo text written by
                        // UnitQmChanged. This path reads and writes only objects and touches no
                        // control, so it runs on the calling thread.
                        massFlowUnit = DTMHelper.GetUIntObjectValue("FrontendCalcs_MassFlowValuesUnits", false);
                        if (massFlowUnit == (uint)MassFlowUnit.PROGRAMMABLE)   // Custon Unit is selected for MassFlow
                        {
                            UpdateCustomUnitStringForQm();
                        }
                        break;
                    case "FrontendCalcs_VolumeFlowCustomUnitsStrg":
                        // Reads the volume flow unit selection, not the changed string item, to
                        // decide whether the custom text applies.
                        uint volumeFlowUnit = DTMHelper.GetUIntObjectValue("FrontendCalcs_VolFlowValuesUnits", false);
                        // Same rule as the mass flow case, for volume flow.
                        if (volumeFlowUnit == (uint)VolumeFlowUnit.PROGRAMMABLE)
                        {
                            UpdateCustomUnitStringForQv();
                        }
                        break;
                    case "FrontendCalcs_DensityCustomUnitsStrg":
                        // Reads the density unit selection to decide whether the custom density
                        // text goes into CustomUnit_Density.
                        uint density = DTMHelper.GetUIntObjectValue("FrontendCalcs_DensityValuesUnits", false);
                        // Same rule for density.
                        if (density == (uint)DensityUnit.PROGRAMMABLE)
                        {
                            UpdateCustomUnitStringForDensity();
                        }
                        break;
                    case "UnitsOfMeasure_massCustomStrg":
                        // Reads the mass totalizer unit code so that the custom text is copied
                        // only while that unit is programmable.
                        uint massTotalizerValue = DTMHelper.GetUIntObjectValue("Totalizer_totQmUnitCode", false);
                        // Same rule for the mass totalizer.
                        if (massTotalizerValue == (uint)MassTotalizerUnit.PROGRAMMABLE)
                        {
                            UpdateCustomUnitStringForMassTotalizer();
                        }
                        break;
                    case "UnitsOfMeasure_volumeCustomStrg":
                        // Reads the volume totalizer unit code to decide whether the custom text
                        // is copied.
                        uint volumeTotalizerValue = DTMHelper.GetUIntObjectValue("Totalizer_totQvUnitCode", false);
                        // Same rule for the volume totalizer.
                        if (volumeTotalizerValue == (uint)VolumeTotalizerUnit.PROGRAMMABLE)
                        {
                            UpdateCustomUnitStringForVolumeTotalizer();
                        }
                        break;
					// No value is read here, because DensiMassOnOffChanged reads
					// PrimaryCalcs_DensiMassEnabledState itself.
					case "PrimaryCalcs_DensiMassEnabledState":
                        if (this.InvokeRequired)
                            this.BeginInvoke((MethodInvoker)(() => DensiMassOnOffChanged()));
                        else
                            DensiMassOnOffChanged();
                        break;
					// UpdateConcUnit reads the matrix selection itself and rewrites the
					// concentration unit limits and the sub-matrix combo state.
					case "DensiMassCalc_matrixSelection":
                        if (this.InvokeRequired)
                            this.BeginInvoke((MethodInvoker)(() => UpdateConcUnit()));
                        else
                            UpdateConcUnit();
                        break;
                }
            }
            catch (NullReferenceException NRE)
            {
                // Both catch blocks log the message and the stack trace under COMPONENT_NAME and
                // return Error, so the caller sees the same result for either exception type.
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Exception Occured in Input Output configuration : " + NRE.Message);
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Stack Trace :" + NRE.StackTrace);
                return ViewResult.Error;
            }
            catch (Exception ex)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Exception Occured in Input Output configuration : " + ex.Message);
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Stack Trace :" + ex.StackTrace);
                return ViewResult.Error;
            }
            return ViewResult.OK;
        }


        /// <summary>
        /// Stores the manager and registers this view for each item that NotifyChanged handles,
        /// plus a few others. A failed registration is logged and clears the success flag, but the
        /// remaining registrations still run. The result is Error when any registration failed or
        /// an exception was thrown.
        /// </summary>
        public ViewResult SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                // Passed by ref to every registration call and overwritten each time; its final
                // value is not used after the calls.
                int m_MyHandle = -1;
                // Stored before the registrations run. If the given manager is null, the first
                // call throws a NullReferenceException, which is caught below. NotifyChanged then
                // keeps returning Error, because the field stays null.
                _objAppItemManager = clsAppletItemManager;
                // Starts true and only ever becomes false, so one failure anywhere in the list
                // makes the method return Error.
                bool successIRegister = true;

                if (_objAppItemManager.fncRegisterViewAtAppletItem("FrontendCalcs_DampingOnOff", false, lViewHandle, ref m_MyHandle, 0, 0) != GeneralCodes.OK)
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Failed to Register SVD Object FrontendCalcs_DampingOnOff");
                    successIRegister = false;
                }
                if (_objAppItemManager.fncRegisterViewAtAppletItem("FrontendCalcs_DensityMode", false, lViewHandle, ref m_MyHandle, 0, 0) != GeneralCodes.OK)
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Failed to Register SVD Object FrontendCalcs_DensityMode");
                    successIRegister = false;
                }
                if (_objAppItemManager.fncRegisterViewAtAppletItem("FrontendCalcs_MassFlowValuesUnits", false, lViewHandle, ref m_MyHandle, 0, 0) != GeneralCodes.OK)
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Failed to Register SVD Object FrontendCalcs_MassFlowValuesUnits");
                    successIRegister = false;
                }
                if (_objAppItemManager.fncRegisterViewAtAppletItem("FrontendCalcs_VolFlowValuesUnits", false, lViewHandle, ref m_MyHandle, 0, 0) != GeneralCodes.OK)
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Failed to Register SVD Object FrontendCalcs_VolFlowValuesUnits");
                    successIRegister = false;
                }
                if (_objAppItemManager.fncRegisterViewAtAppletItem("FrontendCalcs_DensityValuesUnits", false, lViewHandle, ref m_MyHandle, 0, 0) != GeneralCodes.OK)
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Failed to Register SVD Object FrontendCalcs_DensityValuesUnits");
                    successIRegister = false;
                }
                if (_objAppItemManager.fncRegisterViewAtAppletItem("Totalizer_totQmUnitCode", false, lViewHandle, ref m_MyHandle, 0, 0) != GeneralCodes.OK)
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Failed to Register SVD Object Totalizer_totQmUnitCode");
                    successIRegister = false;
                }
                if (_objAppItemManager.fncRegisterViewAtAppletItem("Totalizer_totQvUnitCode", false, lViewHandle, ref m_MyHandle, 0, 0) != GeneralCodes.OK)
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Failed to Register SVD Object Totalizer_totQvUnitCode");
                    successIRegister = false;
                }
                if (_objAppItemManager.fncRegisterViewAtAppletItem("FrontendCalcs_MassFlowCustomUnitsStrg", false, lViewHandle, ref m_MyHandle, 0, 0) != GeneralCodes.OK)
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Failed to Register SVD Object FrontendCalcs_MassFlowCustomUnitsStrg");
                    successIRegister = false;
                }
                if (_objAppItemManager.fncRegisterViewAtAppletItem("FrontendCalcs_VolumeFlowCustomUnitsStrg", false, lViewHandle, ref m_MyHandle, 0, 0) != GeneralCodes.OK)
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Failed to Register SVD Object FrontendCalcs_VolumeFlowCustomUnitsStrg");
                    successIRegister = false;
                }
                if (_objAppItemManager.fncRegisterViewAtAppletItem("FrontendCalcs_DensityCustomUnitsStrg", false, lViewHandle, ref m_MyHandle, 0, 0) != GeneralCodes.OK)
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Failed to Register SVD Object FrontendCalcs_DensityCustomUnitsStrg");
                    successIRegister = false;
                }
                if (_objAppItemManager.fncRegisterViewAtAppletItem("UnitsOfMeasure_massCustomStrg", false, lViewHandle, ref m_MyHandle, 0, 0) != GeneralCodes.OK)
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Failed to Register SVD Object UnitsOfMeasure_massCustomStrg");
                    successIRegister = false;
                }
                if (_objAppItemManager.fncRegisterViewAtAppletItem("UnitsOfMeasure_volumeCustomStrg", false, lViewHandle, ref m_MyHandle, 0, 0) != GeneralCodes.OK)
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Failed to Register SVD Object UnitsOfMeasure_volumeCustomStrg");
                    successIRegister = false;
                }
				if (_objAppItemManager.fncRegisterViewAtAppletItem("PrimaryCalcs_DensiMassEnabledState", false, lViewHandle, ref m_MyHandle, 0, 0) != GeneralCodes.OK)
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Failed to Register SVD Object PrimaryCalcs_DensiMassEnabledState");
                    successIRegister = false;
                }
                if (_objAppItemManager.fncRegisterViewAtAppletItem("dummyobjectforregistration", false, lViewHandle, ref m_MyHandle, 0, 0) != GeneralCodes.OK)
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Failed to Register SVD Object dummyobjectforregistration");
                    successIRegister = false;
                }
				if (_objAppItemManager.fncRegisterViewAtAppletItem("DensiMassCalc_matrixSelection", false, lViewHandle, ref m_MyHandle, 0, 0) != GeneralCodes.OK)
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Failed to Register SVD Object DensiMassCalc_matrixSelection");
                    successIRegister = false;
                }
                // Applies the concentration unit limits and sub-matrix combo state for the current
                // matrix selection once at setup, without waiting for a change notification.
                if (this.InvokeRequired)
                    this.BeginInvoke((MethodInvoker)(() => UpdateConcUnit()));
                else
                    UpdateConcUnit();
                // Reaching this line means no exception occurred. Error here only reflects
                // registration results.
                return successIRegister == true ? ViewResult.OK : ViewResult.Error;

            }
            catch (NullReferenceException NRE)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Exception Occured in Input Output configuration : " + NRE.Message);
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Stack Trace :" + NRE.StackTrace);
                return ViewResult.Error;
            }
            catch (Exception ex)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Exception Occured in Input Output configuration : " + ex.Message);
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Stack Trace :" + ex.StackTrace);
                return ViewResult.Error;
            }
        }



        public ViewResult Show()
        {
            return ViewResult.OK;
        }
        #endregion

        #region Event Handler
        /// <summary>
        /// Reads the matrix selection and writes a five-flag array to the concentration-unit limit
        /// object; each listed mode has its own fixed pattern. A value not listed leaves the limit
        /// object as it was, and the sub-matrix combo stays hidden. Example: LIQUIDPLUS writes { 1,
        /// 1, 0, 1, 0 } and leaves the combo hidden.
        /// </summary>
        private void UpdateConcUnit()
        {
            uint submatrix = DTMHelper.GetUIntObjectValue("DensiMassCalc_matrixSelection", false);
            // Hiding and disabling the combo first means only SPECIALCOEFFICIENTS ends with it
            // shown. DensiMassOnOffChanged sets Enabled but never Visible, so it cannot make the
            // combo appear.
            cboSubMatrixSelection.Enabled = false;
            cboSubMatrixSelection.Visible = false;
            switch (submatrix)
            {
                case (uint)WaterMatrixMode.SPECIALCOEFFICIENTS:
                    // The only case that shows the combo, and the only pattern whose third flag is
                    // 1.
                    DTMHelper.UpdateOctetsSVDObject("&&ObjectLimit&&DensiMassCalc_concUnitSelection", new int[] { 0, 0, 1, 0, 0 });
                    cboSubMatrixSelection.Enabled = true;
                    cboSubMatrixSelection.Visible = true;
                    break;
                case (uint)WaterMatrixMode.MEANUREDCOEFFICIENT:
                case (uint)WaterMatrixMode.LIQUID:
                case (uint)WaterMatrixMode.TYPICAL:
                    // MEANUREDCOEFFICIENT, LIQUID and TYPICAL fall through to this one shared
                    // pattern.
                    DTMHelper.UpdateOctetsSVDObject("&&ObjectLimit&&DensiMassCalc_concUnitSelection", new int[] { 1, 0, 0, 1, 0 });
                    break;
                case (uint)WaterMatrixMode.VISCOSITY:
                    // Differs from the shared pattern above only in the fourth flag, which is 0
                    // here.
                    DTMHelper.UpdateOctetsSVDObject("&&ObjectLimit&&DensiMassCalc_concUnitSelection", new int[] { 1, 0, 0, 0, 0 });
                    break;
                case (uint)WaterMatrixMode.LIQUIDPLUS:
                    DTMHelper.UpdateOctetsSVDObject("&&ObjectLimit&&DensiMassCalc_concUnitSelection", new int[] { 1, 1, 0, 1, 0 });
                    break;
                case (uint)WaterMatrixMode.ALCOHOL:
                    // The only pattern with the fifth flag set and all others 0.
                    DTMHelper.UpdateOctetsSVDObject("&&ObjectLimit&&DensiMassCalc_concUnitSelection", new int[] { 0, 0, 0, 0, 1 });
                    break;
            }
        }
        #region Methods

        /// <summary>
        /// Sets the size of the control
        /// </summary>
        private void InitSize()
        {
            // Combos using COMBO_WIDTH_LEFTSIDE get 170; the rest get 150.
            this.cboDensityMode.ComboWidth = COMBO_WIDTH;
            this.cboPlantDataSync.ComboWidth = COMBO_WIDTH_LEFTSIDE;
            this.cboUnitConcentration.ComboWidth = COMBO_WIDTH_LEFTSIDE;
            this.cboUnitDensity.ComboWidth = COMBO_WIDTH_LEFTSIDE;
            this.cboUnitMassTotalizer.ComboWidth = COMBO_WIDTH;
            this.cboUnitQm.ComboWidth = COMBO_WIDTH_LEFTSIDE;
            this.cboUnitQv.ComboWidth = COMBO_WIDTH;
            this.cboUnitTemperature.ComboWidth = COMBO_WIDTH_LEFTSIDE;
            this.cboUnitVolumeTotalizer.ComboWidth = COMBO_WIDTH;
            this.cboDensiMassOnOff.ComboWidth = COMBO_WIDTH_LEFTSIDE;
            this.cboFillMassOnOff.ComboWidth = COMBO_WIDTH_LEFTSIDE;
            this.cboMedium.ComboWidth = COMBO_WIDTH_LEFTSIDE;
            this.cboSubMatrixSelection.ComboWidth = COMBO_WIDTH;
            this.cboPressureUnit.ComboWidth = COMBO_WIDTH;
            this.cboVerificationOnOff.ComboWidth = COMBO_WIDTH_LEFTSIDE;
        }

        #region apply statuses on property change

        /// <summary>
        /// Do the needful operations when Density Mode is changed externally
        /// </summary>
        /// <param name="densityMode">new mode</param>
        private void DensityModeChanged(uint densityMode)
        {
            // The fixed-value field can be edited only in DM_Fixed_Density mode; any other mode
            // value disables it.
            txtDensityFixedValue.Enabled = (densityMode == (uint)DensityModes.DM_Fixed_Density);
        }

        /// <summary>
        /// A PROGRAMMABLE unit enables the custom-unit group and copies the device's custom text.
        /// Any other unit disables the group and writes the combo's current text instead. Either
        /// way, CustomUnit_Qm is given a label.
        /// </summary>
        private void UnitQmChanged(uint unitQm)
        {
            if (unitQm == (uint)MassFlowUnit.PROGRAMMABLE)
            {
                grpProgUnitQm.Enabled = true;
                UpdateCustomUnitStringForQm();
            }
            else
            {
                grpProgUnitQm.Enabled = false;
                DTMHelper.UpdateStringSVDObject("CustomUnit_Qm", cboUnitQm.Text);
            }
        }

        /// <summary>
        /// Same rule as UnitQmChanged, using grpProgUnitQv and the CustomUnit_Qv object.
        /// </summary>
        private void UnitQvChanged(uint unitQv)
        {
            if (unitQv == (uint)VolumeFlowUnit.PROGRAMMABLE)
            {
                grpProgUnitQv.Enabled = true;
                UpdateCustomUnitStringForQv();
            }
            else
            {
                grpProgUnitQv.Enabled = false;
                DTMHelper.UpdateStringSVDObject("CustomUnit_Qv", cboUnitQv.Text);
            }
        }

        /// <summary>
        /// Same rule for density, using grpProgUnitDensity and CustomUnit_Density.
        /// </summary>
        private void UnitDensityChanged(uint unitDensity)
        {
            if (unitDensity == (uint)DensityUnit.PROGRAMMABLE)
            {
                grpProgUnitDensity.Enabled = true;
                UpdateCustomUnitStringForDensity();
            }
            else
            {
                grpProgUnitDensity.Enabled = false;
                DTMHelper.UpdateStringSVDObject("CustomUnit_Density", cboUnitDensity.Text);
            }
        }

        /// <summary>
        /// Same rule for the mass totalizer, using grpProgUnitMassTotalizer and
        /// CustomUnit_MassTotalizer.
        /// </summary>
        private void UnitMassTotalizerChanged(uint unitMassTotalizer)
        {
            if (unitMassTotalizer == (uint)MassTotalizerUnit.PROGRAMMABLE)
            {
                grpProgUnitMassTotalizer.Enabled = true;
                UpdateCustomUnitStringForMassTotalizer();
            }
            else
            {
                grpProgUnitMassTotalizer.Enabled = false;
                DTMHelper.UpdateStringSVDObject("CustomUnit_MassTotalizer", cboUnitMassTotalizer.Text);
            }
        }

        /// <summary>
        /// Same rule for the volume totalizer, using grpProgUnitVolTotalizer and
        /// CustomUnit_VolumeTotalizer.
        /// </summary>
        private void UnitVolumeTotalizerChanged(uint unitVolumeTotalizer)
        {
            if (unitVolumeTotalizer == (uint)VolumeTotalizerUnit.PROGRAMMABLE)
            {
                grpProgUnitVolTotalizer.Enabled = true;
                UpdateCustomUnitStringForVolumeTotalizer();
            }
            else
            {
                grpProgUnitVolTotalizer.Enabled = false;
                DTMHelper.UpdateStringSVDObject("CustomUnit_VolumeTotalizer", cboUnitVolumeTotalizer.Text);
            }
        }

        /// <summary>
        /// Copies the device's custom mass flow text into CustomUnit_Qm. It is called when the unit
        /// becomes PROGRAMMABLE and when the custom text changes while it is PROGRAMMABLE.
        /// </summary>
        private void UpdateCustomUnitStringForQm()
        {
            string programmableText = DTMHelper.GetStringObjectValue("FrontendCalcs_MassFlowCustomUnitsStrg", false);
            DTMHelper.UpdateStringSVDObject("CustomUnit_Qm", programmableText);
        }

        /// <summary>
        /// Copies the custom volume flow text into CustomUnit_Qv under the same two conditions.
        /// </summary>
        private void UpdateCustomUnitStringForQv()
        {
            string programmableText = DTMHelper.GetStringObjectValue("FrontendCalcs_VolumeFlowCustomUnitsStrg", false);
            DTMHelper.UpdateStringSVDObject("CustomUnit_Qv", programmableText);
        }

        /// <summary>
        /// Copies the custom density text into CustomUnit_Density.
        /// </summary>
        private void UpdateCustomUnitStringForDensity()
        {
            string programmableText = DTMHelper.GetStringObjectValue("FrontendCalcs_DensityCustomUnitsStrg", false);
            DTMHelper.UpdateStringSVDObject("CustomUnit_Density", programmableText);
        }

        /// <summary>
        /// Copies the custom mass totalizer text into CustomUnit_MassTotalizer.
        /// </summary>
        private void UpdateCustomUnitStringForMassTotalizer()
        {
            string programmableText = DTMHelper.GetStringObjectValue("UnitsOfMeasure_massCustomStrg", false);
            DTMHelper.UpdateStringSVDObject("CustomUnit_MassTotalizer", programmableText);
        }

        /// <summary>
        /// Copies the custom volume totalizer text into CustomUnit_VolumeTotalizer.
        /// </summary>
        private void UpdateCustomUnitStringForVolumeTotalizer()
        {
            string programmableText = DTMHelper.GetStringObjectValue("UnitsOfMeasure_volumeCustomStrg", false);
            DTMHelper.UpdateStringSVDObject("CustomUnit_VolumeTotalizer", programmableText);
        }
        /// <summary>
        /// Do the needful operations when DensiMass is changed externally
        /// </summary>
        private void DensiMassOnOffChanged()
		{
			// Only TC_OFF disables the six concentration controls; any other state value enables
			// all of them, including the sub-matrix combo.
			uint DensiMassStatus = DTMHelper.GetUIntObjectValue("PrimaryCalcs_DensiMassEnabledState", false);
			if (DensiMassStatus == (uint)(OnOffMode.TC_OFF))
            {
                txtConcZeroMatrix1.Enabled = false;
                txtConcZeroMatrix2.Enabled = false;
                cboUnitConcentration.Enabled = false;
                txtReferenceTemperature.Enabled = false;
                cboMedium.Enabled = false;
                cboSubMatrixSelection.Enabled = false;
            }
            else
            {
                txtConcZeroMatrix1.Enabled = true;
                txtConcZeroMatrix2.Enabled = true;
                cboUnitConcentration.Enabled = true;
                txtReferenceTemperature.Enabled = true;
                cboMedium.Enabled = true;
                cboSubMatrixSelection.Enabled = true;
            }
        }
		
        #endregion

        #endregion
        #endregion
        #region ITranslationHandler Members

        /// <summary>
        /// Sets the captions of ten group boxes from resource keys. The other group boxes are not
        /// changed here.
        /// </summary>
        internal void RefreshUI(IAlwaysView objAlwaysView)
        {
            //returns immediately, if the objAlwaysView is null reference
            if (objAlwaysView == null) return;

            this.grpTransmitter.Text = objAlwaysView.LoadResString("TRANSMITTER");
            this.grpUnits.Text = objAlwaysView.LoadResString("UNITS");
            this.grpProgUnitQm.Text = objAlwaysView.LoadResString("PROGUNITQM");
            this.grpProgUnitQv.Text = objAlwaysView.LoadResString("PROGUNITQV");
            this.grpProgUnitDensity.Text = objAlwaysView.LoadResString("PROGUNITDENSITY");
            this.grpCutOffs.Text = objAlwaysView.LoadResString("CUTOFFS");
            this.grpDamping.Text = objAlwaysView.LoadResString("DAMPING");
            this.grpDensity.Text = objAlwaysView.LoadResString("DENSITYNAME");
            this.grpFieldOptimization.Text = objAlwaysView.LoadResString("FIELD_OPTIMIZATION");
            this.grpConcentration.Text = objAlwaysView.LoadResString("CONCENTRATIONGRP");
        }

       

        #endregion

        /// <summary>
        /// Releases the designer container only on explicit disposal, then always calls the base
        /// class so the control's own resources are freed.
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
