/*
 * Hosts the pulse-width setup panel as an ActiveX view inside an FDT container and keeps it linked
 * to the device's applet items. The container first calls Init with the DTM, which fetches the
 * resource and culture source, registers this control as a view and asks the applet item manager
 * to start the form. SetAppletItemManagRef then builds the item set, registers the watched items,
 * sets the title and hooks culture changes. Because it dereferences the resource source fetched in
 * Init, Init has to have succeeded first. NotifyChanged reacts to item updates afterwards. Destroy
 * and PrepareToRelease both end in Cleanup, which a flag keeps from running its main release steps
 * twice.
 */
using System;
using System.Windows.Forms;
using DTGInterfaces = DRAVEVIO.DTM500.Library;
using DRAVEVIO.DTM500.Library;
using DTGDebugger = DRAVEVIO.DTM500.Library.DTGDebuggerHelper;
using DORMEVIA.Src;
using Microsoft.Win32;
using System.Globalization;
using Jigfdt.Fdt100;
using System.Runtime.InteropServices;

namespace FENRANIA.Src.EasySetup
{
    public sealed partial class EasySetupPulseWidth : UserControl, IView, IResource, IDtmActiveXControl, IContextHelp
    {
        #region Members

        /// <summary>
        /// Created once in the constructor and used only by the F1 help handler.
        /// </summary>
        private readonly IDlgHelp _objHelp;
        private readonly DTGDebugger _objDebugger = DTGDebugger.GetInstance;
        /// <summary>
        /// Set at the end of Cleanup's try block, so later Cleanup calls skip the unregister and
        /// unhook steps.
        /// </summary>
        private bool _blnDisposed;
        /// <summary>
        /// Set only through IResource.IsLaunchedFromEasySetUp; PrepareToRelease closes the ActiveX
        /// through the item set only when this is true.
        /// </summary>
        private bool _blnIsLaunchedfromEasySetup;
        /// <summary>
        /// Assigned in Init from the FDT manager; supplies resource strings, icons, images and the
        /// country code, and raises culture changes. It is null before Init and after Cleanup,
        /// which is why the resource getters check it.
        /// </summary>
        private IAlwaysView _objAlwaysView;
        private IAppletItemManager _objAppManager;
        private CultureInfo _objCurrentCulture;
        private IFDTManagerCallback _objFDTManagerRef;
        private IView _objIView;
        /// <summary>
        /// Created in SetAppletItemManagRef and set back to null in Cleanup; NotifyChanged returns
        /// Error while it is null.
        /// </summary>
        private DTGSVItems _objSvItems;
        /// <summary>
        /// Tag written with every trace and debug message from this control.
        /// </summary>
        private const string STR_COMPONENT_NAME = "EasySetup_PulseWidth";
        /// <summary>
        /// Stored only after Init fully succeeds, then passed to CloseActivex when the control is
        /// released.
        /// </summary>
        private string _strInvokeID;

        #endregion

        #region Constructor

        public EasySetupPulseWidth()
        {
            InitializeComponent();

            _objHelp = new DlgHelp();

            // The handler reads both the item set and the resource source, so help works only
            // after Init and SetAppletItemManagRef have run.
            this.HelpRequested += new HelpEventHandler(onHelpRequested);
        }

        #endregion Constructor

        #region COM Registration

        /// <summary>
        /// This class implement the ComRegisterFunction method with the signature as type void and with a single parameter of type Type.
        /// This method is called with the assembly type as parameter.
        /// </summary>
        [ComRegisterFunction, ComVisible(false)]
        private static void RegisterFunction(Type type)
        {
            // Only SecurityException is caught here; any other exception propagates to whatever
            // invoked registration.
            try
            {
                //Open the entry CLSID\{guid} for writing and add the Control, Programmable 
                //and particular control information subkeys 
                RegistryKey ctrl = Registry.ClassesRoot.OpenSubKey("CLSID\\" + type.GUID.ToString("B"), true);
                // Subkeys are written only when the CLSID key for this type's GUID, in braced "B"
                // format, already exists; otherwise nothing is written.
                if (ctrl != null)
                {
                    //Add the control subkey indicates to the container that the control is a programmable class.
                    ctrl.CreateSubKey("Control");
                    //Add the programmable subkey specifies that the control is a visual object
                    ctrl.CreateSubKey("Implemented Categories\\{40FC6ED4-2438-11CF-A3DB-080036F12502}");

                    //Add the Miscstatus subkey that indicates this control as a bitmask
                    RegistryKey key = ctrl.CreateSubKey("MiscStatus");
                    // Stored as the key's default string value.
                    if (key != null) key.SetValue("", ("131457"));

                    //Add the typelib subkey to identify the Guid for the ActiveX control
                    key = ctrl.CreateSubKey("TypeLib");
                    // The default value is the assembly's type library GUID, formatted with braces
                    // like the CLSID key.
                    if (key != null) key.SetValue("", Marshal.GetTypeLibGuidForAssembly(type.Assembly).ToString("B"));
                }
                //Add the version subkey to identify the version of the control

                CultureInfo inv = CultureInfo.InvariantCulture;
                Version ver = type.Assembly.GetName().Version;
                RegistryKey versionkey;
                if (ctrl != null)
                {
                    versionkey = ctrl.CreateSubKey("Version");
                    if (versionkey != null) versionkey.SetValue("", ver.Major.ToString(inv) + "." + ver.Minor.ToString(inv));

                    ctrl.Close();
                }
            }
            catch (System.Security.SecurityException)
            {
                DebugTrace.LogError("Parameterize", " caller has insufficient access rights administration right are required ");
            }
        }

        /// <summary>
        /// This class implement the ComUnRegisterFunction method with the signature as type void and with a single parameter of type Type.
        /// This method is called with the assembly type as parameter.
        /// </summary>
        [ComUnregisterFunction, ComVisible(false)]
        private static void Unregisterfunction(Type type)
        {
            // Removes the whole CLSID subtree written by RegisterFunction.
            try
            {
                //Delete the entry CLSID\{guid} from the registry when unregister the dll using RegAsm
                Registry.ClassesRoot.DeleteSubKeyTree("CLSID\\" + type.GUID.ToString("B"));
            }
            catch (System.Security.SecurityException)
            {
                DebugTrace.LogError("Parameterize", " caller has insufficient access rights administration right are required ");
            }
            catch (ArgumentException)
            {
                // DeleteSubKeyTree throws ArgumentException when the key is absent, so
                // unregistering twice only logs.
                DebugTrace.LogError("Parameterize", " no such registry key ");
            }
        }

        #endregion COM Registration

        #region Private Methods

        private void RefreshUI()
        {
            // Before Init, or after Cleanup, the title is simply left unchanged.
            if (_objAlwaysView != null)
            {
                lblWindowName.Text = _objAlwaysView.LoadResString("EASYSETUP");
            }
        }

        /// <summary>
        /// To free all objects in Cleanup function
        /// </summary>
        private void Cleanup()
        {
            try
            {
                // Makes a second Destroy or PrepareToRelease skip the unregister and unhook steps
                // below.
                if (_blnDisposed) return;
                // Unregister is to explicitly release the resource-in sync with all
                // other DTMs and for few stand-alone devices the resources are
                // required being in SYNC, so need such explicit release
                if (dtgCtrlItemHandler1 != null) dtgCtrlItemHandler1.UnRegister();
                // Dropping these references makes the resource getters return null from now on.
                _objFDTManagerRef = null;
                // Detaches the handler attached in RegisterEvent so the resource source no longer
                // calls back into this control.
                if (_objAlwaysView != null)
                    _objAlwaysView.OnCultureChanged -= objAlwaysView_OnCultureChanged;
                _objAlwaysView = null;
                dtgCtrlItemHandler1 = null;
                _blnDisposed = true;
            }
            catch (NullReferenceException objNullException)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, objNullException.Message + objNullException.StackTrace);
            }
            finally
            {
                // The finally block runs even when the disposed guard returned early. Because the
                // item set is nulled on the first pass, a repeated call does nothing here. The
                // view is unregistered from the applet item manager before the items are disposed.
                if (_objSvItems != null)
                {
                    _objSvItems.AppletItemManager.fncUnRegisterView(this);
                    _objSvItems.Dispose();
                    _objSvItems = null;
                    _objAppManager = null;
                }
            }
        }

        #endregion Private Methods

        #region Interface IContextHelp

        int IContextHelp.ContextHelpID
        {
            // Fixed help context number reported to the container.
            get { return 1128; }
        }
        #endregion Interface IContextHelp

        #region Interface IActiveXControl

        /// <summary>
        /// Interface DtmActiveXControl Init 
        /// Returns true if successful initialization.
        /// </summary>
        bool IDtmActiveXControl.Init(string invokeId, string functionCall, IDtm dtm)
        {
            try
            {
                if (dtm == null) return (false);

                // If the DTM is not an IFDTManagerCallback, this stays null, initialized stays
                // false, and Init returns false without touching the item manager.
                _objFDTManagerRef = dtm as IFDTManagerCallback;
                bool initialized = false;
                if (_objFDTManagerRef != null)
                {
                    _objAlwaysView = (IAlwaysView)_objFDTManagerRef.FetchStartAlwaysView();
                }
                // The registration and start calls take the view by ref, so this field holds the
                // reference passed to them.
                _objIView = this;
                if (_objFDTManagerRef != null)
                    initialized = _objFDTManagerRef.InvokeSVAppletRegisterView(ref _objIView, invokeId, functionCall);
                if (!initialized)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Returning since not registered.");
                    return false;
                }
                _objAppManager = _objFDTManagerRef.FetchAppletItemmanager();
                // The form is started with this type's full name; any code other than OK fails
                // Init and leaves the invoke ID unset.
                GeneralCodes retVal = _objAppManager.fncStartFormbyRef(ref _objIView, "FENRANIA.Src.EasySetup.EasySetupPulseWidth");
                if (retVal != GeneralCodes.OK) return false;
                _strInvokeID = invokeId;
                return true;
            }
            catch (NullReferenceException objNullException)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, objNullException.Message + objNullException.StackTrace);
                return false;
            }
            catch (Exception ex)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, ex.Message + ex.StackTrace);
                return false;
            }
        }

        /// <summary>
        /// This method is used by the FDT container to determine whether talking with 
        /// a device is successful to prepare to close the DTM.
        /// </summary>
        bool IDtmActiveXControl.PrepareToRelease()
        {
            // The ActiveX is closed before Cleanup disposes the item set it closes through.
            if (_blnIsLaunchedfromEasySetup && _objSvItems != null) _objSvItems.CloseActivex(_strInvokeID);
            Cleanup();
            return true;
        }
        #endregion

        #region IResource member functions

        string IResource.GetTextFromResource(string resourceId)
        {
            if (_objAlwaysView == null) return null;
            return _objAlwaysView.LoadResString(resourceId);
        }

        bool IResource.IsLaunchedfromMDI
        {
            // The value is ignored.
            set { }
        }

        //this event call from Control DTG, so that need to call audit trail event
        void IResource.PerformAuditTrailVariableEvent(string parameterName, string changedFrom, string changedTo)
        {
            _objFDTManagerRef.ProcessAuditTrailVariableEvent(parameterName, changedFrom, changedTo);
        }

        void IResource.UpdateParameterDataState(string objectName, DataState parameterState) { }

        System.Drawing.Icon IResource.GetIconFromResource(string resourceId)
        {
            if (_objAlwaysView == null) return null;
            return (System.Drawing.Icon)_objAlwaysView.LoadResIcon(resourceId);
        }

        System.Drawing.Image IResource.GetImageFromResource(string resourceId)
        {
            if (_objAlwaysView == null) return null;
            return (System.Drawing.Image)_objAlwaysView.LoadResImage(resourceId);
        }

        //EasySetupWindow is calling instance for this methdod
        void IResource.IsLaunchedFromEasySetUp()
        {
            // Called by the EasySetup window; it changes only how PrepareToRelease behaves.
            _blnIsLaunchedfromEasySetup = true;
        }

        void IResource.NextClickedinEasySetup(ref int nextControlIndex, ref bool IsLastControl, ref bool isError)
        {
            // The same next index and not-last flag are always reported, and isError is left as
            // the caller set it.
            nextControlIndex = 13;
            IsLastControl = false;
        }

        #endregion

        #region IView member functions

        ViewResult IView.Destroy()
        {
            Cleanup();
            return ViewResult.OK;
        }

        ViewResult IView.Hide()
        {
            return ViewResult.OK;
        }

        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                // Notifications without state info are ignored and acknowledged as OK.
                if (lStateInfo == (int)Qualifier.NoStateInfo) return (ViewResult.OK);
                if (_objSvItems == null) return (ViewResult.Error);

                DTGSVItem objUpdatedItem = _objSvItems.GetItemByHandle(lAppletItemHandle);
                if (objUpdatedItem == null) return ViewResult.Error;

                object value = _objSvItems.GetItemCurrentValue(objUpdatedItem);
                switch (objUpdatedItem.ItemName)
                {
                    case "&&private&&PreparetoReleaseComm":
                    // Both private release items are handled alike. A true value, converted with
                    // the current culture, closes the ActiveX with the stored invoke ID.
                    case "&&private&&PreparetoRelease":
                        {
                            bool blnValue = Convert.ToBoolean(value, _objCurrentCulture);
                            if (blnValue) _objSvItems.CloseActivex(_strInvokeID);
                        }
                        break;
                    case "Coordinator_digitalOut1Mode":
                        // From a worker thread the update is queued with BeginInvoke, so OK is
                        // returned before the group's enabled state changes.
                        if (InvokeRequired)
                        {
                            MethodInvoker updUI = new MethodInvoker(DigitalOutputMode1Changed);
                            BeginInvoke(updUI);
                        }
                        else
                        {
                            DigitalOutputMode1Changed();
                        }
                        break;
                }
                return (ViewResult.OK);
            }
            catch (NullReferenceException objNullException)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, objNullException.Message + objNullException.StackTrace);
                // Exceptions are logged but still reported as OK, unlike SetAppletItemManagRef,
                // which reports Error.
                return ViewResult.OK;
            }
            catch (Exception ex)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, ex.Message + ex.StackTrace);
                return ViewResult.OK;
            }
        }

        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                _objAppManager = clsAppletItemManager;
                bool blnRegistered = true;
                int viewClientHandle = -1;
                // The item set wraps the manager and this view's handle. A sequence manager is
                // built on it, but no reference to it is kept here.
                _objSvItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                new DTGSequenceManager(_objSvItems);

                // Depends on Init having set the resource source; otherwise the
                // NullReferenceException handler returns Error.
                _objCurrentCulture = new CultureInfo(_objAlwaysView.GetCountryCode);

                dtgCtrlItemHandler1.Register(clsAppletItemManager, this);
                // A failure here returns at once, before the named items, the title refresh and
                // the culture hook.
                if (!_objSvItems.RegisterFDTItems()) return ViewResult.Error;

                // Failures of the individual registrations below do not stop the method. Each one
                // clears blnRegistered, and the method continues, so every remaining step still
                // runs before Error is returned.
                if (_objSvItems.Register(DataTypeId.BOOLEAN, "&&private&&PreparetoRelease", false, DTGSVItemType.VIEW) == null)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Failed to Register &&private&&PreparetoRelease");
                    blnRegistered = false;
                }
                if (_objSvItems.Register(DataTypeId.BOOLEAN, "&&private&&PreparetoReleaseComm", false, DTGSVItemType.VIEW) == null)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Failed to Register &&private&&PreparetoReleaseComm");
                    blnRegistered = false;
                }
                if (_objSvItems.Register(DataTypeId.eSigned8, "Coordinator_digitalOut1Mode", false, DTGSVItemType.VIEW) == null)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Failed to Register Coordinator_digitalOut1Mode");
                    blnRegistered = false;
                }

                // The manager fills viewClientHandle through the ref argument; the handle is not
                // used afterwards.
                if (_objAppManager.fncRegisterViewAtAppletItem("dummyobjectforregistration", false, lViewHandle, ref viewClientHandle, 100, 0) != GeneralCodes.OK)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Failed to Register SVD Object dummyobjectforregistration");
                    blnRegistered = false;
                }

                if (this.InvokeRequired) // the method InvokeRequired is used to check if we are inside the WindowProc
                    this.BeginInvoke(new MethodInvoker(RefreshUI)); // This will be called on main thread, all the lines of code inside RefreshUI() wont be blocking the UI thread
                else
                    RefreshUI();
                // Runs even when registration failed, so the culture handler is attached in both
                // outcomes.
                RegisterEvent();

                if (!blnRegistered) return (ViewResult.Error);
                return (ViewResult.OK);
            }
            catch (NullReferenceException objNullException)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, objNullException.Message + objNullException.StackTrace);
                return (ViewResult.Error);
            }
            catch (Exception ex)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, ex.Message + ex.StackTrace);
                return (ViewResult.Error);
            }

        }

        ViewResult IView.Show()
        {
            return (ViewResult.OK);
        }

        private void RegisterEvent()
        {
            try
            {
                // Only ThreadAbortException is caught; Cleanup later removes this handler.
                _objAlwaysView.OnCultureChanged += objAlwaysView_OnCultureChanged;
            }
            catch (System.Threading.ThreadAbortException)
            {
                _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error,
                                                "RegisterEvent for culture change failed");
            }
        }

        private void objAlwaysView_OnCultureChanged(object sender, CultureArgsEventArgs ca)
        {
            // The culture is rebuilt before the refresh so later value conversions use the new
            // country code.
            _objCurrentCulture = new CultureInfo(_objAlwaysView.GetCountryCode);
            if (InvokeRequired) // the method InvokeRequired is used to check if we are inside the WindowProc
                BeginInvoke(new MethodInvoker(RefreshUI)); // This will be called on main thread, all the lines of code inside RefreshUI() wont be blocking the UI thread
            else
                RefreshUI();
        }

        private void EnableDisableGUIBasedOnConnectState()
        {
            // The private connect item is converted to Int16 and cast to ConnectState; any state
            // except Online disables the whole control.
            ConnectState connection = (ConnectState)Convert.ToInt16(_objSvItems.GetItemCurrentValue("&&private&&Connect"),
            _objCurrentCulture);
            if (connection == ConnectState.Online)
            {
                this.Enabled = true;
            }
            else
            {
                this.Enabled = false;
            }
        }

        private void TransmitterTypeChanged()
        {
            // The group is enabled first and disabled again only when the transmitter type is
            // MINT_VERSION.
            grpPulseWidth.Enabled = true;
            if (_objAlwaysView.TransmitterTypeValue == AlwaysView.TransmitterType.MINT_VERSION)
            {
                grpPulseWidth.Enabled = false;
            }
        }

        private void DigitalOutputMode1Changed()
        {
            // The mode is read through DTMHelper rather than the item set. The group is disabled
            // by default and enabled only for mode 2; for example, mode 0 or 1 leaves it disabled.
            uint nDOMode = DTMHelper.GetUIntObjectValue("Coordinator_digitalOut1Mode", false);
            grpPulseWidth.Enabled = false;

            if (nDOMode == 2)
            {
                grpPulseWidth.Enabled = true;
            }
        }
        #endregion Member Functions

        #region online-help
        private void onHelpRequested(object sender, System.Windows.Forms.HelpEventArgs hlpevent)
        {
            // Get Active Country Code from UD_.Always
            // Get the filename with complete path;
            string FullHelpPath = _objSvItems.FetchHelpFileName();
            // The help file name comes from the item set, and the country code is passed to
            // ShowHelp as an Int32.
            _objHelp.ShowHelp(this, Convert.ToInt32(_objAlwaysView.GetCountryCode), FullHelpPath);
        }
        #endregion online-help
    }
}
