/*
 * A WinForms user control, hosted as an ActiveX control, that shows the Easy Setup language page.
 * The host calls Init first: it gets the FDT manager callback and the always-view, registers this
 * view and asks the applet item manager to start the form. SetAppletItemManagRef then builds the
 * SV item set, registers the watched items, refreshes captions, sets the language group's enabled
 * state from the transmitter type and hooks culture changes. NotifyChanged then routes item
 * changes, marshalling UI work onto the UI thread with BeginInvoke when needed. PrepareToRelease
 * and Destroy both end in Cleanup, which a flag keeps from unhooking twice.
 */
#region Header

using System;
using System.Drawing;
using System.Windows.Forms;
using System.Globalization;
using System.Threading;
using System.Security;
using Microsoft.Win32;
using System.Runtime.InteropServices;
using DRAVEVIO.DTM500.Library;
using DORMEVIA.Src;
using Jigfdt.Fdt100;

#endregion

namespace FENRANIA.Src.EasySetup
{
    /// <summary>
    /// Deals with Easy Setup Language form
    /// </summary>
    public sealed partial class EasySetupLanguage : UserControl, IView, IResource, IDtmActiveXControl, IContextHelp
    {
        #region Enumerations
        #endregion Enumerations

        #region Constants

        /// <summary>
        /// Help displayer created in the constructor; OnHelpRequested passes it the help file name
        /// from the SV items and the always-view country code.
        /// </summary>
        private readonly IDlgHelp _objHelp;
        /// <summary>
        /// Set by the first Cleanup run so that later calls skip unhooking the handler and
        /// releasing references.
        /// </summary>
        private bool _blnDisposed;
        /// <summary>
        /// Set only through IResource.IsLaunchedFromEasySetUp; when true, PrepareToRelease closes
        /// the ActiveX through the SV items before cleaning up.
        /// </summary>
        private bool _blnIsLaunchedfromEasySetup;
        /// <summary>
        /// Fetched from the FDT manager in Init and cleared in Cleanup; it supplies resource
        /// strings, icons, images, the country code, the transmitter type and the culture-change
        /// event.
        /// </summary>
        private IAlwaysView _objAlwaysView;
        private IAppletItemManager _objAppItemManager;
        /// <summary>
        /// Built from the always-view country code in SetAppletItemManagRef and again on each
        /// culture change; used to convert item values.
        /// </summary>
        private CultureInfo _objCurrentCulture;
        private IFDTManagerCallback _objFDTManagerRef;
        /// <summary>
        /// Holds this control as IView so it can be passed by ref to the register and start calls
        /// in Init.
        /// </summary>
        private IView _objIView;
        /// <summary>
        /// Created in SetAppletItemManagRef from the item manager and view handle; null before then
        /// and after Cleanup, which NotifyChanged treats as an error.
        /// </summary>
        private DTGSVItems _objSvItems;
        // the component name used for DebugTrace
        private const string STR_COMPONENT_NAME = "Easy_Setup";
        /// <summary>
        /// Saved only when Init fully succeeds; it identifies this control when CloseActivex is
        /// called.
        /// </summary>
        private string _strInvokeID;
        private readonly DTGDebuggerHelper _objDebugger = DTGDebuggerHelper.GetInstance;

        /// <summary>
        /// Combo width
        /// </summary>
        private const int COMBO_WIDTH = 150;
        #endregion

        #region Constructors, Destructors and COM related methods

        /// <summary>
        /// Constructor for always view
        /// </summary>
        public EasySetupLanguage()
        {
            // Must run before InitControls, which writes to cboLanguage, a control created here.
            InitializeComponent();
            _objHelp = new DlgHelp();
            // Raised by WinForms when the user asks for help, such as pressing F1, while this
            // control has focus.
            HelpRequested += OnHelpRequested;
            // Replaces the designer combo width of 247 with COMBO_WIDTH, 150.
            InitControls();
        }

        #endregion


        #region COM registration
        /// <summary>
        /// Registers the functions.
        /// </summary>
        /// <param name="type">The type.</param>
        [ComRegisterFunction,ComVisible(false)]
        static void RegisterFunction(Type type)
        {
            // Runs during COM registration of this type and writes subkeys under
            // HKCR\CLSID\{guid}: Control, an implemented category, MiscStatus, TypeLib and
            // Version.
            try
            {
                // The "B" format gives the GUID in braces; the key is opened writable, and when it
                // is missing nothing is written.
                RegistryKey registryCLSIDroot = Registry.ClassesRoot.OpenSubKey("CLSID\\" + type.GUID.ToString("B"), true);
                if (registryCLSIDroot != null)
                {
                    registryCLSIDroot.CreateSubKey("Control");
                    registryCLSIDroot.CreateSubKey("Implemented Categories\\{40FC6ED4-2438-11CF-A3DB-080036F12502}");
                    RegistryKey controlSubKeyFDT100 = registryCLSIDroot.CreateSubKey("MiscStatus");
                    if (controlSubKeyFDT100 != null)
                    {
                        // Following code is needed to make the Activex control resized in any containers
                        controlSubKeyFDT100.SetValue("", "131457");
                    }
                    // The TypeLib default value is the assembly's type library GUID, also in
                    // braces form.
                    RegistryKey typeLibKey = registryCLSIDroot.CreateSubKey("TypeLib");
                    if (typeLibKey != null)
                        typeLibKey.SetValue("", Marshal.GetTypeLibGuidForAssembly(type.Assembly).ToString("B"));
                }
                CultureInfo inv = CultureInfo.InvariantCulture;
                Version v = type.Assembly.GetName().Version;
                if (registryCLSIDroot != null)
                {
                    RegistryKey registryDWORD = registryCLSIDroot.CreateSubKey("Version");
                    if (registryDWORD != null)
                        registryDWORD.SetValue("", v.Major.ToString(inv) + "." + v.Minor.ToString(inv));
                    registryCLSIDroot.Close();
                }
            }
            catch (SecurityException)
            {
                // Only SecurityException is caught; any other exception leaves the method.
                DebugTrace.LogError("Parameterize", " caller has insufficient access rights administration right are required ");
            }
        }
        /// <summary>
        /// Removes the whole CLSID subtree for this type's GUID when the type is unregistered from
        /// COM.
        /// </summary>
        [ComUnregisterFunction, ComVisible(false)]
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
                // DeleteSubKeyTree throws ArgumentException when the key does not exist, so
                // unregistering twice only logs.
                DebugTrace.LogError("Parameterize", " no such registry key ");
            }
        }
        #endregion

        #region Public properties
        /// <summary>
        /// Returns the fixed help topic id for this page.
        /// </summary>
        int IContextHelp.ContextHelpID
        {
            get
            {
                return (int)Tag_ID.EasySetup_lang_ID;
            }
        }
        #endregion

        #region IDtmActiveXControl Implementation

        /// <summary>
        /// Returns false when dtm is null, when registration fails, when starting the form does not
        /// return OK, or on any exception; true only after all steps succeed.
        /// </summary>
        bool IDtmActiveXControl.Init(string invokeId, string functionCall, IDtm dtm)
        {
            try
            {
                if (dtm == null)
                    return false;

                // The as cast yields null when the DTM is not an IFDTManagerCallback; isRegister
                // then stays false and Init returns false below.
                _objFDTManagerRef = dtm as IFDTManagerCallback;

                var isRegister = false;

                if (_objFDTManagerRef != null)
                {
                    _objAlwaysView = (IAlwaysView)_objFDTManagerRef.FetchStartAlwaysView();
                }

                _objIView = this;

                if (_objFDTManagerRef != null)
                    isRegister = _objFDTManagerRef.InvokeSVAppletRegisterView(ref _objIView, invokeId, functionCall);

                if (!isRegister)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Warning, "Returning since not registered.");
                    return false;
                }

                // Reached only after registration succeeded, so _objFDTManagerRef is non-null
                // here.
                _objAppItemManager = _objFDTManagerRef.FetchAppletItemmanager();
                // Starts the form by its full type name; this is what leads the item manager to
                // call SetAppletItemManagRef on this view.
                var iRes = _objAppItemManager.fncStartFormbyRef(ref _objIView, "FENRANIA.Src.EasySetup.EasySetupLanguage");
                if (iRes != GeneralCodes.OK)
                    return false;

                _strInvokeID = invokeId;
                return true;
            }
            catch (NullReferenceException nullException)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Warning, nullException.Message + nullException.StackTrace);
                return false;
            }
            catch (Exception ex)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Warning, ex.Message + ex.StackTrace);
                return false;
            }
        }
        /// <summary>
        /// Always reports true, even when nothing was set up.
        /// </summary>
        bool IDtmActiveXControl.PrepareToRelease()
        {
            if (_blnIsLaunchedfromEasySetup && _objSvItems != null) _objSvItems.CloseActivex(_strInvokeID);
            Cleanup();
            return true; 
        }
        #endregion

        #region IResource Implementation

        /// <summary>
        /// The resource getters return null until Init has fetched the always-view and again after
        /// Cleanup.
        /// </summary>
        string IResource.GetTextFromResource(string resourceId)
        {
            if (_objAlwaysView == null)
                return null;
            return _objAlwaysView.LoadResString(resourceId);
        }

        /// <summary>
        /// The value passed in is ignored.
        /// </summary>
        bool IResource.IsLaunchedfromMDI
        {
            set { }
        }

        void IResource.PerformAuditTrailVariableEvent(string parameterName, string changedFrom, string changedTo)
        {
            _objFDTManagerRef.ProcessAuditTrailVariableEvent(parameterName, changedFrom, changedTo);
        }
        void IResource.UpdateParameterDataState(string objectName, DataState parameterState)
        {
        }
        Icon IResource.GetIconFromResource(string resourceId)
        {
            if (_objAlwaysView == null)
                return null;
            return (Icon)_objAlwaysView.LoadResIcon(resourceId);
        }

        Image IResource.GetImageFromResource(string resourceId)
        {
            if (_objAlwaysView == null)
                return null;
            return (Image)_objAlwaysView.LoadResImage(resourceId);
        }

        /// <summary>
        /// Marks this page as part of the Easy Setup sequence, which changes how PrepareToRelease
        /// closes it.
        /// </summary>
        void IResource.IsLaunchedFromEasySetUp()
        {
            _blnIsLaunchedfromEasySetup = true;
        }

        /// <summary>
        /// Tells the Easy Setup sequence that the IOClass page comes next and that this page is not
        /// the last; isError is left unchanged.
        /// </summary>
        void IResource.NextClickedinEasySetup(ref int nextControlIndex, ref bool IsLastControl, ref bool isError)
        {
            //Sending the next Control Id
            nextControlIndex = (int)ControlId.IOClass;
            IsLastControl = false;
        }
        #endregion

        #region Implementation of IView
        /// <summary>
        /// Destroys this view.
        /// </summary>
        ViewResult IView.Destroy()
        {
            // Destroy and PrepareToRelease share Cleanup; the disposed flag keeps a second call
            // from unhooking twice.
            Cleanup();
            return ViewResult.OK;
        }
        /// <summary>
        /// Hides this view.
        /// </summary>
        ViewResult IView.Hide()
        {
            return ViewResult.OK;
        }
        /// Notify the applet from DPM about the changes in datbase values
        /// IN: 
        /// lAppletItemHandle Handle corresponds to the variable from DPM
        /// lStateInfo Holds information about the data change.
        /// lUserlong User defined LONG data.
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                // Notifications that carry no state information are ignored and reported as OK.
                if (lStateInfo == (int)Qualifier.NoStateInfo)
                    return ViewResult.OK;

                // Until SetAppletItemManagRef has run, or after Cleanup, there are no items to
                // look up, so Error is returned.
                if (_objSvItems == null)
                    return ViewResult.Error;

                var dtgSvItem = _objSvItems.GetItemByHandle(lAppletItemHandle);
                if (dtgSvItem == null)
                    return ViewResult.Error;
                var objValue = _objSvItems.GetItemCurrentValue(dtgSvItem);
                switch (dtgSvItem.ItemName)
                {
                    case "&&private&&PreparetoReleaseComm":
                    case "&&private&&PreparetoRelease":
                        // Both prepare-to-release items are handled alike; when the value converts
                        // to true the ActiveX identified by the saved invoke id is closed.
                        var objIsToBeClosed = Convert.ToBoolean(objValue, _objCurrentCulture);
                        if (objIsToBeClosed) _objSvItems.CloseActivex(_strInvokeID);
                        break;
                    case "PhysicalBlockFEB_transmType":
                        // Notifications can arrive off the UI thread; BeginInvoke queues the
                        // update and returns before it runs.
                        if (InvokeRequired)
                        {
                            var invoker = new MethodInvoker(TransmitterTypeChanged);
                            BeginInvoke(invoker);
                        }
                        else
                            TransmitterTypeChanged();
                        break;
                }

                // Item names not matched above need no action and still return OK.
                return ViewResult.OK;
            }
            catch (NullReferenceException nullException)
            {
                // Exceptions are logged but OK is still returned, so the caller never sees a
                // failure from this method.
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Warning, nullException.Message + nullException.StackTrace);
                return ViewResult.OK;
            }
            catch (Exception ex)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Warning, ex.Message + ex.StackTrace);
                return ViewResult.OK;
            }
        }
        /// Sets the DTMAppletItemManager reference for this applet.
        /// IN: iViewHandle View handle
        /// clsAppletItemManager DTGAppletItemManager class implementation reference
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                // Called by the item manager after the form is started in Init; it wires this view
                // to the item manager and registers the items NotifyChanged reacts to.
                _objAppItemManager = clsAppletItemManager;
                var toReturn = true;
                _objSvItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                new DTGSequenceManager(_objSvItems);
                // Needs the always-view from Init; when it is null the NullReferenceException is
                // caught below and Error is returned.
                _objCurrentCulture = new CultureInfo(_objAlwaysView.GetCountryCode);
                dtgCtrlItemHandler1.Register(clsAppletItemManager, this);

                // A failure here returns at once, before the captions are refreshed and before the
                // culture event is hooked.
                if (!_objSvItems.RegisterFDTItems())
                    return ViewResult.Error;

                //Priority: 1; Mandatory: Yes
                if (_objSvItems.Register(DataTypeId.String,
                                        "&&private&&PreparetoRelease",
                                        false, DTGSVItemType.VIEW) == null)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Warning, "Failed to Register &&private&&PreparetoRelease");
                    // Failed registrations do not stop the method; each one logs and clears
                    // toReturn, so every item is attempted and Error is reported only at the end.
                    toReturn = false;
                }

                if (_objSvItems.Register(DataTypeId.String,
                                        "&&private&&PreparetoReleaseComm",
                                        false, DTGSVItemType.VIEW) == null)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Warning, "Failed to Register &&private&&PreparetoReleaseComm");
                    toReturn = false;
                }

                if (_objSvItems.Register(DataTypeId.eSigned8,
                                        "PhysicalBlockFEB_transmType",
                                        false, DTGSVItemType.VIEW) == null)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Warning, "Failed to Register PhysicalBlockFEB_transmType");
                    toReturn = false;
                }

                // create a dummy item of interger type for registration
                if (_objSvItems.Register(DataTypeId.eSigned8,
                                        "dummyobjectforregistration",
                                        false, DTGSVItemType.VIEW) == null)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Warning, "Failed to Register dummyobjectforregistration");
                    toReturn = false;
                }
                
                // The captions and the group's enabled state are set even when some registrations
                // failed.
                if (InvokeRequired)
                    BeginInvoke(new MethodInvoker(RefreshUI));
                else
                    RefreshUI();

                if (InvokeRequired)
                    BeginInvoke(new MethodInvoker(TransmitterTypeChanged));
                else
                    TransmitterTypeChanged();

                // The culture handler is hooked whether or not the registrations succeeded;
                // Cleanup unhooks it.
                RegisterEvent();

                if (!toReturn)
                    return ViewResult.Error;

                return ViewResult.OK;
            }
            catch (NullReferenceException nullException)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Warning, nullException.Message + nullException.StackTrace);
                return ViewResult.Error;
            }
            catch (Exception ex)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Warning, ex.Message + ex.StackTrace);
                return ViewResult.Error;
            }
        }
        /// Shows this view
        ViewResult IView.Show()
        {
            return ViewResult.OK;
        }
        #endregion



        #region Private Methods
        /// <summary>
        /// Register event to change the unit,on culture change
        /// </summary>
        private void RegisterEvent()
        {
            // Only ThreadAbortException is caught here; a null always-view throws to the caller,
            // whose handler returns Error.
            try
            {
                _objAlwaysView.OnCultureChanged += objAlwaysView_OnCultureChanged;
            }
            catch (ThreadAbortException)
            {
                _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Warning, @"RegisterEvent for culture change failed");
            }
        }

        /// <summary>
        /// Events the handler to re-set Unit and values, on language/culture change
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="ca">Event args</param>
        private void objAlwaysView_OnCultureChanged(object sender, CultureArgsEventArgs ca)
        {
            // The culture is rebuilt before the refresh so that later value conversions use the
            // new country code.
            _objCurrentCulture = new CultureInfo(_objAlwaysView.GetCountryCode);
            if (InvokeRequired)
                BeginInvoke(new MethodInvoker(RefreshUI));
            else
                RefreshUI();
        }

        /// <summary>
        /// Enables/Disables the GUI based on connection status.If the connection status is online
        /// the panel is enabled,else it is disabled
        /// </summary>
        private void EnableDisableGUIBasedOnConnectState()
        {
            var connectState = (ConnectState)Convert.ToInt16(_objSvItems.GetItemCurrentValue(Constants.STR_PRIVATE_CONNECT), _objCurrentCulture);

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
            // The group is enabled first and disabled only for the MINT_VERSION transmitter type,
            // so every other type leaves it enabled.
            grpLanguage.Enabled = true;
            if (_objAlwaysView.TransmitterTypeValue == AlwaysView.TransmitterType.MINT_VERSION)
            {
                grpLanguage.Enabled = false;
            }
        }
        #endregion Private Methods


        #region Private Helper Methods
        /// <summary>
        /// Cleanup the memory allocations in the component
        /// </summary>
        private void Cleanup()
        {
            try
            {
                // On a repeat call this return still runs the finally block, but _objSvItems is
                // already null there, so it does nothing.
                if (_blnDisposed)
                    return;

                // Unregister all com Registered event handlers
                if (dtgCtrlItemHandler1 != null)
                    dtgCtrlItemHandler1.UnRegister();
                _objFDTManagerRef = null;
                // The handler is removed before the reference is cleared; after that the
                // always-view can no longer call back into this control.
                if (_objAlwaysView != null)
                    _objAlwaysView.OnCultureChanged -= objAlwaysView_OnCultureChanged;
                _objAlwaysView = null;

                // Disposing ctrl items 
                dtgCtrlItemHandler1 = null;

                _blnDisposed = true;

            }
            catch (NullReferenceException nullException)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Warning, nullException.Message + nullException.StackTrace);
            }
            finally
            {
                // Runs even after the early return or a caught exception: the view is unregistered
                // from its item manager and the SV items are disposed, then both references are
                // cleared.
                if (_objSvItems != null)
                {
                    _objSvItems.AppletItemManager.fncUnRegisterView(this);
                    _objSvItems.Dispose();
                    _objSvItems = null;
                    _objAppItemManager = null;
                }
            }
        }

        /// <summary>
        /// Refreshes the UI on culture change,and attribute value change
        /// in the variables registered
        /// </summary>
        private void RefreshUI()
        {
            // The header label and the group caption get the same EASYSETUP resource string;
            // nothing changes while the always-view is null.
            if (_objAlwaysView != null)
            {

                lblWindowName.Text = _objAlwaysView.LoadResString("EASYSETUP");
                grpLanguage.Text = _objAlwaysView.LoadResString("EASYSETUP");
            }
        }


        /// <summary>
        /// Initialises the controls if necessary.
        /// </summary>
        private void InitControls()
        {
            cboLanguage.ComboWidth = COMBO_WIDTH;
        }
        #endregion Private Helper Methods


        #region help event handling

        /// <summary>
        /// Help Bridge Method to Show the Help
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="hlpevent"></param>
        private void OnHelpRequested(Object sender, System.Windows.Forms.HelpEventArgs hlpevent)
        {
            // The help file name comes from the SV items, and the country code, converted with
            // Convert.ToInt32, selects the help language.
            string sHelpFileName = _objSvItems.FetchHelpFileName();
            _objHelp.ShowHelp(this, Convert.ToInt32(_objAlwaysView.GetCountryCode), sHelpFileName);
        }
        #endregion
    }
   
}
