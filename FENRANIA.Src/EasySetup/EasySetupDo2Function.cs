/*
 * Hosts a single Digital Output 2 mode combo as a COM-visible WinForms page in an easy-setup
 * sequence. The host calls Init with a DTM, which fetches the always view, registers this control
 * as a view and starts the form through the applet item manager. During that startup,
 * SetAppletItemManagRef builds the DTGSVItems collection, registers device items, binds the
 * designer controls and subscribes to culture changes. NotifyChanged then reacts to item updates:
 * a prepare-to-release item closes the ActiveX, and a change of Coordinator_digitalOut1Mode
 * re-applies the option mask for DigitalOutput_DO2_Mode. NextClickedinEasySetup commits the combo
 * and picks the next page index, while PrepareToRelease and Destroy both run Cleanup. The manager,
 * items and always view are also published to static DTMHelper properties, which the helper calls
 * in this class read.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using Jigfdt.Fdt100;
using Microsoft.Win32;
using System.Runtime.InteropServices;
using System.Globalization;

namespace FENRANIA.Src.EasySetup
{
    /// <summary> 
    /// class for the Do2Function UI
    /// </summary>  

    public sealed class EasySetupDo2Function : UserControl, IView, IResource, IDtmActiveXControl, IContextHelp
    {
        #region "Variable Declarations"

        /// <summary>
        /// Help dialog used by onHelpRequested to show context help for this page.
        /// </summary>
        private readonly IDlgHelp _objHelp;
        /// <summary>
        /// Set at the end of Cleanup's try block so a second Cleanup call, such as PrepareToRelease
        /// followed by Destroy, skips unregistration; the finally block still runs but finds
        /// _objSvItems already null.
        /// </summary>
        private bool _blnDisposed;
        /// <summary>
        /// Set only by IResource.IsLaunchedFromEasySetUp; PrepareToRelease closes the ActiveX
        /// through the item collection only when this is true.
        /// </summary>
        private bool _blnIsLaunchedfromEasySetup;
        /// <summary>
        /// Fetched in Init; it supplies resource strings, icons, images, the country code and the
        /// transmitter type. The resource getters return null while it is unset.
        /// </summary>
        private DORMEVIA.Src.IAlwaysView _objAlwaysView;
        private IAppletItemManager _objAppManager;
        /// <summary>
        /// Built from the always view's country code in SetAppletItemManagRef and rebuilt on each
        /// culture change; it is the format provider for the Convert calls.
        /// </summary>
        private System.Globalization.CultureInfo _objCurrentCulture;
        /// <summary>
        /// Obtained by casting the DTM passed to Init, and cleared in Cleanup.
        /// </summary>
        private IFDTManagerCallback _objFDTManagerRef;
        /// <summary>
        /// Holds this control as an IView so it can be passed by ref to the manager's registration
        /// and start-form calls.
        /// </summary>
        private IView _objIView;
        private readonly DTGDebuggerHelper _objDebugger = DTGDebuggerHelper.GetInstance;
        /// <summary>
        /// Created in SetAppletItemManagRef; unregistered, disposed and nulled in Cleanup's finally
        /// block.
        /// </summary>
        private DTGSVItems _objSvItems;
        /// <summary>
        /// Tag passed with every debugger and trace message from this class.
        /// </summary>
        private const string STR_COMPONENT_NAME = "DO2_Function";
        /// <summary>
        /// Stored only after Init succeeds; it is the id passed to CloseActivex.
        /// </summary>
        private string _strInvokeID;
        #endregion //Variable Declarations

        #region "Constants"

        /// <summary>
        /// Applied by InitControls after the designer has set ComboWidth to 188, so the combo ends
        /// up 150 wide.
        /// </summary>
        private const int COMBO_WIDTH = 150;

        #endregion // Constants

        #region "Controls"

        private TableLayoutPanel tableLayoutPanel1;
        private Panel panel2;
        private Label lblWindowName;
        private Panel panel1;
        /// <summary>
        /// Hidden item handler that is registered with the applet item manager in
        /// SetAppletItemManagRef. It commits edits in NextClickedinEasySetup and is unregistered in
        /// Cleanup.
        /// </summary>
        private DTGCtrlItemHandler dtgCtrlItemHandler1;
        private GroupBox grpDO2Function;
        private DTGLblCmbUnit cboDO2Function;
        private IContainer components = null;

        #endregion // Controls

        #region Activex

        #region "Constructor"

        public EasySetupDo2Function()
        {
            // Must run before InitControls, which sets a property on cboDO2Function that only
            // exists after this call.
            InitializeComponent();
            _objHelp = new DlgHelp();
            // The handler reads the help file name from _objSvItems and the country code from
            // _objAlwaysView, which are set in SetAppletItemManagRef and Init.
            HelpRequested += onHelpRequested;
            InitControls();
        }

        #endregion // Constructor

        #region "Service Registration Functions"

        /// <summary>
        /// Runs during COM registration for this type. It adds Control, an implemented category,
        /// MiscStatus, TypeLib and Version subkeys under the CLSID key, and the "B" format gives
        /// the braced GUID form used in the registry path.
        /// </summary>
        [ComRegisterFunction, ComVisible(false)] private static void RegisterFunction(Type type)
        {
            try
            {
                // open the sub key of the class id in the registry
                // .. type is CLSID of the class
                var classRegistry = Registry.ClassesRoot.OpenSubKey("CLSID\\" + type.GUID.ToString("B"), true);
                CultureInfo invariantCulture;
                // versions
                if (classRegistry != null)
                {
                    // make sure that it is really a class id registration
                    // .. is not done by native tools registration
                    // the native tools add this for themselves
                    classRegistry.CreateSubKey("Control");

                    // if you would like to see your control on a webpage,
                    // you have to have a natcat key in the Implamented Categories
                    //
                    classRegistry.CreateSubKey("Implemented Categories\\{40FC6ED4-2438-11CF-A3DB-080036F12502}");

                    // Sets combination of OLEMISC flags for a control 
                    // value    131457     OLEMISC_SIMPLEFRAME | OLEMISC_RECOMPOSEONRESIZE | OLEMISC_ALSOSETCLIENTSITEFIRST | OLEMISC_CANTLINKINSIDE
                    var miscStatus = classRegistry.CreateSubKey("MiscStatus");
                    // An empty value name writes the key's default value.
                    if (miscStatus != null) miscStatus.SetValue("", "131457");

                    // register the library
                    var itemtypeLib = classRegistry.CreateSubKey("TypeLib");
                    // The TypeLib default value is the braced type library GUID of the assembly
                    // that contains this type.
                    if (itemtypeLib != null) itemtypeLib.SetValue("", (Marshal.GetTypeLibGuidForAssembly(type.Assembly).ToString("B")));
                }

                // add the version of the control to the class

                invariantCulture = System.Globalization.CultureInfo.InvariantCulture;
                var ver = type.Assembly.GetName().Version;

                // has to be in the format of version 1.0 (-2003), v1.0 (2005+)

                if (classRegistry != null)
                {
                    var versionInfo = classRegistry.CreateSubKey("Version");
                    if (versionInfo != null) versionInfo.SetValue
                            ("", ver.Major.ToString(invariantCulture) + "." + ver.Minor.ToString(invariantCulture));
                    classRegistry.Close();
                }
            }
            catch (System.Security.SecurityException)
            {
                // Lack of registry rights is logged, and any subkeys created before the exception
                // stay in place.
                DebugTrace.LogError("Parameterize", " caller has insufficient access rights administration right are required ");
            }
        }

        /// <summary>
        /// Removes the whole CLSID key tree for this type; a missing key raises ArgumentException,
        /// which is logged rather than rethrown.
        /// </summary>
        [ComUnregisterFunction, ComVisible(false)]
        private static void Unregisterfunction(Type type)
        {
            try
            {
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

        #endregion //"Service Registration Functions"

        #region "Properties"

        int IContextHelp.ContextHelpID
        {

            get
            {
                // Fixed help context id for this page.
                return 1072;
            }

        }

        #endregion // Properties

        #endregion //Activex

        #region Methods

        #region "Public Methods"

        /// <summary>
        /// this method is used to perform all the initialisation for the control
        /// </summary>
        /// <param name="invokeId"></param>
        /// <param name="functionCall"></param>
        /// <param name="dtm"></param>
        /// <returns></returns>
        bool IDtmActiveXControl.Init(string invokeId, string functionCall, IDtm dtm)
        {
            // Returns false when dtm is null, when view registration fails, when the form does not
            // start OK, or on any exception; only a full success stores the invoke id.
            try
            {

                if (dtm == null)
                    return false;

                // Get DTM Manager reference from dtm applet
                _objFDTManagerRef = dtm as IFDTManagerCallback;

                var blnRet = false;

                // fire the always view to create ob\ject reference in advance
                if (_objFDTManagerRef != null)
                {
                    // A fetched object that does not implement IAlwaysView throws
                    // InvalidCastException here, which the general catch turns into false.
                    _objAlwaysView = (DORMEVIA.Src.IAlwaysView)_objFDTManagerRef.FetchStartAlwaysView();
                }
                // Assigned before the ref call because a ref argument needs a variable, and the
                // manager may replace what it refers to.
                _objIView = this;

                // Intiatilize UI views
                if (_objFDTManagerRef != null)
                    blnRet = _objFDTManagerRef.InvokeSVAppletRegisterView(ref _objIView, invokeId, functionCall);

                // A DTM that is not an IFDTManagerCallback leaves blnRet false and also ends here.
                if (!blnRet)
                {

                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Returning since not registered.");

                    return false;

                }

                // _objFDTManagerRef is non-null at this point, because blnRet can only be true
                // when the registration call ran.
                _objAppManager = _objFDTManagerRef.FetchAppletItemmanager();

                // Publishes the shared objects to the static DTMHelper so GetUIntObjectValue and
                // UpdateOctetsSVDObject work against the same items.
                DTMHelper.ObjSvItems = _objSvItems;
                DTMHelper.AppletItemManager = _objAppManager;
                DTMHelper.ObjAlwaysView = _objAlwaysView;

                var strdllstart = "FENRANIA.Src.EasySetup.EasySetupDo2Function";

                // The full type name of this class identifies the form to the applet item manager.
                var initresult = _objAppManager.fncStartFormbyRef(ref _objIView, strdllstart);


                // Applies the DO2 mode mask once, before the start result is checked, so it runs
                // even when initresult is not OK.
                DigitalOutput1ModeChanged();

                if (initresult != GeneralCodes.OK)
                    return false;


                _strInvokeID = invokeId;




                return true;

            }
            catch (System.NullReferenceException nullexception)
            {
                // Every exception is logged with its stack trace, and Init reports false.
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, nullexception.Message + nullexception.StackTrace);
                return false;
            }
            catch (Exception ex)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, ex.Message + ex.StackTrace);
                return false;
            }
        }
        /// <summary>
        ///  Prepare for release - dereference all the object for garbage collection
        /// This function can be called before Destroy() is invoked.
        /// Do NOT call Destroy() explicitly from within the interface.
        /// </summary>
        /// <returns>true if release is ready or false otherwise</returns>   
        bool IDtmActiveXControl.PrepareToRelease()
        {

            // Closes the ActiveX only when the page was started from easy setup and items exist,
            // then cleans up; the method always returns true.
            if (_blnIsLaunchedfromEasySetup && _objSvItems != null)
                _objSvItems.CloseActivex(_strInvokeID);


            Cleanup();
            return true;


        }

        /// <summary>
        /// Gets the text from the resource.
        ///</summary>
        string IResource.GetTextFromResource(string resourceId)
        {
            // Returns null until Init has fetched the always view, and again after Cleanup.
            return _objAlwaysView == null ? null : _objAlwaysView.LoadResString(resourceId);
        }

        //Property to restrict opening of Service View. 
        bool IResource.IsLaunchedfromMDI
        {
            // The assigned value is ignored.
            set { }
        }

        // Function to process audit trail.
        void IResource.PerformAuditTrailVariableEvent(string parameterName, string changedFrom, string changedTo)
        {
            // Forwards the audit event unchanged to the manager callback.
            _objFDTManagerRef.ProcessAuditTrailVariableEvent(parameterName, changedFrom, changedTo);
        }

        // Update custom Data State.
        void IResource.UpdateParameterDataState(string objectName, DataState parameterState)
        {

        }

        System.Drawing.Icon IResource.GetIconFromResource(string resourceId)
        {
            // The always view's icon result is cast to Icon; null while no always view is set.
            return _objAlwaysView == null ? null : (System.Drawing.Icon)_objAlwaysView.LoadResIcon(resourceId);
        }

        System.Drawing.Image IResource.GetImageFromResource(string resourceId)
        {
            // Same pattern as the icon getter, with a cast to Image.
            return _objAlwaysView == null ? null : (System.Drawing.Image)_objAlwaysView.LoadResImage(resourceId);
        }


        void IResource.IsLaunchedFromEasySetUp()
        {
            // One-way flag; nothing here resets it to false.
            _blnIsLaunchedfromEasySetup = true;
        }


        /// <summary>
        /// Commits the combo first so the value read reflects the user's choice. Mode 1 gives page
        /// 14; otherwise MINT_VERSION gives 21; otherwise a card type of 3 in either slot gives 15,
        /// and anything else gives 17. For example, mode 0, a non-MINT transmitter, slot1 0 and
        /// slot2 3 give 15. isError is left unchanged.
        /// </summary>
        void IResource.NextClickedinEasySetup(ref int nextControlIndex, ref bool IsLastControl, ref bool isError)
        {
            dtgCtrlItemHandler1.CommitDataChanges();
            var valve1mode = DTMHelper.GetUIntObjectValue("DigitalOutput_DO2_Mode", false);

            if (valve1mode == 1)
            {
                nextControlIndex = 14;
            }
            else
            {
                //check type if NONE then directly process set amplifier page. 
                if (_objAlwaysView.TransmitterTypeValue == DORMEVIA.Src.AlwaysView.TransmitterType.MINT_VERSION)
                {
                    nextControlIndex = 21;
                }
                else
                {
                    var slot1CardType = DTMHelper.GetUIntObjectValue("PhysicalBlock_optioncardSlot1", false);
                    var slot2CardType = DTMHelper.GetUIntObjectValue("PhysicalBlock_optioncardSlot2", false);

                    if (slot1CardType == 3 || slot2CardType == 3)
                    {
                        nextControlIndex = 15;
                    }
                    else
                    {
                        nextControlIndex = 17;
                    }
                }
            }

            // This page never reports itself as the last control.
            IsLastControl = false;
        }

        #endregion //"Public Methods"

        #region "Private Methods"

        /// <summary>
        /// Sets the title label from the "EASYSETUP" resource and does nothing without an always
        /// view. Callers marshal it onto the UI thread because it touches a control.
        /// </summary>
        private void RefreshUI()
        {
            if (_objAlwaysView != null)
            {
                lblWindowName.Text = _objAlwaysView.LoadResString("EASYSETUP");

            }
        }

        private void InitControls()
        {
            // Overrides the designer value of 188 with 150.
            cboDO2Function.ComboWidth = COMBO_WIDTH;
        }


        /// <summary>
        /// this method is used to perform refernce clean up
        /// </summary>
        private void Cleanup()
        {
            // Unregisters the item handler before dropping references; the item collection and
            // manager reference are released in finally.
            try
            {
                if (_blnDisposed)
                    return;



                // The handler is unregistered before its field is nulled, so the applet item
                // manager no longer calls into it.
                if (dtgCtrlItemHandler1 != null)
                    dtgCtrlItemHandler1.UnRegister();

                _objFDTManagerRef = null;
                // Removing the handler stops the always view from holding a reference to this
                // control through the culture event.
                if (_objAlwaysView != null)
                    _objAlwaysView.OnCultureChanged -= objAlwaysView_OnCultureChanged;
                _objAlwaysView = null;

                dtgCtrlItemHandler1 = null;


                // Reached only if nothing above threw; after a caught NullReferenceException the
                // flag stays false and a later call runs the steps again.
                _blnDisposed = true;


            }
            catch (NullReferenceException nullexception)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, nullexception.Message + nullexception.StackTrace);

            }
            finally
            {
                // The finally block also runs on the early return for an already-disposed control.
                // It unregisters this view from the item collection's manager before disposing
                // that collection.
                if (_objSvItems != null)
                {
                    _objSvItems.AppletItemManager.fncUnRegisterView(this);
                    _objSvItems.Dispose();
                    _objSvItems = null;
                    _objAppManager = null;
                }

            }


        }


        #endregion //"Private Methods"

        #region "Interface Methods"

        #region "IView"

        /// <summary>
        /// Destroy the UI elements
        /// </summary>
        /// <returns>IView::NOT_VISIBLE if successful, otherwise IView::EXIT_FAIL</returns>
        ViewResult IView.Destroy()
        {
            // Shares Cleanup with PrepareToRelease and reports NotVisible whatever Cleanup did.
            Cleanup();
            return ViewResult.NotVisible;
        }

        /// <summary>
        /// Not used
        /// </summary>
        /// <returns>IView::NOT_VISIBLE</returns>
        ViewResult IView.Hide()
        {
            // Nothing is hidden; the result is constant.
            return ViewResult.NotVisible;
        }

        /// <summary>
        /// This function notifies a view of new communication data.
        /// This function must only return DTM_INVALID_HANDLE if the passed lAppletItemHandle parameter is
        /// systemically wrong, therefore must not be returned because of timeouts!
        /// A timeout rises from a Device that does not respond or whatever else.
        /// This means that every time a DTGSVItem updates a Value, 
        /// getting notified by a Communication Layer (along with a Status) 
        /// the lAppletItemHandle must be valid!
        /// </summary>
        /// <returns>IView::EXIT_FAIL or IView::CONTINUE</returns>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            // Called for each item update; exceptions are logged and still answered with Continue.
            try
            {
                // An update without state information is ignored and not treated as a failure.
                if (lStateInfo == (int)Qualifier.NoStateInfo)

                    // NOT valid
                    return ViewResult.Continue;

                // Error when the item collection is not yet built or has already been released by
                // Cleanup.
                if (_objSvItems == null)
                    return ViewResult.Error;

                //Get the current SVObject from the objSVItems collection 
                var objitem = _objSvItems.GetItemByHandle(lAppletItemHandle);

                if (objitem == null)
                    return ViewResult.Error;


                //Get the Values of the SVItem            
                var vntRawdata = _objSvItems.GetItemCurrentValue(objitem);


                // Only the prepare-to-release items and the digital out 1 mode are handled; other
                // registered items fall through to Continue.
                switch (objitem.ItemName)
                {
                    case "&&private&&PreparetoReleaseComm":
                    case "&&private&&PreparetoRelease":
                        {
                            // The raw value is converted with the current culture; a true value
                            // closes the ActiveX for the stored invoke id.
                            var blnprepToReleaseComm = System.Convert.ToBoolean(vntRawdata, _objCurrentCulture);

                            if (blnprepToReleaseComm)
                                _objSvItems.CloseActivex(_strInvokeID);
                            break;
                        }

                    case "Coordinator_digitalOut1Mode":
                        {
                            // Updates can arrive off the UI thread, so the mask update is posted
                            // asynchronously to the control's thread.
                            if (InvokeRequired)
                            {
                                MethodInvoker setdigitalOut1Valve = DigitalOutput1ModeChanged;
                                BeginInvoke(setdigitalOut1Valve);
                            }
                            else
                                DigitalOutput1ModeChanged();
                        }
                        break;


                }

                // Any other handled or unhandled item name ends with Continue.
                return ViewResult.Continue;
            }
            catch (NullReferenceException nullexception)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, nullexception.Message + nullexception.StackTrace);

                return ViewResult.Continue;
            }
            catch (System.Exception ex)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, ex.Message + ex.StackTrace);

                return ViewResult.Continue;
            }
        }



        /// <summary>
        /// Sets the application item manager reference.
        /// </summary>
        /// <param name="lViewHandle">The l view handle.</param>
        /// <param name="clsAppletItemManager">The object application item manager.</param>
        /// <returns></returns>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            // Builds a fresh item collection for the view handle, binds the culture and controls,
            // registers the items, refreshes the title and subscribes to culture changes. It
            // returns Error if any registration fails or an exception occurs.
            try
            {
                _objAppManager = clsAppletItemManager;

                var bRC = true;

                // Each call creates a new collection bound to this view handle.
                _objSvItems = new DTGSVItems(clsAppletItemManager, lViewHandle);

                new DTGSequenceManager(_objSvItems); //notify observer of the start 
                // The country code is used as a culture name; a name CultureInfo rejects throws
                // and leads to Error via the catch below.
                _objCurrentCulture = new System.Globalization.CultureInfo(_objAlwaysView.GetCountryCode);

                // Register the DataTable Object with Comm layer 
                dtgCtrlItemHandler1.Register(clsAppletItemManager, this);



                // A failure here returns before the named items are registered, before the UI
                // refresh and before the culture event is hooked.
                if (_objSvItems.RegisterFDTItems() == false)
                {
                    return ViewResult.Error;
                }

                DTMHelper.objSvItems = _objSvItems;
                DTMHelper.AppletItemManager = _objAppManager;
                DTMHelper.ObjAlwaysView = _objAlwaysView;

                // Each failed registration is logged and clears bRC without stopping. All five are
                // attempted, and the Error result is only returned after the refresh and event
                // hookup.
                if (_objSvItems.Register(DataTypeId.DTG_UINT, "&&private&&PreparetoRelease") == null)
                {

                    bRC = false;

                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Failed to Register &&private&&PreparetoRelease");
                }

                if (_objSvItems.Register(DataTypeId.DTG_UINT, "&&private&&PreparetoReleaseComm") == null)
                {

                    bRC = false;

                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Failed to Register &&private&&PreparetoReleaseComm");
                }

                if (_objSvItems.Register(DataTypeId.DTG_UINT, "PhysicalBlockFEB_transmType") == null)
                {

                    bRC = false;

                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Failed to Register PhysicalBlockFEB_transmType");
                }

                if (_objSvItems.Register(DataTypeId.DTG_UINT, "Coordinator_digitalOut1Mode") == null)
                {

                    bRC = false;

                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Failed to Register Coordinator_digitalOut1Mode");
                }

                if (_objSvItems.Register(DataTypeId.DTG_UINT, "dummyobjectforregistration") == null)
                {

                    bRC = false;

                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Failed to Register dummyobjectforregistration");
                }


                // The refresh is marshalled because this call can come from a non-UI thread.
                if (InvokeRequired)
                    BeginInvoke((MethodInvoker)RefreshUI);
                else
                    RefreshUI();

                // The culture handler is subscribed even when a registration above has failed.
                RegisterEvent();

                if (bRC == false)
                    return ViewResult.Error;

                // Return OK 
                return ViewResult.Continue;

            }
            catch (NullReferenceException nullexception)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, nullexception.Message + nullexception.StackTrace);
                return ViewResult.Error;

            }
            catch (System.Exception ex)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, ex.Message + ex.StackTrace);
                return ViewResult.Error;
            }
        }

        /// <summary>
        /// Not used
        /// </summary>
        /// <returns>IView::NOT_VISIBLE</returns>
        ViewResult IView.Show()
        {
            // Nothing is shown; the result is constant.
            return ViewResult.NotVisible;
        }

        #endregion //"IView"

        #endregion // "Interface Methods"

        #region Events

        /// <summary>
        /// Register the event of cutlure change 
        /// </summary>
        private void RegisterEvent()
        {
            try
            {
                // The matching removal is in Cleanup; only ThreadAbortException is caught here.
                _objAlwaysView.OnCultureChanged += objAlwaysView_OnCultureChanged;
            }
            catch (System.Threading.ThreadAbortException)
            {
                _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "RegisterEvent for culture change failed");
            }

        }

        /// <summary>
        /// Event triggered when change happens to Culture from DisplaySetting-->Language
        /// </summary>
        /// <param name="sender">Event triggered sender</param>
        /// <param name="ca">Culture Event Argument</param>
        private void objAlwaysView_OnCultureChanged(object sender, DORMEVIA.Src.CultureArgsEventArgs ca)
        {
            // Rebuilds the format culture from the new country code, then refreshes the title on
            // the UI thread.
            _objCurrentCulture = new System.Globalization.CultureInfo(_objAlwaysView.GetCountryCode);

            if (this.InvokeRequired)
                this.BeginInvoke((System.Windows.Forms.MethodInvoker)delegate()
                {
                    RefreshUI();
                });
            else
                RefreshUI();
        }

        #endregion //Events

        #region "UI Elements Initialisation"

        #region "GUI Updation"

        /// <summary>
        /// disables the UI if the device has been disconnected
        /// </summary>
        private void EnableDisableGUIBasedOnConnectState()
        {
            // Reads the private connect item, converts it to Int16 and casts it to ConnectState;
            // only Online enables the control, and every other state disables it.
            var nConState = (ConnectState)System.Convert.ToInt16(_objSvItems.GetItemCurrentValue("&&private&&Connect"), _objCurrentCulture);

            if (nConState == ConnectState.Online)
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
            // Re-enabled first so a change away from MINT_VERSION restores the group; only
            // MINT_VERSION disables it.
            grpDO2Function.Enabled = true;

            var type = _objAlwaysView.TransmitterTypeValue;

            if (type == DORMEVIA.Src.AlwaysView.TransmitterType.MINT_VERSION)
            {
                grpDO2Function.Enabled = false;
            }
        }

        private void DigitalOutput1ModeChanged()
        {
            // Chooses a five-entry mask from the digital out 1 mode and writes it to the limit
            // object of DigitalOutput_DO2_Mode. Mode 2 gives {1,1,1,1,1}, and any other mode, such
            // as 0, gives {1,1,0,0,0}.
            var digitalOut1Mode = DTMHelper.GetUIntObjectValue("Coordinator_digitalOut1Mode", false);

            var hideMask = new[] { 1, 1, 0, 0, 0 };

            if (digitalOut1Mode == 2)
            {
                hideMask = new[] { 1, 1, 1, 1, 1 };
            }


            DTMHelper.UpdateOctetsSVDObject("&&ObjectLimit&&DigitalOutput_DO2_Mode", hideMask);
        }

        #endregion // GUI Updation

        #endregion // "UI Elements Initialisation"

        /// <summary>
        /// Clean up any resources being used.
        /// Alloes the designer to dispose of the components.
        ///</summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes only the designer container; device references are released separately
            // through Cleanup.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region designer

        /// <summary>
        /// Initalize the control to the designer
        /// </summary>
        private void InitializeComponent()
        {
            tableLayoutPanel1 = new TableLayoutPanel();
            panel2 = new Panel();
            lblWindowName = new Label();
            panel1 = new Panel();
            grpDO2Function = new GroupBox();
            cboDO2Function = new DTGLblCmbUnit();
            dtgCtrlItemHandler1 = new DRAVEVIO.DTM500.Library.DTGCtrlItemHandler();
            tableLayoutPanel1.SuspendLayout();
            panel2.SuspendLayout();
            panel1.SuspendLayout();
            grpDO2Function.SuspendLayout();
            SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 1;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.Controls.Add(panel2, 0, 0);
            tableLayoutPanel1.Controls.Add(panel1, 0, 1);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 2;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 29F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.Size = new System.Drawing.Size(788, 714);
            tableLayoutPanel1.TabIndex = 7;
            // 
            // panel2
            // 
            panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            panel2.BorderStyle = BorderStyle.FixedSingle;
            panel2.Controls.Add(lblWindowName);
            panel2.Dock = DockStyle.Fill;
            panel2.Location = new System.Drawing.Point(0, 0);
            panel2.Margin = new Padding(0, 0, 0, 4);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(788, 25);
            panel2.TabIndex = 0;
            // 
            // lblWindowName
            // 
            lblWindowName.AutoSize = true;
            lblWindowName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblWindowName.Location = new System.Drawing.Point(20, 3);
            lblWindowName.Name = "lblWindowName";
            lblWindowName.Size = new System.Drawing.Size(0, 16);
            lblWindowName.TabIndex = 0;
            // 
            // panel1
            // 
            panel1.AutoScroll = true;
            panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            panel1.BorderStyle = BorderStyle.FixedSingle;
            panel1.Controls.Add(grpDO2Function);
            panel1.Dock = DockStyle.Fill;
            panel1.Location = new System.Drawing.Point(0, 29);
            panel1.Margin = new Padding(0);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(788, 685);
            panel1.TabIndex = 1;
            // 
            // grpDO2Function
            // 
            grpDO2Function.Controls.Add(cboDO2Function);
            grpDO2Function.Location = new System.Drawing.Point(13, 12);
            grpDO2Function.Name = "grpDO2Function";
            grpDO2Function.Size = new System.Drawing.Size(420, 57);
            grpDO2Function.TabIndex = 9;
            grpDO2Function.TabStop = false;
            grpDO2Function.Text = "Dig.Out 51/52";
            // 
            // cboDO2Function
            // 
            cboDO2Function.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            cboDO2Function.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            cboDO2Function.AutoCompleteMode = AutoCompleteMode.None;
            cboDO2Function.AutoCompleteSource = AutoCompleteSource.None;
            cboDO2Function.BackColorControl = System.Drawing.SystemColors.Window;
            cboDO2Function.CaptionLabel = "Mode";
            cboDO2Function.CaptionUnit = null;
            cboDO2Function.ComboWidth = 188;
            cboDO2Function.CycleTimeCombo = 0;
            cboDO2Function.DataSource = null;
            cboDO2Function.DrawMode = DrawMode.Normal;
            cboDO2Function.DropDownHeight = 106;
            cboDO2Function.DropDownStyle = ComboBoxStyle.DropDownList;
            cboDO2Function.DropDownWidth = 150;
            cboDO2Function.Editable = true;
            cboDO2Function.FlatStyle = FlatStyle.Standard;
            cboDO2Function.FormatInfo = null;
            cboDO2Function.FormattingEnabled = true;
            cboDO2Function.IntegralHeight = true;
            cboDO2Function.ItemHeight = 13;
            cboDO2Function.LabelTextId = "MODE";
            cboDO2Function.LeftCombo = 155;
            cboDO2Function.LeftLabel = 0;
            cboDO2Function.LeftUnit = 349;
            cboDO2Function.Location = new System.Drawing.Point(6, 19);
            cboDO2Function.MaxDropDownItems = 8;
            cboDO2Function.MaxLength = 0;
            cboDO2Function.Name = "cboDO2Function";
            cboDO2Function.ObjectNameCombo = "DigitalOutput_DO2_Mode";
            cboDO2Function.ObjectNameUnit = "";
            cboDO2Function.RegisterStatusCombo = false;
            cboDO2Function.RegisterStatusUnit = false;
            cboDO2Function.SelectedIndex = -1;
            cboDO2Function.SelectedItem = null;
            cboDO2Function.SelectedValue = null;
            cboDO2Function.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.None;
            cboDO2Function.ShowIcon = true;
            cboDO2Function.Size = new System.Drawing.Size(350, 21);
            cboDO2Function.Sorted = false;
            cboDO2Function.SuppressResize = true;
            cboDO2Function.TabIndex = 5;
            cboDO2Function.ToolTipIcon = null;
            cboDO2Function.ToolTipText = "";
            cboDO2Function.UnitTextId = "";
            cboDO2Function.VisibleLabel = true;
            cboDO2Function.VisibleUnit = true;
            cboDO2Function.WidthLabel = 125;
            cboDO2Function.WidthUnit = 0;
            // 
            // dtgCtrlItemHandler1
            // 
            dtgCtrlItemHandler1.Location = new System.Drawing.Point(505, 61);
            dtgCtrlItemHandler1.Name = "dtgCtrlItemHandler1";
            dtgCtrlItemHandler1.RegisterStatus = false;
            dtgCtrlItemHandler1.Size = new System.Drawing.Size(89, 38);
            dtgCtrlItemHandler1.TabIndex = 6;
            dtgCtrlItemHandler1.Visible = false;
            // 
            // EasySetupDo2Function
            // 


            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = System.Drawing.Color.White;
            Controls.Add(tableLayoutPanel1);
            Controls.Add(dtgCtrlItemHandler1);
            Margin = new Padding(0);
            Name = "EasySetupDo2Function";
            Size = new System.Drawing.Size(788, 714);
            tableLayoutPanel1.ResumeLayout(false);
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            panel1.ResumeLayout(false);
            grpDO2Function.ResumeLayout(false);
            ResumeLayout(false);



        }

        /// <summary>
        /// Shows the context help for this window
        /// </summary>
        private void onHelpRequested(object sender, System.Windows.Forms.HelpEventArgs hlpevent)
        {
            // Context ID of current active window
            var strFilename = _objSvItems.FetchHelpFileName();
            // The country code is converted to Int32, so a code that is not numeric throws a
            // FormatException here.
            _objHelp.ShowHelp(this, System.Convert.ToInt32(_objAlwaysView.GetCountryCode), strFilename);

        }



        #endregion

        #endregion // Methods

    }

}
