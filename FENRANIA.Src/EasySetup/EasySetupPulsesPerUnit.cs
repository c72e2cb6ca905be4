using System;
using System.Drawing;
using System.Globalization;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using DORMEVIA.Src;
using Jigfdt.Fdt100;
using Microsoft.Win32;


namespace FENRANIA.Src.EasySetup
{
    /// <summary>
    /// This class is UserControl. This screen contains the controls to capture the pulses per unit data
    /// </summary>
    public sealed partial class EasySetupPulsesPerUnit : UserControl, IView, IResource, IDtmActiveXControl, IContextHelp
    {
        /// <summary>
        /// To hold the help dialog reference
        /// </summary>
        private readonly IDlgHelp _objHelp;

        /// <summary>
        /// Debugger singleton implementation
        /// </summary>
        private readonly DTGDebuggerHelper _objDebugger = DTGDebuggerHelper.GetInstance;

        /// <summary>
        /// To hold the support dispose flag value
        /// </summary>
        private bool _blnDisposed;

        /// <summary>
        /// Flag determines whether the screen is launched from the easy setup screen
        /// </summary>
        private bool _blnIsLaunchedfromEasySetup;

        /// <summary>
        /// Flag determines whether the screen is moved to next screen or not
        /// </summary>
        private bool _blnMovedToNextScreen;


        /// <summary>
        /// Always view reference declaration
        /// </summary>
        private IAlwaysView _objAlwaysView;

        /// <summary>
        /// This class handles the calls which are made through Applet
        /// </summary>
        private IAppletItemManager _objAppManager;

        /// <summary>
        /// To hold the culture details
        /// </summary>
        private CultureInfo _objCurrentCulture;

        /// <summary>
        /// This interface is acts as a callback to the DTM Manager
        /// </summary>
        private IFDTManagerCallback _objFDTManagerRef;

        /// <summary>
        /// This interface is for IView
        /// </summary>
        private IView _objIView;

        /// <summary>
        /// This class handles the SV Items registered by the screen
        /// </summary>
        private DTGSVItems _objSvItems;

        /// <summary>
        /// To hold the component name, used for tracing
        /// </summary>
        private const string STR_COMPONENT_NAME = "EasySetup_PulsesPerUnit";

        /// <summary>
        /// To hold the activex invoke ID
        /// </summary>
        private string _strInvokeID;

        /// <summary>
        /// To hold the active flag
        /// </summary>
        private int _intActiveFlag;

        /// <summary>
        /// Initializes a new instance of the EasySetupPulsesPerUnit class
        /// </summary>
        public EasySetupPulsesPerUnit()
        {
            // InitializeComponent must run first so the controls exist before any handler can
            // touch them.
            InitializeComponent();
            _objHelp = new DlgHelp();
            //To register the help requested event
            HelpRequested += onHelpRequested;
        }

        #region Public Members

        #region IView Members

        /// <summary>
        /// This method is used to cleanup
        /// </summary>
        /// <returns>Returns the view result enumerator</returns>
        ViewResult IView.Destroy()
        {
            Cleanup();
            return ViewResult.OK;
        }


        /// <summary>
        /// This method is used to hide the user control
        /// </summary>
        /// <returns>Returns ViewResult enum</returns>
        ViewResult IView.Hide()
        {
            return ViewResult.OK;
        }

        /// <summary>
        /// This method is used when the defined SV items are modified
        /// </summary>
        /// <param name="lAppletItemHandle">Applet Item Handler</param>
        /// <param name="bShadowValue">True meaning shadow value and false meaning normal value</param>
        /// <param name="lStateInfo">updated mask</param>
        /// <param name="lUserLong">user long</param>
        /// <returns>Returns ViewResult enum</returns>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                //To check the Updatemask whether u have changed Value, if not return
                if (lStateInfo == (int)Qualifier.NoStateInfo)
                    return ViewResult.OK;
                if (_objSvItems == null)
                    return ViewResult.Error;
                // The unit labels are refreshed on every notification that carries a change,
                // before the handle is checked, on the UI thread like the cases below.
                if (InvokeRequired)
                    BeginInvoke(new MethodInvoker(PulseOutputValueChanged));
                else
                    PulseOutputValueChanged();
                DTGSVItem objSVItem;
                //To check if Item Handler is correct or not 
                if ((objSVItem = _objSvItems.GetItemByHandle(lAppletItemHandle)) == null)
                    return ViewResult.Error;


                //To hold the item value
                object objItemValue = _objSvItems.GetItemCurrentValue(objSVItem);
                // Each case marshals to the UI thread when needed, because notifications can
                // arrive on a non-UI thread and the labels and group box must only be touched on
                // the thread that created them.
                switch (objSVItem.ItemName)
                {
                    case "&&private&&PreparetoReleaseComm":
                    case "&&private&&PreparetoRelease":
                        {

                            // The value is converted with the culture read from the country code.
                            // That culture is null until SetAppletItemManagRef runs.
                            bool blnConnect = Convert.ToBoolean(objItemValue, _objCurrentCulture);
                            // Only a true value closes the control. A false value leaves it open.
                            if (blnConnect)
                                _objSvItems.CloseActivex(_strInvokeID);
                            break;
                        }
                    case "Coordinator_digitalOut1Mode":
                        {
                            if (InvokeRequired)
                            {
                                MethodInvoker objMethodInvoker = DigitalOutputMode1Changed;
                                BeginInvoke(objMethodInvoker);
                            }
                            else
                                DigitalOutputMode1Changed();
                            break;
                        }
                    case "Coordinator_outputMappingPulseDO1":
                    case "CustomUnit_MassTotalizer":
                    case "CustomUnit_VolumeTotalizer":
                        {
                            if (InvokeRequired)
                            {
                                MethodInvoker objMethodInvoker = PulseOutputValueChanged;
                                BeginInvoke(objMethodInvoker);
                            }
                            else
                                PulseOutputValueChanged();
                            break;
                        }

                    default:
                        break;
                }
                return ViewResult.OK;
            }
            catch (NullReferenceException objNullRefEx)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, objNullRefEx.Message + objNullRefEx.StackTrace);
                return ViewResult.OK;
            }
            catch (Exception objExcepion)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, objExcepion.Message + objExcepion.StackTrace);
                return ViewResult.OK;
            }

        }

        /// <summary>
        /// This method is used to set the AppletItemManager reference to the view. 
        /// AppletItemManager class provides access to Applet Items used by the applet.
        /// </summary>
        /// <param name="lViewHandle">View Identifier</param>
        /// <param name="clsAppletItemManager">Reference to Applet Item Manager Interface. </param>
        /// <returns>Returns ViewResult enum</returns>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                _objAppManager = clsAppletItemManager;
                bool blnValue = true;
                int intViewAppItem = -1;
                // The SV item wrapper must exist before Register and RegisterFDTItems are called
                // below, and before NotifyChanged can look up handles. NotifyChanged fails while
                // it is null.
                _objSvItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                new DTGSequenceManager(_objSvItems);
                // This needs _objAlwaysView to be set already, which only Init does. If it is
                // null, the NullReferenceException is caught below and the method returns fail.
                _objCurrentCulture = new CultureInfo(_objAlwaysView.GetCountryCode);
                dtgCtrlItemHandler1.Register(clsAppletItemManager, this);
                // A failure in RegisterFDTItems returns at once. The failures that follow only
                // clear blnValue, so every remaining item still gets a registration attempt.
                if (!(_objSvItems.RegisterFDTItems()))
                    return ViewResult.Error;
                if (
                    _objSvItems.Register(DataTypeId.BOOLEAN, "&&private&&PreparetoRelease", false,
                                         DTGSVItemType.VIEW) == null)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Failed to Register &&private&&PreparetoRelease");
                    blnValue = false;
                }
                if (
                    _objSvItems.Register(DataTypeId.BOOLEAN, "&&private&&PreparetoReleaseComm", false,
                                         DTGSVItemType.VIEW) == null)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Failed to Register &&private&&PreparetoReleaseComm");
                    blnValue = false;
                }
                if (
                    _objSvItems.Register(DataTypeId.DTG_UINT, "Coordinator_digitalOut1Mode", false,
                                         DTGSVItemType.VIEW) == null)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Failed to Register Coordinator_digitalOut1Mode");
                    blnValue = false;
                }
                
                // The three items registered through the applet manager all share intViewAppItem.
                // Each call overwrites the handle that the previous call returned.
                if ((_objAppManager.fncRegisterViewAtAppletItem("Coordinator_outputMappingPulseDO1", false, lViewHandle, ref intViewAppItem, 0, 0)) != GeneralCodes.OK)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Failed to Register SVD ObjectCoordinator_outputMappingPulseDO1");
                    blnValue = false;
                }

                if ((_objAppManager.fncRegisterViewAtAppletItem("CustomUnit_MassTotalizer", false, lViewHandle, ref intViewAppItem, 0, 0)) != GeneralCodes.OK)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Failed to Register SVD ObjectCustomUnit_MassTotalizer");
                    blnValue = false;
                }
                if ((_objAppManager.fncRegisterViewAtAppletItem("CustomUnit_VolumeTotalizer", false, lViewHandle, ref intViewAppItem, 0, 0)) != GeneralCodes.OK)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Failed to Register SVD ObjectCustomUnit_VolumeTotalizer");
                    blnValue = false;
                }
                //Dummy object forced added since base engineer is not providing to invoke the function
                if ((_objAppManager.fncRegisterViewAtAppletItem("dummyobjectforregistration", false, lViewHandle, ref intViewAppItem, 100, 0)) != GeneralCodes.OK)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Failed to Register SVD Object dummyobjectforregistration");
                    blnValue = false;
                }

                // The window title is refreshed and the culture event is hooked even when a
                // registration failed. The fail result is returned only after both have run.
                if (InvokeRequired)
                    BeginInvoke(new MethodInvoker(RefreshUI));
                else
                    RefreshUI();
                RegisterEvent();

                if (!blnValue)
                    return ViewResult.Error;

                return ViewResult.OK;
            }
            catch (NullReferenceException objNullRefEx)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, objNullRefEx.Message + objNullRefEx.StackTrace);
                return ViewResult.Error;
            }
            catch (Exception objExcepion)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, objExcepion.Message + objExcepion.StackTrace);
                return ViewResult.Error;
            }
        }


        /// <summary>
        /// This method is used to show user control
        /// </summary>
        /// <returns>Returns ViewResult enum</returns>
        ViewResult IView.Show()
        {
            return ViewResult.OK;
        }

        #endregion

        #region IResource Members

        /// <summary>
        /// This method is overridden to get field value
        /// </summary>
        /// <param name="resourceId">resourceId</param>
        /// <returns>XML data as string</returns>
        string IResource.GetTextFromResource(string resourceId)
        {
            if (_objAlwaysView == null) return null;
            return (_objAlwaysView.LoadResString(resourceId));
        }

        /// <summary>
        /// This property indicates whether this view is launched from MDIform or not
        /// </summary>
        bool IResource.IsLaunchedfromMDI
        {
            set
            {

            }
        }

        /// <summary>
        /// Method to get operation history
        /// </summary>
        /// <param name="parameterName">parameter Name</param>
        /// <param name="changedFrom">Changed from</param>
        /// <param name="changedTo">Changed to</param>
        void IResource.PerformAuditTrailVariableEvent(string parameterName, string changedFrom, string changedTo)
        {
            _objFDTManagerRef.ProcessAuditTrailVariableEvent(parameterName, changedFrom, changedTo);
        }

        /// <summary>
        /// Reads the data state.
        /// </summary>
        /// <param name="objectName">Name of the object.</param>
        /// <param name="parameterState">State of the parameter.</param>
        void IResource.UpdateParameterDataState(string objectName, DataState parameterState)
        {
            //No implementation Needed
        }

        /// <summary>
        /// This method is used to get Icon resource data
        /// </summary>
        /// <param name="resourceId">resourceId</param>
        /// <returns>Icon resource value</returns>
        Icon IResource.GetIconFromResource(string resourceId)
        {
            if (_objAlwaysView == null) return null;
            return (Icon)_objAlwaysView.LoadResIcon(resourceId);
        }

        /// <summary>
        /// This method is used to get the image resource
        /// </summary>
        /// <param name="resourceId">resourceId</param>
        /// <returns>Image resource value</returns>
        Image IResource.GetImageFromResource(string resourceId)
        {
            if (_objAlwaysView == null) return null;
            return (Image)_objAlwaysView.LoadResImage(resourceId);
        }

        /// <summary>
        /// This method is used to set the flag if the screen is launched from easy setup
        /// </summary>
        void IResource.IsLaunchedFromEasySetUp()
        {
            _blnIsLaunchedfromEasySetup = true;
        }

        /// <summary>
        /// This method is used for movement of layout when next is clicked
        /// </summary>
        /// <param name="nextControlIndex">index of control</param>
        /// <param name="IsLastControl">determined user control is place at last</param>
        /// <param name="isError">determines occurence of error</param>
        void IResource.NextClickedinEasySetup(ref int nextControlIndex, ref bool IsLastControl, ref bool isError)
        {
            //To check control moved to next screen or not
            if (!_blnMovedToNextScreen)
            {
                // A second call after a successful advance only clears _blnMovedToNextScreen and
                // returns without touching the indexes, so every other call runs this check again.
                DataState eState = dtgCtrlItemHandler1.ControlDataModifiedStatus();
                if (eState == DataState.Invalid)
                {
                    Enabled = true;
                    Cursor = Cursors.Default;
                    // Index 10 keeps the wizard on this page, and 11 moves it forward. The caller
                    // reads these through the ref parameters.
                    nextControlIndex = 10;
                    IsLastControl = false;
                }
                else
                {
                    if (eState == DataState.Modified)
                    {
                        dtgCtrlItemHandler1.CommitDataChanges();
                        if (_intActiveFlag == 0)
                        {
                            // If a download sequence is already running in the background, the
                            // page stays put and the flag is set to 1. The next click then skips
                            // the download and advances instead of starting a second sequence.
                            if (DownloadPulsesPerUnit() == GeneralCodes.SEQ_RUNNING_IN_BACKGROUND)
                            {
                                Enabled = true;
                                Cursor = Cursors.Default;
                                nextControlIndex = 10;
                                IsLastControl = false;
                                _intActiveFlag = 1;
                                return;
                            }

                        }

                    }
                    else
                    {
                        // For any state other than Unchanged or Dirty, the page advances without
                        // writing anything to the device.
                        _intActiveFlag = 1;
                    }
                    // This is reached only when the data was not dirty or the download did not
                    // report a background run. Either way the page advances and the flag goes back
                    // to 0, ready for the next visit.
                    if (_intActiveFlag == 1)
                    {
                        _blnMovedToNextScreen = true;
                        nextControlIndex = 11;
                        IsLastControl = false;
                        //To reset the active flag value
                        _intActiveFlag = 0;
                    }
                }
            }
            else
            {
                _blnMovedToNextScreen = false;
            }
        }


        #endregion



        #region IContextHelp Members

        /// <summary>
        /// This property returns the context help id
        /// </summary>
        int IContextHelp.ContextHelpID
        {
            get
            {
                return 1128;
            }
        }
        #endregion

        #region IDtmActiveXControl Members

        /// <summary>
        /// This method initializes the ActiveX control
        /// </summary>
        /// <param name="invokeId">invoke id to identify activeX control</param>
        /// <param name="functionCall">function for custom calls in view</param>
        /// <param name="dtm">IDtm reference</param>
        /// <returns>true for success else false</returns>
        bool IDtmActiveXControl.Init(string invokeId, string functionCall, IDtm dtm)
        {
            try
            {
                if (dtm == null) return false;

                // The DTM must also implement IFDTManagerCallback. If it does not, the
                // registration flag stays false and Init returns false.
                _objFDTManagerRef = dtm as IFDTManagerCallback;

                bool blnRetVal = false;

                if (_objFDTManagerRef != null)
                {
                    _objAlwaysView = (IAlwaysView)_objFDTManagerRef.FetchStartAlwaysView();
                }
                _objIView = this;
                if (_objFDTManagerRef != null)
                    blnRetVal = _objFDTManagerRef.InvokeSVAppletRegisterView(ref _objIView, invokeId, functionCall);
                // This check also catches a missing callback, so the later uses of
                // _objFDTManagerRef are never reached while it is null.
                if (blnRetVal == false)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Returning since not registered.");
                    return false;
                }
                _objAppManager = _objFDTManagerRef.FetchAppletItemmanager();
                // The static DTMHelper fields are set before fncStartFormbyRef and
                // PulseOutputValueChanged, because the label update reads values through
                // DTMHelper.
                DTMHelper.ObjSvItems = _objSvItems;
                DTMHelper.AppletItemManager = _objAppManager;
                DTMHelper.ObjAlwaysView = _objAlwaysView;
                GeneralCodes eError = _objAppManager.fncStartFormbyRef(ref _objIView, "FENRANIA.Src.EasySetup.EasySetupPulsesPerUnit");
                if (eError != GeneralCodes.OK)
                    return false;
                PulseOutputValueChanged();
                // The invoke ID is stored only after a successful start. If Init fails,
                // CloseActivex is later called with null.
                _strInvokeID = invokeId;
                return true;
            }
            catch (NullReferenceException objNullRefEx)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, objNullRefEx.Message + objNullRefEx.StackTrace);
                return false;
            }
            catch (Exception objExcepion)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, objExcepion.Message + objExcepion.StackTrace);
                return false;
            }
        }


        /// <summary>
        /// This method is called just before releasing the current ActiveX. 
        /// All Connections and other resources should be released.
        /// </summary>
        /// <returns>true for success else false</returns>
        bool IDtmActiveXControl.PrepareToRelease()
        {
            // Only a page started from the easy setup wizard closes its own ActiveX here. Cleanup
            // runs in every case.
            if (_blnIsLaunchedfromEasySetup && _objSvItems != null)
                _objSvItems.CloseActivex(_strInvokeID);
            Cleanup();
            return true;
        }

        #endregion

        #region COM Registration Methods

        /// <summary>
        /// This method is used to register activeX control
        /// </summary>
        /// <param name="type">Type parameter</param>
        [ComRegisterFunction]
        [ComVisible(false)]
        private static void RegisterFunction(Type type)
        {
            try
            {
                // Open the CLSID key of the guiding class.
                RegistryKey cr = Registry.ClassesRoot.OpenSubKey("CLSID\\" + type.GUID.ToString("B"), true);

                if (cr != null)
                {
                    // Create a subkey for 'Control'.
                    cr.CreateSubKey("Control");

                    // Create a subkey for 'Implemented Categories'.
                    cr.CreateSubKey("Implemented Categories\\{40FC6ED4-2438-11CF-A3DB-080036F12502}");

                    // Create a subkey for 'MiscStatus'.
                    RegistryKey miscRegKey = cr.CreateSubKey("MiscStatus");
                    // The MiscStatus default value is written as a decimal string, as the registry
                    // layout for ActiveX controls expects.
                    if (miscRegKey != null) miscRegKey.SetValue("", "131457");
                    RegistryKey typelibRegKey = cr.CreateSubKey("TypeLib");
                    if (typelibRegKey != null) typelibRegKey.SetValue("", Marshal.GetTypeLibGuidForAssembly(type.Assembly).ToString("B"));
                }
                // Contains the Version sub-key.
                // Create a subkey for 'Version'.
                CultureInfo objCulture = CultureInfo.InvariantCulture;
                Version mVersion = type.Assembly.GetName().Version;
                if (cr != null)
                {
                    RegistryKey vRegKey = cr.CreateSubKey("Version");
                    if (vRegKey != null)
                        vRegKey.SetValue("", mVersion.Major.ToString(objCulture) + "." + mVersion.Minor.ToString(objCulture));
                    cr.Close();
                }
            }
            catch (System.Security.SecurityException)
            {
                // The catch covers only security exceptions. Any other registry error propagates
                // to the registration tool.
                DebugTrace.LogError("Parameterize", " caller has insufficient access rights administration right are required ");
            }
        }

        /// <summary>
        /// This method is used to unregister activeX control
        /// </summary>
        /// <param name="type">Type parameter</param>
        [ComUnregisterFunction]
        [ComVisible(false)]
        private static void Unregisterfunction(Type type)
        {
            try
            {
                // Delete the key for this control.
                Registry.ClassesRoot.DeleteSubKeyTree("CLSID\\" + type.GUID.ToString("B"));
            }
            catch (System.Security.SecurityException)
            {
                DebugTrace.LogError("Parameterize", " caller has insufficient access rights administration right are required ");
            }
            catch (ArgumentException)
            {
                DebugTrace.LogError("Parameterize", " no such registry key ");
            }
        }
        #endregion

        #endregion

        #region  Private Members

        /// <summary>
        /// This method is used to refresh the user control UI
        /// </summary>
        private void RefreshUI()
        {
            if (_objAlwaysView != null)
            {
                lblWindowName.Text = _objAlwaysView.LoadResString("EASYSETUP");
            }
        }

        /// <summary>
        /// Method for cleanup all resources that have been allocated by this instance
        /// </summary>
        private void Cleanup()
        {
            try
            {
                // The guard makes repeated calls, for example from Destroy and then
                // PrepareToRelease, do nothing in the try block. The finally block still runs, but
                // it does nothing once _objSvItems has been cleared.
                if (_blnDisposed) return;
                //To unregister the child controls
                if (dtgCtrlItemHandler1 != null) dtgCtrlItemHandler1.UnRegister();
                //To release the communication channel between Always View and DTM.
                _objFDTManagerRef = null;
                if (_objAlwaysView != null)
                    _objAlwaysView.OnCultureChanged -= objAlwaysView_OnCultureChanged;
                _objAlwaysView = null;
                dtgCtrlItemHandler1 = null;
                _blnDisposed = true;
            }
            catch (NullReferenceException objNullRefEx)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, objNullRefEx.Message + objNullRefEx.StackTrace);
            }
            finally
            {
                // This runs even when the try block threw. The view is unregistered from the
                // applet manager before the item wrapper is disposed, and both references are
                // cleared so a second call skips this block.
                if (_objSvItems != null)
                {
                    _objSvItems.AppletItemManager.fncUnRegisterView(this);
                    _objSvItems.Dispose();
                    _objSvItems = null;
                    _objAppManager = null;
                }
            }
        }

        /// <summary>
        /// This method is used to register the event related to culture change
        /// </summary>
        private void RegisterEvent()
        {
            try
            {
                // This throws a NullReferenceException if _objAlwaysView is null, and only
                // ThreadAbortException is caught here. The caller's catch handles it, so the
                // method returns fail after the UI refresh.
                _objAlwaysView.OnCultureChanged += objAlwaysView_OnCultureChanged;
            }
            catch (ThreadAbortException)
            {
                _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "RegisterEvent for culture change failed");
            }
        }

        /// <summary>
        /// This method is used to Change the Current Culture
        /// </summary>
        /// <param name="sender">Object sender value</param>
        /// <param name="ca">CultureArgsEventArgs data value</param>
        private void objAlwaysView_OnCultureChanged(object sender, CultureArgsEventArgs ca)
        {
            //raised when always view culture was changed
            _objCurrentCulture = new CultureInfo(this._objAlwaysView.GetCountryCode);
            if (InvokeRequired)
                BeginInvoke(new MethodInvoker(RefreshUI));
            else
                RefreshUI();
        }

        /// <summary>
        /// This method is used to Enable Disable layout based On Connect State
        /// </summary>
        private void EnableDisableGUIBasedOnConnectState()
        {
            // The connect state is read through the current culture. Any state other than
            // Connected disables the whole control.
            ConnectState eConnectState = (ConnectState)Convert.ToInt16(_objSvItems.GetItemCurrentValue(Constants.STR_PRIVATE_CONNECT), _objCurrentCulture);
            if (eConnectState == ConnectState.Online)
            {
                Enabled = true;
            }
            else
            {
                Enabled = false;
            }
        }

        /// <summary>
        /// This method is used to Handle the transmitter type Changed
        /// </summary>
        private void TransmitterTypeChanged()
        {
            grpPulsesPerUnit.Enabled = true;
            // Transmitter type AXX always disables the group. Every other type enables it.
            if (_objAlwaysView.TransmitterTypeValue == AlwaysView.TransmitterType.MINT_VERSION)
            {
                grpPulsesPerUnit.Enabled = false;
            }
        }

        /// <summary>
        /// This method is used when Digital Output Mode 1 Changed
        /// </summary>
        private void DigitalOutputMode1Changed()
        {

            uint uintDigitalOutput = DTMHelper.GetUIntObjectValue("Coordinator_digitalOut1Mode", false);
            // The group is disabled first and re-enabled only when the mode value is exactly 2.
            // Any other value, including an unreadable one, leaves it disabled.
            grpPulsesPerUnit.Enabled = false;
            // The value 2 is compared as a raw number, not through a named constant.
            if (uintDigitalOutput == 2)
            {
                grpPulsesPerUnit.Enabled = true;

            }
        }

        /// <summary>
        /// This method is used when Pulse Output Value Changed
        /// </summary>
        internal void PulseOutputValueChanged()
        {
            string strUnit = "";
            // For mapping values that are not listed, the labels keep their previous text. The
            // designer texts "bbl" and "label1" stay until a listed value arrives.
            switch (DTMHelper.GetUIntObjectValue("Coordinator_outputMappingPulseDO1", false))
            {
                case (uint)DRAVEVIO.DTM500.Library.CoordinatorMappingDef.CoordinatorModeCorDef.None:
                    lblUnitForPulses.Text = "";
                    lblUnitForMin.Text = "";
                    lblUnitForMax.Text = "";
                    break;
                case (uint)DRAVEVIO.DTM500.Library.CoordinatorMappingDef.CoordinatorModeCorDef.Mass_total_forward:
                case (uint)DRAVEVIO.DTM500.Library.CoordinatorMappingDef.CoordinatorModeCorDef.Mass_total_inventory:
                    strUnit = DTMHelper.GetStringObjectValue("CustomUnit_MassTotalizer", false);
                    // The unit gets a leading slash. For example, a mass totalizer unit of "kg"
                    // makes all three labels read "/kg", and an empty unit string shows just "/".
                    lblUnitForPulses.Text = "/" + strUnit;
                    lblUnitForMin.Text = "/" + strUnit;
                    lblUnitForMax.Text = "/" + strUnit;
                    break;
                case (uint)DRAVEVIO.DTM500.Library.CoordinatorMappingDef.CoordinatorModeCorDef.Volume_total_forward:
                case (uint)DRAVEVIO.DTM500.Library.CoordinatorMappingDef.CoordinatorModeCorDef.Volume_total_inventory:
                case (uint)DRAVEVIO.DTM500.Library.CoordinatorMappingDef.CoordinatorModeCorDef.Volume_total_reverse:
                    strUnit = DTMHelper.GetStringObjectValue("CustomUnit_VolumeTotalizer", false);
                    lblUnitForPulses.Text = "/" + strUnit;
                    lblUnitForMin.Text = "/" + strUnit;
                    lblUnitForMax.Text = "/" + strUnit;
                    break;
            }

        }

        /// <summary>
        /// This method is used to download pulses per unit
        /// </summary>
        /// <returns>Returns the GeneralCodes Enumerator Value</returns>
        private GeneralCodes DownloadPulsesPerUnit()
        {
            // The flag is set before the sequence starts. As a result, any return code other than
            // a background run lets the caller advance, including a failure, which is only traced.
            _intActiveFlag = 1;
            GeneralCodes eError = _objAlwaysView.StartSequence("EASYSETUP_PULSESPERUNIT");
            if (eError != GeneralCodes.OK)
            {
                // A "not needed" result means the device already holds the values. It is logged at
                // info level and handled like success.
                if (eError == GeneralCodes.SEQ_NOCHANGE_IN_VALUES)
                {
                    _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Info, "There is no change in the values, Sequence is no needed!");
                }
                else if (eError == GeneralCodes.SEQ_RUNNING_IN_BACKGROUND)
                {
                    _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Info, "Sequence is running in background, Please Wait!");
                }
                else
                {
                    _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Warning, "Error in Starting Sequence");
                }
            }
            return eError;

        }
        #region Event Handlers

        /// <summary>
        /// This method is used to represent the  help requested event
        /// </summary>
        /// <param name="sender">Object sender value</param>
        /// <param name="hlpevent">Help data value</param>
        private void onHelpRequested(object sender, HelpEventArgs hlpevent)
        {
            // This throws if help is requested before registration or after Cleanup, because
            // _objSvItems or _objAlwaysView is null at those times.
            string strFilePath = _objSvItems.FetchHelpFileName();
            // The help dialog gets the country code parsed as an integer. A code that is not
            // numeric makes Convert.ToInt32 throw.
            _objHelp.ShowHelp(this, Convert.ToInt32(_objAlwaysView.GetCountryCode), strFilePath);
        }
        #endregion
        #endregion

    }
}
