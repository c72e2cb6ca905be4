/*
 * Provides one page of an easy-setup sequence as a Windows Forms control hosted through the DTM
 * ActiveX interfaces, letting the user pick the mode stored in the item
 * "Coordinator_digitalOut1Mode". Init takes the FDT manager reference from the DTM, fetches the
 * always view used for resources and culture, registers this view and starts the form through the
 * applet item manager. SetAppletItemManagRef then builds the DTGSVItems collection for the given
 * view handle, registers the needed items, refreshes the title and subscribes to culture changes.
 * When Next is pressed, the chosen mode is committed and decides the next page index. Release can
 * come through PrepareToRelease, IView.Destroy or a private release item turning true, and Cleanup
 * makes the first teardown the only effective one.
 */
#region Namespaces

using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Jigfdt.Fdt100;
using DRAVEVIO.DTM500.Library;
using DORMEVIA.Src;
using System.Drawing;
using System.ComponentModel;
using System.Reflection;
using System.Globalization;
using Microsoft.Win32;

#endregion

namespace FENRANIA.Src.EasySetup
{
    /// <summary>
    /// Serves as the page itself, as a resource provider for the hosted controls (IResource), as
    /// the view the item manager notifies (IView) and as the ActiveX entry point
    /// (IDtmActiveXControl).
    /// </summary>
    public sealed class EasySetupDo1Function : UserControl, IView, IResource, IDtmActiveXControl, IContextHelp
    {
        #region Data members

        /// <summary>
        /// Help dialog helper created in the constructor and used only by onHelpRequested.
        /// </summary>
        private readonly IDlgHelp _objHelp;
        /// <summary>
        /// Set at the end of a successful Cleanup so the teardown in its try block runs at most
        /// once.
        /// </summary>
        private Boolean _blnDisposed = false;
        /// <summary>
        /// Source name passed to every debugger and trace message from this control.
        /// </summary>
        private const string STR_COMPONENT_NAME = "EasySetup_DO1Function";
        private readonly DTGDebuggerHelper _objDebugger = DTGDebuggerHelper.GetInstance;
        /// <summary>
        /// Set only by IResource.IsLaunchedFromEasySetUp; PrepareToRelease closes the ActiveX
        /// through the item collection only when this is true.
        /// </summary>
        private Boolean _blnIsLaunchedfromEasySetup = false;
        /// <summary>
        /// Supplies resource strings, icons, images, the country code and the transmitter type;
        /// obtained in Init and set to null in Cleanup, so every member that reads it depends on
        /// that window.
        /// </summary>
        private IAlwaysView _objAlwaysView = null;
        private IAppletItemManager _objAppManager;
        /// <summary>
        /// Culture used for value conversions; built from the always view's country code in
        /// SetAppletItemManagRef and rebuilt on each culture change.
        /// </summary>
        private CultureInfo _objCurrentCulture = null;
        private IFDTManagerCallback _objFDTManagerRef = null;
        /// <summary>
        /// Holds this control as an IView so it can be passed by reference to the registration and
        /// form start calls in Init.
        /// </summary>
        private IView _objIView = null;
        /// <summary>
        /// Item collection for this view, created in SetAppletItemManagRef and disposed and nulled
        /// in Cleanup's finally block.
        /// </summary>
        private DTGSVItems _objSvItems;
        /// <summary>
        /// Stored only after Init fully succeeds; used as the key when asking the item collection
        /// to close this ActiveX.
        /// </summary>
        private string _strInvokeID;
        /// <summary>
        /// Applied to the mode combo by InitControls after the designer has set its own width.
        /// </summary>
        private const int COMBO_WIDTH = 150;

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label lblWindowName;
        private System.Windows.Forms.Panel panel1;
        private DRAVEVIO.DTM500.Library.DTGCtrlItemHandler dtgCtrlItemHandler1;
        private System.Windows.Forms.GroupBox grpFunction;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cboDO1Function;
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Valuemembers

        #region IContextHelp...

        /// <summary>
        /// Fixed id that the context help system uses to find the page for this control.
        /// </summary>
        int IContextHelp.ContextHelpID
        {
            get
            {
                return 1067;
            }
        }

        #endregion
        #endregion

        #region Methods

        #region Public ...
        /// <summary>
        /// This method gets invoked when the IDtmActiveXControl user control
        /// window is displayed
        /// </summary>
        /// <returns></returns>
        bool IDtmActiveXControl.Init(string invokeId, string functionCall, IDtm dtm)
        {

            // Every failure path returns false instead of throwing, and exceptions are only
            // traced, so the host sees a failed init and gets no exception.
            try
            {
                // Without a DTM there is no manager reference to register with, so initialization
                // stops here.
                if (dtm == null)
                {
                    return false;
                }

                // Get the FDTManagerReference from the FDT
                _objFDTManagerRef = dtm as IFDTManagerCallback;

                // Stays false when the DTM is not an IFDTManagerCallback, so that case also ends
                // at the not-registered return below.
                bool success = false; //To check the synchronisation success of DTM
                if (_objFDTManagerRef != null)
                {
                    // The always view must be fetched before the form starts, because
                    // SetAppletItemManagRef builds the culture from it and the resource methods
                    // return null while it is missing.
                    _objAlwaysView = (IAlwaysView)_objFDTManagerRef.FetchStartAlwaysView();
                }

                _objIView = this;

                if (_objFDTManagerRef != null)
                {
                    success = _objFDTManagerRef.InvokeSVAppletRegisterView(ref _objIView, invokeId, functionCall);
                }
                // Covers both a missing manager reference and a refused view registration.
                if (!success)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Info, "Returning since not registered.");
                    return false;
                }

                // Reaching this line implies _objFDTManagerRef is non-null, since success could
                // only become true through it.
                _objAppManager = _objFDTManagerRef.FetchAppletItemmanager();

                // Publishes whatever item collection this control holds at this point to the
                // shared helper; the collection itself is created in SetAppletItemManagRef.
                DTMHelper.ObjSvItems = _objSvItems;
                DTMHelper.AppletItemManager = _objAppManager;
                DTMHelper.ObjAlwaysView = _objAlwaysView;

                // Starts the form under this class's full type name; any code other than OK ends
                // Init with false, and the invoke id is then not stored.
                GeneralCodes status = _objAppManager.fncStartFormbyRef
                    (ref _objIView, "FENRANIA.Src.EasySetup.EasySetupDo1Function");

                if (status != GeneralCodes.OK)
                {
                    return false;
                }

                _strInvokeID = invokeId;
                return true;
            }
            catch (NullReferenceException ex)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Info, ex.Message + ex.StackTrace);
                return false;
            }
            catch (Exception ex)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Info, ex.Message + ex.StackTrace);
                return false;
            }

        }

        /// <summary>
        /// Closing through the item collection happens only for pages launched from easy setup;
        /// Cleanup runs in every case and the method always reports true.
        /// </summary>
        bool IDtmActiveXControl.PrepareToRelease()
        {
            if (_blnIsLaunchedfromEasySetup && _objSvItems != null)
            {
                _objSvItems.CloseActivex(_strInvokeID);
            }
            Cleanup();
            return true;
        }

        /// <summary>
        /// Method for IResource interface, gets the text for the resource 
        /// identified by the supplied resource identifier
        /// </summary>
        /// <param name="resourceId">identifier for the text which is to be 
        /// returned</param>
        /// <returns>The text for the resource, null if no resource view is available</returns>
        string IResource.GetTextFromResource(string resourceId)
        {
            // Before Init has fetched the always view, or after Cleanup has cleared it, no
            // resource text can be supplied and null is returned.
            if (_objAlwaysView == null)
            {
                return null;
            }
            return _objAlwaysView.LoadResString(resourceId);
        }

        /// <summary>
        /// This method supports the interface and does nothing.
        /// </summary>
        bool IResource.IsLaunchedfromMDI
        {
            set
            {
            }
        }

        /// <summary>
        /// Method for IResource interface..Performs the Audit Trail Parameter Changed Event.
        /// This event has to be executed at the point of "Download" i.e,
        /// after any Update to HH table. This event will have the Parameter Name,Old Value 
        /// and New Value as its arguments
        /// </summary>
        void IResource.PerformAuditTrailVariableEvent(string parameterName, string changedFrom, string changedTo)
        {
            // Forwards the audit event to the manager reference stored by Init; Cleanup sets that
            // reference to null.
            _objFDTManagerRef.ProcessAuditTrailVariableEvent(parameterName, changedFrom, changedTo);
        }

        /// <summary>
        /// Does Nothing
        /// </summary>
        void IResource.UpdateParameterDataState(string objectName, DataState parameterState)
        {
        }

        /// <summary>
        /// Method for IResource interface, gets the icon form resource 
        /// identified by the supplied resource identifier
        /// </summary>
        /// <param name="resourceId">identifier for the text which is to be 
        /// returned</param>
        /// <returns>property icon,if no icon can be retrieved then returns null</returns>
        Icon IResource.GetIconFromResource(string resourceId)
        {
            if (_objAlwaysView == null)
            {
                return null;
            }
            // The value from the always view is cast to Icon, so a non-null object of another type
            // makes this cast throw.
            return (Icon)_objAlwaysView.LoadResIcon(resourceId);
        }

        /// <summary>
        /// Method for IResource interface, gets the image from resource 
        /// identified by the supplied resource identifier
        /// </summary>
        /// <param name="resourceId">identifier for the image which is to be 
        /// returned</param>
        /// <returns>property image,if no image can be retrieved then returns null</returns>
        Image IResource.GetImageFromResource(string resourceId)
        {
            if (_objAlwaysView == null)
            {
                return null;
            }
            // Same pattern as the icon lookup, cast to Image.
            return (Image)_objAlwaysView.LoadResImage(resourceId);
        }

        void IResource.IsLaunchedFromEasySetUp()
        {
            _blnIsLaunchedfromEasySetup = true;
        }

        /// <summary>
        /// Called when the user presses Next on this page; the handler's pending edits must be
        /// committed first so the helper reads the value just chosen rather than the previous one.
        /// </summary>
        void IResource.NextClickedinEasySetup(ref int nextControlIndex, ref bool IsLastControl, ref bool isError)
        {
            // The next page depends on the mode chosen, put into its item first. A value of 0
            // gives index 13 and any other value gives 9,
            // so a mode of 2 leads to index 9. isError is never assigned, so it keeps whatever the
            // caller passed in.
            dtgCtrlItemHandler1.CommitDataChanges();
            // The false argument is passed through to the shared helper as-is; its meaning is
            // defined there.
            uint dio1Value = DTMHelper.GetUIntObjectValue("Coordinator_digitalOut1Mode", false);

            if (dio1Value == 0)
            {
                nextControlIndex = 13;
            }
            else
            {
                nextControlIndex = 9;
            }
            // This page is never the last one in the sequence.
            IsLastControl = false;
        }



        #endregion

        #region IView...

        /// <summary>
        /// Shares Cleanup with PrepareToRelease, so whichever comes second finds the work already
        /// done.
        /// </summary>
        ViewResult IView.Destroy()
        {
            Cleanup();
            return ViewResult.OK;
        }

        ViewResult IView.Hide()
        {
            return ViewResult.OK;
        }

        /// <summary>
        /// Reacts only to the two private release items; notifications for the mode, transmitter
        /// type and placeholder items fall through the switch and return OK.
        /// </summary>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                // Notifications with no state info are acknowledged without looking up the item or
                // its value.
                if (lStateInfo == (int)Qualifier.NoStateInfo)
                {
                    return ViewResult.OK;
                }

                // Before SetAppletItemManagRef or after Cleanup there is no collection to resolve
                // the handle against, so Error is returned.
                if (_objSvItems == null)
                {
                    return ViewResult.Error;
                }

                DTGSVItem item = _objSvItems.GetItemByHandle(lAppletItemHandle);
                if (item == null)
                {
                    return ViewResult.Error;
                }

                object value = _objSvItems.GetItemCurrentValue(item);

                // Handle only PreparetoReleaseComm
                switch (item.ItemName)
                {
                    case "&&private&&PreparetoReleaseComm":
                    case "&&private&&PreparetoRelease":
                        // Converted with the current culture; for example, a value of true closes
                        // the ActiveX, while false leaves the page open.
                        bool bValue = Convert.ToBoolean(value, this._objCurrentCulture);
                        if (bValue)
                        {
                            _objSvItems.CloseActivex(_strInvokeID);
                        }
                        break;

                }

                return ViewResult.OK;

            }
            catch (NullReferenceException ex)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Info, ex.Message + ex.StackTrace);
                return ViewResult.OK;
            }
            catch (Exception ex)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Info, ex.Message + ex.StackTrace);
                return ViewResult.OK;
            }
        }

        /// <summary>
        /// Receives the item manager and the view handle this view is known by, and wires all item
        /// access through a new DTGSVItems built from them.
        /// </summary>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {

            try
            {
                _objAppManager = clsAppletItemManager;
                bool registersuccess = true;

                _objSvItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                // The sequence manager is constructed over the new collection and no reference to
                // it is kept here.
                new DTGSequenceManager(_objSvItems);

                // Register only culture
                _objCurrentCulture = new CultureInfo(this._objAlwaysView.GetCountryCode);

                // Binds the hidden control item handler, and through it the mode combo, to the
                // item manager before any items are registered.
                dtgCtrlItemHandler1.Register(clsAppletItemManager, this);

                // A failure to register the FDT items stops setup at once: no items are
                // registered, the title is not refreshed and no culture event is hooked.
                if (_objSvItems.RegisterFDTItems() == false)
                {
                    return ViewResult.Error;
                }
                // Store DD Item Manager reference in DTMHelper

                DTMHelper.objSvItems = _objSvItems;
                DTMHelper.AppletItemManager = _objAppManager;

                // Each registration below logs and clears registersuccess on failure but does not
                // stop, so all five items are always attempted.
                if (_objSvItems.Register(
                                    DataTypeId.BOOLEAN,
                                    "&&private&&PreparetoRelease",
                                    false,
                                    DTGSVItemType.VIEW) == null)
                {
                    _objDebugger.DTGDebugMessage(
                        STR_COMPONENT_NAME, Severity.Info, "Failed to Register &&private&&PreparetoRelease");
                    registersuccess = false;
                }

                // Both private release items are registered so that NotifyChanged receives their
                // changes.
                if (_objSvItems.Register(
                                    DataTypeId.BOOLEAN,
                                    "&&private&&PreparetoReleaseComm",
                                    false,
                                    DTGSVItemType.VIEW) == null)
                {
                    _objDebugger.DTGDebugMessage(
                        STR_COMPONENT_NAME, Severity.Info, "Failed to Register &&private&&PreparetoReleaseComm");
                    registersuccess = false;
                }

                // Register required ddx item
                if (_objSvItems.Register(
                                    DataTypeId.DTG_UINT,
                                    "PhysicalBlockFEB_transmType",
                                    false,
                                    DTGSVItemType.VIEW) == null)
                {
                    _objDebugger.DTGDebugMessage(
                        STR_COMPONENT_NAME, Severity.Info,
                        "Failed to Register PhysicalBlockFEB_transmType");
                    registersuccess = false;
                }

                // Register required ddx item
                if (_objSvItems.Register(
                                    DataTypeId.DTG_UINT,
                                    "Coordinator_digitalOut1Mode",
                                    false,
                                    DTGSVItemType.VIEW) == null)
                {
                    _objDebugger.DTGDebugMessage(
                        STR_COMPONENT_NAME, Severity.Info,
                        "Failed to Register Coordinator_digitalOut1Mode");
                    registersuccess = false;
                }

                // Registered like the others; its failure also makes the method return Error.
                if (_objSvItems.Register(
                   DataTypeId.DTG_UINT,
                   "dummyobjectforregistration",
                   false,
                   DTGSVItemType.VIEW) == null)
                {
                    _objDebugger.DTGDebugMessage(
                        STR_COMPONENT_NAME, Severity.Info,
                        "Failed to Register dummyobjectforregistration");
                    registersuccess = false;
                }

                // Refresh UI
                if (InvokeRequired)
                {
                    BeginInvoke(new MethodInvoker(RefreshUI));
                }
                else
                {
                    RefreshUI();
                }


                // The culture event is hooked even when a registration failed, so Cleanup must
                // unhook it in every case.
                RegisterEvent();

                // If the the requierd _objSvItems are not registered then exit
                if (registersuccess == false)
                {
                    return ViewResult.Error;
                }
                return ViewResult.OK;
            }
            catch (NullReferenceException ex)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Info, ex.Message + ex.StackTrace);
                return ViewResult.Error;
            }
            catch (Exception ex)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Info, ex.Message + ex.StackTrace);
                return ViewResult.Error;
            }
        }

        /// <summary>
        /// Show and Hide need no work here and always report OK.
        /// </summary>
        ViewResult IView.Show()
        {
            return ViewResult.OK;
        }

        #endregion
        #endregion

        #region Events...

        /// <summary>
        /// Registrer for Creature culture evewnt
        /// </summary>
        private void RegisterEvent()
        {
            try
            {
                // Needs _objAlwaysView; Cleanup removes this handler before dropping the
                // reference.
                this._objAlwaysView.OnCultureChanged +=
                    new EventHandler<CultureArgsEventArgs>(objAlwaysView_OnCultureChanged);
            }
            catch (System.Threading.ThreadAbortException)
            {
                _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Info, "RegisterEvent for culture change failed");
            } 
        }

        /// <summary>
        /// Culture change event fired callback function
        /// </summary>
        private void objAlwaysView_OnCultureChanged(object sender, CultureArgsEventArgs ca)
        {
            // The culture is rebuilt first so later conversions use the new country code, then
            // only the title label is reloaded.
            this._objCurrentCulture = new CultureInfo(this._objAlwaysView.GetCountryCode);

            if (InvokeRequired)
            {
                BeginInvoke(new MethodInvoker(RefreshUI));
            }
            else
            {
                RefreshUI();
            }
        }
        #endregion
        #region Helper Functions..
        /// <summary>
        /// Refreshes the UI for culture
        /// </summary>
        private void RefreshUI()
        {
            // After Cleanup the always view is null and the label keeps its last text.
            if (_objAlwaysView != null)
            {
                this.lblWindowName.Text =
                    _objAlwaysView.LoadResString("EASYSETUP");                
            }
        }

        /// <summary>
        /// Enables or disables the UI based on the connect state 
        /// </summary>        
        private void EnableDisableGUIBasedOnConnectState()
        {
            // The private connect item's current value is converted to a 16-bit number with the
            // current culture and cast to ConnectState.
            ConnectState connectState = (ConnectState)Convert.ToInt16(
                _objSvItems.GetItemCurrentValue(Constants.STR_PRIVATE_CONNECT), _objCurrentCulture);

            // Enable the UI only in connected state

            if (connectState == ConnectState.Online)
            {
                this.Enabled = true;
            }
            else
            {
                this.Enabled = false;
            }
        }

        /// <summary>
        /// Whenever the transmitter type changes this function will be called to update lables depending upon the transmitter type
        /// </summary>
        private void TransmitterTypeChanged()
        {

            
            // Enabling first makes the group end up enabled for every transmitter type except
            // MINT_VERSION.
            grpFunction.Enabled = true;
            if (this._objAlwaysView.TransmitterTypeValue == AlwaysView.TransmitterType.MINT_VERSION)
            {
                grpFunction.Enabled = false;                           
            }
            
        }
        #endregion

        #region IDisposable...

        /// <summary>
        /// All the cleaup to Register Views is done here.
        /// </summary>
        private void Cleanup()
        {
            // Called from both PrepareToRelease and IView.Destroy; the flag makes the second call
            // skip the try block.
            try
            {
                if (_blnDisposed)
                { 
                    return;
                }

                // Unregistering the handler first stops the bound controls from reading items
                // while the references below are cleared.
                if (dtgCtrlItemHandler1 != null)
                    dtgCtrlItemHandler1.UnRegister();

                _objFDTManagerRef = null;
                // Unhooking before nulling keeps the always view from calling back into a released
                // page.
                if (_objAlwaysView != null)
                    _objAlwaysView.OnCultureChanged -= objAlwaysView_OnCultureChanged;
                _objAlwaysView = null;
                dtgCtrlItemHandler1 = null;

                _blnDisposed = true;
            }

            catch (NullReferenceException nrex)
            {
                // Only null references are caught, and they skip the rest of the try block,
                // leaving _blnDisposed false.
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Info, nrex.Message + nrex.StackTrace);
            }
            finally
            {
                // The finally block also runs on the early return; after the first pass
                // _objSvItems is null, so repeated calls do nothing here.
                if (_objSvItems != null)
                {
                    // The view is unregistered from its manager before the collection is disposed,
                    // so it is removed from the manager first.
                    _objSvItems.AppletItemManager.fncUnRegisterView(this);
                    _objSvItems.Dispose();
                    _objSvItems = null;
                    _objAppManager = null;
                }
            }
        }

        #endregion

        /// <summary>
        /// Register the Dll when the control is added
        /// </summary>
        /// <param name="type"></param>
        [ComRegisterFunction()]
        [ComVisible(false)]
        private static void RegisterFunction(Type type)
        {
            // Adds the control keys under HKEY_CLASSES_ROOT\CLSID\{clsid} for custom
            // registration
            try
            {
                // Opens the class's CLSID key for writing; if that key does not exist, nothing at
                // all is written.
                RegistryKey rkAssembly =
                    Registry.ClassesRoot.OpenSubKey(
                    "CLSID\\" + type.GUID.ToString("B"), true);

                if (rkAssembly != null)
                {
                    // These keys mark the class as an ActiveX control and add it to a component
                    // category.
                    rkAssembly.CreateSubKey("Control");
                    rkAssembly.CreateSubKey("Implemented Categories\\{40FC6ED4-2438-11CF-A3DB-080036F12502}");

                    RegistryKey rkMiscStats = rkAssembly.CreateSubKey("MiscStatus");
                    // The value is written as the key's default value, unnamed.
                    if (rkMiscStats != null)
                        rkMiscStats.SetValue("", "131457");


                    // To ge the Typelib guid (it is the value of the LIBID key)
                    RegistryKey rkTypeLib = rkAssembly.CreateSubKey("TypeLib");
                    // Points the CLSID at the type library GUID of the assembly that holds the
                    // type, in braces format.
                    if (rkTypeLib != null)
                        rkTypeLib.SetValue("",
                           Marshal.GetTypeLibGuidForAssembly(type.Assembly).ToString("B"));
                }

                // To get the Version number
                CultureInfo ciInvariantCulture = CultureInfo.InvariantCulture;
                Version version = type.Assembly.GetName().Version;
                if (rkAssembly != null)
                {
                    RegistryKey rkvs = rkAssembly.CreateSubKey("Version");
                    if (rkvs != null)
                       rkvs.SetValue("",version.Major.ToString(ciInvariantCulture)+"."+version.Minor.ToString(ciInvariantCulture)); 
                    rkAssembly.Close();
                }
            }
            catch (System.Security.SecurityException)
            {
                // Writing under the classes root needs administrative rights; without them the
                // error is logged and registration returns normally.
                DebugTrace.LogError("Parameterize", " caller has insufficient access rights administration right are required ");
            }
        }

        /// <summary>
        /// Unregister Respective classes
        /// </summary>
        /// <param name="type"></param>
        [ComUnregisterFunction()]
        [ComVisible(false)]
        private static void Unregisterfunction(Type type)
        {
            try
            {
                // Removes the whole CLSID tree, including the keys that RegisterFunction added.
                Registry.ClassesRoot.DeleteSubKeyTree
                    ("CLSID\\" + type.GUID.ToString("B"));
            }
            catch (System.Security.SecurityException)
            {
                DebugTrace.LogError("Parameterize", " caller has insufficient access rights administration right are required ");
            }
            catch (System.ArgumentException)
            {
                // Thrown when the CLSID key is absent, as when the class was never registered; it
                // is logged and ignored.
                DebugTrace.LogError("Parameterize", " no such registry key ");
            }

        }

        /// <summary>
        /// Constructor for this Class
        /// </summary>
        public EasySetupDo1Function()
        {
            // The designer must build the controls first, because InitControls writes to the combo
            // it creates.
            InitializeComponent();

            _objHelp = new DlgHelp();
            // F1 or the help button routes to onHelpRequested, which depends on Init and
            // SetAppletItemManagRef having run.
            this.HelpRequested += new HelpEventHandler(this.onHelpRequested);

            InitControls();
        }

        private void InitControls()
        {
            // Overrides the designer width of 249 with 150.
            cboDO1Function.ComboWidth = COMBO_WIDTH;
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes only the designer components; the item and view teardown happens in
            // Cleanup, not here.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a two-row table: a 29-pixel header row holding the title label, and a scrolling
        /// row whose group box holds the mode combo bound to "Coordinator_digitalOut1Mode"; the
        /// item handler is added hidden beside the table.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblWindowName = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.grpFunction = new System.Windows.Forms.GroupBox();
            this.cboDO1Function = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.dtgCtrlItemHandler1 = new DRAVEVIO.DTM500.Library.DTGCtrlItemHandler();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.grpFunction.SuspendLayout();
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
            this.panel1.Controls.Add(this.grpFunction);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 29);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(788, 685);
            this.panel1.TabIndex = 1;
            // 
            // grpFunction
            // 
            this.grpFunction.Controls.Add(this.cboDO1Function);
            this.grpFunction.Location = new System.Drawing.Point(13, 12);
            this.grpFunction.Name = "grpFunction";
            this.grpFunction.Size = new System.Drawing.Size(420, 57);
            this.grpFunction.TabIndex = 7;
            this.grpFunction.TabStop = false;
            this.grpFunction.Text = "Dig.Out 41/42";
            // 
            // cboDO1Function
            // 
            this.cboDO1Function.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboDO1Function.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboDO1Function.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cboDO1Function.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cboDO1Function.BackColorControl = System.Drawing.SystemColors.Window;
            this.cboDO1Function.CaptionLabel = "Mode";
            this.cboDO1Function.CaptionUnit = null;
            this.cboDO1Function.ComboWidth = 249;
            this.cboDO1Function.CycleTimeCombo = (int)DRAVEVIO.DTM500.Library.PollingType.Low;
            this.cboDO1Function.DataSource = null;
            this.cboDO1Function.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboDO1Function.DropDownHeight = 106;
            this.cboDO1Function.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDO1Function.DropDownWidth = 150;
            this.cboDO1Function.Editable = true;
            this.cboDO1Function.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cboDO1Function.FormatInfo = null;
            this.cboDO1Function.FormattingEnabled = true;
            this.cboDO1Function.IntegralHeight = true;
            this.cboDO1Function.ItemHeight = 13;
            this.cboDO1Function.LabelTextId = "MODE";
            this.cboDO1Function.LeftCombo = 175;
            this.cboDO1Function.LeftLabel = 0;
            this.cboDO1Function.LeftUnit = 430;
            this.cboDO1Function.Location = new System.Drawing.Point(8, 18);
            this.cboDO1Function.MaxDropDownItems = 8;
            this.cboDO1Function.MaxLength = 0;
            this.cboDO1Function.Name = "cboDO1Function";
            this.cboDO1Function.ObjectNameCombo = "Coordinator_digitalOut1Mode";
            this.cboDO1Function.ObjectNameUnit = "";
            this.cboDO1Function.RegisterStatusCombo = false;
            this.cboDO1Function.RegisterStatusUnit = false;
            this.cboDO1Function.SelectedIndex = -1;
            this.cboDO1Function.SelectedItem = null;
            this.cboDO1Function.SelectedValue = null;
            this.cboDO1Function.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.None;
            this.cboDO1Function.ShowIcon = true;
            this.cboDO1Function.Size = new System.Drawing.Size(454, 21);
            this.cboDO1Function.Sorted = false;
            this.cboDO1Function.SuppressResize = true;
            this.cboDO1Function.TabIndex = 1;
            this.cboDO1Function.ToolTipIcon = null;
            this.cboDO1Function.ToolTipText = "";
            this.cboDO1Function.UnitTextId = "";
            this.cboDO1Function.VisibleLabel = true;
            this.cboDO1Function.VisibleUnit = true;
            this.cboDO1Function.WidthLabel = 145;
            this.cboDO1Function.WidthUnit = 22;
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
            // EasySetupDo1Function
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.dtgCtrlItemHandler1);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "EasySetupDo1Function";
            this.Size = new System.Drawing.Size(788, 714);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.grpFunction.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #region HelpRelated

        /// <summary>
        /// Shows the help file in the PC when help key is pressed or ? 
        /// button is clicked and then the particular control is clicked
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="hlpevent"></param>
        private void onHelpRequested(object sender, HelpEventArgs hlpevent)
        {
            // Needs both the item collection and the always view, so help works only between
            // SetAppletItemManagRef and Cleanup.
            string BITMAPNAME = _objSvItems.FetchHelpFileName();
            // The country code is converted to an integer and passed as the help language together
            // with the help file name taken from the item collection.
            _objHelp.ShowHelp(this, Convert.ToInt32(_objAlwaysView.GetCountryCode), BITMAPNAME);
        }
        #endregion
    }
}
