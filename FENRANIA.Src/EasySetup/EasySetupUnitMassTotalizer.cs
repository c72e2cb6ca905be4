/*
 * Implements the mass totalizer unit page of the easy setup as a COM-registered Windows Forms user
 * control. The host first calls Init, which registers this object as a view and starts the form.
 * The host then calls SetAppletItemManagRef, which builds the item collection, registers the items
 * this page watches and subscribes to culture changes. NotifyChanged reacts to item changes: a new
 * unit code enables or disables the custom unit group and copies a unit string into
 * CustomUnit_MassTotalizer. NextClickedinEasySetup commits edits and may start a download sequence
 * before the easy setup moves on. PrepareToRelease and IView.Destroy both end in Cleanup.
 */
using DRAVEVIO.DTM500.Library;
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Security;
using System.Threading;
using System.Windows.Forms;
using DORMEVIA.Src;
using Jigfdt.Fdt100;
using Microsoft.Win32;
using System.Globalization;

namespace FENRANIA.Src.EasySetup
{
    public sealed partial class EasySetupUnitMassTotalizer : UserControl, IView, IResource, IDtmActiveXControl, IContextHelp
    {
        /// <summary>
        /// Shared debugger instance used for every trace and debug message in this class, tagged
        /// with STR_COMPONENT_NAME.
        /// </summary>
        private readonly DTGDebuggerHelper _objDebugger = DTGDebuggerHelper.GetInstance;
        //Dlg Help
        readonly IDlgHelp _objHelp;

        /// <summary>
        /// Set by Cleanup so that unregistering the handler and detaching the culture event happen
        /// only once, even though both PrepareToRelease and IView.Destroy call Cleanup.
        /// </summary>
        bool _blnDisposed;

        /// <summary>
        /// Set only through IResource.IsLaunchedFromEasySetUp; PrepareToRelease reads it to decide
        /// whether to close the control through _objSvItems.
        /// </summary>
        private bool _blnIsLaunchedfromEasySetup;

        /// <summary>
        ///  class provides access to always methods 
        /// </summary>
        private IAlwaysView _objAlwaysView;

        /// <summary>
        /// Interface to control both visual appearance and communication handling of a DTM. 
        /// </summary>
        private IAppletItemManager _objAppManager;

        /// <summary>
        /// Holds the current Culture Object
        /// </summary>
        private CultureInfo _objCurrentCulture;

        /// <summary>
        /// FDT Manager interface pointer.
        /// </summary>
        private IFDTManagerCallback _objFDTManagerRef;

        /// <summary>
        /// View interface object to communicate through FDT.
        /// </summary>
        private IView _objIView;

        /// <summary>
        /// Containes SVAppletItems.
        /// </summary>
        private DTGSVItems _objSvItems;

        /// <summary>
        /// The componentname of the DTM
        /// </summary>
        private const string STR_COMPONENT_NAME = "EasySetup_UnitMassTotalizer";

        /// <summary>
        /// To invoke activex on closing.
        /// </summary>
        private string _strInvokeID;

        /// <summary>
        /// Datasource Control Width
        /// </summary>
        const int COMBO_WIDTH = 150;

        /// <summary>
        /// This variable tells whether user has moved to next or previous screen
        /// </summary>
        private bool _blnMovedToNextScreen;

        /// <summary>
        /// This variable tells whether to continue to next screen while  Processing Sequence
        /// </summary>
        private int _intActiveFlag;


        /// <summary>
        /// The constructor
        /// </summary>
        public EasySetupUnitMassTotalizer()
        {
            // Must run first, because InitControls below writes to cboUnitMassTotalizer, which
            // InitializeComponent creates.
            InitializeComponent();
            _objHelp = new DlgHelp();
            // The help handler reads _objSvItems and _objAlwaysView, so it only works after Init
            // and SetAppletItemManagRef have set them.
            HelpRequested += onHelpRequested;
            // Replaces the combo width of 226 set in the designer with COMBO_WIDTH.
            InitControls();
        }

        /// <summary>
        /// The ContextId, needed by the help
        /// </summary>
        int IContextHelp.ContextHelpID
        {
            get
            {
                // Fixed context id returned to the help system for this page.
                return 1112;
            }
        }

        /// <summary>
        /// This function registers the com assembly
        /// </summary>
        /// <param name="type"></param>
        [ComRegisterFunction]
        [ComVisible(false)]
        private static void RegisterFunction(Type type)
        {
            // Open the CLSID key of the guid identifying the control
            // Create the sub keys Control and MiscStatus !
            try
            {
                // Opens the writable CLSID key of this type, with the GUID written in braces ("B"
                // format). If the key does not exist, the block below is skipped and nothing is
                // written.
                RegistryKey key = Registry.ClassesRoot.OpenSubKey(@"CLSID\" + type.GUID.ToString("B"), true);
                if (key != null)
                {
                    key.CreateSubKey("Control");
                    // Adds a component category subkey under the CLSID key; the category GUID is
                    // written as given.
                    key.CreateSubKey("Implemented Categories\\{40FC6ED4-2438-11CF-A3DB-080036F12502}");
                    RegistryKey stateKey = key.CreateSubKey("MiscStatus");
                    if (stateKey != null)
                    {
                        // Writes the fixed MiscStatus flags as the default value of the key.
                        stateKey.SetValue("", "131457");
                    }

                    RegistryKey typeLibKey = key.CreateSubKey("TypeLib");
                    if (typeLibKey != null)
                    {
                        // Points the TypeLib default value to the type library GUID of the
                        // containing assembly, in braces format.
                        typeLibKey.SetValue("",
                                            Marshal.GetTypeLibGuidForAssembly(type.Assembly).ToString("B"));
                    }
                }

                // The invariant culture keeps the version digits free of culture-specific
                // formatting.
                CultureInfo culture = CultureInfo.InvariantCulture;
                Version version = type.Assembly.GetName().Version;
                if (key != null)
                {
                    RegistryKey versionKey = key.CreateSubKey("Version");
                    if (versionKey != null)
                    {
                        versionKey.SetValue("",
                                            version.Major.ToString(culture) + "." + version.Minor.ToString(culture));
                    }

                    // Closes only the CLSID key; the subkeys created above are not closed here.
                    key.Close();
                }
            }
            catch (SecurityException)
            {
                // Missing rights to write under the classes root raise SecurityException. The
                // error is logged and registration ends without rethrowing.
                DebugTrace.LogError("Parameterize", " caller has insufficient access rights administration right are required ");
            }
        }

        /// <summary>
        /// This function unregisters the com assembly
        /// </summary>
        /// <param name="type"></param>
        [ComUnregisterFunction]
        [ComVisible(false)]
        private static void Unregisterfunction(Type type)
        {
            try
            {
                // Removes the whole CLSID tree of this type, including every subkey written by
                // RegisterFunction.
                Registry.ClassesRoot.DeleteSubKeyTree(@"CLSID\" + type.GUID.ToString("B"));
            }
            catch (SecurityException)
            {
                DebugTrace.LogError("Parameterize", " caller has insufficient access rights administration right are required ");
            }
            catch (ArgumentException)
            {
                // DeleteSubKeyTree throws ArgumentException when the key is absent, for example on
                // a second unregistration; this is only logged.
                DebugTrace.LogError("Parameterize", " no such registry key ");
            }
        }


        /// <summary>
        /// This method is called to localize the tab
        /// </summary>
        private void RefreshUI()
        {
            // Before Init has fetched the always view, no resource strings can be loaded, so the
            // captions set in the designer stay.
            if (_objAlwaysView != null)
            {
                // The group box and the header label both use the same EASYSETUP resource string.
                grpUnitMassTotalizer.Text = _objAlwaysView.LoadResString("EASYSETUP");
                lblWindowName.Text = _objAlwaysView.LoadResString("EASYSETUP");
            }
        }

        /// <summary>
        /// This method will set the properties for the controls
        /// </summary>
        private void InitControls()
        {
            //Virtual DataSource Combos
            cboUnitMassTotalizer.ComboWidth = COMBO_WIDTH;
        }

        /// <summary>
        /// used to perform clean up of the form
        /// </summary>
        private void Cleanup()
        {
            // The guarded block runs once; the finally block runs on every call, but it empties
            // _objSvItems on the first pass, so later calls skip it.
            try
            {
                if (!_blnDisposed)
                {
                    // Unregisters the hidden handler that Register attached in
                    // SetAppletItemManagRef.
                    if (dtgCtrlItemHandler1 != null)
                        dtgCtrlItemHandler1.UnRegister();
                    _objFDTManagerRef = null;
                    // Detaches the handler that RegisterEvent attached, so the always view no
                    // longer calls back into this control.
                    if (_objAlwaysView != null)
                        _objAlwaysView.OnCultureChanged -= objAlwaysView_OnCultureChanged;
                    _objAlwaysView = null;
                }
                // Runs on every call, so after the first call the handler field stays null.
                dtgCtrlItemHandler1 = null;
                _blnDisposed = true;
            }
            catch (NullReferenceException ex)
            {
                // Only NullReferenceException is caught here; the finally block still runs to
                // release the items.
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, ex.Message + ex.StackTrace);
            }
            finally
            {
                if (_objSvItems != null)
                {
                    // Unregisters this view from the item manager before the item collection is
                    // disposed.
                    _objSvItems.AppletItemManager.fncUnRegisterView(this);
                    _objSvItems.Dispose();
                    _objSvItems = null;
                    // The applet manager reference obtained in Init is dropped along with the
                    // items.
                    _objAppManager = null;
                }
            }
        }

        #region IDtmActiveXControl Members

        /// <summary>
        /// inits the control
        /// </summary>
        /// <param name="invokeId"></param>
        /// <param name="functionCall"></param>
        /// <param name="dtm"></param>
        /// <returns></returns>
        bool IDtmActiveXControl.Init(string invokeId, string functionCall, IDtm dtm)
        {
            // Returns true only when the view is registered and the form started with
            // GeneralCodes.OK; every other path, including any exception, returns false.
            try
            {
                // Without a DTM nothing can be registered, so the host gets false at once.
                if (dtm == null)
                    return false;
                // The cast yields null when dtm does not implement IFDTManagerCallback; in that
                // case blnresult stays false and the method returns at the check below.
                _objFDTManagerRef = dtm as IFDTManagerCallback;
                bool blnresult = false;
                if (_objFDTManagerRef != null)
                {
                    // The always view supplies resource strings, the country code and sequence
                    // starts for the rest of the class.
                    _objAlwaysView = (IAlwaysView)_objFDTManagerRef.FetchStartAlwaysView();
                }
                // The view is registered through a field, because the registration call takes its
                // argument by ref.
                _objIView = this;
                if (_objFDTManagerRef != null)
                    blnresult = _objFDTManagerRef.InvokeSVAppletRegisterView(ref _objIView, invokeId, functionCall);
                if (!blnresult)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Returning since not registered.");
                    return false;
                }
                _objAppManager = _objFDTManagerRef.FetchAppletItemmanager();
                // Stored on the static DTMHelper so that its GetUIntObjectValue,
                // GetStringObjectValue and UpdateStringSVDObject calls used by this page can reach
                // the same manager.
                DTMHelper.AppletItemManager = _objAppManager;
                // Starts the form under the fully qualified name of this class.
                GeneralCodes generalCodes = _objAppManager.fncStartFormbyRef(ref _objIView, "FENRANIA.Src.EasySetup.EasySetupUnitMassTotalizer");
                if (generalCodes != GeneralCodes.OK)
                    return false;
                // Kept for CloseActivex, which PrepareToRelease and NotifyChanged call with this
                // id.
                _strInvokeID = invokeId;
                // Publishes the current value of _objSvItems to DTMHelper.ObjSvItems.
                DTMHelper.ObjSvItems = _objSvItems;              
                return true;
            }
            catch (NullReferenceException ex)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, ex.Message + ex.StackTrace);
                return false;
            }
            catch (Exception ex)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, ex.Message + ex.StackTrace);
                return false;
            }
        }

        /// <summary>
        /// The Prepare to release
        /// </summary>
        /// <returns></returns>
        bool IDtmActiveXControl.PrepareToRelease()
        {
            // The control closes itself through the item collection only when it was opened by the
            // easy setup and the items still exist.
            if (_blnIsLaunchedfromEasySetup && _objSvItems != null)
                _objSvItems.CloseActivex(_strInvokeID);
            // Cleanup runs whether or not CloseActivex was called; the method always reports true.
            Cleanup();
            return true;
        }

        #endregion

        #region IResource Members

        /// <summary>
        /// This function returns the text from the cif file
        /// </summary>
        /// <param name="resourceId"></param>
        /// <returns></returns>
        string IResource.GetTextFromResource(string resourceId)
        {
            // Returns null before Init has supplied the always view; otherwise it looks up the
            // text for resourceId.
            if (_objAlwaysView == null) return (null); else return (_objAlwaysView.LoadResString(resourceId));
        }

        /// <summary>
        /// This function updates the audit trail
        /// </summary>
        /// <param name="parameterName"></param>
        /// <param name="changedFrom"></param>
        /// <param name="changedTo"></param>
        void IResource.PerformAuditTrailVariableEvent(string parameterName, string changedFrom, string changedTo)
        {
            // Forwards the change record unchanged to the manager reference stored by Init.
            _objFDTManagerRef.ProcessAuditTrailVariableEvent(parameterName, changedFrom, changedTo);
        }

        /// <summary>
        /// This member is not used
        /// </summary>
        /// <param name="objectName"></param>
        /// <param name="parameterState"></param>
        void IResource.UpdateParameterDataState(string objectName, DataState parameterState)
        {
        }

        /// <summary>
        /// This function returns the icon from the resource
        /// </summary>
        /// <param name="resourceId"></param>
        /// <returns></returns>
        Icon IResource.GetIconFromResource(string resourceId)
        {
            // Same null rule as GetTextFromResource; the loaded object is cast to Icon.
            if (_objAlwaysView == null) return (null); else return ((Icon)_objAlwaysView.LoadResIcon(resourceId));
        }

        /// <summary>
        /// This function returns the image from the resource
        /// </summary>
        /// <param name="resourceId"></param>
        /// <returns></returns>
        Image IResource.GetImageFromResource(string resourceId)
        {
            // Same null rule; the loaded object is cast to Image.
            if (_objAlwaysView == null) return (null); else return ((Image)_objAlwaysView.LoadResImage(resourceId));
        }

        /// <summary>
        /// This member is not used
        /// </summary>
        /// <param name="value"></param>
        bool IResource.IsLaunchedfromMDI
        {
            set { }
        }

        /// <summary>
        /// launched from easy set up
        /// </summary>
        void IResource.IsLaunchedFromEasySetUp()
        {
            // The flag is never reset in this class; once set, PrepareToRelease closes the control
            // through CloseActivex.
            _blnIsLaunchedfromEasySetup = true;
        }

        /// <summary>
        /// Event raiesed when the user clicks the Next Button of EasySetup
        /// </summary>
        /// <param name="nextControlIndex"></param>
        /// <param name="IsLastControl"></param>
        /// <param name="isError"></param>
        void IResource.NextClickedinEasySetup(ref int nextControlIndex, ref bool IsLastControl, ref bool isError)
        {
            // Calls alternate: a call that sets _blnMovedToNextScreen to advance is followed by a
            // call that only clears it, in the else branch below. isError is never written.
            if (!_blnMovedToNextScreen)
            {
                // Asks the hidden handler whether the bound controls hold invalid or modified
                // data.
                DataState dataState = dtgCtrlItemHandler1.ControlDataModifiedStatus();
                switch (dataState)
                {
                    // With invalid data, the page stays with index 6 and the flags unchanged, so
                    // the next click checks again.
                    case DataState.Invalid:
                        //invalid data    
                        Enabled = true;
                        Cursor = Cursors.Default;
                        nextControlIndex = 6;
                        IsLastControl = false;
                        return;

                    case DataState.Modified:
                        //sequence running
                        dtgCtrlItemHandler1.CommitDataChanges();
                        // _intActiveFlag is 1 only when an earlier call left a sequence running in
                        // the background; in that case no second sequence is started.
                        if (_intActiveFlag == 0)
                        {
                            // DownloadUnitMassTotalizer sets _intActiveFlag to 1 before it starts
                            // the sequence. Any result other than SEQ_RUNNING_IN_BACKGROUND,
                            // including a failed start, therefore falls through to the advancing
                            // block below.
                            if (DownloadUnitMassTotalizer() == GeneralCodes.SEQ_RUNNING_IN_BACKGROUND)
                            {
                                Enabled = true;
                                Cursor = Cursors.Default;
                                // Example: the first click on modified data starts the sequence,
                                // which runs in the background. Index 6 is returned and the flag
                                // stays 1. The next click skips the download and advances with
                                // index 7.
                                nextControlIndex = 6;
                                IsLastControl = false;
                                _intActiveFlag = 1;
                                return;
                            }
                        }

                        break;
                    default:

                        // Unmodified data needs no sequence, so the flag is set to allow advancing
                        // at once.
                        _intActiveFlag = 1;

                        break;
                } // End of switch (dataState)

                // Sequence completed successfully
                if (_intActiveFlag == 1)
                {
                    // Index 7 is returned and the flag is cleared for the next visit.
                    // _blnMovedToNextScreen makes the following call only reset itself.
                    _blnMovedToNextScreen = true;
                    nextControlIndex = 7;
                    IsLastControl = false;
                    _intActiveFlag = 0;

                } //if (_intActiveFlag == 1)
            }
            else
                _blnMovedToNextScreen = false;
        }

        #endregion

        #region IView Members

        /// <summary>
        /// destroys the control 
        /// </summary>
        /// <returns></returns>
        ViewResult IView.Destroy()
        {
            // Shares Cleanup with PrepareToRelease; the guards in Cleanup make a second call
            // harmless.
            Cleanup();
            return ViewResult.OK;
        }

        /// <summary>
        /// hides the control
        /// </summary>
        /// <returns></returns>
        ViewResult IView.Hide()
        {
            return ViewResult.OK;
        }

        /// <summary>
        /// This function updates the control when an SVD item is changed.
        /// </summary>
        /// <param name="lAppletItemHandle"></param>
        /// <param name="bShadowValue"></param>
        /// <param name="lStateInfo"></param>
        /// <param name="lUserlong"></param>
        /// <returns></returns>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                // Notifications that carry no state information are ignored and reported as OK.
                if (lStateInfo == (int)Qualifier.NoStateInfo)
                    return ViewResult.OK;
                if (_objSvItems == null)
                    return ViewResult.Error;
                // Maps the handle back to an item registered in SetAppletItemManagRef; an unknown
                // handle yields Error.
                DTGSVItem item = _objSvItems.GetItemByHandle(lAppletItemHandle);
                if (item == null)
                    return ViewResult.Error;
                // Reads the value of the item at the time of the call; each case below interprets
                // it by item name.
                object objValue = _objSvItems.GetItemCurrentValue(item);

                switch (item.ItemName)
                {
                    case "&&private&&PreparetoReleaseComm":
                        // A true value of either private release item closes this control through
                        // CloseActivex with the id stored by Init.
                        bool blnReleaseComm = Convert.ToBoolean(objValue, _objCurrentCulture);
                        if (blnReleaseComm) _objSvItems.CloseActivex(_strInvokeID);
                        break;
                    case "&&private&&PreparetoRelease":
                        bool blnRelease = Convert.ToBoolean(objValue, _objCurrentCulture);
                        if (blnRelease) _objSvItems.CloseActivex(_strInvokeID);
                        break;

                    // UnitTotalizerQmChanged changes controls, so when the notification arrives
                    // off the UI thread it is posted there with BeginInvoke and does not block the
                    // caller.
                    case "Totalizer_totQmUnitCode":
                        //ComboFrom Change Value
                        if (this.InvokeRequired)
                        {
                            MethodInvoker objMethodInvoker = UnitTotalizerQmChanged;
                            BeginInvoke(objMethodInvoker);
                        }
                        else
                        {
                            UnitTotalizerQmChanged();
                        }
                        break;
                    // A new custom string matters only while the unit code is PROGRAMMABLE. This
                    // path touches no controls, so it runs on the calling thread.
                    case "UnitsOfMeasure_massCustomStrg":
                        //ComboTo Change Value
                        uint value = DTMHelper.GetUIntObjectValue("Totalizer_totQmUnitCode", false);

                        if (value == (uint)MassTotalizerUnit.PROGRAMMABLE)
                        {
                            UpdateCustomUnitStringForTotalizerQm();
                        }
                        break;

                }
                return ViewResult.OK;
            }
            catch (NullReferenceException ex)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, ex.Message + ex.StackTrace);
                // Exceptions are logged but reported as OK, so a failure while handling one
                // notification does not return an error to the caller.
                return ViewResult.OK;
            }
            catch (Exception ex)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, ex.Message + ex.StackTrace);
                return ViewResult.OK;
            }
        }

        /// <summary>
        /// This function sets the DTM500 item manager
        /// </summary>
        /// <param name="lViewHandle"></param>
        /// <param name="clsAppletItemManager"></param>
        /// <returns></returns>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                // blnError starts true and becomes false on any failed registration below. Every
                // registration is still attempted, and false leads to ViewResult.Error at the end.
                bool blnError = true;
                // The view handle passed by the host ties this item collection to the view
                // registered in Init.
                _objSvItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                new DTGSequenceManager(_objSvItems);
                // Relies on _objAlwaysView fetched in Init; NotifyChanged later uses this culture
                // for its Convert.ToBoolean calls.
                _objCurrentCulture = new CultureInfo(_objAlwaysView.GetCountryCode);
                // Binds the hidden handler to the same manager, so that NextClickedinEasySetup can
                // query and commit control data.
                dtgCtrlItemHandler1.Register(clsAppletItemManager, this);
                //Register SVDItems
                if (!_objSvItems.RegisterFDTItems())
                    return ViewResult.Error;

                // Each item registered here becomes a case in NotifyChanged, except
                // dummyobjectforregistration, which has no case there.
                if (_objSvItems.Register(DataTypeId.DTG_UINT, "&&private&&PreparetoRelease", false) == null)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Failed to Register &&private&&PreparetoRelease");
                    blnError = false;
                }
                //&&private&&PreparetoReleaseComm
                if (_objSvItems.Register(DataTypeId.DTG_UINT, "&&private&&PreparetoReleaseComm", false) == null)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Failed to Register &&private&&PreparetoReleaseComm");
                    blnError = false;
                }
                
                if (_objSvItems.Register(DataTypeId.DTG_UINT, "Totalizer_totQmUnitCode", false) == null)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Failed to Register Totalizer_totQmUnitCode");
                    blnError = false;
                }
               
                if (_objSvItems.Register(DataTypeId.String, "UnitsOfMeasure_massCustomStrg", false) == null)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Failed to Register UnitsOfMeasure_massCustomStrg");
                    blnError = false;
                }
                
                if (_objSvItems.Register(DataTypeId.DTG_UINT, "dummyobjectforregistration", false) == null)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Failed to Register dummyobjectforregistration");
                    blnError = false;
                }

                // RefreshUI writes control text, so it is posted to the UI thread when needed.
                if (InvokeRequired)
                    BeginInvoke(new MethodInvoker(RefreshUI));
                else
                    RefreshUI();
                // Runs even when some registrations failed, so the culture handler is attached
                // before a possible Error result.
                RegisterEvent();                
                if (!blnError) return ViewResult.Error;

                return ViewResult.OK;
            }
            catch (NullReferenceException ex)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, ex.Message + ex.StackTrace);
                return ViewResult.Error;
            }
            catch (Exception ex)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, ex.Message + ex.StackTrace);
                return ViewResult.Error;
            }
        }

        /// <summary>
        /// shows the control
        /// </summary>
        /// <returns></returns>
        ViewResult IView.Show()
        {
            return ViewResult.OK;
        }

        #endregion

        /// <summary>
        /// This function registers for events raised from alwaysview
        /// </summary>
        private void RegisterEvent()
        {
            try
            {
                // The handler added here is removed in Cleanup.
                _objAlwaysView.OnCultureChanged += objAlwaysView_OnCultureChanged;
            }
            catch (ThreadAbortException)
            {
                _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "RegisterEvent for culture change failed");
            }
        }

        /// <summary>
        /// This function is being raised when culture change event is raised.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="ca"></param>
        void objAlwaysView_OnCultureChanged(object sender, CultureArgsEventArgs ca)
        {
            // The culture is rebuilt before the captions are reloaded, so later value conversions
            // in NotifyChanged use the new setting.
            _objCurrentCulture = new CultureInfo(_objAlwaysView.GetCountryCode);
            if (InvokeRequired)
                BeginInvoke(new MethodInvoker(RefreshUI));
            else
                RefreshUI();
        }

        /// <summary>
        /// This function is being raised when Unit Mass Totalizer Combo is changed.
        /// </summary>
        private void UnitTotalizerQmChanged()
        {
            // The unit code is read through DTMHelper, using the manager stored by Init.
            uint value = DTMHelper.GetUIntObjectValue("Totalizer_totQmUnitCode", false);

            if (value == (uint)MassTotalizerUnit.PROGRAMMABLE)
            {
                // Only the PROGRAMMABLE unit enables the unit name and unit factor fields; the
                // custom string is then taken from UnitsOfMeasure_massCustomStrg.
                grpProgUnitMassTotalizer.Enabled = true;
                UpdateCustomUnitStringForTotalizerQm();
            }

            else
            {
                grpProgUnitMassTotalizer.Enabled = false;
                // For every other unit, the text shown in the combo is stored as the unit string.
                // This reads a control, which is why NotifyChanged marshals this method to the UI
                // thread.
                DTMHelper.UpdateStringSVDObject("CustomUnit_MassTotalizer", cboUnitMassTotalizer.Text);
            }
        }



        /// <summary>
        /// This function is used to to update the custom unit value on change of totalizer flow quantity unit combo
        /// </summary>
        private void UpdateCustomUnitStringForTotalizerQm()
        {
            // Copies the programmed unit name into CustomUnit_MassTotalizer;
            // UnitTotalizerQmChanged and NotifyChanged call this only while the unit code is
            // PROGRAMMABLE.
            string strunitValue = DTMHelper.GetStringObjectValue("UnitsOfMeasure_massCustomStrg", false);
            DTMHelper.UpdateStringSVDObject("CustomUnit_MassTotalizer", strunitValue);
        }

        #region Easy Setup - Mass Totalizer Unit

        /// <summary>
        /// DownLoad Unit Mass Totalizer Sequence
        /// </summary>
        /// <returns></returns>
        private GeneralCodes DownloadUnitMassTotalizer()
        {
            // The flag is set before the sequence starts, so NextClickedinEasySetup advances for
            // every result except SEQ_RUNNING_IN_BACKGROUND, which it handles itself.
            _intActiveFlag = 1;
            // Asks the always view to run the named download sequence and returns its result code.
            GeneralCodes generalCodes = _objAlwaysView.StartSequence("EASYSETUP_MASSTOTALIZER_UNIT");
            if (generalCodes != GeneralCodes.OK) //Check for sequence operation succeeded or not.
            {
                switch (generalCodes)
                {
                    case GeneralCodes.SEQ_NOCHANGE_IN_VALUES:
                        // No change in the values is logged as information only; the caller still
                        // receives this code.
                        _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Info, "There is no change in the values, Sequence is no needed!");
                        break;
                    case GeneralCodes.SEQ_RUNNING_IN_BACKGROUND:
                        _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Info, "Sequence is running in background, Please Wait!");
                        break;
                    default:
                        // Any other code is logged as a warning and returned unchanged.
                        _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Warning, "Error in Starting Sequence");
                        break;
                }
            }
            // The raw code is returned; NextClickedinEasySetup checks only for
            // SEQ_RUNNING_IN_BACKGROUND.
            return generalCodes;
        }
        #endregion

        private void onHelpRequested(object sender, HelpEventArgs hlpevent)
        {
            // The help file name comes from the item collection, so help works only after
            // SetAppletItemManagRef has created it.
            var strHelpFile = _objSvItems.FetchHelpFileName();
            // The country code from the always view is converted with Convert.ToInt32 and passed
            // to ShowHelp along with this control and the file name.
            _objHelp.ShowHelp(this, Convert.ToInt32(_objAlwaysView.GetCountryCode), strHelpFile);
        }
    }
}
