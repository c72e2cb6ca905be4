/*
 * Hosts a single Easy Setup page in which the user picks the mass-flow unit Qm and, for the
 * programmable unit only, edits a custom unit name and factor. The host first calls Init, which
 * fetches the always-view and the applet item manager and registers this control as a view.
 * SetAppletItemManagRef then builds the item collection, binds the designer controls and registers
 * the watched items. Item changes arrive through NotifyChanged and keep the "CustomUnit_Qm" value
 * in step with the active unit. NextClickedinEasySetup commits edits and may start a download
 * sequence before the wizard advances, and PrepareToRelease or Destroy undo the registrations
 * through Cleanup.
 */
using System;
using System.Runtime.InteropServices;
using DRAVEVIO.DTM500.Library;
using System.Globalization;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DORMEVIA.Src;
using System.Threading;
using Microsoft.Win32;
using Jigfdt.Fdt100;
using System.Reflection;
using System.Security;

namespace FENRANIA.Src.EasySetup
{
    /// <summary>
    /// Easysetup Unit Mass Flow QM folder
    /// </summary>
    public sealed class EasySetupUnitMassFlowQm : UserControl, IView, IResource, IDtmActiveXControl, IContextHelp
    {
        #region "Private data member"

        /// <summary>
        /// Help instance
        /// </summary>
        private readonly IDlgHelp _objHelp;
        
        /// <summary>
        /// Shared debugger instance used for every error and trace message in this control, always
        /// tagged with STR_COMPONENT_NAME.
        /// </summary>
        private readonly DTGDebuggerHelper _objDebugger = DTGDebuggerHelper.GetInstance;

        /// <summary>
        /// disposed flag
        /// </summary>
        private bool _blnDisposed = false;
       
        /// <summary>
        /// To check whether the view is launched from easy setup
        /// </summary>
        private bool _blnIsLaunchedfromEasySetup = false;
        
        /// <summary>
        /// _objAlwaysView  IAlwaysView
        /// </summary>
        private IAlwaysView _objAlwaysView;

        /// <summary>
        /// _objAppManager  IAppletItemManager
        /// </summary>
        private IAppletItemManager _objAppManager;

        /// <summary>
        /// _objCurrentCulture cultureinfo
        /// </summary>
        private CultureInfo _objCurrentCulture;
          
        /// <summary>
        /// _objFDTManagerRef IFDTManagerCallback
        /// </summary>
        private IFDTManagerCallback _objFDTManagerRef;
        /// <summary>
        /// _objIView 
        /// </summary>
        private IView _objIView;

        /// <summary>
        /// _objSvItems   DTGSVItems
        /// </summary>
        private DTGSVItems _objSvItems;

        /// <summary>
        /// component name
        /// </summary>
        private const string STR_COMPONENT_NAME = "EasySetup_UnitMassFlowQm";

        /// <summary>
        /// string InvokeID
        /// </summary>
        private string _strInvokeID;
        /// <summary>
        /// Combo width
        /// </summary>
        private const int COMBO_WIDTH = 150;

        /// <summary>
        /// whether move to next screen
        /// </summary>
        private bool _blnMovedToNextScreen = false;

        /// <summary>
        /// Objection Active Flag
        /// </summary>
        int _intActiveFlag = 0;
        
        #endregion "Private data member"

        #region Constructor

        /// <summary>
        /// Easysetup user control
        /// </summary>
        public EasySetupUnitMassFlowQm()
        {
            // InitializeComponent has to run first because InitControls and the help handler work
            // on controls it creates.
            InitializeComponent();
            _objHelp = new DlgHelp();
            HelpRequested += onHelpRequested;
            // Runs after the designer code, so the combo width set there (226) is replaced by
            // COMBO_WIDTH.
            InitControls();
        }

        #endregion Constructor

        #region DLL

        /// <summary>
        /// Called by COM during registration
        /// </summary>
        /// <param name="type">component type</param>
        [ComRegisterFunction, ComVisible(false)]
        private static void RegisterFunction(Type type)
        {
            // Only SecurityException is caught, and it is logged, so registration goes on without
            // the extra keys when the caller lacks registry rights.
            try
            {
                // The CLSID key is opened for writing; if it does not exist the result is null and
                // nothing below is written.
                RegistryKey objRegistryKey = Registry.ClassesRoot.OpenSubKey(@"CLSID\" + type.GUID.ToString("B"), true);

                if (objRegistryKey != null)
                {
                    objRegistryKey.CreateSubKey("Control");
                    objRegistryKey.CreateSubKey(@"Implemented Categories\{40FC6ED4-2438-11CF-A3DB-080036F12502}");
                    
                    RegistryKey objMiscKey = objRegistryKey.CreateSubKey("MiscStatus");
                    
                    if (objMiscKey != null)
                        objMiscKey.SetValue("", "131457");
                    
                    RegistryKey objTypeLibKey = objRegistryKey.CreateSubKey("TypeLib");
                    
                    if (objTypeLibKey != null)
                        objTypeLibKey.SetValue("", Marshal.GetTypeLibGuidForAssembly(type.Assembly).ToString("B"));
                }

                // The invariant culture keeps the version digits from being formatted by the
                // current locale.
                CultureInfo objInvCulture = CultureInfo.InvariantCulture;
                Version objVersion = type.Assembly.GetName().Version;

                if (objRegistryKey != null)
                {
                    RegistryKey objVersionKey = objRegistryKey.CreateSubKey("Version");
                    if (objVersionKey != null)
                        objVersionKey.SetValue("", objVersion.Major.ToString(objInvCulture) + "." + objVersion.Minor.ToString(objInvCulture));

                    // The subkeys created above are not closed one by one; only this parent key
                    // is.
                    objRegistryKey.Close();
                }
            }
            catch (SecurityException)
            {
                DebugTrace.LogError("Parameterize", " caller has insufficient access rights administration right are required ");
            }
        }

        /// <summary>
        /// Called by COM during unregistration
        /// </summary>
        /// <param name="type">component type</param>
        [ComUnregisterFunction, ComVisible(false)]
        private static void Unregisterfunction(Type type)
        {
            try
            {
                // Removes the whole CLSID subtree for the type's GUID, including every subkey
                // written during registration.
                Registry.ClassesRoot.DeleteSubKeyTree(@"CLSID\" + type.GUID.ToString("B"));
            }
            catch (SecurityException)
            {
                DebugTrace.LogError("Parameterize", " caller has insufficient access rights administration right are required ");
            }
            catch (ArgumentException)
            {
                // DeleteSubKeyTree throws ArgumentException when the key is not there, so
                // unregistering a type that was never registered is only logged.
                DebugTrace.LogError("Parameterize", " no such registry key ");
            }
        }

        #endregion DLL
        

        #region Support methods

        /// <summary>
        /// RefreshUI
        /// </summary>
        private void RefreshUI()
        {
            // Texts come from the always-view set in Init; before that the designer captions stay.
            // The group box and the header label both use the "EASYSETUP" resource.
            if (_objAlwaysView != null)
            {
                grpUnitMassflowQm.Text = _objAlwaysView.LoadResString("EASYSETUP");
                grpProgUnitQm.Text = _objAlwaysView.LoadResString("PROGUNITQM");
                lblWindowName.Text = _objAlwaysView.LoadResString("EASYSETUP");
            }
        }

        /// <summary>
        /// Intializing the Controls
        /// </summary>
        private void InitControls()
        {
            // The text boxes use the same COMBO_WIDTH for TextWidth, so the combo and text fields
            // stay the same width.
            cboUnitQm.ComboWidth = COMBO_WIDTH;
        }

        /// <summary>
        ///  Finalization
        /// </summary>
        private void Cleanup()
        {
            try
            {
                // A second call leaves the try block here, but the finally block still runs; by
                // then _objSvItems is null, so nothing is unregistered twice.
                if (_blnDisposed)
                    return;

                // The control handler is unregistered before the references it may use are
                // cleared.
                if (dtgCtrlItemHandler1 != null)
                    dtgCtrlItemHandler1.UnRegister();

                _objFDTManagerRef = null;
                if (_objAlwaysView != null)
                    _objAlwaysView.OnCultureChanged -= objAlwaysView_OnCultureChanged;
                _objAlwaysView = null;
                dtgCtrlItemHandler1 = null;

                // Set only after every step above has succeeded; a NullReferenceException before
                // this line leaves the flag false, so a later call tries again.
                _blnDisposed = true;
            }
            catch (NullReferenceException e)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, e.Message+e.StackTrace);
            }
            finally
            {
                // Runs even after an exception or an early return, so the view is always taken off
                // the applet item manager before the item collection is disposed.
                if (_objSvItems != null)
                {
                    _objSvItems.AppletItemManager.fncUnRegisterView(this);
                    _objSvItems.Dispose();
                    _objSvItems = null;
                    _objAppManager = null;
                }
            }
        }


        #endregion Support methods

        #region IContextHelp Members

        /// <summary>
        /// Context Help ID
        /// </summary>
        int IContextHelp.ContextHelpID
        {
            get
            {
                // Fixed help context ID for this page, not read from any state.
                return 1112;
            }
        }

        #endregion IContextHelp Members

        #region IDtmActiveXControl Members

        /// <summary>
        /// Returns true only when the DTM offers IFDTManagerCallback, the view registers and the
        /// form starts with GeneralCodes.OK; every other path, including exceptions, returns false.
        /// </summary>
        bool IDtmActiveXControl.Init(string invokeId, string functionCall, IDtm dtm)
        {
            try
            {
                if (dtm == null)
                    return false;

                // A DTM that does not implement the callback gives null here, which leaves
                // blnIsRegistered false and ends with false below.
                _objFDTManagerRef = dtm as IFDTManagerCallback;
                bool blnIsRegistered = false;

                if (_objFDTManagerRef != null)
                {
                    _objAlwaysView = (IAlwaysView)_objFDTManagerRef.FetchStartAlwaysView();
                }

                _objIView = this;

                // The field itself is passed by ref, so the host may replace the view reference it
                // holds.
                if (_objFDTManagerRef != null)
                    blnIsRegistered = _objFDTManagerRef.InvokeSVAppletRegisterView(ref _objIView, invokeId, functionCall);

                if (!blnIsRegistered)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Returning since not registered.");
                    return false;
                }

                // Reached only after a successful registration, so _objFDTManagerRef is not null
                // here.
                _objAppManager = _objFDTManagerRef.FetchAppletItemmanager();
                DTMHelper.AppletItemManager = _objAppManager;

                // The form is started by its full type name; only GeneralCodes.OK stores the
                // invoke ID that PrepareToRelease and NotifyChanged later use to close the
                // control.
                GeneralCodes objGeneral = _objAppManager.fncStartFormbyRef(ref _objIView, "FENRANIA.Src.EasySetup.EasySetupUnitMassFlowQm");
                if (objGeneral.Equals(GeneralCodes.OK))
                {
                    _strInvokeID = invokeId;
                    // _objSvItems is assigned only in SetAppletItemManagRef, so the helper gets
                    // whatever collection that call created before this point, or null if it has
                    // not run.
                    DTMHelper.ObjSvItems = _objSvItems;
                    return true;
                }
                else
                    return false;
            }
            catch (NullReferenceException e)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, e.Message+e.StackTrace);
                return false;
            }
            catch (Exception e)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, e.Message+e.StackTrace);
                return false;
            }
        }

        /// <summary>
        /// prepare to release
        /// </summary>
        /// <returns>returns true, if the view is unregistered</returns>
        bool IDtmActiveXControl.PrepareToRelease()
        {
            // The host is asked to close the control only when it was launched from Easy Setup and
            // the item collection exists; cleanup happens in either case.
            if (_blnIsLaunchedfromEasySetup && _objSvItems != null)
                _objSvItems.CloseActivex(_strInvokeID);

            Cleanup();
            return true;
        }

        #endregion IDtmActiveXControl Members

        #region IResource Members

        /// <summary>
        /// Get Text From Resource
        /// </summary>
        /// <param name="resourceId">string</param>
        /// <returns>the text corresponds to the resource id.(or the resource id itself, if the text is not found)</returns>
        string IResource.GetTextFromResource(string resourceId)
        {
            // Returns null, not the resource ID, when Init has not supplied an always-view.
            if (_objAlwaysView == null)
                return null;
            return _objAlwaysView.LoadResString(resourceId);
        }

        /// <summary>
        /// To check whether applettem is launched from MDI
        /// </summary>
        bool IResource.IsLaunchedfromMDI
        {
            set { }
        }

        /// <summary>
        /// This function calls the method in device profile to log the change in parameter value in case of Audit trail modifier is set to ON.
        /// </summary>
        /// <param name="parameterName">string</param>
        /// <param name="changedFrom">string</param>
        /// <param name="changedTo">string</param>
        void IResource.PerformAuditTrailVariableEvent(string parameterName, string changedFrom, string changedTo)
        {
            // Uses the manager reference from Init directly, so calling this before Init or after
            // Cleanup dereferences null.
            _objFDTManagerRef.ProcessAuditTrailVariableEvent(parameterName, changedFrom, changedTo);
        }
       
        /// <summary>
        /// Called by customise view, this function will trigger when any change in parameter attributes.
        /// </summary>
        /// <param name="objectName">string</param>
        /// <param name="parameterState">DataState</param>
        void IResource.UpdateParameterDataState(string objectName, DataState parameterState)
        {
        }

        /// <summary>
        /// Get Icon From Resource
        /// </summary>
        /// <param name="resourceId">string</param>
        /// <returns>the Icon corresponds to the resource id.(or null if icon is not found)</returns>
        Icon IResource.GetIconFromResource(string resourceId)
        {
            if (_objAlwaysView == null)
                return null;
            return (Icon)_objAlwaysView.LoadResIcon(resourceId);
        }

        /// <summary>
        /// Get Image From Resource
        /// </summary>
        /// <param name="resourceId">string</param>
        /// <returns>the image corresponds to the resource id.(or null if image is not found)</returns>
        Image IResource.GetImageFromResource(string resourceId)
        {
            if (_objAlwaysView == null)
                return null;
            return (Image)_objAlwaysView.LoadResImage(resourceId);
        }

        /// <summary>
        /// IsLaunchedFromEasySetUp
        /// </summary>
        void IResource.IsLaunchedFromEasySetUp()
        {
            // Sets the flag once; nothing in this control resets it, and it only affects
            // PrepareToRelease.
            _blnIsLaunchedfromEasySetup = true;
        }
        
        /// <summary>
        /// Next clicked in easy setup
        /// </summary>
        /// <param name="nextControlIndex">ref int nextControlIndex</param>
        /// <param name="isLastControl">ref bool isLastControl</param>
        /// <param name="isError">ref bool isError</param>
        void IResource.NextClickedinEasySetup(ref int nextControlIndex, ref bool isLastControl, ref bool isError)
        {
            // The calls alternate: a call that advances sets _blnMovedToNextScreen, and the next
            // call only clears it and leaves the ref parameters as the caller passed them.
            if (!_blnMovedToNextScreen)
            {
                // The handler reports the combined state of the bound controls; Invalid keeps the
                // wizard on this page.
                DataState objDataState = dtgCtrlItemHandler1.ControlDataModifiedStatus();
                if (objDataState == DataState.Invalid)
                {
                    this.Enabled = true;
                    this.Cursor = Cursors.Default;
                    // Index 2 keeps this page showing and index 3 moves on; the cursor is restored
                    // because the page stays active.
                    nextControlIndex = 2;
                    isLastControl = false;
                    return;
                }
                else if (objDataState == DataState.Modified)
                {
                    // Edits are committed before the download sequence so the sequence sees the
                    // new values.
                    dtgCtrlItemHandler1.CommitDataChanges();
                    // DownloadQMAX is called only when _intActiveFlag is 0 and it sets the flag to
                    // 1 itself. Example: the first click with modified data gets
                    // SEQ_RUNNING_IN_BACKGROUND and stays on index 2 with the flag at 1. The next
                    // click skips the download and advances to 3. Any other result, OK, no change
                    // or an error code, falls through and advances at once.
                    if (_intActiveFlag == 0 && DownloadQMAX() == GeneralCodes.SEQ_RUNNING_IN_BACKGROUND)
                    {
                        this.Enabled = true;
                        this.Cursor = Cursors.Default;
                        nextControlIndex = 2;
                        isLastControl = false;
                        _intActiveFlag = 1;
                        return;
                    }                    
                }
                else
                    _intActiveFlag = 1;

                // The flag is 1 here after a download that did not run in the background, after an
                // earlier background run, or for a state that is neither Invalid nor Modified.
                if (_intActiveFlag == 1)
                {
                    // Resetting the flag to 0 lets the next visit to this page start a new
                    // download.
                    _blnMovedToNextScreen = true;
                    nextControlIndex = 3;
                    isLastControl = false;
                    _intActiveFlag = 0;
                }
            }
            else
                _blnMovedToNextScreen = false;
        }
       
        #endregion IResource Members

        #region IView Members
       
        /// <summary>
        /// Destroy system will call this function,Free all memory allocated to this view, if your view has allocated it.
        /// </summary>
        /// <returns>returns view result code</returns>
        ViewResult IView.Destroy()
        {
            // Shares Cleanup with PrepareToRelease, so whichever is called second does only the
            // finally part.
            Cleanup();
            return ViewResult.OK;
        }

        /// <summary>
        /// Hide your view - right now, all your code looks like the code in pShowView event
        /// </summary>
        /// <returns>returns view result code</returns>
        ViewResult IView.Hide()
        {
            return ViewResult.OK;
        }

        /// <summary>
        /// System will call this in order to inform your view that one of the values of the AppletItem thas changed
        /// </summary>
        /// <param name="lAppletItemHandle">AppletItemHandle</param>
        /// <param name="bShadowValue">State of the shadow value</param>
        /// <param name="lStateInfo">StateInfo</param>
        /// <param name="lUserlong">Client may tell something in the call itself and the value will be given back in this function call</param>
        /// <returns>returns view result code</returns>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                // Notifications without state information are ignored before any item lookup.
                if (lStateInfo == (int)Qualifier.NoStateInfo)
                    return ViewResult.OK;
                if (_objSvItems == null)
                    return ViewResult.Error;
                
                // Handles belong to the collection built in SetAppletItemManagRef; an unknown
                // handle returns Error. Exceptions instead are logged and return OK.
                DTGSVItem objDtgSVItem = _objSvItems.GetItemByHandle(lAppletItemHandle);
                if (objDtgSVItem == null)
                    return ViewResult.Error;
                object currentValue = _objSvItems.GetItemCurrentValue(objDtgSVItem);

                switch (objDtgSVItem.ItemName)
                {
                    case "&&private&&PreparetoReleaseComm":
                        break;
                    case "&&private&&PreparetoRelease":
                        // The value is converted with the culture taken from the device country
                        // code; true asks the host to close this control under the invoke ID
                        // stored in Init.
                        if (Convert.ToBoolean(currentValue, _objCurrentCulture))
                            _objSvItems.CloseActivex(_strInvokeID);
                        break;
                    
                    case "FrontendCalcs_MassFlowValuesUnits":
                        // UnitQmChanged changes control state, so it is posted to the UI thread
                        // when the notification arrives on another thread.
                        if (InvokeRequired)
                            BeginInvoke(new MethodInvoker(UnitQmChanged));
                        else
                            UnitQmChanged();
                        break;
                    case "FrontendCalcs_MassFlowCustomUnitsStrg":
                        // A new custom name is copied only while the programmable unit is
                        // selected; for any other unit the combo text stays in "CustomUnit_Qm".
                        if (DTMHelper.GetUIntObjectValue("FrontendCalcs_MassFlowValuesUnits", false) == (uint)MassFlowUnit.PROGRAMMABLE)
                        {
                            UpdateCustomUnitStringForQm();
                        }
                        break;
                }
                return ViewResult.OK;
            }
            catch (NullReferenceException e)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, e.Message+e.StackTrace);
                return ViewResult.OK;
            }
            catch (Exception e)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, e.Message+e.StackTrace);
                return ViewResult.OK;
            }
        }

        /// <summary>
        /// System will call this function to pass a AppletItemManager which will be used to get, set and register AppletItems to your view
        /// </summary>
        /// <param name="lViewHandle">Pointer to the view, can be used when registering for a hstype of the AppletItemManager</param>
        /// <param name="clsAppletItemManager">AppletItemManager</param>
        /// <returns>returns view result code</returns>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                // The manager is stored before anything else so it is set even if a later step
                // throws.
                _objAppManager = clsAppletItemManager;
                bool blnClassRegistered = true;

                // Creates the item collection that NotifyChanged, help and Cleanup depend on. The
                // sequence manager is built on it and no reference to it is kept here.
                _objSvItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                new DTGSequenceManager(_objSvItems);

                // Needs the always-view from Init; without it the NullReferenceException is caught
                // below and the call returns Error.
                _objCurrentCulture = new CultureInfo(_objAlwaysView.GetCountryCode);

                // Binds the designer controls, whose ObjectName properties name the items they
                // show, to the same manager.
                dtgCtrlItemHandler1.Register(clsAppletItemManager, this);

                // Failing to register the FDT items returns at once, before the UI refresh and the
                // culture event subscription.
                if (!_objSvItems.RegisterFDTItems())
                    return ViewResult.Error;

                #region "private ParaSetInit"

                // A null from Register counts as failure; the flag collects failures so every item
                // below is still attempted.
                if (_objSvItems.Register(DataTypeId.BOOLEAN, "&&private&&PreparetoRelease", false, DTGSVItemType.VIEW) == null)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Failed to Register &&private&&PreparetoRelease");
                    blnClassRegistered = false;
                }

                if (_objSvItems.Register(DataTypeId.BOOLEAN, "&&private&&PreparetoReleaseComm", false, DTGSVItemType.VIEW) == null)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Failed to Register &&private&&PreparetoReleaseComm");
                    blnClassRegistered = false;
                }

                #endregion "private ParaSetInit"

                
                #region "FrontendCalcs_MassFlowValues"
                // The unit item is registered so NotifyChanged hears of a new unit choice and can
                // update the custom unit group.
                if (_objSvItems.Register(DataTypeId.eSigned8, "FrontendCalcs_MassFlowValuesUnits", false, DTGSVItemType.VIEW) == null)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Failed to Register FrontendCalcs_MassFlowValuesUnits");
                    blnClassRegistered = false;
                }                
                if (_objSvItems.Register(DataTypeId.String, "FrontendCalcs_MassFlowCustomUnitsStrg", false, DTGSVItemType.VIEW) == null)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Failed to Register FrontendCalcs_MassFlowCustomUnitsStrg");
                    blnClassRegistered = false;
                }
           #endregion
                
                #region "dummyobjectforregistration"

                // Registered like the others; a failure here also makes the call return Error.
                if (_objSvItems.Register(DataTypeId.eSigned8, "dummyobjectforregistration", false, DTGSVItemType.VIEW) == null)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Failed to Register dummyobjectforregistration");
                    blnClassRegistered = false;
                }

                #endregion "dummyobjectforregistration"

                // The texts are refreshed and the culture event subscribed even when some item
                // registrations failed.
                if (this.InvokeRequired)
                    this.BeginInvoke(new MethodInvoker(RefreshUI));
                else
                    RefreshUI();

                RegisterEvent();   

                // Error is returned only after the UI refresh and the event subscription have run.
                if (!blnClassRegistered)
                    return ViewResult.Error;

                return ViewResult.OK;
            }
            catch (NullReferenceException e)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, e.Message+e.StackTrace);
                return ViewResult.Error;
            }
            catch (Exception e)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, e.Message+e.StackTrace);
                return ViewResult.Error;
            }
        }

        /// <summary>
        /// System will call this to show your view in a Form, Dialog or Property Page
        /// </summary>
        /// <returns>returns view result code</returns>
        ViewResult IView.Show()
        {
            return ViewResult.OK;
        }
        
        #endregion

        /// <summary>
        /// Subscribes the handler that keeps _objCurrentCulture and the page texts in step with the
        /// host's country code.
        /// </summary>
        private void RegisterEvent()
        {
            try
            {
                // Subscribed once per SetAppletItemManagRef call; Cleanup removes the subscription.
                _objAlwaysView.OnCultureChanged += objAlwaysView_OnCultureChanged;
            }
            catch (ThreadAbortException)
            {
                _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "RegisterEvent for culture change failed");
         
            }
        }
        
        void objAlwaysView_OnCultureChanged(object sender, CultureArgsEventArgs ca)
        {
            // The new culture is used by later value conversions in NotifyChanged, and the texts
            // are reloaded on the UI thread.
            _objCurrentCulture = new CultureInfo(_objAlwaysView.GetCountryCode);
            if (InvokeRequired)
                BeginInvoke(new MethodInvoker(RefreshUI));
            else
                RefreshUI();
        }

        private void UnitQmChanged()
        {
            // Reads the current unit code; the programmable unit is the only one that enables the
            // name and factor fields.
            uint selectedUnitQm = DTMHelper.GetUIntObjectValue("FrontendCalcs_MassFlowValuesUnits", false);
            // Only for the user unit can the name and factor fields be edited.
            if (selectedUnitQm == (uint)MassFlowUnit.PROGRAMMABLE) // selectedUnitQm will just be the value of the enum which is associated with "User Unit"
            {
                grpProgUnitQm.Enabled = true;
                UpdateCustomUnitStringForQm();
            }
            else
            {
                grpProgUnitQm.Enabled = false;
                // For a standard unit the combo's displayed text becomes the custom unit string,
                // so "CustomUnit_Qm" always holds the label of the active unit.
                DTMHelper.UpdateStringSVDObject("CustomUnit_Qm", cboUnitQm.Text);
            }
        }

        private void UpdateCustomUnitStringForQm()
        {
            // Copies the device's custom unit name into "CustomUnit_Qm" without checking it; an
            // empty name is passed on as read.
            string selectedUnitQm = DTMHelper.GetStringObjectValue("FrontendCalcs_MassFlowCustomUnitsStrg", false);
            DTMHelper.UpdateStringSVDObject("CustomUnit_Qm", selectedUnitQm);
        }

        private GeneralCodes DownloadQMAX()
        {
            // The flag is set before the sequence starts, so NextClickedinEasySetup treats the
            // download as started whatever code comes back.
            _intActiveFlag = 1;

            GeneralCodes objGeneralCodes;
            objGeneralCodes = _objAlwaysView.StartSequence("EASYSETUP_QFLOWRATE_UNIT");


            // Only the log severity depends on the result: no change and background running are
            // debug traces, any other non-OK code is a warning.
            if (objGeneralCodes != GeneralCodes.OK)
            {
                if (objGeneralCodes == GeneralCodes.SEQ_NOCHANGE_IN_VALUES)
                {
                    _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.DTG_DEBUG, "There is no change in the values, Sequence is no needed!");
                }
                else if (objGeneralCodes == GeneralCodes.SEQ_RUNNING_IN_BACKGROUND)
                {
                    _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.DTG_DEBUG, "Sequence is running in background, Please Wait!");
                }
                else 
                {
                    _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Warning, "Error in Starting Sequence");
                }             
            }
            // The code is returned unchanged; the caller acts only on SEQ_RUNNING_IN_BACKGROUND.
            return objGeneralCodes;
        }

        /// <summary>
        /// Cleans up unmanaged resources.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here; host registrations and the item
            // collection are released by Cleanup through PrepareToRelease or Destroy.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            tableLayoutPanel1 = new TableLayoutPanel();
            panel2 = new Panel();
            lblWindowName = new Label();
            panel1 = new Panel();
            grpUnitMassflowQm = new GroupBox();
            grpProgUnitQm = new GroupBox();
            txtProgUnitFactorQm = new DTGLabelTextUnit();
            txtProgUnitNameQm = new DTGLabelTextUnit();
            cboUnitQm = new DTGLblCmbUnit();
            dtgCtrlItemHandler1 = new DTGCtrlItemHandler();
            tableLayoutPanel1.SuspendLayout();
            panel2.SuspendLayout();
            panel1.SuspendLayout();
            grpUnitMassflowQm.SuspendLayout();
            grpProgUnitQm.SuspendLayout();
            SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 1;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.Controls.Add(panel2, 0, 0);
            tableLayoutPanel1.Controls.Add(panel1, 0, 1);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Location = new Point(0, 0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 2;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 29F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.Size = new Size(788, 714);
            tableLayoutPanel1.TabIndex = 7;
            // 
            // panel2
            // 
            panel2.BackColor = Color.FromArgb(240, 240, 240);
            panel2.BorderStyle = BorderStyle.FixedSingle;
            panel2.Controls.Add(lblWindowName);
            panel2.Dock = DockStyle.Fill;
            panel2.Location = new Point(0, 0);
            panel2.Margin = new Padding(0, 0, 0, 4);
            panel2.Name = "panel2";
            panel2.Size = new Size(788, 25);
            panel2.TabIndex = 0;
            // 
            // lblWindowName
            // 
            lblWindowName.AutoSize = true;
            lblWindowName.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            lblWindowName.Location = new Point(20, 3);
            lblWindowName.Name = "lblWindowName";
            lblWindowName.Size = new Size(0, 16);
            lblWindowName.TabIndex = 0;
            // 
            // panel1
            // 
            panel1.AutoScroll = true;
            panel1.BackColor = Color.FromArgb(240, 240, 240);
            panel1.BorderStyle = BorderStyle.FixedSingle;
            panel1.Controls.Add(grpUnitMassflowQm);
            panel1.Dock = DockStyle.Fill;
            panel1.Location = new Point(0, 29);
            panel1.Margin = new Padding(0);
            panel1.Name = "panel1";
            panel1.Size = new Size(788, 685);
            panel1.TabIndex = 1;
            // 
            // grpUnitMassflowQm
            // 
            grpUnitMassflowQm.Controls.Add(grpProgUnitQm);
            grpUnitMassflowQm.Controls.Add(cboUnitQm);
            grpUnitMassflowQm.Location = new Point(13, 12);
            grpUnitMassflowQm.Name = "grpUnitMassflowQm";
            grpUnitMassflowQm.Size = new Size(446, 141);
            grpUnitMassflowQm.TabIndex = 10;
            grpUnitMassflowQm.TabStop = false;
            grpUnitMassflowQm.Text = "Easy Setup";
            // 
            // grpProgUnitQm
            // 
            grpProgUnitQm.Controls.Add(txtProgUnitFactorQm);
            grpProgUnitQm.Controls.Add(txtProgUnitNameQm);
            grpProgUnitQm.Location = new Point(10, 46);
            grpProgUnitQm.Name = "grpProgUnitQm";
            grpProgUnitQm.Size = new Size(418, 79);
            grpProgUnitQm.TabIndex = 13;
            grpProgUnitQm.TabStop = false;
            grpProgUnitQm.Text = "Prog. Unit Qm (custom)";
            // 
            // txtProgUnitFactorQm
            // 
            txtProgUnitFactorQm.AcceptsReturn = false;
            txtProgUnitFactorQm.AlignmentLabel = ContentAlignment.MiddleLeft;
            txtProgUnitFactorQm.AlignmentUnit = ContentAlignment.MiddleLeft;
            txtProgUnitFactorQm.AutoCompleteMode = AutoCompleteMode.None;
            txtProgUnitFactorQm.AutoCompleteSource = AutoCompleteSource.None;
            txtProgUnitFactorQm.AutoSize = true;
            txtProgUnitFactorQm.BackColorControl = SystemColors.Window;
            txtProgUnitFactorQm.BorderStyle = BorderStyle.Fixed3D;
            txtProgUnitFactorQm.CaptionLabel = "Unit Factor";
            txtProgUnitFactorQm.CaptionUnit = "";
            txtProgUnitFactorQm.CharacterCasing = CharacterCasing.Normal;
            txtProgUnitFactorQm.CycleTimeText = 0;
            txtProgUnitFactorQm.CycleTimeUnit = 0;
            txtProgUnitFactorQm.HideSelection = true;
            txtProgUnitFactorQm.LabelTextId = "UNITFACTOR";
            txtProgUnitFactorQm.LeftLabel = 0;
            txtProgUnitFactorQm.LeftText = 159;
            txtProgUnitFactorQm.LeftUnit = 315;
            txtProgUnitFactorQm.Lines = new string[0];
            txtProgUnitFactorQm.Location = new Point(6, 45);
            txtProgUnitFactorQm.MaxLength = 32767;
            txtProgUnitFactorQm.MaxLimt = "";
            txtProgUnitFactorQm.MinLimt = "";
            txtProgUnitFactorQm.Multiline = false;
            txtProgUnitFactorQm.Name = "txtProgUnitFactorQm";
            txtProgUnitFactorQm.ObjectNameDispVal = "";
            txtProgUnitFactorQm.ObjectNameText = "FrontendCalcs_MassFlowValuesUserUnitConvFactor";
            txtProgUnitFactorQm.ObjectNameUnit = "";
            txtProgUnitFactorQm.PasswordChar = '\0';
            txtProgUnitFactorQm.ReadOnly = false;
            txtProgUnitFactorQm.RegisterStatusText = false;
            txtProgUnitFactorQm.RegisterStatusUnit = false;
            txtProgUnitFactorQm.ScrollBars = ScrollBars.None;
            txtProgUnitFactorQm.SetIcon = ParameterIcon.None;
            txtProgUnitFactorQm.SetPrecision = 2;
            txtProgUnitFactorQm.ShowIcon = true;
            txtProgUnitFactorQm.Size = new Size(321, 20);
            txtProgUnitFactorQm.SuppressResize = true;
            txtProgUnitFactorQm.TabIndex = 14;
            txtProgUnitFactorQm.Tag = "1";
            txtProgUnitFactorQm.TextAlign = HorizontalAlignment.Right;
            txtProgUnitFactorQm.TextWidth = COMBO_WIDTH;
            txtProgUnitFactorQm.ToolTipIcon = null;
            txtProgUnitFactorQm.ToolTipText = "";
            txtProgUnitFactorQm.UnitTextId = "";
            txtProgUnitFactorQm.UseSystemPasswordChar = false;
            txtProgUnitFactorQm.VisibleLabel = true;
            txtProgUnitFactorQm.VisibleUnit = true;
            txtProgUnitFactorQm.WidthLabel = 129;
            txtProgUnitFactorQm.WidthUnit = 5;
            txtProgUnitFactorQm.WordWrap = true;
            // 
            // txtProgUnitNameQm
            // 
            txtProgUnitNameQm.AcceptsReturn = false;
            txtProgUnitNameQm.AlignmentLabel = ContentAlignment.MiddleLeft;
            txtProgUnitNameQm.AlignmentUnit = ContentAlignment.MiddleLeft;
            txtProgUnitNameQm.AutoCompleteMode = AutoCompleteMode.None;
            txtProgUnitNameQm.AutoCompleteSource = AutoCompleteSource.None;
            txtProgUnitNameQm.AutoSize = true;
            txtProgUnitNameQm.BackColorControl = SystemColors.Window;
            txtProgUnitNameQm.BorderStyle = BorderStyle.Fixed3D;
            txtProgUnitNameQm.CaptionLabel = "Unit Name";
            txtProgUnitNameQm.CaptionUnit = "";
            txtProgUnitNameQm.CharacterCasing = CharacterCasing.Normal;
            txtProgUnitNameQm.CycleTimeText = 0;
            txtProgUnitNameQm.CycleTimeUnit = 0;
            txtProgUnitNameQm.HideSelection = true;
            txtProgUnitNameQm.LabelTextId = "UNITNAME";
            txtProgUnitNameQm.LeftLabel = 0;
            txtProgUnitNameQm.LeftText = 159;
            txtProgUnitNameQm.LeftUnit = 315;
            txtProgUnitNameQm.Lines = new string[0];
            txtProgUnitNameQm.Location = new Point(6, 19);
            txtProgUnitNameQm.MaxLength = 32767;
            txtProgUnitNameQm.MaxLimt = "";
            txtProgUnitNameQm.MinLimt = "";
            txtProgUnitNameQm.Multiline = false;
            txtProgUnitNameQm.Name = "txtProgUnitNameQm";
            txtProgUnitNameQm.ObjectNameDispVal = "";
            txtProgUnitNameQm.ObjectNameText = "FrontendCalcs_MassFlowCustomUnitsStrg";
            txtProgUnitNameQm.ObjectNameUnit = "";
            txtProgUnitNameQm.PasswordChar = '\0';
            txtProgUnitNameQm.ReadOnly = false;
            txtProgUnitNameQm.RegisterStatusText = false;
            txtProgUnitNameQm.RegisterStatusUnit = false;
            txtProgUnitNameQm.ScrollBars = ScrollBars.None;
            txtProgUnitNameQm.SetIcon = ParameterIcon.None;
            txtProgUnitNameQm.SetPrecision = 2;
            txtProgUnitNameQm.ShowIcon = true;
            txtProgUnitNameQm.Size = new Size(322, 20);
            txtProgUnitNameQm.SuppressResize = true;
            txtProgUnitNameQm.TabIndex = 13;
            txtProgUnitNameQm.Tag = "1";
            txtProgUnitNameQm.TextAlign = HorizontalAlignment.Left;
            txtProgUnitNameQm.TextWidth = COMBO_WIDTH;
            txtProgUnitNameQm.ToolTipIcon = null;
            txtProgUnitNameQm.ToolTipText = "";
            txtProgUnitNameQm.UnitTextId = "";
            txtProgUnitNameQm.UseSystemPasswordChar = false;
            txtProgUnitNameQm.VisibleLabel = true;
            txtProgUnitNameQm.VisibleUnit = true;
            txtProgUnitNameQm.WidthLabel = 129;
            txtProgUnitNameQm.WidthUnit = 5;
            txtProgUnitNameQm.WordWrap = true;
            // 
            // cboUnitQm
            // 
            cboUnitQm.AlignmentLabel = ContentAlignment.MiddleLeft;
            cboUnitQm.AlignmentUnit = ContentAlignment.MiddleLeft;
            cboUnitQm.AutoCompleteMode = AutoCompleteMode.None;
            cboUnitQm.AutoCompleteSource = AutoCompleteSource.None;
            cboUnitQm.BackColorControl = SystemColors.Window;
            cboUnitQm.CaptionLabel = "Unit Massflow Qm";
            cboUnitQm.CaptionUnit = null;
            cboUnitQm.ComboWidth = 226;
            cboUnitQm.CycleTimeCombo = 0;
            cboUnitQm.DataSource = null;
            cboUnitQm.DrawMode = DrawMode.Normal;
            cboUnitQm.DropDownHeight = 106;
            cboUnitQm.DropDownStyle = ComboBoxStyle.DropDownList;
            cboUnitQm.DropDownWidth = 100;
            cboUnitQm.Editable = true;
            cboUnitQm.FlatStyle = FlatStyle.Standard;
            cboUnitQm.FormatInfo = null;
            cboUnitQm.FormattingEnabled = true;
            cboUnitQm.IntegralHeight = true;
            cboUnitQm.ItemHeight = 13;
            cboUnitQm.LabelTextId = "UNITQM";
            cboUnitQm.LeftCombo = 165;
            cboUnitQm.LeftLabel = 0;
            cboUnitQm.LeftUnit = 397;
            cboUnitQm.Location = new Point(10, 19);
            cboUnitQm.MaxDropDownItems = 8;
            cboUnitQm.MaxLength = 0;
            cboUnitQm.Name = "cboUnitQm";
            cboUnitQm.ObjectNameCombo = "FrontendCalcs_MassFlowValuesUnits";
            cboUnitQm.ObjectNameUnit = "";
            cboUnitQm.RegisterStatusCombo = false;
            cboUnitQm.RegisterStatusUnit = false;
            cboUnitQm.SelectedIndex = -1;
            cboUnitQm.SelectedItem = null;
            cboUnitQm.SelectedValue = null;
            cboUnitQm.SetIcon = ComboParameterIcon.None;
            cboUnitQm.ShowIcon = true;
            cboUnitQm.Size = new Size(413, 21);
            cboUnitQm.Sorted = false;
            cboUnitQm.SuppressResize = true;
            cboUnitQm.TabIndex = 11;
            cboUnitQm.Tag = "1";
            cboUnitQm.ToolTipIcon = null;
            cboUnitQm.ToolTipText = "";
            cboUnitQm.UnitTextId = "";
            cboUnitQm.VisibleLabel = true;
            cboUnitQm.VisibleUnit = true;
            cboUnitQm.WidthLabel = 135;
            cboUnitQm.WidthUnit = 15;
            // 
            // dtgCtrlItemHandler1
            // 
            dtgCtrlItemHandler1.Location = new Point(505, 61);
            dtgCtrlItemHandler1.Name = "dtgCtrlItemHandler1";
            dtgCtrlItemHandler1.RegisterStatus = false;
            dtgCtrlItemHandler1.Size = new Size(89, 38);
            dtgCtrlItemHandler1.TabIndex = 6;
            dtgCtrlItemHandler1.Visible = false;
            // 
            // EasySetupUnitMassFlowQm
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            Controls.Add(tableLayoutPanel1);
            Controls.Add(dtgCtrlItemHandler1);
            Margin = new Padding(0);
            Name = "EasySetupUnitMassFlowQm";
            Size = new Size(788, 714);
            tableLayoutPanel1.ResumeLayout(false);
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            panel1.ResumeLayout(false);
            grpUnitMassflowQm.ResumeLayout(false);
            grpProgUnitQm.ResumeLayout(false);
            grpProgUnitQm.PerformLayout();
            ResumeLayout(false);
        }

        #endregion Component Designer generated code

        #region Designer controls

        private TableLayoutPanel tableLayoutPanel1;
        private Panel panel2;
        private Label lblWindowName;
        private Panel panel1;
        /// <summary>
        /// Invisible helper that links the bound controls to the applet items;
        /// SetAppletItemManagRef registers it, NextClickedinEasySetup reads its state and commits
        /// through it, and Cleanup unregisters it.
        /// </summary>
        private DTGCtrlItemHandler dtgCtrlItemHandler1;
        private GroupBox grpUnitMassflowQm;
        private DTGLblCmbUnit cboUnitQm;
        private GroupBox grpProgUnitQm;
        private DTGLabelTextUnit txtProgUnitFactorQm;
        private DTGLabelTextUnit txtProgUnitNameQm;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        #endregion Designer controls

        #region Context Help

        /// <summary>
        /// Called when help is requested.
        /// </summary>
        private void onHelpRequested(object sender, HelpEventArgs hlpevent)
        {
            // Needs both the item collection from SetAppletItemManagRef and the always-view from
            // Init; the country code is converted to an integer for the help call.
            String strHelpFileName = _objSvItems.FetchHelpFileName();
            _objHelp.ShowHelp(this, Convert.ToInt32(_objAlwaysView.GetCountryCode), strHelpFileName);
        }

        #endregion Context Help
    }
}
