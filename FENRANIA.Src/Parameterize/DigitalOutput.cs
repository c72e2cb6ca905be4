/*
 * Presents the parameter settings for up to three digital outputs as a WinForms control that a DTM
 * container hosts through IView. The constructor builds the controls and sets the combo widths.
 * The container then calls SetAppletItemManagRef, which keeps the applet item manager and
 * registers this view for a fixed set of item names. Each later NotifyChanged resolves a handle to
 * one of those names, reads its value where needed and runs a matching handler on the UI thread.
 * The handlers enable or disable group boxes and combos, and several of them rewrite item limit
 * masks through DTMHelper.
 */
#region USING DIRECTIVES

using System;
using System.Linq;
using System.Windows.Forms;
using System.Collections;

using DRAVEVIO.DTM500.Library;

#endregion

namespace FENRANIA.Src.Parameterize
{
    /// <summary>
    /// Parameterization view for the digital outputs of the device.
    /// </summary>
    public sealed partial class DigitalOutput : UserControl, IView
    {
        #region PRIVATE CONSTANTS

        /// <summary>
        /// For Debugging
        /// </summary>
        private const string COMPONENT_NAME = "Digital Output";

        /// <summary>
        /// For Combo Box
        /// </summary>
        private const int COMBO_WIDTH_LEFTSIDE = 240;

        /// <summary>
        /// For Combo Box
        /// </summary>
        private const int COMBO_WIDTH_RIGHTSIDE = 135;

        #endregion

        #region PRIVATE REFERENCES

        /// <summary>
        /// Reference to AppletItemManager
        /// </summary>
        private IAppletItemManager _objAppItemManager;

        /// <summary>
        /// Reference to AlewaysView
        /// </summary>
        private DORMEVIA.Src.IAlwaysView _objAlwaysView;

        #endregion

        #region CONTROLS

        /// <summary>
        /// Controls for outputs 1 to 3. The Changed handlers below switch Enabled on the group
        /// boxes and on some combos, and InitSize sets ComboWidth on most of the DTGLblCmbUnit
        /// fields.
        /// </summary>
        private GroupBox grpDigitalOutput1;
        private DTGLblCmbUnit cboDO1Mode;
        private GroupBox grpSetupPulseOutput;
        private DTGLabelTextUnit txtPulseWidth;
        private DTGLabelTextUnit txtPulsesPerUnit;
        private GroupBox grpSetupFrequencyOutput;
        private DTGLabelTextUnit txtPulseWidthMin;
        private DTGLabelTextUnit txtPulsesPerUnitMax;
        private DTGLabelTextUnit txtPulseWidthMax;
        private DTGLabelTextUnit txtPulsesPerUnitMin;
        private GroupBox grpSetupLogicalOutput1;
        private GroupBox grpAlarmConfig1;
        private DTGLblCmbUnit cboDO1MinDensityAlarm;
        private DTGLblCmbUnit cboDO1MaxAlarm;
        private DTGLblCmbUnit cboDO1QmMinAlarm;
        private DTGLblCmbUnit cboDO1GeneralAlarm;
        private DTGLblCmbUnit cboDO1ActiveMode;
        private DTGLblCmbUnit cboDO1OutputValueLogic;
        private DTGLblCmbUnit cboDO1FrequencyOutputValue;
        private DTGLblCmbUnit cboDO1PulseOutputFlow;
        private DTGLblCmbUnit cboDO1PulseOutputValue;
        private GroupBox grpDigitalOutput2;
        private GroupBox grpSetupLogicalOutput2;
        private GroupBox grpAlarmConfig2;
        private DTGLblCmbUnit cboDO2MinDensityAlarm;
        private DTGLblCmbUnit cboDO2QmMaxAlarm;
        private DTGLblCmbUnit cboDO2QmMinAlarm;
        private DTGLblCmbUnit cboDO2GeneralAlarm;
        private DTGLblCmbUnit cboDO2ActiveMode;
        private DTGLblCmbUnit cboDO2LogicOutputAction;
        private DTGLblCmbUnit cboDO2OutputFlow;
        private DTGLblCmbUnit cboDO2Mode;
        private DTGLabelTextUnit txtUpperFrequency;
        private DTGLblCmbUnit cboDO1SensorVoltageMin;
        private DTGLblCmbUnit cboDO1DriverCurrentMax;
        private DTGLblCmbUnit cboDO2SensorVoltageMin;
        private DTGLblCmbUnit cboDO2DriverCurrentMax;
        private DTGLabelTextUnit txtDO1ActualState;
        private DTGLabelTextUnit txtDO2ActualState;
        private GroupBox grpSetupLogicalOutput3;
        private DTGLabelTextUnit txtDO3ActualState;
        private GroupBox grpAlarmConfig3;
        private DTGLblCmbUnit cboDO3SensorVoltageMin;
        private DTGLblCmbUnit cboDO3DriverCurrentMax;
        private DTGLblCmbUnit cboDO3MinDensityAlarm;
        private DTGLblCmbUnit cboDO3QmMaxAlarm;
        private DTGLblCmbUnit cboDO3QmMinAlarm;
        private DTGLblCmbUnit cboDO3GeneralAlarm;
        private DTGLblCmbUnit cboDO3ActiveMode;
        private DTGLblCmbUnit cboDO3LogicOutputAction;
        private DTGLblCmbUnit cboDO3Mode;
        private Label lblUnitForMax;
        private Label lblUnitForMin;
        private Label lblUnitForPulses;
        private GroupBox grpDigOut3;

        #endregion

        #region PRIVATE REFERENCES (DEBUGGING)

        /// <summary>
        /// For Debugging
        /// </summary>
        private readonly DTGDebuggerHelper _objDebugger = DTGDebuggerHelper.GetInstance;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region CONSTRUCTOR

        /// <summary>
        /// Initializes a new instance of the Class without Parameter 
        /// </summary> 
        public DigitalOutput()
        {
            // InitSize writes ComboWidth on the combo fields, which have no initializer here, so
            // it must run after InitializeComponent. In the other order those fields would still
            // be null and the constructor would throw NullReferenceException.
            InitializeComponent();
            InitSize();
        }

        #endregion

        #region PUBLIC PROPERTIES

        /// <summary>
        /// Sets already implemented AlwaysView
        /// </summary>
        internal DORMEVIA.Src.IAlwaysView SetAlwaysView
        {
            set
            {
                _objAlwaysView = value;
            }
        }

        #endregion

        #region PUBLIC METHODS

        /// <summary>
        /// Destroy.	This method is called by the DTM Framework before the object is destroyed
        /// </summary>
        /// <returns>
        /// Always returns ViewResult.OK.
        /// </returns>
        public ViewResult Destroy()
        {
            // Nothing is released here, and the view registrations made in SetAppletItemManagRef
            // are left as they are.
            return ViewResult.OK;
        }

        /// <summary>
        /// Hide. This method is called by the DTM Framework to hide the view on the FDT-Frame (Container)
        /// </summary>
        /// <returns >
        /// Always returns ViewResult.OK.
        /// </returns>
        public ViewResult Hide()
        {
            // No state changes on hide, so _objAppItemManager stays set and NotifyChanged keeps
            // handling items.
            return ViewResult.OK;
        }
        
        /// <summary>
        /// NotifyChanged method of the IView interface.
        /// The AppletItemManager interface uses this method to notify the registered views when certain change events occur.
        /// </summary>
        /// <param name="lAppletItemHandle">AppletItemHandle</param>
        /// <param name="bShadowValue">Advice type ( if true then this call is for shadow, false for controls)</param>
        /// <param name="lStateInfo">StateInfo (Write/Execute..-if known) - unit access rights</param>
        /// <param name="lUserlong">(reserved for future use)</param>
        /// <returns>returns integer value based on the success of execution.</returns>
        public ViewResult NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            // Both catch blocks return ViewResult.Error, so a fault in a handler run directly on this
            // thread is logged and reported to the caller. A fault inside a handler queued with
            // BeginInvoke happens later on the UI thread and is not caught here.
            try
            {
                // NotifyChanged can arrive before SetAppletItemManagRef has stored the manager. It
                // returns ViewResult.Error then, because the item name cannot be resolved without it.
                if (this._objAppItemManager == null)
                    return ViewResult.Error;

                // Filled by GetItemName through the out parameter. The switch below compares it
                // with exact, case-sensitive string literals.
                string stAppletItemName;
                // Starts at 0 and is overwritten by GetUIntEx only in the cases that read a value.
                // The option card, transmitter type, pulse value and frequency value cases call
                // handlers that take no argument, so they leave it unused.
                uint uiValue = 0;

                _objAppItemManager.GetItemName(lAppletItemHandle, out stAppletItemName);

                // The names here must match the names registered in SetAppletItemManagRef. A
                // registered name with no case is ignored, and an unknown name still returns
                // ViewResult.OK.
                switch (stAppletItemName)
                {
                    case ("Coordinator_digitalOut1Mode"):
                        // Reads the item's value as an unsigned integer into uiValue before the
                        // thread check, so the direct call and the queued call both receive the
                        // same number.
                        _objAppItemManager.GetUIntEx(lAppletItemHandle, ref uiValue, false);

                        // InvokeRequired is true when NotifyChanged runs on a thread other than
                        // the one that owns this control. Controls may only be changed on the
                        // owning thread, so the handler is posted there with BeginInvoke, which
                        // returns without waiting for it to run.
                        if (InvokeRequired)
                        {
                            // The lambda captures the local uiValue rather than a copy, but
                            // nothing writes uiValue again in this call, so the posted handler
                            // sees the value just read. Example: a read of 2 posts
                            // DigitalOutputMode1Changed(2), which enables the pulse setup group.
                            MethodInvoker dDO1ViewNotification = () => DigitalOutputMode1Changed(uiValue);
                            BeginInvoke(dDO1ViewNotification);
                        }
                        else
                            DigitalOutputMode1Changed(uiValue);
                        break;

                    // Logic output action of output 1. Only the value 2 enables its alarm group.
                    case ("Coordinator_outputMappingLogicDO1"):
                        _objAppItemManager.GetUIntEx(lAppletItemHandle, ref uiValue, false);

                        if (InvokeRequired)
                        {
                            MethodInvoker dDO1LogicOutputViewNotification = () => Do1LogicOutputActionChanged(uiValue);
                            BeginInvoke(dDO1LogicOutputViewNotification);
                        }
                        else
                            Do1LogicOutputActionChanged(uiValue);
                        break;

                    // Mode of output 2. Together with output 1's mode, it also decides whether
                    // cboDO2OutputFlow is enabled.
                    case ("DigitalOutput_DO2_Mode"):
                        _objAppItemManager.GetUIntEx(lAppletItemHandle, ref uiValue, false);

                        if (InvokeRequired)
                        {
                            MethodInvoker dDO2ViewNotification = () => DigitalOutputMode2Changed(uiValue);
                            BeginInvoke(dDO2ViewNotification);
                        }
                        else
                            DigitalOutputMode2Changed(uiValue);
                        break;

                    // Mode of output 3. A read of 0 disables grpSetupLogicalOutput3, and any other
                    // value enables it.
                    case ("DigitalOutput_DO3_Mode"):
                        _objAppItemManager.GetUIntEx(lAppletItemHandle, ref uiValue, false);

                        if (InvokeRequired)
                        {
                            MethodInvoker dDO3ViewNotification = () => DigitalOutputMode3Changed(uiValue);
                            BeginInvoke(dDO3ViewNotification);
                        }
                        else
                            DigitalOutputMode3Changed(uiValue);
                        break;

                    // Same pattern as output 1's logic action, applied to grpAlarmConfig2.
                    case ("Coordinator_outputMappingLogicDO2"):
                        _objAppItemManager.GetUIntEx(lAppletItemHandle, ref uiValue, false);

                        if (InvokeRequired)
                        {
                            MethodInvoker dDO2LogicOutputViewNotification = () => Do2LogicOutputActionChanged(uiValue);
                            BeginInvoke(dDO2LogicOutputViewNotification);
                        }
                        else
                            Do2LogicOutputActionChanged(uiValue);
                        break;
                    // Same pattern again, applied to grpAlarmConfig3.
                    case ("Coordinator_outputMappingLogicDO3"):
                        _objAppItemManager.GetUIntEx(lAppletItemHandle, ref uiValue, false);

                        if (InvokeRequired)
                        {
                            MethodInvoker dDO3LogicOutputViewNotification = () => Do3LogicOutputActionChanged(uiValue);
                            BeginInvoke(dDO3LogicOutputViewNotification);
                        }
                        else
                            Do3LogicOutputActionChanged(uiValue);
                        break;

                    // The DensiMass state feeds DensiMassOnOffChanged, which rewrites the limit
                    // masks of the frequency item, the pulse item and all three logic mapping
                    // items.
                    case ("PrimaryCalcs_DensiMassEnabledState"):
                        _objAppItemManager.GetUIntEx(lAppletItemHandle, ref uiValue, false);

                        if (InvokeRequired)
                        {
                            MethodInvoker dDensiMassOnOffViewNotification = () => DensiMassOnOffChanged(uiValue);
                            BeginInvoke(dDensiMassOnOffViewNotification);
                        }
                        else
                            DensiMassOnOffChanged(uiValue);
                        break;

                    // The batch flow state feeds BatchFlowOnOffChanged, which rewrites only the
                    // three logic mapping masks.
                    case ("PrimaryCalcs_BatchFlowEnabledState"):
                        _objAppItemManager.GetUIntEx(lAppletItemHandle, ref uiValue, false);

                        if (InvokeRequired)
                        {
                            MethodInvoker dBatchFlowOnOffViewNotification = () => BatchFlowOnOffChanged(uiValue);
                            BeginInvoke(dBatchFlowOnOffViewNotification);
                        }
                        else
                            BatchFlowOnOffChanged(uiValue);
                        break;

                    // A change in either option card slot runs the same handler. No value is read
                    // because OptionCardSlotChanged takes no argument.
                    case ("PhysicalBlock_optioncardSlot1"):
                    case ("PhysicalBlock_optioncardSlot2"):
                        if (InvokeRequired)
                        {
                            MethodInvoker dOptionCardSlotViewNotification = () => OptionCardSlotChanged();
                            BeginInvoke(dOptionCardSlotViewNotification);
                        }
                        else
                            OptionCardSlotChanged();
                        break;

                    // Transmitter type change. As in the option card case, the handler is called
                    // without a value.
                    case ("PhysicalBlockFEB_transmType"):
                        if (InvokeRequired)
                        {
                            MethodInvoker dTransmitterTypeViewNotification = () => TransmitterTypeChanged();
                            BeginInvoke(dTransmitterTypeViewNotification);
                        }
                        else
                            TransmitterTypeChanged();
                        break;

                    // Three different items share PulseOutputValueChanged: the pulse mapping of
                    // output 1 and the mass and volume totalizer custom units.
                    case ("Coordinator_outputMappingPulseDO1"):
                    case ("CustomUnit_MassTotalizer"):
                    case ("CustomUnit_VolumeTotalizer"):
                        if (InvokeRequired)
                        {
                            MethodInvoker dPulseOutputValueViewNotification = () => PulseOutputValueChanged();
                            BeginInvoke(dPulseOutputValueViewNotification);
                        }
                        else
                            PulseOutputValueChanged();
                        break;

                    // The frequency mapping of output 1 goes to FrequencyOutputValueChanged, with
                    // no value passed.
                    case ("Coordinator_outputMappingFreqDO1"):
                        if (InvokeRequired)
                        {
                            MethodInvoker dFrequencyOutputValueViewNotification = () => FrequencyOutputValueChanged();
                            BeginInvoke(dFrequencyOutputValueViewNotification);
                        }
                        else
                            FrequencyOutputValueChanged();
                        break;
                }
                // ViewResult.OK is returned for any item name, handled or not.
                return ViewResult.OK;
            }
            catch (NullReferenceException NullRefExcep)
            {
                // Logs the message and stack trace under COMPONENT_NAME. This catch and the next
                // differ only in the exception type they receive.
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Exception Occured in Input Output configuration : " + NullRefExcep.Message);
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Stack Trace :" + NullRefExcep.StackTrace);
                return ViewResult.Error;
            }
            catch (Exception ex)
            {
                // Catches every other exception thrown on this thread and logs it the same way.
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Exception Occured in Input Output configuration : " + ex.Message);
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Stack Trace :" + ex.StackTrace);
                return ViewResult.Error;
            }
        }

        /// <summary>
        /// Set the AppletItemManagRef method which provides the reference of applet item manager
        /// </summary>
        /// <param name="lViewHandle">The Container assigns a unique handle to each view it creates.
        /// A reference to this unique handle is provided to the view as the first parameter 
        /// for the SetAppletItemManagRef method</param>
        /// <param name="clsAppletItemManager">The Applet Item Manager received from the view container. For more details
        /// refer to the Applet Item Manager Interface IAppletItemManager</param>
        /// <returns>returns integer value based on the success of execution.</returns>
        public ViewResult SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                // Passed by reference to every registration call. Its value afterwards is not read
                // in this method.
                int iDummyValue = -1;
                // The manager is stored before any registration, so a notification arriving during
                // registration already finds it set. A null argument is stored too; the first
                // fncRegisterViewAtAppletItem call then throws NullReferenceException, which the
                // first catch turns into ViewResult.Error.
                _objAppItemManager = clsAppletItemManager;
                // A failed registration does not stop the others. Each failure is logged and
                // clears this flag, so the method returns ViewResult.Error if even one item could not
                // be registered.
                bool bRetValue = true;
                // Each of the fifteen named items registered below has a matching case in
                // NotifyChanged's switch. All fifteen are registered with the same false,
                // lViewHandle, 0, 0 arguments.
                if (_objAppItemManager.fncRegisterViewAtAppletItem("Coordinator_digitalOut1Mode", false, lViewHandle, ref iDummyValue, 0, 0) != GeneralCodes.OK)
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Failed to Register SVD Object Coordinator_digitalOut1Mode");
                    bRetValue = false;
                }
                if (_objAppItemManager.fncRegisterViewAtAppletItem("Coordinator_outputMappingLogicDO1", false, lViewHandle, ref iDummyValue, 0, 0) != GeneralCodes.OK)
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Failed to Register SVD Object Coordinator_outputMappingLogicDO1");
                    bRetValue = false;
                }
                if (_objAppItemManager.fncRegisterViewAtAppletItem("DigitalOutput_DO2_Mode", false, lViewHandle, ref iDummyValue, 0, 0) != GeneralCodes.OK)
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Failed to Register SVD Object DigitalOutput_DO2_Mode");
                    bRetValue = false;
                }
                if (_objAppItemManager.fncRegisterViewAtAppletItem("Coordinator_outputMappingLogicDO2", false, lViewHandle, ref iDummyValue, 0, 0) != GeneralCodes.OK)
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Failed to Register SVD Object Coordinator_outputMappingLogicDO2");
                    bRetValue = false;
                }
                if (_objAppItemManager.fncRegisterViewAtAppletItem("Coordinator_outputMappingLogicDO3", false, lViewHandle, ref iDummyValue, 0, 0) != GeneralCodes.OK)
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Failed to Register SVD Object Coordinator_outputMappingLogicDO3");
                    bRetValue = false;
                }
                // Both PrimaryCalcs states are registered because each of their handlers reads the
                // other's current value to build the logic mask.
                if (_objAppItemManager.fncRegisterViewAtAppletItem("PrimaryCalcs_DensiMassEnabledState", false, lViewHandle, ref iDummyValue, 0, 0) != GeneralCodes.OK)
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Failed to Register SVD ObjectPrimaryCalcs_DensiMassEnabledState");
                    bRetValue = false;
                }
                if (_objAppItemManager.fncRegisterViewAtAppletItem("PrimaryCalcs_BatchFlowEnabledState", false, lViewHandle, ref iDummyValue, 0, 0) != GeneralCodes.OK)
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Failed to Register SVD ObjectPrimaryCalcs_BatchFlowEnabledState");
                    bRetValue = false;
                }
                if (_objAppItemManager.fncRegisterViewAtAppletItem("DigitalOutput_DO3_Mode", false, lViewHandle, ref iDummyValue, 0, 0) != GeneralCodes.OK)
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Failed to Register SVD Object DigitalOutput_DO3_Mode");
                    bRetValue = false;
                }
                if (_objAppItemManager.fncRegisterViewAtAppletItem("PhysicalBlock_optioncardSlot1", false, lViewHandle, ref iDummyValue, 0, 0) != GeneralCodes.OK)
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Failed to Register SVD ObjectPhysicalBlock_optioncardSlot1");
                    bRetValue = false;
                }
                if (_objAppItemManager.fncRegisterViewAtAppletItem("PhysicalBlock_optioncardSlot2", false, lViewHandle, ref iDummyValue, 0, 0) != GeneralCodes.OK)
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Failed to Register SVD ObjectPhysicalBlock_optioncardSlot2");
                    bRetValue = false;
                }
                if (_objAppItemManager.fncRegisterViewAtAppletItem("PhysicalBlockFEB_transmType", false, lViewHandle, ref iDummyValue, 0, 0) != GeneralCodes.OK)
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Failed to Register SVD ObjectPhysicalBlockFEB_transmType");
                    bRetValue = false;
                }
                if (_objAppItemManager.fncRegisterViewAtAppletItem("Coordinator_outputMappingPulseDO1", false, lViewHandle, ref iDummyValue, 0, 0) != GeneralCodes.OK)
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Failed to Register SVD ObjectCoordinator_outputMappingPulseDO1");
                    bRetValue = false;
                }
                if (_objAppItemManager.fncRegisterViewAtAppletItem("Coordinator_outputMappingFreqDO1", false, lViewHandle, ref iDummyValue, 0, 0) != GeneralCodes.OK)
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Failed to Register SVD ObjectCoordinator_outputMappingFreqDO1");
                    bRetValue = false;
                }

                // The two totalizer custom units are registered so that a change to either one
                // reaches PulseOutputValueChanged.
                if (_objAppItemManager.fncRegisterViewAtAppletItem("CustomUnit_MassTotalizer", false, lViewHandle, ref iDummyValue, 0, 0) != GeneralCodes.OK)
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Failed to Register SVD ObjectCustomUnit_MassTotalizer");
                    bRetValue = false;
                }
                if (_objAppItemManager.fncRegisterViewAtAppletItem("CustomUnit_VolumeTotalizer", false, lViewHandle, ref iDummyValue, 0, 0) != GeneralCodes.OK)
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Failed to Register SVD ObjectCustomUnit_VolumeTotalizer");
                    bRetValue = false;
                }

                // Registered last, and with 100 instead of 0 as the fifth argument. NotifyChanged
                // has no case for this name, so a notification for it only returns ViewResult.OK.
                if (_objAppItemManager.fncRegisterViewAtAppletItem("dummyobjectforregistration", false, lViewHandle, ref iDummyValue, 100, 0) != GeneralCodes.OK)
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Failed to Register SVD Object dummyobjectforregistration");
                    bRetValue = false;
                }

                // ViewResult.OK means every registration returned 0.
                return bRetValue ? ViewResult.OK : ViewResult.Error;
            }
            catch (NullReferenceException NullRefExcep)
            {
                // A null clsAppletItemManager ends up here, after _objAppItemManager has already
                // been set to null.
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Exception Occured in Input Output configuration : " + NullRefExcep.Message);
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Stack Trace :" + NullRefExcep.StackTrace);
                return ViewResult.Error;
            }
            catch (Exception ex)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Exception Occured in Input Output configuration : " + ex.Message);
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Stack Trace :" + ex.StackTrace);
                return ViewResult.Error;
            }
        }

        /// <summary>
        /// Show. This method is called by the DTM Framework to show the view on the FDT-Frame (Container)
        /// </summary>
        /// <returns>
        /// Always returns ViewResult.OK.
        /// </returns>
        public ViewResult Show()
        {
            // Showing does not refresh the controls; their enabled state is updated by the
            // handlers that NotifyChanged calls.
            return ViewResult.OK;
        }

        #endregion
        
        #region PRIVATE METHODS

        /// <summary>
        /// To initialize combo box size 
        /// </summary>
        private void InitSize()
        {
            //Digital mode 1
            cboDO1Mode.ComboWidth = COMBO_WIDTH_LEFTSIDE;
            // Left-side combos get COMBO_WIDTH_LEFTSIDE (240) and right-side ones get
            // COMBO_WIDTH_RIGHTSIDE (135). Moving a control to the other column means changing
            // which constant it gets here.
            cboDO1FrequencyOutputValue.ComboWidth = COMBO_WIDTH_LEFTSIDE;
            cboDO1ActiveMode.ComboWidth = COMBO_WIDTH_RIGHTSIDE;
            cboDO1OutputValueLogic.ComboWidth = COMBO_WIDTH_LEFTSIDE;
            cboDO1GeneralAlarm.ComboWidth = COMBO_WIDTH_LEFTSIDE;
            cboDO1MaxAlarm.ComboWidth = COMBO_WIDTH_RIGHTSIDE;
            cboDO1MinDensityAlarm.ComboWidth = COMBO_WIDTH_LEFTSIDE;
            cboDO1PulseOutputFlow.ComboWidth = COMBO_WIDTH_RIGHTSIDE;
            cboDO1PulseOutputValue.ComboWidth = COMBO_WIDTH_LEFTSIDE;
            cboDO1QmMinAlarm.ComboWidth = COMBO_WIDTH_RIGHTSIDE;
            
            //Digital mode 2
            cboDO2ActiveMode.ComboWidth = COMBO_WIDTH_RIGHTSIDE;
            // Output 2 has eight combos sized in this block and two more in the voltage and
            // current block below.
            cboDO2Mode.ComboWidth = COMBO_WIDTH_LEFTSIDE;
            cboDO2GeneralAlarm.ComboWidth = COMBO_WIDTH_LEFTSIDE;
            cboDO2LogicOutputAction.ComboWidth = COMBO_WIDTH_LEFTSIDE;
            cboDO2MinDensityAlarm.ComboWidth = COMBO_WIDTH_LEFTSIDE;
            cboDO2OutputFlow.ComboWidth = COMBO_WIDTH_RIGHTSIDE;
            cboDO2QmMaxAlarm.ComboWidth = COMBO_WIDTH_RIGHTSIDE;
            cboDO2QmMinAlarm.ComboWidth = COMBO_WIDTH_RIGHTSIDE;
            
            //Digital mode 3
            cboDO3ActiveMode.ComboWidth = COMBO_WIDTH_RIGHTSIDE;
            // Output 3 has no flow combo, so its block sets seven widths.
            cboDO3Mode.ComboWidth = COMBO_WIDTH_LEFTSIDE;
            cboDO3GeneralAlarm.ComboWidth = COMBO_WIDTH_LEFTSIDE;
            cboDO3LogicOutputAction.ComboWidth = COMBO_WIDTH_LEFTSIDE;
            cboDO3MinDensityAlarm.ComboWidth = COMBO_WIDTH_LEFTSIDE;
            cboDO3QmMaxAlarm.ComboWidth = COMBO_WIDTH_RIGHTSIDE;
            cboDO3QmMinAlarm.ComboWidth = COMBO_WIDTH_RIGHTSIDE;

            // For all three outputs, the sensor voltage minimum combo takes the left width and the
            // driver current maximum combo takes the right width.
            cboDO1SensorVoltageMin.ComboWidth = COMBO_WIDTH_LEFTSIDE;
            cboDO1DriverCurrentMax.ComboWidth = COMBO_WIDTH_RIGHTSIDE;
            cboDO2DriverCurrentMax.ComboWidth = COMBO_WIDTH_RIGHTSIDE;
            cboDO2SensorVoltageMin.ComboWidth = COMBO_WIDTH_LEFTSIDE;
            cboDO3DriverCurrentMax.ComboWidth = COMBO_WIDTH_RIGHTSIDE;
            cboDO3SensorVoltageMin.ComboWidth = COMBO_WIDTH_LEFTSIDE;
        }

        /// <summary>
        /// To set UI when Digital Output mode 1 is Changed
        /// </summary>
        /// <param name="do1FunctionValue">Digital Output 1 Mode Value</param>
        private void DigitalOutputMode1Changed(uint do1FunctionValue)
        {
            // Every section for output 1 is disabled first and only the one matching the new mode
            // is enabled again. A mode value not listed below leaves all of them disabled and
            // limits output 2's mode to its first two entries.
            grpSetupPulseOutput.Enabled = false;
            grpSetupFrequencyOutput.Enabled = false;
            grpSetupLogicalOutput1.Enabled = false;

            // cboDO2OutputFlow is reset here too because its enabling depends on output 1 being in
            // mode 2. Without the reset, it would stay enabled after output 1 moves away from that
            // mode.
            cboDO1PulseOutputFlow.Enabled = false;
            cboDO2OutputFlow.Enabled = false;

            int[] ObjectOffsetMask;
            // Output 2's current mode is read by item name rather than passed in, because a change
            // to output 1 can enable output 2's flow combo.
            uint do2FunctionValue = DTMHelper.GetUIntObjectValue("DigitalOutput_DO2_Mode", false);

            switch (do1FunctionValue)
            {
                case 2: //Pulse
                    grpSetupPulseOutput.Enabled = true;
                    cboDO1PulseOutputFlow.Enabled = true;
                    // In pulse mode all five entries of output 2's mode limit mask are set to 1.
                    // Every other output 1 mode sets only the first two.
                    ObjectOffsetMask = new int[] {1,1,1,1,1};
                    DTMHelper.UpdateOctetsSVDObject("&&ObjectLimit&&DigitalOutput_DO2_Mode", ObjectOffsetMask);

                    // Example: output 1 = 2 and output 2 = 4 enables cboDO2OutputFlow, while
                    // output 1 = 2 and output 2 = 1 leaves it disabled here.
                    if (do2FunctionValue == 4)
                    {
                        cboDO2OutputFlow.Enabled = true;
                    }
                    return;

                case 3: //Frequency
                    grpSetupFrequencyOutput.Enabled = true;
                    // Frequency mode enables cboDO1PulseOutputFlow as well but, unlike pulse mode,
                    // never enables cboDO2OutputFlow.
                    cboDO1PulseOutputFlow.Enabled = true; 
                    ObjectOffsetMask = new int[] { 1, 1, 0, 0, 0 };
                    DTMHelper.UpdateOctetsSVDObject("&&ObjectLimit&&DigitalOutput_DO2_Mode", ObjectOffsetMask);
                    return;

                case 1: //Logical
                    grpSetupLogicalOutput1.Enabled = true;
                    ObjectOffsetMask = new int[] { 1, 1, 0, 0, 0 };
                    DTMHelper.UpdateOctetsSVDObject("&&ObjectLimit&&DigitalOutput_DO2_Mode", ObjectOffsetMask);
                    return;

                default:
                    // Any mode other than 1, 2 or 3, including 0, writes the same two-entry mask
                    // as the logical and frequency cases.
                    ObjectOffsetMask = new int[] { 1, 1, 0, 0, 0 };
                    DTMHelper.UpdateOctetsSVDObject("&&ObjectLimit&&DigitalOutput_DO2_Mode", ObjectOffsetMask);
                    return;
            }
        }

        /// <summary>
        /// To set UI when Logic Output 1 is Changed
        /// </summary>
        /// <param name="do1LogicOutputActionValue">Digital Output 1 Logic Output Value</param>
        private void Do1LogicOutputActionChanged(uint do1LogicOutputActionValue)
        {
            // Only the value 2 enables the alarm group; 0, 1 and every other value disable it.
            grpAlarmConfig1.Enabled = (do1LogicOutputActionValue == 2);
        }

        /// <summary>
        /// To set UI when Locig Output 2 is Changed
        /// </summary>
        /// <param name="do2LogicOutputActionValue">Digital Output 2 Logic Output Value</param>
        private void Do2LogicOutputActionChanged(uint do2LogicOutputActionValue)
        {
            // Same rule as output 1: 2 enables grpAlarmConfig2, and any other value disables it.
            if (do2LogicOutputActionValue == 2)
            {
                grpAlarmConfig2.Enabled = true;
                return;
            }
            else
            {
                grpAlarmConfig2.Enabled = false;
            }

        }

        /// <summary>
        /// To set UI when Locig Output 3 is Changed
        /// </summary>
        /// <param name="do3LogicOutputActionValue">Digital Output 3 Logic Output Value</param>
        private void Do3LogicOutputActionChanged(uint do3LogicOutputActionValue)
        {
            // Cleared first and set again only for 2, which gives the same result as outputs 1 and
            // 2.
            grpAlarmConfig3.Enabled = false;

            if (do3LogicOutputActionValue == 2)
            {
                grpAlarmConfig3.Enabled = true;
                return;
            }
        }

        /// <summary>
        /// To set UI when Digital Output mode 2 is Changed
        /// </summary>
        /// <param name="do2FunctionValue">Digital Output 2 Mode Value</param>
        private void DigitalOutputMode2Changed(uint do2FunctionValue)
        {
            // Both controls are reset first, so at most one of them ends up enabled after this
            // call.
            grpSetupLogicalOutput2.Enabled = false;
            cboDO2OutputFlow.Enabled = false;

            // Output 1's mode is read by name because cboDO2OutputFlow needs both modes.
            // DigitalOutputMode1Changed applies the same pair check, so the combo's state agrees
            // whichever of the two notifications arrives last.
            uint do1FunctionValue = DTMHelper.GetUIntObjectValue("Coordinator_digitalOut1Mode", false);

            // Example: output 2 = 4 with output 1 = 3 fails this test and, since 4 is not 1,
            // leaves both controls disabled.
            if (do2FunctionValue == 4 && do1FunctionValue == 2)
            {
                cboDO2OutputFlow.Enabled = true;
                return;
            }
            else
                if (do2FunctionValue == 1)
                {
                    // Mode 1 of output 2 enables its logical setup group. Any other value, apart
                    // from the case of 4 with output 1 at 2, leaves everything disabled.
                    grpSetupLogicalOutput2.Enabled = true;
                    return;
                }
        }

        /// <summary>
        /// To set UI when Digital Output mode 3 is Changed
        /// </summary>
        /// <param name="do3FunctionValue">Digital Output 3 Mode Value</param>
        private void DigitalOutputMode3Changed(uint do3FunctionValue)
        {
            // Any nonzero mode enables the logical setup group of output 3; only 0 disables it.
            grpSetupLogicalOutput3.Enabled = (do3FunctionValue != 0);
        }

        /// <summary>
        /// To set UI when DensiMass is turned off/on
        /// </summary>
        /// <param name="densiMassOnOff">DensiMass Value</param>
        private void DensiMassOnOffChanged(uint densiMassOnOff)
        {
            int[] Output1ObjectOffsetMask;
            int[] Output2ObjectOffsetMask;
            int[] Output3ObjectOffsetMask;

            // Batch flow's current state is read by name because position 4 of the logic mask
            // depends on it. Position 5 depends on the DensiMass value passed in.
            uint batchFlowOnOff = DTMHelper.GetUIntObjectValue("PrimaryCalcs_BatchFlowEnabledState", false);

            // Any value other than TC_OFF counts as on.
            if (densiMassOnOff == (uint)OnOffMode.TC_OFF)
            {
                // With DensiMass off, the frequency mask keeps its first five of eleven entries
                // and the pulse mask keeps its first three of six.
                Output1ObjectOffsetMask = new int[] { 1, 1, 1, 1, 1, 0, 0, 0, 0, 0, 0 };
                Output2ObjectOffsetMask = new int[] { 1, 1, 1, 0, 0, 0 };

                // Example: DensiMass off and batch flow on gives the logic mask {1,1,1,1,1,0}.
                if(batchFlowOnOff == (uint)OnOffMode.TC_OFF)
                    Output3ObjectOffsetMask = new int[] { 1, 1, 1, 1, 0, 0 };
                else
                    Output3ObjectOffsetMask = new int[] { 1, 1, 1, 1, 1, 0 };
            }
            else
            {
                // With DensiMass on, every entry of the frequency and pulse masks is set to 1.
                Output1ObjectOffsetMask = new int[] { 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1 };
                Output2ObjectOffsetMask = new int[] { 1, 1, 1, 1, 1, 1 };

                if (batchFlowOnOff == (uint)OnOffMode.TC_OFF)
                    Output3ObjectOffsetMask = new int[] { 1, 1, 1, 1, 0, 1 };
                else
                    Output3ObjectOffsetMask = new int[] { 1, 1, 1, 1, 1, 1 };
            }

            // The frequency and pulse mapping masks are rewritten only in this method;
            // BatchFlowOnOffChanged leaves them unchanged.
            DTMHelper.UpdateOctetsSVDObject("&&ObjectLimit&&Coordinator_outputMappingFreqDO1",
                                            Output1ObjectOffsetMask);
            DTMHelper.UpdateOctetsSVDObject("&&ObjectLimit&&Coordinator_outputMappingPulseDO1",
                                            Output2ObjectOffsetMask);
            // One logic mask is written to all three logic mapping items, so outputs 1, 2 and 3
            // get the same logic limits from this method.
            DTMHelper.UpdateOctetsSVDObject("&&ObjectLimit&&Coordinator_outputMappingLogicDO1",
                                            Output3ObjectOffsetMask);
            DTMHelper.UpdateOctetsSVDObject("&&ObjectLimit&&Coordinator_outputMappingLogicDO2",
                                            Output3ObjectOffsetMask);
            DTMHelper.UpdateOctetsSVDObject("&&ObjectLimit&&Coordinator_outputMappingLogicDO3",
                                            Output3ObjectOffsetMask);
        }

        /// <summary>
        /// To set UI when BatchFlow is turned off/on
        /// </summary>
        /// <param name="batchFlowOnOff">BatchFlow Value</param>
        private void BatchFlowOnOffChanged(uint batchFlowOnOff)
        {
            int[] Output3ObjectOffsetMask;
            // The DensiMass state is read by name so that position 5 keeps matching it. The
            // resulting mask equals the one DensiMassOnOffChanged builds for the same pair of
            // states, so the order of the two notifications does not change the logic masks.
            uint densiMassOnOff = DTMHelper.GetUIntObjectValue("PrimaryCalcs_DensiMassEnabledState", false);

            // Example: batch flow off and DensiMass on gives {1,1,1,1,0,1}.
            if (batchFlowOnOff == (uint)OnOffMode.TC_OFF)
            {
                if(densiMassOnOff == (uint)OnOffMode.TC_OFF)
                    Output3ObjectOffsetMask = new int[] { 1, 1, 1, 1, 0, 0 };
                else
                    Output3ObjectOffsetMask = new int[] { 1, 1, 1, 1, 0, 1 };
            }
            else
            {
                // With batch flow on, position 4 is allowed and position 5 follows the DensiMass
                // state.
                if (densiMassOnOff == (uint)OnOffMode.TC_OFF)
                    Output3ObjectOffsetMask = new int[] { 1, 1, 1, 1, 1, 0 };
                else
                    Output3ObjectOffsetMask = new int[] { 1, 1, 1, 1, 1, 1 };
            }

            // Written to the logic mapping items of all three outputs, as DensiMassOnOffChanged
            // does.
            DTMHelper.UpdateOctetsSVDObject("&&ObjectLimit&&Coordinator_outputMappingLogicDO1",
                                            Output3ObjectOffsetMask);
            DTMHelper.UpdateOctetsSVDObject("&&ObjectLimit&&Coordinator_outputMappingLogicDO2",
                                            Output3ObjectOffsetMask);
            DTMHelper.UpdateOctetsSVDObject("&&ObjectLimit&&Coordinator_outputMappingLogicDO3",
                                            Output3ObjectOffsetMask);
        }

        #endregion
    }
}
