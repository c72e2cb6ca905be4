/*
 * Hosts one wizard page where the user picks what digital output 1 reports, showing the pulse,
 * frequency or logic selector that matches the output's current mode. SetAppletItemManagRef needs
 * the always-view that Init stores, so Init must run first; Init registers the view, starts the
 * form and pushes the first limit masks. SetAppletItemManagRef then builds the SV item set and
 * subscribes to the mode, density-mass, batch-flow and release items. NotifyChanged routes those
 * updates to the UI thread to swap selectors or rebuild masks. NextClickedinEasySetup commits
 * edits and picks the next page from the mode, and Cleanup releases everything on PrepareToRelease
 * or Destroy.
 */
#region Using Directives

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using Jigfdt.Fdt100;
using Microsoft.Win32;
using System.Runtime.InteropServices;
using System.Diagnostics;

#endregion Using Directives

namespace FENRANIA.Src.EasySetup
{
    /// <summary>
    /// Implements the view, resource, control and context-help contracts on one control, so the
    /// same instance is registered with the host as its IView and passed to
    /// dtgCtrlItemHandler1.Register.
    /// </summary>
    public sealed class EasySetupDo1OutputValue : UserControl, IView, IResource, IDtmActiveXControl, IContextHelp
    {
        #region Variables

        /// <summary>
        /// Process-wide tracing helper taken from its static instance; every message below is
        /// tagged with STR_COMPONENT_NAME.
        /// </summary>
        readonly DTGDebuggerHelper _objDebugger = DTGDebuggerHelper.GetInstance;
        readonly IDlgHelp _objHelp;
        /// <summary>
        /// Set once Cleanup has run, so a second Destroy or PrepareToRelease does not unregister
        /// the control handler or detach events again.
        /// </summary>
        bool _blnDisposed;
        /// <summary>
        /// Set by IResource.IsLaunchedFromEasySetUp; PrepareToRelease asks the SV items to close
        /// this ActiveX only when it is true.
        /// </summary>
        bool _blnIsLaunchedfromEasySetup = false;

        #region Class reference variables

        private DORMEVIA.Src.IAlwaysView _objAlwaysView;
        private IAppletItemManager _objAppManager;
        /// <summary>
        /// Built from the always-view country code in SetAppletItemManagRef and on each culture
        /// change; used to convert the release item value in NotifyChanged.
        /// </summary>
        private System.Globalization.CultureInfo _objCurrentCulture;
        private IFDTManagerCallback _objFDTManagerRef;
        private IView _objIView;
        /// <summary>
        /// Created in SetAppletItemManagRef and disposed in Cleanup; it is null before registration
        /// and after release, and the null checks in PrepareToRelease and Cleanup depend on that.
        /// </summary>
        private DTGSVItems _objSvItems;

        #endregion Class reference variables

        private const string STR_COMPONENT_NAME = "DO1_OutputValue";

        /// <summary>
        /// Invoke id kept from a successful Init and passed back when closing the ActiveX.
        /// </summary>
        private string _strInvokeID;

        /// <summary>
        /// Applied to all three selectors by InitControls, replacing the designer widths of 183 and
        /// 209.
        /// </summary>
        private const int COMBO_WIDTH = 150;
        /// <summary>
        /// Together with _intActiveFlag, carries the Next-click state from one call to the next
        /// while the output is in pulse mode.
        /// </summary>
        bool _blnMovedToNextScreen = false;
        /// <summary>
        /// 1 once a download has been started, or nothing needed downloading, so the page may be
        /// left; reset to 0 after moving on.
        /// </summary>
        int _intActiveFlag = 0;

        #region Control variables

        private TableLayoutPanel tableLayoutPanel1;
        private Panel panel2;
        private Label lblWindowName;
        private Panel panel1;
        private DTGCtrlItemHandler dtgCtrlItemHandler1;
        private GroupBox grpOutputValue;
        private DTGLblCmbUnit cboDO1PulseOutputValue;
        private DTGLblCmbUnit cboDO1FrequencyOutputValue;
        private DTGLblCmbUnit cboDO1OutputValueLogic;
        private System.ComponentModel.IContainer components = null;

        #endregion Control variables

        #endregion Variables

        #region Registration and Unregistration

        /// <summary>
        /// Called to Register  the Control Versions for Easy Setup.
        /// </summary>
        [ComRegisterFunction]
        [ComVisible(false)]
        private static void RegisterFunction(Type type)
        {
            try
            {
                // Opens the CLSID key for writing; if it does not exist, every block that needs it
                // is skipped and only the version lookup runs.
                RegistryKey objKey = Registry.ClassesRoot.OpenSubKey("CLSID\\" + type.GUID.ToString("B"), true);

                if (objKey != null)
                {
                    objKey.CreateSubKey("Control");

                    // sub key for indicating the ActiveX as a control.
                    objKey.CreateSubKey("Implemented Categories\\{40FC6ED4-2438-11CF-A3DB-080036F12502}");

                    // Set the control to be Activatable from within a container.
                    RegistryKey regsubkey = objKey.CreateSubKey("MiscStatus");

                    // The default value of MiscStatus receives the status flags string; a null
                    // subkey is skipped.
                    if (regsubkey != null) regsubkey.SetValue("", "131457");

                    RegistryKey regsubkeyOfLicKey = objKey.CreateSubKey("TypeLib");

                    // Points the control at the type library of the assembly that contains the
                    // registered type.
                    if (regsubkeyOfLicKey != null) regsubkeyOfLicKey.SetValue("", Marshal.GetTypeLibGuidForAssembly(type.Assembly).ToString("B"));
                }

                System.Globalization.CultureInfo objCultInfo = System.Globalization.CultureInfo.InvariantCulture;

                Version objVersion = type.Assembly.GetName().Version;

                if (objKey != null)
                {
                    RegistryKey versionKey = objKey.CreateSubKey("Version");

                    if (versionKey != null) versionKey.SetValue("", String.Concat(objVersion.Major.ToString(objCultInfo), '.', objVersion.Minor.ToString(objCultInfo)));

                    objKey.Close();
                }
            }
            catch (System.Security.SecurityException)
            {
                // Only a SecurityException is handled here; other registry errors leave the method
                // unhandled.
                DebugTrace.LogError("Parameterize", " caller has insufficient access rights administration right are required ");
            }
        }

        /// <summary>
        /// Called as part of Unregistraion.
        /// </summary>
        [ComUnregisterFunction]
        [ComVisible(false)]
        private static void Unregisterfunction(Type type)
        {
            try
            {
                // Removes the whole CLSID tree, including every subkey written by
                // RegisterFunction; a missing key raises ArgumentException, which is logged below.
                Registry.ClassesRoot.DeleteSubKeyTree("CLSID\\" + type.GUID.ToString("B"));
            }
            catch (System.Security.SecurityException)
            {
                DebugTrace.LogError("Parameterize", " caller has insufficient access rights administration right are required ");
            }
            catch (System.ArgumentException)
            {
                DebugTrace.LogError("Parameterize", " no such registry key ");
            }
        }

        #endregion Registration and Unregistration

        #region constructor
        
        public EasySetupDo1OutputValue()
        {
            InitializeComponent();

            _objHelp = new DlgHelp();

            // F1 help is routed to onHelpRequested, which relies on state set in Init and
            // SetAppletItemManagRef.
            HelpRequested += onHelpRequested;

            // Runs after InitializeComponent, so the shared COMBO_WIDTH replaces the widths the
            // designer set.
            InitControls(); // intitiate controls
        }

        #endregion constructor

        #region Refresh UI Related Functions

        private void RefreshUI()
        {
            // Before Init supplies the always-view, or after Cleanup clears it, the heading is
            // left unchanged.
            if (_objAlwaysView != null)
            {
                lblWindowName.Text = _objAlwaysView.LoadResString("EASYSETUP");
            }
        }

        private void InitControls()
        {
            cboDO1PulseOutputValue.ComboWidth = COMBO_WIDTH;
            cboDO1FrequencyOutputValue.ComboWidth = COMBO_WIDTH;
            cboDO1OutputValueLogic.ComboWidth = COMBO_WIDTH;
        }

        #endregion Refresh UI Related Functions

        #region IContextHelp Implemented Members

        int IContextHelp.ContextHelpID
        {
            get
            {
                // Fixed help context id handed to the host; it does not depend on any state.
                return 1067;
            }
        }

        #endregion IContextHelp Implemented Members

        #region IDtmActiveXControl Implemented Members

        /// <summary>
        /// This methos is used only to register the Page,  rest all registrations are to be done in the method 
        /// SetAppletItemManagRef of IView
        /// </summary>
        bool IDtmActiveXControl.Init(string invokeId, string functionCall, IDtm dtm)
        {
            try
            {
                // A null host, or one that is not an IFDTManagerCallback (blnReturn then stays
                // false), ends Init with false before anything is registered.
                if (dtm == null) return false;
                _objFDTManagerRef = dtm as IFDTManagerCallback;

                bool blnReturn = false;
                if (_objFDTManagerRef != null)
                {
                    _objAlwaysView = (DORMEVIA.Src.IAlwaysView)_objFDTManagerRef.FetchStartAlwaysView();
                }
                _objIView = this;
                // Passes _objIView by reference so the host registers this instance as the view
                // for the given invoke id and function call.
                if (_objFDTManagerRef != null) blnReturn = _objFDTManagerRef.InvokeSVAppletRegisterView(ref _objIView, invokeId, functionCall);
                if (!blnReturn)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Returning since not registered.");
                    return false;
                }
                _objAppManager = _objFDTManagerRef.FetchAppletItemmanager();
                // Publishes the SV items, applet manager and always-view through the static
                // DTMHelper, which the mask and Next-click code below reads from.
                DTMHelper.ObjSvItems = _objSvItems;
                DTMHelper.AppletItemManager = _objAppManager;
                DTMHelper.ObjAlwaysView = _objAlwaysView;
                // Starts the form under its fully qualified type name; any result other than OK
                // fails Init.
                GeneralCodes genCode = _objAppManager.fncStartFormbyRef(ref _objIView, "FENRANIA.Src.EasySetup.EasySetupDo1OutputValue");
                if (genCode != GeneralCodes.OK) return false;
                // Pushes the limit masks for the current density-mass and batch-flow states before
                // the selectors are used.
                DensiMassOnOffChanged();
                // Stored only on success, so PrepareToRelease closes with the id of a completed
                // Init.
                _strInvokeID = invokeId;
                return true;
            }
            catch (NullReferenceException nRefExec)
            {
                // Any exception is traced with its stack and turned into a false result instead of
                // reaching the host.
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, nRefExec.Message + nRefExec.StackTrace);
                return false;
            }
            catch (Exception gExe)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, gExe.Message + gExe.StackTrace);
                return false;
            }
        }

        bool IDtmActiveXControl.PrepareToRelease()
        {
            // Closes the ActiveX only for an easy-setup launch that already holds SV items;
            // Cleanup then runs unconditionally, and the method always reports success.
            if (_blnIsLaunchedfromEasySetup && _objSvItems != null) _objSvItems.CloseActivex(_strInvokeID);
            Cleanup();
            return true;
        }

        string IResource.GetTextFromResource(string resourceId)
        {
            // Returns null instead of text while no always-view is held, that is, before Init or
            // after Cleanup.
            if (_objAlwaysView == null) return null;
            return (_objAlwaysView.LoadResString(resourceId));
        }

        bool IResource.IsLaunchedfromMDI
        {
            // The assigned value is ignored; this control keeps no MDI state.
            set { }
        }

        void IResource.PerformAuditTrailVariableEvent(string parameterName, string changedFrom, string changedTo)
        {
            // Requires the host reference set by Init, which Cleanup clears.
            _objFDTManagerRef.ProcessAuditTrailVariableEvent(parameterName, changedFrom, changedTo);
        }

        void IResource.UpdateParameterDataState(string objectName, DataState parameterState)
        {
            /// Not Required in FDT.
        }

        System.Drawing.Icon IResource.GetIconFromResource(string resourceId)
        {
            if (_objAlwaysView == null) return null;
            return ((Icon)_objAlwaysView.LoadResIcon(resourceId));
        }

        System.Drawing.Image IResource.GetImageFromResource(string resourceId)
        {
            if (_objAlwaysView == null) return null;
            return ((Image)_objAlwaysView.LoadResImage(resourceId));
        }

        void IResource.IsLaunchedFromEasySetUp()
        {
            // Only ever set to true; nothing in this control clears it.
            _blnIsLaunchedfromEasySetup = true;
        }

        void IResource.NextClickedinEasySetup(ref int nextControlIndex, ref bool IsLastControl, ref bool isError)
        {
            
            // Reads the digital-out-1 mode through DTMHelper on each click, so the branch follows
            // the current device value and not the visible selector. Mode 3 jumps to 12 and modes
            // 1 and 0 jump to 13; any other mode leaves the ref arguments as passed, and isError
            // is never set.
            switch (DTMHelper.GetUIntObjectValue("Coordinator_digitalOut1Mode", false))
            {
                case 2:
                    // When the previous click already moved on, this call only clears the flag and
                    // leaves nextControlIndex as passed in.
                    if (!_blnMovedToNextScreen)
                    {
                        DataState dataState = dtgCtrlItemHandler1.ControlDataModifiedStatus();
                        // Invalid input keeps the user on index 9 with the control re-enabled and
                        // leaves _intActiveFlag unchanged.
                        if (dataState == DataState.Invalid)
                        {
                            this.Enabled = true;
                            this.Cursor = Cursors.Default;
                            nextControlIndex = 9;
                            IsLastControl = false;
                            break;
                        }
                        else if (dataState == DataState.Modified)
                        {
                            dtgCtrlItemHandler1.CommitDataChanges();
                            // The download starts only while the flag is 0. If an earlier click
                            // already started it, the commit above is kept and control falls
                            // through to the move.
                            if (_intActiveFlag == 0)
                            {
                                // A sequence still running in the background keeps the page at
                                // index 9 but leaves the flag at 1, so the next click moves on
                                // without downloading again. Any other result falls straight
                                // through with the flag at 1.
                                if (DownloadOutputValue() == GeneralCodes.SEQ_RUNNING_IN_BACKGROUND)
                                {
                                    this.Enabled = true;
                                    this.Cursor = Cursors.Default;
                                    nextControlIndex = 9;
                                    IsLastControl = false;
                                    _intActiveFlag = 1;
                                    break;
                                }
                            }
                        }
                        else
                        {
                            // Unmodified data needs no download, so the page may be left at once.
                            _intActiveFlag = 1;
                        }
                        // Example: modified data and a download that returns OK.
                        // DownloadOutputValue set the flag to 1, so this block moves to index 10
                        // and resets the flag to 0.
                        if (_intActiveFlag == 1)
                        {
                            _blnMovedToNextScreen = true;
                            nextControlIndex = 10;
                            IsLastControl = false;
                            _intActiveFlag = 0;
                        }
                    }
                    else
                    {
                        _blnMovedToNextScreen = false;
                    }
                    break;
                case 3:
                    nextControlIndex = 12;
                    break;
                case 1:
                case 0:
                    nextControlIndex = 13;
                    break;
                default:
                    break;
            }
            
        }

        #endregion IDtmActiveXControl Implemented Members

        #region IView Implemented Members

        ViewResult IView.Destroy()
        {
            // Destroy and PrepareToRelease both lead into Cleanup, whose _blnDisposed guard makes
            // the second call do nothing in its guarded part.
            Cleanup();
            return ViewResult.OK;
        }

        ViewResult IView.Hide()
        {
            //Not Required in FDT-DTG V1
            return ViewResult.OK;
        }

        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                // Updates carrying no state info are ignored before the item name is looked up.
                if (lStateInfo == (int)Qualifier.NoStateInfo) return ViewResult.OK;

                string strItemName;

                uint uintVarData = 0;

                // Maps the handle back to its registered item name, which the switch dispatches
                // on; names not listed are ignored.
                _objAppManager.GetItemName(lAppletItemHandle, out strItemName);

                bool blnIsTransmitterAvailable;
                switch (strItemName)
                {
                    case "&&private&&PreparetoReleaseComm":
                    case "&&private&&PreparetoRelease":
                        _objAppManager.GetUIntEx(lAppletItemHandle, ref uintVarData, false);
                        // Any nonzero value converts to true and closes the ActiveX. The
                        // conversion uses _objCurrentCulture, which SetAppletItemManagRef sets.
                        blnIsTransmitterAvailable = Convert.ToBoolean(uintVarData, _objCurrentCulture);
                        if (blnIsTransmitterAvailable) _objSvItems.CloseActivex(_strInvokeID);
                        break;
                    case "Coordinator_digitalOut1Mode":
                        // Notifications may arrive off the UI thread, so changes to the selectors
                        // are posted with BeginInvoke instead of running inline.
                        if (InvokeRequired)
                        {
                            MethodInvoker objMethodInvoker = new MethodInvoker(Do1ModeChanged);
                            BeginInvoke(objMethodInvoker);
                        }
                        else
                        {
                            Do1ModeChanged();
                        }
                        break;
                    // A density-mass change rebuilds all three masks; a batch-flow change rebuilds
                    // only the logic mask.
                    case "PrimaryCalcs_DensiMassEnabledState":
                        if (InvokeRequired)
                        {
                            MethodInvoker objMethodInvoker = new MethodInvoker(DensiMassOnOffChanged);
                            BeginInvoke(objMethodInvoker);
                        }
                        else
                        {
                            DensiMassOnOffChanged();
                        }
                        break;
                    case "PrimaryCalcs_BatchFlowEnabledState":
                        if (InvokeRequired)
                        {
                            MethodInvoker objMethodInvoker = new MethodInvoker(BatchFlowOnOffChanged);
                            BeginInvoke(objMethodInvoker);
                        }
                        else
                        {
                            BatchFlowOnOffChanged();
                        }
                        break;
                }
                return ViewResult.OK;
            }
            catch (NullReferenceException nRefExec)
            {
                // Errors are traced, but OK is still returned to the host.
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, nRefExec.Message + nRefExec.StackTrace);
                return ViewResult.OK;
            }
            catch (Exception gExe)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, gExe.Message + gExe.StackTrace);
                return ViewResult.OK;
            }
        }

        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                // Replaces the manager stored by Init with the one the host passes here.
                _objAppManager = clsAppletItemManager;
                bool blnReturn = true;
                // One variable receives each registration's handle in turn.
                int itemHandle = -1;

                /// Initialize the Sv item manager
                _objSvItems = new DTGSVItems(clsAppletItemManager, lViewHandle);

                new DTGSequenceManager(_objSvItems);

                // Needs _objAlwaysView from Init; without it the NullReferenceException is caught
                // below and Error is returned.
                _objCurrentCulture = new System.Globalization.CultureInfo(_objAlwaysView.GetCountryCode);

                // Registers dtgCtrlItemHandler1 with the manager and this control; Cleanup undoes
                // this with UnRegister.
                dtgCtrlItemHandler1.Register(clsAppletItemManager, this);

                // Apart from exceptions, a failed bulk registration is the only case that returns
                // before the individual items are registered.
                if (!_objSvItems.RegisterFDTItems()) return ViewResult.Error;
                // Each failure is logged and remembered in blnReturn but does not stop the
                // remaining registrations, so one bad item still leaves the others subscribed.
                if (GeneralCodes.OK != _objAppManager.fncRegisterViewAtAppletItem("&&private&&PreparetoRelease", false, lViewHandle, ref itemHandle, 100, 0))
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Failed to Register SVD Object " + "&&private&&PreparetoRelease");
                    blnReturn = false;
                }
                if (GeneralCodes.OK != _objAppManager.fncRegisterViewAtAppletItem("&&private&&PreparetoReleaseComm", false, lViewHandle, ref itemHandle, 100, 0))
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Failed to Register SVD Object " + "&&private&&PreparetoReleaseComm");
                    blnReturn = false;
                }
                if (GeneralCodes.OK != _objAppManager.fncRegisterViewAtAppletItem("PhysicalBlockFEB_transmType", true, lViewHandle, ref itemHandle, 100, 0))
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Failed to Register SVD Object " + "PhysicalBlockFEB_transmType");
                    blnReturn = false;
                }
                if (GeneralCodes.OK != _objAppManager.fncRegisterViewAtAppletItem("Coordinator_digitalOut1Mode", false, lViewHandle, ref itemHandle, 100, 0))
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Failed to Register SVD Object " + "Coordinator_digitalOut1Mode");
                    blnReturn = false;
                }
                if (GeneralCodes.OK != _objAppManager.fncRegisterViewAtAppletItem("PrimaryCalcs_DensiMassEnabledState", false, lViewHandle, ref itemHandle, 100, 0))
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Failed to Register SVD Object " + "PrimaryCalcs_DensiMassEnabledState");
                    blnReturn = false;
                }
                if (GeneralCodes.OK != _objAppManager.fncRegisterViewAtAppletItem("PrimaryCalcs_BatchFlowEnabledState", false, lViewHandle, ref itemHandle, 100, 0))
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Failed to Register SVD Object " + "PrimaryCalcs_BatchFlowEnabledState");
                    blnReturn = false;
                }
                if (GeneralCodes.OK != _objAppManager.fncRegisterViewAtAppletItem("dummyobjectforregistration", false, lViewHandle, ref itemHandle, 100, 0))
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Failed to Register SVD Object " + "dummyobjectforregistration");
                    blnReturn = false;
                }
                // The mask refresh, heading update and culture subscription run even after a
                // failed registration; Error is returned only afterwards.
                DensiMassOnOffChanged();
                if (InvokeRequired) BeginInvoke(new MethodInvoker(RefreshUI)); else RefreshUI();
                RegisterEvent();
                if (!blnReturn) return ViewResult.Error;
                return ViewResult.OK;
            }
            catch (NullReferenceException nRefExec)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, nRefExec.Message + nRefExec.StackTrace);
                return ViewResult.Error;
            }
            catch (Exception gExe)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, gExe.Message + gExe.StackTrace);
                return ViewResult.Error;
            }
        }

        ViewResult IView.Show()
        {
            //Not Required in FDT-DTG V1
            return (ViewResult.OK);
        }

        #endregion IView Implemented Members

        #region Miscellaneous Function

        private void RegisterEvent()
        {
            try
            {
                // Subscribes to culture changes; Cleanup removes this handler before clearing
                // _objAlwaysView.
                _objAlwaysView.OnCultureChanged += objAlwaysView_OnCultureChanged;
            }
            catch (System.Threading.ThreadAbortException)
            {
                _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "RegisterEvent for culture change failed");
            }
        }

        private void objAlwaysView_OnCultureChanged(object sender, DORMEVIA.Src.CultureArgsEventArgs ca)
        {
            // Rebuilds the conversion culture first, then refreshes the heading on the UI thread.
            _objCurrentCulture = new System.Globalization.CultureInfo(_objAlwaysView.GetCountryCode);
            if (InvokeRequired) BeginInvoke(new MethodInvoker(RefreshUI)); else RefreshUI();
        }

        private void EnableDisableGUIBasedOnConnectState()
        {
            /* Enable or disable whole UI based on the connect status. */
            ConnectState connectState = (ConnectState)Convert.ToInt16(_objSvItems.GetItemCurrentValue("&&private&&Connect"), _objCurrentCulture);
            if (connectState == ConnectState.Online)
            {
                Enabled = true;
            }
            else
            {
                Enabled = false;
            }

        }

        private void TransmitterTypeChanged()
        {
            grpOutputValue.Enabled = true;
            if (_objAlwaysView.TransmitterTypeValue == DORMEVIA.Src.AlwaysView.TransmitterType.MINT_VERSION)
            {
                grpOutputValue.Enabled = false;
            }
        }

        private void Do1ModeChanged()
        {
            // Hides all three selectors, then shows the one for the current mode: 2 shows pulse, 3
            // shows frequency, 1 shows logic, and 0 shows the frequency selector disabled. Any
            // other mode leaves all three hidden.
            uint valDO1Mode = DTMHelper.GetUIntObjectValue("Coordinator_digitalOut1Mode", false);
            cboDO1FrequencyOutputValue.Visible = false;
            cboDO1OutputValueLogic.Visible = false;
            cboDO1PulseOutputValue.Visible = false;

            switch (valDO1Mode)
            {
                case 2: /*Pulse Output */
                    cboDO1PulseOutputValue.Visible = true;
                    break;
                case 3: /*Frequncy Output */
                    cboDO1FrequencyOutputValue.Visible = true;
                    cboDO1FrequencyOutputValue.Enabled = true;
                    break;
                case 1:
                    cboDO1OutputValueLogic.Visible = true;
                    break;
                case 0:
                    cboDO1FrequencyOutputValue.Visible = true;
                    cboDO1FrequencyOutputValue.Enabled = false;
                    break;
                default:
                    break;
            }
        }

        private void DensiMassOnOffChanged()
        {
            // Builds 1/0 entries for the three output-mapping limit objects from the density-mass
            // and batch-flow states. With density-mass off, the frequency list keeps only its
            // first 5 of 11 entries and the pulse list its first 3 of 6. In the logic list, entry
            // 4 follows batch flow and entry 5 follows density mass; for example, density off and
            // batch on give {1,1,1,1,1,0}.
            uint valDensi = DTMHelper.GetUIntObjectValue("PrimaryCalcs_DensiMassEnabledState", false);
            uint valBatch = DTMHelper.GetUIntObjectValue("PrimaryCalcs_BatchFlowEnabledState", false);

            int[] arrFreqOctet;
            int[] arrPulseOctet;
            // This initializer is always replaced by one of the four branches below.
            int[] arrLogicOctet = {1,1,1,1,1,1};
            #region Condition Checks

            if (valDensi == (uint)OnOffMode.TC_OFF)
            {
                arrFreqOctet = new int[] { 1, 1, 1, 1, 1, 0, 0, 0, 0, 0, 0 };
                arrPulseOctet = new int[] { 1, 1, 1, 0, 0, 0 };
                if (valBatch == (uint)OnOffMode.TC_OFF)
                {
                    arrLogicOctet = new int[] { 1, 1, 1, 1, 0, 0 };
                }
                else
                {
                    arrLogicOctet = new int[] { 1, 1, 1, 1, 1, 0 };
                }
            }

            else
            {
                arrFreqOctet = new int[] { 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1 };
                arrPulseOctet = new int[] { 1, 1, 1, 1, 1, 1 };
                if (valBatch == (uint)OnOffMode.TC_OFF)
                {
                    arrLogicOctet = new int[] { 1, 1, 1, 1, 0, 1 };
                }
                else
                {
                    arrLogicOctet = new int[] { 1, 1, 1, 1, 1, 1 };
                }
            }

            #endregion

            // All three limit objects are written together, even when only one state changed.
            DTMHelper.UpdateOctetsSVDObject("&&ObjectLimit&&Coordinator_outputMappingFreqDO1", arrFreqOctet);
            DTMHelper.UpdateOctetsSVDObject("&&ObjectLimit&&Coordinator_outputMappingPulseDO1", arrPulseOctet);
            DTMHelper.UpdateOctetsSVDObject("&&ObjectLimit&&Coordinator_outputMappingLogicDO1", arrLogicOctet);
        }

        private void BatchFlowOnOffChanged()
        {
            // Recomputes only the logic mask, using the same table as DensiMassOnOffChanged, so
            // both handlers agree whichever item changed last.
            uint valBatch = DTMHelper.GetUIntObjectValue("PrimaryCalcs_BatchFlowEnabledState", false);
            uint valDensi = DTMHelper.GetUIntObjectValue("PrimaryCalcs_DensiMassEnabledState", false);
            int[] arrLogicOctet = {1,1,1,1,1,1};
            #region Condition Checks

            if (valBatch == (uint)OnOffMode.TC_OFF)
            {
                if (valDensi == (uint)OnOffMode.TC_OFF)
                {
                    arrLogicOctet = new int[] { 1, 1, 1, 1, 0, 0 };
                }
                else
                {
                    arrLogicOctet = new int[] { 1, 1, 1, 1, 0, 1 };
                }
            }
            else
            {
                if (valDensi == (uint)OnOffMode.TC_OFF)
                {
                    arrLogicOctet = new int[] { 1, 1, 1, 1, 1, 0 };
                }
                else
                {
                    arrLogicOctet = new int[] { 1, 1, 1, 1, 1, 1 };
                }
            }

            #endregion

            DTMHelper.UpdateOctetsSVDObject("&&ObjectLimit&&Coordinator_outputMappingLogicDO1", arrLogicOctet);

        }

        private GeneralCodes DownloadOutputValue()
        {
            // Sets the flag before the sequence starts, whatever the result, so
            // NextClickedinEasySetup does not start it twice in one pass. A no-change code and a
            // background-running code are traced as info, anything else as fatal, and the raw code
            // is returned for the caller to branch on.
            _intActiveFlag = 1;
            GeneralCodes returnValue;
            returnValue = _objAlwaysView.StartSequence("EASYSETUP_OUTPUTVALUE");
            if (returnValue != GeneralCodes.OK)
            {
                if (returnValue == GeneralCodes.SEQ_NOCHANGE_IN_VALUES)
                {
                    _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Info, "There is no change in the values, Sequence is no needed!");
                }
                else if (returnValue == GeneralCodes.SEQ_RUNNING_IN_BACKGROUND)
                {
                    _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Info, "Sequence is running in background, Please Wait!");
                }
                else
                {
                    _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Fatal, "Error in Starting Sequence");
                }
            }
            return returnValue;
        }
        #endregion Miscellaneous Function

        private void Cleanup()
        {
            try
            {
                // The guarded part runs once. Returning here still runs the finally block, which
                // finds _objSvItems already null after the first call.
                if (_blnDisposed) return;

                if (dtgCtrlItemHandler1 != null) dtgCtrlItemHandler1.UnRegister();
                _objFDTManagerRef = null;
                // The culture handler is detached before the reference is dropped, because it
                // could not be removed once _objAlwaysView is null.
                if (_objAlwaysView != null)
                    _objAlwaysView.OnCultureChanged -= objAlwaysView_OnCultureChanged;
                _objAlwaysView = null;
                dtgCtrlItemHandler1 = null;
                _blnDisposed = true;

            }
            catch (NullReferenceException nRefExec)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, nRefExec.Message + nRefExec.StackTrace);
            }
            finally
            {
                // Runs even after an early return or a caught exception, so the view is
                // unregistered whenever SV items are still held.
                if (_objSvItems != null)
                {
                    // Unregisters through the manager held by the SV items, then disposes them;
                    // clearing both references makes later calls skip this block.
                    _objSvItems.AppletItemManager.fncUnRegisterView(this);
                    _objSvItems.Dispose();
                    _objSvItems = null;
                    _objAppManager = null;
                }
            }
        }

        #region Dispose

        protected override void Dispose(bool disposing)
        {
            // Releases only designer components; the host references are released by Cleanup,
            // which is reached through Destroy or PrepareToRelease.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion Dispose

        #region Component Designer generated code

        /// <summary>
        /// The three selectors share one location in the group box and overlap, and Do1ModeChanged
        /// keeps at most one of them visible. Each binds to its output-mapping item through
        /// ObjectNameCombo, and dtgCtrlItemHandler1 is added but hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblWindowName = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.grpOutputValue = new System.Windows.Forms.GroupBox();
            this.cboDO1OutputValueLogic = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.cboDO1PulseOutputValue = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.cboDO1FrequencyOutputValue = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.dtgCtrlItemHandler1 = new DRAVEVIO.DTM500.Library.DTGCtrlItemHandler();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.grpOutputValue.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.panel2, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(788, 714);
            this.tableLayoutPanel1.TabIndex = 7;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.lblWindowName);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(788, 25);
            this.panel2.TabIndex = 0;
            // 
            // lblWindowName
            // 
            this.lblWindowName.AutoSize = true;
            this.lblWindowName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWindowName.Location = new System.Drawing.Point(20, 3);
            this.lblWindowName.Name = "lblWindowName";
            this.lblWindowName.Size = new System.Drawing.Size(0, 16);
            this.lblWindowName.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.grpOutputValue);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 29);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(788, 685);
            this.panel1.TabIndex = 1;
            // 
            // grpOutputValue
            // 
            this.grpOutputValue.Controls.Add(this.cboDO1OutputValueLogic);
            this.grpOutputValue.Controls.Add(this.cboDO1PulseOutputValue);
            this.grpOutputValue.Controls.Add(this.cboDO1FrequencyOutputValue);
            this.grpOutputValue.Location = new System.Drawing.Point(12, 12);
            this.grpOutputValue.Name = "grpOutputValue";
            this.grpOutputValue.Size = new System.Drawing.Size(486, 57);
            this.grpOutputValue.TabIndex = 8;
            this.grpOutputValue.TabStop = false;
            this.grpOutputValue.Text = "Dig.Out 41/42";
            // 
            // cboDO1OutputValueLogic
            // 
            this.cboDO1OutputValueLogic.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboDO1OutputValueLogic.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboDO1OutputValueLogic.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cboDO1OutputValueLogic.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cboDO1OutputValueLogic.BackColorControl = System.Drawing.SystemColors.Window;
            this.cboDO1OutputValueLogic.CaptionLabel = "Logic Output Action";
            this.cboDO1OutputValueLogic.CaptionUnit = null;
            this.cboDO1OutputValueLogic.ComboWidth = 183;
            this.cboDO1OutputValueLogic.CycleTimeCombo = 0;
            this.cboDO1OutputValueLogic.DataSource = null;
            this.cboDO1OutputValueLogic.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboDO1OutputValueLogic.DropDownHeight = 106;
            this.cboDO1OutputValueLogic.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDO1OutputValueLogic.DropDownWidth = 150;
            this.cboDO1OutputValueLogic.Editable = true;
            this.cboDO1OutputValueLogic.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cboDO1OutputValueLogic.FormatInfo = null;
            this.cboDO1OutputValueLogic.FormattingEnabled = true;
            this.cboDO1OutputValueLogic.IntegralHeight = true;
            this.cboDO1OutputValueLogic.ItemHeight = 13;
            this.cboDO1OutputValueLogic.LabelTextId = "LOGIC_OUTPUT_ACTION";
            this.cboDO1OutputValueLogic.LeftCombo = 155;
            this.cboDO1OutputValueLogic.LeftLabel = 0;
            this.cboDO1OutputValueLogic.LeftUnit = 344;
            this.cboDO1OutputValueLogic.Location = new System.Drawing.Point(11, 22);
            this.cboDO1OutputValueLogic.MaxDropDownItems = 8;
            this.cboDO1OutputValueLogic.MaxLength = 0;
            this.cboDO1OutputValueLogic.Name = "cboDO1OutputValueLogic";
            this.cboDO1OutputValueLogic.ObjectNameCombo = "Coordinator_outputMappingLogicDO1";
            this.cboDO1OutputValueLogic.ObjectNameUnit = "";
            this.cboDO1OutputValueLogic.RegisterStatusCombo = false;
            this.cboDO1OutputValueLogic.RegisterStatusUnit = false;
            this.cboDO1OutputValueLogic.SelectedIndex = -1;
            this.cboDO1OutputValueLogic.SelectedItem = null;
            this.cboDO1OutputValueLogic.SelectedValue = null;
            this.cboDO1OutputValueLogic.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.None;
            this.cboDO1OutputValueLogic.ShowIcon = true;
            this.cboDO1OutputValueLogic.Size = new System.Drawing.Size(346, 21);
            this.cboDO1OutputValueLogic.Sorted = false;
            this.cboDO1OutputValueLogic.SuppressResize = true;
            this.cboDO1OutputValueLogic.TabIndex = 5;
            this.cboDO1OutputValueLogic.ToolTipIcon = null;
            this.cboDO1OutputValueLogic.ToolTipText = "";
            this.cboDO1OutputValueLogic.UnitTextId = "";
            this.cboDO1OutputValueLogic.VisibleLabel = true;
            this.cboDO1OutputValueLogic.VisibleUnit = true;
            this.cboDO1OutputValueLogic.WidthLabel = 125;
            this.cboDO1OutputValueLogic.WidthUnit = 0;
            // 
            // cboDO1PulseOutputValue
            // 
            this.cboDO1PulseOutputValue.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboDO1PulseOutputValue.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboDO1PulseOutputValue.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cboDO1PulseOutputValue.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cboDO1PulseOutputValue.BackColorControl = System.Drawing.SystemColors.Window;
            this.cboDO1PulseOutputValue.CaptionLabel = "Output Value";
            this.cboDO1PulseOutputValue.CaptionUnit = null;
            this.cboDO1PulseOutputValue.ComboWidth = 209;
            this.cboDO1PulseOutputValue.CycleTimeCombo = 0;
            this.cboDO1PulseOutputValue.DataSource = null;
            this.cboDO1PulseOutputValue.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboDO1PulseOutputValue.DropDownHeight = 106;
            this.cboDO1PulseOutputValue.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDO1PulseOutputValue.DropDownWidth = 150;
            this.cboDO1PulseOutputValue.Editable = true;
            this.cboDO1PulseOutputValue.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cboDO1PulseOutputValue.FormatInfo = null;
            this.cboDO1PulseOutputValue.FormattingEnabled = true;
            this.cboDO1PulseOutputValue.IntegralHeight = true;
            this.cboDO1PulseOutputValue.ItemHeight = 13;
            this.cboDO1PulseOutputValue.LabelTextId = "OUTPUT_VALUE";
            this.cboDO1PulseOutputValue.LeftCombo = 155;
            this.cboDO1PulseOutputValue.LeftLabel = 0;
            this.cboDO1PulseOutputValue.LeftUnit = 370;
            this.cboDO1PulseOutputValue.Location = new System.Drawing.Point(11, 22);
            this.cboDO1PulseOutputValue.MaxDropDownItems = 8;
            this.cboDO1PulseOutputValue.MaxLength = 0;
            this.cboDO1PulseOutputValue.Name = "cboDO1PulseOutputValue";
            this.cboDO1PulseOutputValue.ObjectNameCombo = "Coordinator_outputMappingPulseDO1";
            this.cboDO1PulseOutputValue.ObjectNameUnit = "";
            this.cboDO1PulseOutputValue.RegisterStatusCombo = false;
            this.cboDO1PulseOutputValue.RegisterStatusUnit = false;
            this.cboDO1PulseOutputValue.SelectedIndex = -1;
            this.cboDO1PulseOutputValue.SelectedItem = null;
            this.cboDO1PulseOutputValue.SelectedValue = null;
            this.cboDO1PulseOutputValue.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.None;
            this.cboDO1PulseOutputValue.ShowIcon = true;
            this.cboDO1PulseOutputValue.Size = new System.Drawing.Size(392, 21);
            this.cboDO1PulseOutputValue.Sorted = false;
            this.cboDO1PulseOutputValue.SuppressResize = true;
            this.cboDO1PulseOutputValue.TabIndex = 3;
            this.cboDO1PulseOutputValue.ToolTipIcon = null;
            this.cboDO1PulseOutputValue.ToolTipText = "";
            this.cboDO1PulseOutputValue.UnitTextId = "";
            this.cboDO1PulseOutputValue.VisibleLabel = true;
            this.cboDO1PulseOutputValue.VisibleUnit = true;
            this.cboDO1PulseOutputValue.WidthLabel = 125;
            this.cboDO1PulseOutputValue.WidthUnit = 20;
            // 
            // cboDO1FrequencyOutputValue
            // 
            this.cboDO1FrequencyOutputValue.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboDO1FrequencyOutputValue.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboDO1FrequencyOutputValue.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cboDO1FrequencyOutputValue.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cboDO1FrequencyOutputValue.BackColorControl = System.Drawing.SystemColors.Window;
            this.cboDO1FrequencyOutputValue.CaptionLabel = "Output Value";
            this.cboDO1FrequencyOutputValue.CaptionUnit = null;
            this.cboDO1FrequencyOutputValue.ComboWidth = 183;
            this.cboDO1FrequencyOutputValue.CycleTimeCombo = 0;
            this.cboDO1FrequencyOutputValue.DataSource = null;
            this.cboDO1FrequencyOutputValue.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboDO1FrequencyOutputValue.DropDownHeight = 106;
            this.cboDO1FrequencyOutputValue.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDO1FrequencyOutputValue.DropDownWidth = 150;
            this.cboDO1FrequencyOutputValue.Editable = true;
            this.cboDO1FrequencyOutputValue.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cboDO1FrequencyOutputValue.FormatInfo = null;
            this.cboDO1FrequencyOutputValue.FormattingEnabled = true;
            this.cboDO1FrequencyOutputValue.IntegralHeight = true;
            this.cboDO1FrequencyOutputValue.ItemHeight = 13;
            this.cboDO1FrequencyOutputValue.LabelTextId = "OUTPUT_VALUE";
            this.cboDO1FrequencyOutputValue.LeftCombo = 155;
            this.cboDO1FrequencyOutputValue.LeftLabel = 0;
            this.cboDO1FrequencyOutputValue.LeftUnit = 344;
            this.cboDO1FrequencyOutputValue.Location = new System.Drawing.Point(11, 22);
            this.cboDO1FrequencyOutputValue.MaxDropDownItems = 8;
            this.cboDO1FrequencyOutputValue.MaxLength = 0;
            this.cboDO1FrequencyOutputValue.Name = "cboDO1FrequencyOutputValue";
            this.cboDO1FrequencyOutputValue.ObjectNameCombo = "Coordinator_outputMappingFreqDO1";
            this.cboDO1FrequencyOutputValue.ObjectNameUnit = "";
            this.cboDO1FrequencyOutputValue.RegisterStatusCombo = false;
            this.cboDO1FrequencyOutputValue.RegisterStatusUnit = false;
            this.cboDO1FrequencyOutputValue.SelectedIndex = -1;
            this.cboDO1FrequencyOutputValue.SelectedItem = null;
            this.cboDO1FrequencyOutputValue.SelectedValue = null;
            this.cboDO1FrequencyOutputValue.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.None;
            this.cboDO1FrequencyOutputValue.ShowIcon = true;
            this.cboDO1FrequencyOutputValue.Size = new System.Drawing.Size(346, 21);
            this.cboDO1FrequencyOutputValue.Sorted = false;
            this.cboDO1FrequencyOutputValue.SuppressResize = true;
            this.cboDO1FrequencyOutputValue.TabIndex = 4;
            this.cboDO1FrequencyOutputValue.ToolTipIcon = null;
            this.cboDO1FrequencyOutputValue.ToolTipText = "";
            this.cboDO1FrequencyOutputValue.UnitTextId = "";
            this.cboDO1FrequencyOutputValue.VisibleLabel = true;
            this.cboDO1FrequencyOutputValue.VisibleUnit = true;
            this.cboDO1FrequencyOutputValue.WidthLabel = 125;
            this.cboDO1FrequencyOutputValue.WidthUnit = 0;
            // 
            // dtgCtrlItemHandler1
            // 
            this.dtgCtrlItemHandler1.Location = new System.Drawing.Point(505, 61);
            this.dtgCtrlItemHandler1.Name = "dtgCtrlItemHandler1";
            this.dtgCtrlItemHandler1.RegisterStatus = false;
            this.dtgCtrlItemHandler1.Size = new System.Drawing.Size(89, 38);
            this.dtgCtrlItemHandler1.TabIndex = 6;
            this.dtgCtrlItemHandler1.Visible = false;
            // 
            // EasySetupDo1OutputValue
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.dtgCtrlItemHandler1);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "EasySetupDo1OutputValue";
            this.Size = new System.Drawing.Size(788, 714);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.grpOutputValue.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion Component Designer generated code

        #region Control.HelpRequested event

        private void onHelpRequested(object sender, HelpEventArgs hlpevent)
        {
            // Needs the SV items from SetAppletItemManagRef and the always-view from Init; the
            // country code is converted to an int before it is passed to the help dialog.
            string strHelpFile = _objSvItems.FetchHelpFileName();

            _objHelp.ShowHelp(this, Convert.ToInt32(_objAlwaysView.GetCountryCode), strHelpFile);
        }

        #endregion Control.HelpRequested event
    }
}
