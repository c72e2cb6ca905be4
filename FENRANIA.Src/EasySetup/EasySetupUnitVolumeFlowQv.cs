namespace FENRANIA.Src.EasySetup
{
    using System;
    using System.Windows.Forms;
    using System.Drawing;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using DRAVEVIO.DTM500.Library;
    using Jigfdt.Fdt100;
    using DORMEVIA.Src;
    using System.Threading;
    using System.Globalization;
    using System.Security;
    using Microsoft.Win32;

    public sealed partial class EasySetupUnitVolumeFlowQv : UserControl, IView, IResource, IDtmActiveXControl, IContextHelp
    {
        #region Member Variables
        private readonly IDlgHelp _objHelp;
        private readonly DTGDebuggerHelper _objDebugger = DTGDebuggerHelper.GetInstance;
        private bool _blnDisposed;
        private bool _blnIsLaunchedfromEasySetup;
        private IAlwaysView _objAlwaysView;
        private IAppletItemManager _objAppManager;
        private CultureInfo _objCurrentCulture;
        private IFDTManagerCallback _objFDTManagerRef;
        private IView _objIView;
        private DTGSVItems _objSvItems;
        private const string STR_COMPONENT_NAME = "EasySetup_UnitVolumeFlowQv";
        private string _strInvokeID;
        private const int COMBO_WIDTH = 150;
        private bool _blnMovedToNextScreen = false;
        private int _intActiveFlag;

        #endregion

        #region Constructors

        /// <summary>
        /// Constructor.
        /// </summary>
        public EasySetupUnitVolumeFlowQv()
            : base()
        {
            InitializeComponent();
            _objHelp = new DlgHelp();
            this.HelpRequested += onHelpRequested;
            InitControls();
        }
        #endregion

        #region Ccom registration related functions
        // registration
        [ComRegisterFunctionAttribute]
        [ComVisible(false)]
        static void RegisterFunction(Type type)
        {
            try
            {
                // The CLSID key is opened writable; if it does not exist nothing is written and
                // only the version lookup runs.
                RegistryKey key = Registry.ClassesRoot.OpenSubKey("CLSID\\" + type.GUID.ToString("B"), true);
                if (key != null)
                {
                    // Implemented categories
                    key.CreateSubKey("Control");
                    key.CreateSubKey("Implemented Categories\\{40FC6ED4-2438-11CF-A3DB-080036F12502}");
                    RegistryKey regKey = key.CreateSubKey("MiscStatus");
                    // Default values are set with an empty value name so they become the key's
                    // default entry.
                    if (regKey != null) regKey.SetValue("", "131457");
                    regKey = key.CreateSubKey("TypeLib");
                    if (regKey != null) regKey.SetValue("", Marshal.GetTypeLibGuidForAssembly(type.Assembly).ToString("B"));
                }

                CultureInfo invariantCulture = CultureInfo.InvariantCulture;
                Version version = type.Assembly.GetName().Version;
                if (key != null)
                {
                    RegistryKey regKey = key.CreateSubKey("Version");
                    if (regKey != null) regKey.SetValue("", version.Major.ToString(invariantCulture) + "." + version.Minor.ToString(invariantCulture));
                    key.Close();
                }
            }
            catch (SecurityException)
            {
                DebugTrace.LogError("Parameterize", " caller has insufficient access rights administration right are required ");
            }

        }
        //unregistration
        [ComUnregisterFunctionAttribute]
        [ComVisible(false)]
        static void Unregisterfunction(Type type)
        {
            try
            {
                Registry.ClassesRoot.DeleteSubKeyTree("CLSID\\" + type.GUID.ToString("B"));
            }
            catch (SecurityException)
            {
                DebugTrace.LogError("Parameterize", " caller has insufficient access rights administration right are required ");
            }
            catch (ArgumentException)
            {
                DebugTrace.LogError("Parameterize", " no such registry key ");
            }
        }
        #endregion

        /// Sets the Default values when the page is originally created
        private void RefreshUI()
        {
            if (_objAlwaysView != null)
            {
                grpProgUnitQv.Text = _objAlwaysView.LoadResString("PROGUNITQV");
                grpUnitVolumeFlowQv.Text = _objAlwaysView.LoadResString("EASYSETUP");
                lblWindowName.Text = _objAlwaysView.LoadResString("EASYSETUP");
            }
        }

        /// Description: This method initializes the DTGCBO Control
        private void InitControls()
        {
            // Overrides the combo width of 226 set in the designer with COMBO_WIDTH, 150.
            this.cboUnitQv.ComboWidth = COMBO_WIDTH;
        }

        private void Cleanup()
        {
            try
            {
                // Cleanup may run from both PrepareToRelease and Destroy; the flag makes the
                // unregistering part run once.
                if (_blnDisposed)
                    return;

                if (dtgCtrlItemHandler1 != null)
                    dtgCtrlItemHandler1.UnRegister();
                _objFDTManagerRef = null;
                if (_objAlwaysView != null)
                    _objAlwaysView.OnCultureChanged -= objAlwaysView_OnCultureChanged;
                _objAlwaysView = null;
                dtgCtrlItemHandler1 = null;
                _blnDisposed = true;
            }
            catch (System.NullReferenceException excep)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, excep.Message + excep.StackTrace);
            }
            finally
            {
                // Runs even after an early return or a caught exception; clearing _objSvItems
                // makes repeated calls skip this block.
                if (_objSvItems != null)
                {
                    _objSvItems.AppletItemManager.fncUnRegisterView(this);
                    _objSvItems.Dispose();
                    _objSvItems = null;
                    _objAppManager = null;
                }
            }
        }

        #region IContextHelp Member

        int IContextHelp.ContextHelpID
        {
            get { return 1112; }
        }

        #endregion

        #region "IDtmActiveXControl Members"

        bool IDtmActiveXControl.Init(string invokeId, string functionCall, IDtm dtm)
        {
            try
            {
                // Without a DTM there is nothing to register with, so initialisation fails at
                // once.
                if (dtm == null)
                    return false;

                _objFDTManagerRef = dtm as IFDTManagerCallback;

                bool blnRegister = false;

                if (_objFDTManagerRef != null)
                {
                    _objAlwaysView = (IAlwaysView)_objFDTManagerRef.FetchStartAlwaysView();
                }

                _objIView = this;
                if (_objFDTManagerRef != null)
                    blnRegister = _objFDTManagerRef.InvokeSVAppletRegisterView(ref _objIView, invokeId, functionCall);
                // Registration counts as failed when the DTM is not an IFDTManagerCallback, which
                // also keeps the calls below from dereferencing a null reference.
                if (!blnRegister)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Returning since not registered.");
                    return false;
                }
                _objAppManager = _objFDTManagerRef.FetchAppletItemmanager();
                DTMHelper.AppletItemManager = _objAppManager;

                // The form is started by its full type name; renaming or moving this class
                // requires changing the string.
                GeneralCodes res = _objAppManager.fncStartFormbyRef(ref _objIView, "FENRANIA.Src.EasySetup.EasySetupUnitVolumeFlowQv");

                if (res != GeneralCodes.OK)
                    return false;

                _strInvokeID = invokeId;

                // _objSvItems is set in SetAppletItemManagRef; this assignment publishes whatever
                // value it holds at this point.
                DTMHelper.ObjSvItems = _objSvItems;
                return true;

            }
            catch (System.NullReferenceException excep)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, excep.Message + excep.StackTrace);
                return false;
            }
            catch (Exception excep)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, excep.Message + excep.StackTrace);
                return false;
            }
        }

        bool IDtmActiveXControl.PrepareToRelease()
        {
            // Only an instance launched from Easy Setup closes its ActiveX through the item
            // collection before the cleanup.
            if (_blnIsLaunchedfromEasySetup && _objSvItems != null)
                _objSvItems.CloseActivex(_strInvokeID);

            Cleanup();

            return true;
        }
        #endregion

        #region "IResource Members"

        string IResource.GetTextFromResource(string resourceId)
        {
            if (_objAlwaysView == null)
                return null;
            else
                return _objAlwaysView.LoadResString(resourceId);
        }

        /// <summary>
        /// This property is set if the user control is loaded within the container of DTM.
        /// </summary>
        bool IResource.IsLaunchedfromMDI
        {
            set
            {
            }
        }

        /// <summary>
        /// this method is called for the Logging of the .fg file transactions.
        /// </summary>
        /// <param name="parameterName">the Parameter locale id present in the fdt</param>
        /// <param name="changedFrom">the previous value of the parameter</param>
        /// <param name="changedTo">the changed value of the parameter</param>
        void IResource.PerformAuditTrailVariableEvent(string parameterName, string changedFrom, string changedTo)
       {
            _objFDTManagerRef.ProcessAuditTrailVariableEvent(parameterName, changedFrom, changedTo);
       }

        /// <summary>
        /// Updates the State of the parameters
        /// </summary>
        /// <param name="objectName">the object name ie channel or parameterName</param>
        /// <param name="parameterState">the state of the parameter</param>
        void IResource.UpdateParameterDataState(string objectName, DataState parameterState)
        {
            //Not Needed. Should be implemented for request grid.
        }

        /// <summary>
        /// Gets the Icon to be used in user control from the Resource
        /// </summary>
        /// <param name="resourceId">The resource id to be retrieved</param>
        /// <returns>The Icon if found or else null.</returns>
        Icon IResource.GetIconFromResource(string resourceId)
        {
            // Get the icon handle
            if (_objAlwaysView == null)
                return null;
            else
                return (Icon)_objAlwaysView.LoadResIcon(resourceId);
        }

        /// <summary>
        /// Gets the Image to be used in user control from the Resource
        /// </summary>
        /// <param name="resourceId">The resource id to be retrieved</param>
        /// <returns>The Image if found or else null.</returns>
        Image IResource.GetImageFromResource(string resourceId)
        {
            // Get the Image handle
            if (_objAlwaysView == null)
                return null;
            else
                return (Image)_objAlwaysView.LoadResImage(resourceId);
        }

        /// <summary>
        /// Sets variable toIsLaunchedFromEasySetUp as true.
        /// </summary>
        void IResource.IsLaunchedFromEasySetUp()
        {
            _blnIsLaunchedfromEasySetup = true;
        }

        //Used for tracking which page should be next page displayed
        void IResource.NextClickedinEasySetup(ref int nextControlIndex, ref bool isLastControl, ref bool isError)
        {
            // Each Next click alternates: once this page has moved on, the following call only
            // resets _blnMovedToNextScreen and leaves the out parameters untouched, so the next
            // real click is evaluated again.
            if (_blnMovedToNextScreen == false)
            {
                // The item handler's data state decides the path: Uploaded stays on page 3,
                // Downloaded commits and may start the download sequence, any other state goes
                // straight to page 4.
                DataState currentDataState = dtgCtrlItemHandler1.ControlDataModifiedStatus();
                /* 3 is the id of the control that should be displayed on Cancel button click.
                 * 4 is the id of the control that should be displayed on Proceed button click.*/
                if (currentDataState == DataState.Invalid)
                {
                    this.Enabled = true;
                    this.Cursor = Cursors.Default;

                    /* 3 is the id of the control that should be displayed on Cancel button click.
                     * 4 is the id of the control that should be displayed on Proceed button click.*/
                    nextControlIndex = 3;
                    isLastControl = false;
                }
                else
                {
                    if (currentDataState == DataState.Modified)
                    {
                        // Pending edits are committed before the sequence starts so that the
                        // download sends the values the user entered.
                        dtgCtrlItemHandler1.CommitDataChanges();
                        // _intActiveFlag is 0 only on the first attempt; DownloadQv sets it to 1,
                        // so a second Next while the flag is 1 skips the sequence and proceeds to
                        // page 4.
                        if (_intActiveFlag == 0)
                        {
                            GeneralCodes result = DownloadQv();
                            // While the sequence is busy the page stays on index 3 and the flag
                            // stays 1, so the next click moves on without starting the sequence
                            // again.
                            if (result == GeneralCodes.SEQ_RUNNING_IN_BACKGROUND)
                            {
                                this.Enabled = true;
                                this.Cursor = Cursors.Default;
                                /* 3 is the id of the control that should be displayed on Cancel button click.
                                 * 4 is the id of the control that should be displayed on Proceed button click.*/
                                nextControlIndex = 3;
                                isLastControl = false;
                                // Left at 1 so the following Next does not restart a sequence that
                                // is still in use.
                                _intActiveFlag = 1;
                                return;
                            }
                        }
                    }
                    else
                    {
                        // States other than Uploaded and Downloaded need no download, so the flag
                        // is forced to 1 to fall through to the proceed branch.
                        _intActiveFlag = 1;
                    }
                    // Reached with 1 after a download that did not report SequenceIsInUse
                    // (DownloadQv always sets 1) or from the else branch; the flag is reset to 0
                    // so the next visit starts a fresh download.
                    if(_intActiveFlag == 1)
                    {
                        // Marks the move so the next call toggles back instead of evaluating the
                        // page again.
                        _blnMovedToNextScreen = true;
                        /* 3 is the id of the control that should be displayed on Cancel button click.
                         * 4 is the id of the control that should be displayed on Proceed button click.*/
                        nextControlIndex = 4;
                        isLastControl = false;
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

        #region "IView Members"

        ViewResult IView.Destroy()
        {
            Cleanup();
            return ViewResult.OK;
        }

        ViewResult IView.Hide()
        {
            return ViewResult.OK;
        }

        /**
     * @brief   Callback from the SystemView if one applet item is changed 
     * 
     *          Only changes done by the provided AppletItemManager object triggers this function call). 
     *
     * @param   [in]    lAppletItemHandle  The identifier for the item whose value is Changed
     * @param   [in]    bShadowValue       Element is Shadow value or ApplicationValue 
     * @param   [in]    lStateInfo         Specifies, if downloaded, uploaded or other action has been done.<BR>Sum of the following flags 
     *                                     * :
     *                                          Notify_Uploaded  (0x2000)<BR> 
     *                                          Notify_Downloaded (0x4000) <BR> 
     *                                          Notify_ItemRegister  (0x8000) <BR> 
     *                                          Notify_ItemUnregister (0x10000) <BR> 
     *                                          Notify_Comissining (0x100000) <BR> 
     * @param   [in]    lUserlong          Specified by the provided AppletItemManager object during registration. 
     *                                     Can be a value or a pointer. 
     * @retval   ::ViewResult
     *
     * DESCRIPTION: - called at a change of an item regarding to the applet item manager registration 
     * IMPORTANT NOTES: - all user controls register for items which can be modified by other user
     *                    controls 
     * 					- this callback function is not called for its own changes 
     */
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                // A zero state means no upload, download or registration flag is set, so there is
                // nothing to react to.
                if (lStateInfo == (int)Qualifier.NoStateInfo)
                    return ViewResult.OK;

                if (_objSvItems == null)
                    return ViewResult.Error;

                DTGSVItem item = _objSvItems.GetItemByHandle(lAppletItemHandle);
                if (item == null)
                    return ViewResult.Error;

                object objValue = _objSvItems.GetItemCurrentValue(item);

                switch (item.ItemName)
                {
                    // Both release items close the ActiveX only when the boolean value is true; a
                    // false value is ignored.
                    case "&&private&&PreparetoReleaseComm":
                    //even flip view doesn't work its better to close ActiveX explicitly.
                    case "&&private&&PreparetoRelease":
                        {
                            // _objCurrentCulture is set in SetAppletItemManagRef; before that call
                            // it is null and Convert uses the current culture.
                            bool blnPreparetoRelease = Convert.ToBoolean(objValue, _objCurrentCulture);
                            if (blnPreparetoRelease)
                                _objSvItems.CloseActivex(_strInvokeID);
                            break;
                        }
                    case "FrontendCalcs_VolFlowValuesUnits":
                        // Notifications may arrive off the UI thread; BeginInvoke marshals the
                        // control update without blocking the notifying thread.
                        if (this.InvokeRequired)
                        {
                            MethodInvoker invoker = UnitQvChanged;
                            BeginInvoke(invoker); // occurs when a delegate asynchronously executes on a UI thread
                            //the calling thread is not required to wait until the invoked code completes
                        }
                        else
                            UnitQvChanged();
                        break;
                    case "FrontendCalcs_VolumeFlowCustomUnitsStrg":
                        // A change of the custom unit name matters only while the unit selection
                        // is 1522, the value this page treats as the custom unit, same as in
                        // UnitQvChanged.
                        uint intunitval = DTMHelper.GetUIntObjectValue("FrontendCalcs_VolFlowValuesUnits",false);
                        if (intunitval == (uint)VolumeFlowUnit.PROGRAMMABLE)
                        {
                            UpdateCustomUnitStringForQv();
                        }
                        break;
                }
                return ViewResult.OK;
            }
            catch (System.NullReferenceException excep)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, excep.Message + excep.StackTrace);
                // Exceptions are traced and reported as OK so a failing notification does not
                // return an error to the applet item manager.
                return ViewResult.OK;
            }
            catch (Exception excep)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, excep.Message + excep.StackTrace);
                return ViewResult.OK;
            }
        }

        /**
     * @brief   Receiving the method calling for setting the management items with the callee of 
     *          the AppletItemManager object 
     *
     *          Calling of this method should be executed before using the management object for any 
     *          registration and update notification process.
     *
     * @param   [in]    lViewHandle                Specifies the window handle of the user control.
     * @param   [in,out]    clsAppletItemManager   The reference of the Applet Item Manager.
     * @retval   ::ViewResult 
     *
     * DESCRIPTION: - Calling of this method should be executed before using the management object 
     *                for any registration and update notification process. 
     * IMPORTANT NOTES: - After the call of AppletItemManager->fncStartForm is made. This method SHOULD be executed. 
     *  				- Only then does the later methods register, unregister and notify objects
     */

        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                _objAppManager = clsAppletItemManager;
                bool blnCheck = true;

                // The item collection must exist before the handler registration and the item
                // registrations below; NotifyChanged returns Error while it is null.
                _objSvItems = new DTGSVItems(clsAppletItemManager, lViewHandle);

                // The sequence manager is constructed only for its effect on _objSvItems; no
                // reference is kept.
                new DTGSequenceManager(_objSvItems);

                // _objAlwaysView comes from Init; if it is null here the NullReferenceException
                // handler returns Error.
                _objCurrentCulture = new CultureInfo(_objAlwaysView.GetCountryCode);

                //Register with ControlItemHandler for item notifications and flip-view
                dtgCtrlItemHandler1.Register(clsAppletItemManager, this);

                // Register the FDT Item(s)
                if (!_objSvItems.RegisterFDTItems())
                    return ViewResult.Error;

                // A failed item registration is logged and remembered in blnCheck, but the
                // remaining items are still registered and the UI still refreshes before Error is
                // returned.
                if (_objSvItems.Register(DataTypeId.BOOLEAN, "&&private&&PreparetoRelease", false) == null)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Failed to Register &&private&&PreparetoRelease");
                    blnCheck = false;
                }

                if (_objSvItems.Register(DataTypeId.BOOLEAN, "&&private&&PreparetoReleaseComm", false) == null)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Failed to Register &&private&&PreparetoReleaseComm");
                    blnCheck = false;
                }

                if (_objSvItems.Register(DataTypeId.DTG_UINT, "FrontendCalcs_VolFlowValuesUnits", false) == null)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Failed to Register FrontendCalcs_VolFlowValuesUnits");
                    blnCheck = false;
                }

                if (_objSvItems.Register(DataTypeId.String, "FrontendCalcs_VolumeFlowCustomUnitsStrg", false) == null)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Failed to Register FrontendCalcs_VolumeFlowCustomUnitsStrg");
                    blnCheck = false;
                }
                // Register For Dummy FDT Items
                if (_objSvItems.Register(DataTypeId.DTG_UINT, "dummyobjectforregistration", false) == null)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Failed to Register dummyobjectforregistration");
                    blnCheck = false;
                }

                if (this.InvokeRequired)
                    this.BeginInvoke(new MethodInvoker(RefreshUI));
                else
                    RefreshUI();

                // The culture event is subscribed on every successful pass; calling this method
                // twice would subscribe the handler twice.
                RegisterEvent();

                if (!blnCheck)
                    return ViewResult.Error;
                return ViewResult.OK;
            }
            catch (System.NullReferenceException excep)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, excep.Message + excep.StackTrace);
                return ViewResult.Error;
            }
            catch (Exception excep)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, excep.Message + excep.StackTrace);
                return ViewResult.Error;
            }
        }

        ViewResult IView.Show()
        {
            return ViewResult.OK;
        }
        #endregion

        ///This method is used to register the View Event(Culture Changed Event)
        private void RegisterEvent()
        {
            try
            {
                _objAlwaysView.OnCultureChanged += objAlwaysView_OnCultureChanged;
            }
            catch (ThreadAbortException)
            {
                _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "RegisterEvent for culture change failed");
            }
        }

        //This function is called if Language changed(is event raised)
        ///<param name="sender">string : Command name</param>
        ///<param name="ca">CultureArgsEventArgs : Event Argument</param>
        private void objAlwaysView_OnCultureChanged(object sender, CultureArgsEventArgs ca)
        {
            _objCurrentCulture = new CultureInfo(_objAlwaysView.GetCountryCode);
            if (this.InvokeRequired)
                this.BeginInvoke(new MethodInvoker(RefreshUI));
            else
                RefreshUI();
        }

        private void UnitQvChanged()
        {
            // 1522 selects the custom unit: the custom group is enabled and the shown unit text
            // comes from the user-defined name; any other value disables the group and shows the
            // combo text.
            uint uintunitval = DTMHelper.GetUIntObjectValue("FrontendCalcs_VolFlowValuesUnits",false);
            if (uintunitval == (uint)VolumeFlowUnit.PROGRAMMABLE)
            {
                grpProgUnitQv.Enabled = true;
                UpdateCustomUnitStringForQv();
            }
            else
            {
                grpProgUnitQv.Enabled = false;
                DTMHelper.UpdateStringSVDObject("CustomUnit_Qv", this.cboUnitQv.Text);
            }
        }

        private void UpdateCustomUnitStringForQv()
        {
            string units = DTMHelper.GetStringObjectValue("FrontendCalcs_VolumeFlowCustomUnitsStrg",false);
            DTMHelper.UpdateStringSVDObject("CustomUnit_Qv", units);
        }

        private GeneralCodes DownloadQv()
        {
            // Set before the sequence starts so NextClickedinEasySetup sees 1 whatever the result
            // and does not start the sequence a second time.
            _intActiveFlag = 1;
            GeneralCodes eResult = _objAlwaysView.StartSequence("EASYSETUP_QV_UNIT");
            if (eResult != GeneralCodes.OK)
            {

                // UserDataUnchanged and SequenceIsInUse are traced as info, all other non-ok
                // results as a warning; the caller acts only on SequenceIsInUse.
                if (eResult == GeneralCodes.SEQ_NOCHANGE_IN_VALUES)
                    _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Info, "There is no change in the values, Sequence is no needed!");
                else if (eResult == GeneralCodes.SEQ_RUNNING_IN_BACKGROUND)
                    _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Info, "Sequence is running in background, Please Wait!");
                else
                    _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Warning, "Error in Starting Sequence");
            }
            return eResult;
        }

        private void onHelpRequested(object sender, HelpEventArgs hlpevent)
        {
            string strHelpFileName = _objSvItems.FetchHelpFileName();
            // The country code is converted to an integer before it is passed to the help call.
            _objHelp.ShowHelp(this, Convert.ToInt32(_objAlwaysView.GetCountryCode), strHelpFileName);
        }
    }
}
