/*
 * A WinForms control that shows exactly one of seventeen group panels, chosen by the unsigned
 * value of the applet item "ANALOGINPUTS", and hooks up the matching cyclic mode reader for that
 * panel. SetAppletItemManagRef must run first: it stores the applet item manager, registers the
 * view for change notices on that item and shows panel 1. After that, NotifyChanged reads the new
 * value and hands it to AnalogInputSelectionChanged on the control's own thread. That method hides
 * every panel, unregisters every reader, then shows and registers one. Icon, image and text
 * lookups are passed on to the object given through SetAlwaysView.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using DORMEVIA.Src;

namespace FENRANIA.Src.FunctionalBlocks
{
    public sealed partial class AnalogInput : UserControl, IView, IResource
    {
        #region PRIVATE MEMBERS

        /// The DTM Debugger Helper Instance
        private readonly DTGDebuggerHelper _objDebugger = DTGDebuggerHelper.GetInstance;

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion

        /// <summary>
        /// Sets the drop-down width of the listed DTGIntermediateComboBox controls to 160 after the
        /// designer has built them; each cast assumes the field really holds that combo type,
        /// otherwise the constructor throws InvalidCastException.
        /// </summary>
        public AnalogInput()
        {
            // Must come first, because the combo fields set below are created here and would still
            // be null before this call.
            this.InitializeComponent();

            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cboChannel).ComboWidth = 160;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cboDecimalPoint).ComboWidth = 160;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cboSelectFuncBlock).ComboWidth = 160;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cboUnit).ComboWidth = 160;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.dtgLblCmbUnit1).ComboWidth = 160;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.dtgLblCmbUnit10).ComboWidth = 160;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.dtgLblCmbUnit11).ComboWidth = 160;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.dtgLblCmbUnit12).ComboWidth = 160;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.dtgLblCmbUnit13).ComboWidth = 160;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.dtgLblCmbUnit14).ComboWidth = 160;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.dtgLblCmbUnit15).ComboWidth = 160;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.dtgLblCmbUnit16).ComboWidth = 160;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.dtgLblCmbUnit17).ComboWidth = 160;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.dtgLblCmbUnit18).ComboWidth = 160;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.dtgLblCmbUnit19).ComboWidth = 160;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.dtgLblCmbUnit2).ComboWidth = 160;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.dtgLblCmbUnit20).ComboWidth = 160;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.dtgLblCmbUnit21).ComboWidth = 160;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.dtgLblCmbUnit22).ComboWidth = 160;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.dtgLblCmbUnit23).ComboWidth = 160;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.dtgLblCmbUnit24).ComboWidth = 160;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.dtgLblCmbUnit25).ComboWidth = 160;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.dtgLblCmbUnit26).ComboWidth = 160;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.dtgLblCmbUnit27).ComboWidth = 160;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.dtgLblCmbUnit28).ComboWidth = 160;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.dtgLblCmbUnit29).ComboWidth = 160;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.dtgLblCmbUnit3).ComboWidth = 160;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.dtgLblCmbUnit30).ComboWidth = 160;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.dtgLblCmbUnit31).ComboWidth = 160;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.dtgLblCmbUnit32).ComboWidth = 160;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.dtgLblCmbUnit33).ComboWidth = 160;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.dtgLblCmbUnit37).ComboWidth = 160;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.dtgLblCmbUnit4).ComboWidth = 160;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.dtgLblCmbUnit42).ComboWidth = 160;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.dtgLblCmbUnit47).ComboWidth = 160;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.dtgLblCmbUnit48).ComboWidth = 160;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.dtgLblCmbUnit49).ComboWidth = 160;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.dtgLblCmbUnit5).ComboWidth = 160;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.dtgLblCmbUnit50).ComboWidth = 160;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.dtgLblCmbUnit51).ComboWidth = 160;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.dtgLblCmbUnit52).ComboWidth = 160;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.dtgLblCmbUnit53).ComboWidth = 160;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.dtgLblCmbUnit54).ComboWidth = 160;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.dtgLblCmbUnit55).ComboWidth = 160;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.dtgLblCmbUnit56).ComboWidth = 160;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.dtgLblCmbUnit57).ComboWidth = 160;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.dtgLblCmbUnit6).ComboWidth = 160;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.dtgLblCmbUnit7).ComboWidth = 160;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.dtgLblCmbUnit8).ComboWidth = 160;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.dtgLblCmbUnit9).ComboWidth = 160;

            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cboChannel).ComboWidth = 160;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cboDecimalPoint).ComboWidth = 160;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cboFailSafeMode).ComboWidth = 160;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cboInChannel).ComboWidth = 160;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cboMode).ComboWidth = 160;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cboOutChannel).ComboWidth = 160;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cboOutScaleDecimalPoint).ComboWidth = 160;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cboOutScaleUnit).ComboWidth = 160;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cboSelectFuncBlock).ComboWidth = 160;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cboUnit).ComboWidth = 160;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.dtgLblCmbUnit58).ComboWidth = 160;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.dtgLblCmbUnit59).ComboWidth = 160;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.dtgLblCmbUnit60).ComboWidth = 160;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.dtgLblCmbUnit61).ComboWidth = 160;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.dtgLblCmbUnit62).ComboWidth = 160;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.dtgLblCmbUnit63).ComboWidth = 160;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.dtgLblCmbUnit64).ComboWidth = 160;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.dtgLblCmbUnit65).ComboWidth = 160;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)this.cboInvertInputValue).ComboWidth = 160;
        }

        #region Methods

        /// <summary>
        /// Write-only; until it is set, the three IResource lookup methods return null instead of
        /// forwarding.
        /// </summary>
        internal IAlwaysView SetAlwaysView
        {
            set { _objAlwaysView = value; }
        }

        /// <summary>
        /// Destructor
        /// </summary>
        ViewResult IView.Destroy()
        {
            /// Return value
            return new ViewResult();
        }

        /// <summary>
        /// Hide
        /// </summary>
        ViewResult IView.Hide()
        {
            // Return value
            return new ViewResult();
        }

        /// <summary>
        /// Notify Changes from Remote Side
        /// </summary>
        /// <param name="lAppletItemHandle"></param>
        /// <param name="bShadowValue"></param>
        /// <param name="lStateInfo"></param>
        /// <param name="lUserlong"></param>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            // Any exception thrown while reading the item is logged with its stack trace and
            // turned into ViewResult.Error, so it never reaches the caller.
            try
            {
                // It should never be a Null value.
                if (_objAppItemManager == null)
                    return ViewResult.Error;

                string iApplItemName;
                // Starts at 0, which lies outside 1 to 17; if it stays 0,
                // AnalogInputSelectionChanged falls to its default branch and shows panel 1
                // without registering a reader.
                uint controlValue = 0;

                // The handle is turned into an item name, and only the name "ANALOGINPUTS" is
                // acted on; every other item falls through the switch and the method still returns
                // OK.
                _objAppItemManager.GetItemName(lAppletItemHandle, out iApplItemName);
                switch (iApplItemName)
                {
                    case "ANALOGINPUTS":
                        _objAppItemManager.GetUIntEx(lAppletItemHandle, ref controlValue, false);
                        // Notices may arrive on a thread other than the one that owns the control,
                        // and the panel changes touch controls, so the call is moved onto the
                        // owner thread when needed.
                        if (InvokeRequired)
                        {
                            // BeginInvoke only queues the call, so NotifyChanged returns OK before
                            // the panel switch runs, and any exception inside the switch is not
                            // caught by this try block.
                            MethodInvoker method = () => AnalogInputSelectionChanged(controlValue);
                            BeginInvoke(method);

                        }
                        else
                        {
                            // Already on the owner thread, so the switch runs at once and its
                            // exceptions are caught and logged here.
                            AnalogInputSelectionChanged(controlValue);
                        }

                        break;

                }
            }
            catch (NullReferenceException nullEx)
            {
                _objDebugger.DTGDebugMessage(StrComponentName, Severity.Error, "Exception Occured in Input Output configuration : " + nullEx.Message);
                _objDebugger.DTGDebugMessage(StrComponentName, Severity.Error, "Stack Trace :" + nullEx.StackTrace);
                return ViewResult.Error;
            }
            catch (Exception ex)
            {
                _objDebugger.DTGDebugMessage(StrComponentName, Severity.Error, "Exception Occured in Input Output configuration : " + ex.Message);
                _objDebugger.DTGDebugMessage(StrComponentName, Severity.Error, "Stack Trace :" + ex.StackTrace);
                return ViewResult.Error;
            }
            //Return value
            return ViewResult.OK;
        }

        /// <summary>
        /// Stores application item manager reference
        /// </summary>
        /// <param name="lViewHandle"></param>
        /// <param name="clsAppletItemManager"></param>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            // Only NullReferenceException is caught here; any other exception goes to the caller.
            try
            {
                // Receives an id from the registration call; it is not used after that.
                int lObjID = -1;
                // Stored before registering so that NotifyChanged and the reader registrations in
                // AnalogInputSelectionChanged can use it.
                _objAppItemManager = clsAppletItemManager;
                bool result = true;

                // Registers this view for "ANALOGINPUTS", so later changes to that item arrive
                // through NotifyChanged.
                if (_objAppItemManager.fncRegisterViewAtAppletItem("ANALOGINPUTS", false, lViewHandle, ref lObjID, 0, 0) !=
                    GeneralCodes.OK)
                {
                    _objDebugger.DTGDebugMessage(StrComponentName, Severity.Error, "Failed to Register SVD Object ANALOGINPUTS");
                    // A failed registration is only recorded; the first panel is still shown below
                    // and the failure shows up in the return value.
                    result = false;
                }
                // Shows panel 1 and registers its reader as the starting display, whether or not
                // the registration above worked.
                if (InvokeRequired)
                {
                    MethodInvoker method = () => AnalogInputSelectionChanged(1);
                    BeginInvoke(method);
                }
                else
                {
                    AnalogInputSelectionChanged(1);
                }
                // Error only when registration failed; if the switch was queued through
                // BeginInvoke, its outcome does not affect this result.
                return !result ? ViewResult.Error : ViewResult.OK;
            }
            catch (NullReferenceException nullEx)
            {
                // Logs through DebugTrace under a fixed label, unlike NotifyChanged, which logs
                // through the debugger helper under StrComponentName.
                DebugTrace.LogError("Analog Input 1", "Exception Occured in Input Output configuration : " + nullEx.Message);
                DebugTrace.LogError("Analog Input 1", "Stack Trace :" + nullEx.StackTrace);
                return ViewResult.Error;
            }
        }

        /// <summary>
        /// Show
        /// </summary>
        ViewResult IView.Show()
        {
            /// Return value
            return new ViewResult();
        }
        /// <summary>
        /// Calls UnRegister on all seventeen mode readers in turn. They share one try block, so if
        /// any call throws, the readers after it are skipped and the exception is swallowed; the
        /// caller then goes on to register the new reader anyway.
        /// </summary>
        internal void UnRegisterCyclicReadValues()
        {
            try
            {
                cboActualMode1.UnRegister();
                cboActualMode2.UnRegister();
                cboActualMode3.UnRegister();
                cboActualMode4.UnRegister();
                cboActualMode5.UnRegister();
                cboActualMode6.UnRegister();
                cboActualMode7.UnRegister();
                cboActualMode8.UnRegister();
                cboActualMode9.UnRegister();
                cboActualMode10.UnRegister();
                cboActualMode11.UnRegister();
                cboActualMode12.UnRegister();
                cboActualMode13.UnRegister();
                cboActualMode14.UnRegister();
                cboActualMode15.UnRegister();
                cboActualMode16.UnRegister();
                cboActualMode17.UnRegister();
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Switches the visible panel to the one for analogInputNo. Hiding everything and
        /// unregistering every reader before showing the new panel means exactly one panel is
        /// visible afterwards, and the previous panel's reader is dropped before the new one is
        /// registered. Example: 10 hides all panels, unregisters all readers, then shows
        /// grpAnalogOutput2 and registers cboActualMode13 with the stored item manager.
        /// </summary>
        private void AnalogInputSelectionChanged(uint analogInputNo)
        {
            HideAllAnalogInputGuIs();
            UnRegisterCyclicReadValues();
            switch (analogInputNo)
            {
                // Values 1 to 8 pick grpAnalogInput1 to grpAnalogInput8, each paired with the
                // reader of the same number.
                case 1:
                    grpAnalogInput1.Visible = true;
                    cboActualMode1.Register(_objAppItemManager, this);
                    break;
                case 2:
                    grpAnalogInput2.Visible = true;
                    cboActualMode2.Register(_objAppItemManager, this);
                    break;
                case 3:
                    grpAnalogInput3.Visible = true;
                    cboActualMode3.Register(_objAppItemManager, this);
                    break;
                case 4:
                    grpAnalogInput4.Visible = true;
                    cboActualMode4.Register(_objAppItemManager, this);
                    break;
                case 5:
                    grpAnalogInput5.Visible = true;
                    cboActualMode5.Register(_objAppItemManager, this);
                    break;
                case 6:
                    grpAnalogInput6.Visible = true;
                    cboActualMode6.Register(_objAppItemManager, this);
                    break;
                case 7:
                    grpAnalogInput7.Visible = true;
                    cboActualMode7.Register(_objAppItemManager, this);
                    break;
                case 8:
                    grpAnalogInput8.Visible = true;
                    cboActualMode8.Register(_objAppItemManager, this);
                    break;
                // Values 9 to 14 pick the output and discrete panels, paired with readers 12 to 17
                // rather than readers of the same number.
                case 9:
                    grpAnalogOutput1.Visible = true;
                    cboActualMode12.Register(_objAppItemManager, this);
                    break;
                case 10:
                    grpAnalogOutput2.Visible = true;
                    cboActualMode13.Register(_objAppItemManager, this);
                    break;
                case 11:
                    grpDiscreteInput1.Visible = true;
                    cboActualMode14.Register(_objAppItemManager, this);
                    break;
                case 12:
                    grpDigitalOutput1.Visible = true;
                    cboActualMode15.Register(_objAppItemManager, this);
                    break;
                case 13:
                    grpDigitalOutput2.Visible = true;
                    cboActualMode16.Register(_objAppItemManager, this);
                    break;
                case 14:
                    grpDigitalOutput3.Visible = true;
                    cboActualMode17.Register(_objAppItemManager, this);
                    break;
                // Values 15 to 17 pick the totalizer panels, paired with readers 9 to 11.
                case 15:
                    grpTotalizerBlock1.Visible = true;
                    cboActualMode9.Register(_objAppItemManager, this);
                    break;
                case 16:
                    grpTotalizerBlock2.Visible = true;
                    cboActualMode10.Register(_objAppItemManager, this);
                    break;
                case 17:
                    grpTotalizerBlock3.Visible = true;
                    cboActualMode11.Register(_objAppItemManager, this);
                    break;
                // Any other value, 0 included, shows panel 1 but registers no reader, so no cyclic
                // mode value is read for it.
                default:
                    grpAnalogInput1.Visible = true;
                    break;
            }
        }
        /// <summary>
        /// Sets all seventeen group panels to invisible; a panel added to the switch must also be
        /// added here, or it stays visible when another panel is picked.
        /// </summary>
        private void HideAllAnalogInputGuIs()
        {
            grpAnalogInput1.Visible = false;
            grpAnalogInput2.Visible = false;
            grpAnalogInput3.Visible = false;
            grpAnalogInput4.Visible = false;
            grpAnalogInput5.Visible = false;
            grpAnalogInput6.Visible = false;
            grpAnalogInput7.Visible = false;
            grpAnalogInput8.Visible = false;
            grpAnalogOutput1.Visible = false;
            grpAnalogOutput2.Visible = false;
            grpDiscreteInput1.Visible = false;
            grpDigitalOutput1.Visible = false;
            grpDigitalOutput2.Visible = false;
            grpDigitalOutput3.Visible = false;
            grpTotalizerBlock1.Visible = false;
            grpTotalizerBlock2.Visible = false;
            grpTotalizerBlock3.Visible = false;
        }

        #endregion

        /// <summary>
        /// Load handler with an empty body; nothing is done when the control loads.
        /// </summary>
        private void AnalogInput_Load(object sender, EventArgs e)
        {
            
        }

        #region Resource Methods
        /// <summary>
        /// Passes the request to the always-view object, which must also implement IResource or the
        /// cast throws; returns null when no object has been set.
        /// </summary>
        Icon IResource.GetIconFromResource(string ResourceId)
        {
            if (_objAlwaysView == null)
                return null;
            return ((IResource)_objAlwaysView).GetIconFromResource(ResourceId);
        }

        /// <summary>
        /// Same forwarding and null result as the icon lookup, for images.
        /// </summary>
        Image IResource.GetImageFromResource(string ResourceId)
        {
            if (_objAlwaysView == null)
                return null;
            return ((IResource)_objAlwaysView).GetImageFromResource(ResourceId);
        }

        /// <summary>
        /// Same forwarding and null result as the icon lookup, for text.
        /// </summary>
        string IResource.GetTextFromResource(string ResourceId)
        {
            if (_objAlwaysView == null)
                return null;
            return ((IResource)_objAlwaysView).GetTextFromResource(ResourceId);
        }

        /// <summary>
        /// Empty body; calling it has no effect.
        /// </summary>
        void IResource.IsLaunchedFromEasySetUp()
        {
            //No Implementation required, only virtual overridden on this object
        }

        /// <summary>
        /// Write-only, and the setter discards the value.
        /// </summary>
        bool IResource.IsLaunchedfromMDI
        {
            set { }
        }

        /// <summary>
        /// Leaves all three ref arguments unchanged, so the caller sees the values it passed in.
        /// </summary>
        void IResource.NextClickedinEasySetup(ref int NextControlIndex, ref bool IsLastControl, ref bool IsError)
        {
            //No Implementation required, only virtual overridden on this object
        }

        /// <summary>
        /// Empty body; audit trail events passed here are not recorded.
        /// </summary>
        void IResource.PerformAuditTrailVariableEvent(string ParameterName, string ChangedFrom, string ChangedTo)
        {
            //No Implementation required, only virtual overridden on this object
        }

        /// <summary>
        /// Empty body; changes in parameter data state are not shown on this control.
        /// </summary>
        void IResource.UpdateParameterDataState(string ObjectName, DataState ParameterState)
        {
            //No Implementation required, only virtual overridden on this object
        }

        #endregion

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose, not when called from a
            // finalizer, and only if the container was created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Always called, so the base control frees its own resources on both paths.
            base.Dispose(disposing);
        }
    }
}
