/*
 * Hosts an easy-setup page in which one combo box, bound to the object "DigitalOutput_DO3_Mode",
 * picks the DO3 mode, and exposes that page to an FDT frame as a DTM view. The host first calls
 * IDtmActiveXControl.Init, which takes the manager callback and always-view from the DTM,
 * registers this view, starts the form by reference and remembers the invoke ID.
 * SetAppletItemManagRef then builds the DTGSVItems wrapper, registers the device items the page
 * watches and refreshes the header and group state. NotifyChanged later routes item changes to UI
 * updates on the UI thread, and NextClickedinEasySetup commits edits and picks the next page from
 * the DO3 mode. Destroy and PrepareToRelease both end in Cleanup, which unhooks the handler and
 * culture event and disposes the wrapper.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using DORMEVIA.Src;
using Jigfdt.Fdt100;
using System.Drawing.Printing;
using System.Threading;
using System.Globalization;

namespace FENRANIA.Src.EasySetup
{
    /// <summary>
    /// Implements four host contracts on one control: IView for lifecycle and change notifications,
    /// IResource for resource lookup and easy-setup navigation, IDtmActiveXControl for FDT start
    /// and release, and IContextHelp for the help topic number.
    /// </summary>
    public sealed class EasySetupDo3Function : System.Windows.Forms.UserControl, DRAVEVIO.DTM500.Library.IView, DRAVEVIO.DTM500.Library.IResource, Jigfdt.Fdt100.IDtmActiveXControl, DRAVEVIO.DTM500.Library.IContextHelp
    {

        #region "Class Level Declarations"
        #region Component Specified
        /// <summary>
        /// Created once in the constructor and used only by onHelpRequested to open the help file.
        /// </summary>
        readonly DRAVEVIO.DTM500.Library.IDlgHelp _objHelp;

        /// <summary>
        /// Makes Cleanup run its body once, so Destroy after PrepareToRelease does not unregister
        /// the handler twice; the finally block still runs on that early return but finds
        /// _objSvItems already null.
        /// </summary>
        bool _blnDisposed = false;
        /// <summary>
        /// Set only through IResource.IsLaunchedFromEasySetUp; when true, PrepareToRelease closes
        /// the ActiveX by invoke ID before cleaning up.
        /// </summary>
        bool _blnIsLaunchedfromEasySetup = false;

        //FDT
        DORMEVIA.Src.IAlwaysView _objAlwaysView;
        /// <summary>
        /// Fetched in Init and replaced by the manager handed to SetAppletItemManagRef; cleared
        /// when the wrapper is released.
        /// </summary>
        DRAVEVIO.DTM500.Library.IAppletItemManager _objAppManager;
        /// <summary>
        /// Null until SetAppletItemManagRef or a culture change builds it from the always-view
        /// country code; used to convert notified item values.
        /// </summary>
        CultureInfo _objCurrentCulture;
        /// <summary>
        /// Null when the DTM passed to Init does not implement this callback interface; cleared in
        /// Cleanup.
        /// </summary>
        DRAVEVIO.DTM500.Library.IFDTManagerCallback _objFDTManagerRef;
        /// <summary>
        /// Holds this control as an IView so it can be passed by ref to the registration and
        /// form-start calls, which need a variable rather than an expression.
        /// </summary>
        DRAVEVIO.DTM500.Library.IView _objIView;
        /// <summary>
        /// Created anew by each SetAppletItemManagRef call; Cleanup unregisters the view through
        /// it, disposes it and nulls it.
        /// </summary>
        DRAVEVIO.DTM500.Library.DTGSVItems _objSvItems;
        /// <summary>
        /// Tag passed to every debugger trace and debug message from this control.
        /// </summary>
        const string STR_COMPONENT_NAME = "DO2_Function";
        /// <summary>
        /// Stored only after fncStartFormbyRef returns OK, so it stays null when Init fails;
        /// CloseActivex uses it.
        /// </summary>
        private string _strInvokeID;
        /// <summary>
        /// Applied by InitControls after InitializeComponent, so 150 replaces the designer's
        /// ComboWidth of 188.
        /// </summary>
        const int COMBO_WIDTH = 150;
        #endregion

        #endregion

        #region "Construction/Destruction"
        /// <summary>
        /// The designer call must come first because InitControls touches cboDO3Function, which
        /// InitializeComponent creates.
        /// </summary>
        public EasySetupDo3Function()
        {

            // This call is required by the Windows.Forms Designer.
            InitializeComponent();

            _objHelp = new DRAVEVIO.DTM500.Library.DlgHelp();
            // Routes F1 help requests on this control to onHelpRequested.
            HelpRequested += new HelpEventHandler(onHelpRequested);

            InitControls();
        }

        /// <summary>
        /// This method will be called when this component get register in Component Registration window.
        /// </summary>
        /// <param name="type">Type of the current Component</param>
        [System.Runtime.InteropServices.ComRegisterFunction()]
        [System.Runtime.InteropServices.ComVisible(false)]
        private static void RegisterFunction( System.Type type )
        {
            try
            {
                // Format "B" gives the GUID in braces, as the CLSID key name expects; the key is
                // opened writable and is null when the class is not yet registered, in which case
                // every subkey step is skipped.
                Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey( "CLSID\\" + type.GUID.ToString( "B" ), true );
                if ( key != null )
                {
                    key.CreateSubKey( "Control" );
                    key.CreateSubKey( @"Implemented Categories\{40FC6ED4-2438-11CF-A3DB-080036F12502}" );
                    Microsoft.Win32.RegistryKey subkey = key.CreateSubKey( "MiscStatus" );
                    if ( subkey != null )
                        subkey.SetValue( "", "131457" );
                    Microsoft.Win32.RegistryKey subkey1 = key.CreateSubKey( "TypeLib" );
                    if ( subkey1 != null )
                        subkey1.SetValue( "", System.Runtime.InteropServices.Marshal.GetTypeLibGuidForAssembly( type.Assembly ).ToString( "B" ) );
                }
                CultureInfo invCulture = CultureInfo.InvariantCulture;
                // The version is written as "Major.Minor" with invariant digits, so for example
                // 3.12 becomes "3.12" whatever the machine locale.
                Version theVersion = type.Assembly.GetName().Version;
                if ( key != null )
                {
                    Microsoft.Win32.RegistryKey subkeyVersion = key.CreateSubKey( "Version" );
                    if ( subkeyVersion != null )
                        subkeyVersion.SetValue( "", theVersion.Major.ToString( invCulture ) + "." + theVersion.Minor.ToString( invCulture ) );
                    // The key is closed only on this path, after the Version subkey is written.
                    key.Close();
                }

            }
            catch( System.Security.SecurityException )
            {
//this registration method is failed due to registry access failure
                DebugTrace.LogError( "Parameterize"
                    ,  " caller has insufficient access rights administration right are required " );
            }
        }

        /// <summary>
        /// This method will be called when this component get unregister in Component Registration window.
        /// </summary>
        /// <param name="type">Type of the current Component</param>
        [System.Runtime.InteropServices.ComUnregisterFunction()]
        [System.Runtime.InteropServices.ComVisible(false)]
        static void Unregisterfunction( System.Type type )
        {
            try
            {
                // Deletes the whole CLSID subtree; an ArgumentException, raised when the key does
                // not exist, is logged and swallowed.
                Microsoft.Win32.Registry.ClassesRoot.DeleteSubKeyTree( "CLSID\\" + type.GUID.ToString( "B" ) );
            }
            catch( System.Security.SecurityException )
            {
//this removal method is failed due to registry access failure			
                DebugTrace.LogError( "Parameterize"
                    ,  " caller has insufficient access rights administration right are required " );
            }
            catch( System.ArgumentException )
            {
// " no such registry key "
                DebugTrace.LogError( "Parameterize"
                    ,  " no such registry key " );
            }
        }

        #endregion

        #region "Public Methods"
        /// <summary>
        /// Only sets the header text from the "EASYSETUP" resource, and does nothing while the
        /// always-view is null; callers marshal it onto the UI thread with BeginInvoke.
        /// </summary>
        void RefreshUI()
        {
            if ( _objAlwaysView != null )
            {
                //Window name.
                lblWindowName.Text = _objAlwaysView.LoadResString( "EASYSETUP" );


            }
        }
        void InitControls()
        {
            // set properties only for dtgcomboboxes and dtgtextboxes

            cboDO3Function.ComboWidth = COMBO_WIDTH;
        }

        /// <summary>
        /// Runs from both Destroy and PrepareToRelease: it unregisters the item handler, drops the
        /// host references and unhooks the culture event, then in finally releases the wrapper.
        /// </summary>
        void Cleanup()
        {
            try
            {
                if (_blnDisposed) return;

                // The handler is unregistered before the field is nulled at the end, so it stops
                // receiving item traffic from the manager.
                if (dtgCtrlItemHandler1 != null) dtgCtrlItemHandler1.UnRegister();
                
                _objFDTManagerRef = null;
                if (_objAlwaysView != null)
                    _objAlwaysView.OnCultureChanged -= objAlwaysView_OnCultureChanged;
                _objAlwaysView = null;
                dtgCtrlItemHandler1 = null;

                _blnDisposed = true;
            }
            catch (System.NullReferenceException nullExcp)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, nullExcp.Message + nullExcp.StackTrace);
            }
            finally
            {
                //Un Register User currently using the view
                if (_objSvItems != null)
                {
                    // In finally, so it also runs after a NullReferenceException or the early
                    // disposed return; the view is unregistered from the applet item manager
                    // before the wrapper that owns that manager is disposed.
                    _objSvItems.AppletItemManager.fncUnRegisterView(this);
                    _objSvItems.Dispose();
                    _objSvItems = null;
                    _objAppManager = null;
                }
            }
        }

        #endregion

        #region IContextHelp Members

        int IContextHelp.ContextHelpID
        {
            // Fixed help topic number reported to the host for this page.
            get { return 1072; }
        }

        #endregion

        #region "IDtmActiveXControl Methods"
        /// <summary>
        /// The FDT interface is used by the host to initialize a DTM
        /// </summary>
        /// <param name="invokeId">invokeID specific to each instance (i.e., IView) of a DTM running</param>
        /// <param name="functionCall">Used to find a view to start/launch from FDT environment</param>
        /// <param name="dtm">IDTM interface pointer used to retrieve other fdt interfaces</param>
        /// <returns>True - Successful</returns>
        bool Jigfdt.Fdt100.IDtmActiveXControl.Init(string invokeId, string functionCall, IDtm dtm)
        {
            try
            {
                // A null DTM fails at once, before any field is touched.
                if (dtm == null)
                    return false;

                // The cast yields null when the DTM lacks the callback interface; then no
                // registration happens, blnReturnvalue stays false and Init returns false below.
                _objFDTManagerRef = dtm as DRAVEVIO.DTM500.Library.IFDTManagerCallback;

                var blnReturnvalue = false;

                if (_objFDTManagerRef != null)
                {
                    _objAlwaysView = (DORMEVIA.Src.IAlwaysView)_objFDTManagerRef.FetchStartAlwaysView();
                }

                // Copies this control into a field because the next calls take the view by ref.
                _objIView = this;


                if (_objFDTManagerRef != null)
                {
                    // The registration result alone decides whether Init continues.
                    blnReturnvalue = _objFDTManagerRef.InvokeSVAppletRegisterView(ref _objIView, invokeId, functionCall);

                }


                // Checks if the communication is OK, then SvitemRegistration is called

                if (!blnReturnvalue)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Returning since not registered.");

                    return false;
                }

                // Manager fetched only after registration has succeeded.
                _objAppManager = _objFDTManagerRef.FetchAppletItemmanager();

                // These are static, so they hold the wrapper, manager and always-view of whichever
                // view set them last; _objSvItems is copied as it stands at this moment.
                DTMHelper.ObjSvItems = _objSvItems;
                DTMHelper.AppletItemManager = _objAppManager;
                DTMHelper.ObjAlwaysView = _objAlwaysView;


                // The fully qualified type name identifies this form to the manager; any result
                // other than OK makes Init return false with _strInvokeID still unset.
                var enmReturn = _objAppManager.fncStartFormbyRef(ref _objIView
                    , "FENRANIA.Src.EasySetup.EasySetupDo3Function");
                if (enmReturn != DRAVEVIO.DTM500.Library.GeneralCodes.OK)
                {
                    return false;
                }
                 _strInvokeID = invokeId;

                return true;

            }
            catch (System.NullReferenceException nullExcp)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, nullExcp.Message + nullExcp.StackTrace);

                return false;
            }
            catch (Exception ex)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, ex.Message + ex.StackTrace);

                return false;
            }
        }

        /// <summary>
        /// The FDT interface is used by the host to inform a DTM 
        /// that it will be stopped soon; e.g. to renew the  license
        /// optionally this installer DTM can be used to do it
        /// </summary>
        /// <returns>True - Successful</returns>
        bool Jigfdt.Fdt100.IDtmActiveXControl.PrepareToRelease()
        {
            // CloseActivex needs both the easy-setup flag and a live wrapper; Cleanup then runs
            // whatever the outcome, and release always reports true.
            if(_blnIsLaunchedfromEasySetup && _objSvItems != null)
                _objSvItems.CloseActivex( _strInvokeID );

            Cleanup();

            return true;
        }

        #endregion

        #region IResource Members

        /// <summary>
        /// Returns the string item for the passed resource item from .resources file
        /// </summary>
        /// <param name="resourceId">the resourceId of the string item</param>
        /// <returns>the resource text</returns>
        string DRAVEVIO.DTM500.Library.IResource.GetTextFromResource(string resourceId)
        {
            // Returns null before Init has set the always-view or after Cleanup has cleared it.
            if (_objAlwaysView == null) return null;
            return _objAlwaysView.LoadResString(resourceId);
        }

        /// <summary>
        /// Not used by this view.
        /// </summary>
        bool DRAVEVIO.DTM500.Library.IResource.IsLaunchedfromMDI
        {
            set
            {
            }
        }

        /// <summary>
        ///  This function throws the FDT AuditTrail event, if any					
        /// </summary>
        /// <param name="parameterName">name of the variable</param>
        /// <param name="changedFrom">value before updation</param>
        /// <param name="changedTo">value after updation</param>
        void DRAVEVIO.DTM500.Library.IResource.PerformAuditTrailVariableEvent(string parameterName, string changedFrom, string changedTo)
        {
            // Forwards the audit entry to the FDT manager callback unchanged.
            _objFDTManagerRef.ProcessAuditTrailVariableEvent(parameterName, changedFrom, changedTo);
        }

        /// <summary>
        /// Not used by this view.
        /// </summary>
        /// <param name="objectName">ObjectName for which state to be changed</param>
        /// <param name="parameterState">DataState Enum having critical parameter state to be changed</param>
        void DRAVEVIO.DTM500.Library.IResource.UpdateParameterDataState(string objectName, DRAVEVIO.DTM500.Library.DataState parameterState)
        {
        }

        /// <summary>
        /// Returns the icon object for the resource asscoiated with the passed resource id
        /// </summary>
        /// <param name="resourceId">the resourceId of the icon item</param>
        /// <returns>the icon object</returns>
        Icon IResource.GetIconFromResource(string resourceId)
        {
            if (_objAlwaysView == null) return null;
            return (Icon)_objAlwaysView.LoadResIcon(resourceId);
        }

        /// <summary>
        /// Returns the image object for the resource asscoiated with the passed resource id
        /// </summary>
        /// <param name="resourceId">the resourceId of the image item</param>
        /// <returns>the image object</returns>
        Image DRAVEVIO.DTM500.Library.IResource.GetImageFromResource(string resourceId)
        {
            if (_objAlwaysView == null) return null;
            return (Image)_objAlwaysView.LoadResImage(resourceId);
        }

        /// <summary>
        /// Sets the IsLaunchedFromEasySetUp variable as true if this interface is called from easy setup click.
        /// </summary>
        void IResource.IsLaunchedFromEasySetUp()
        {
            _blnIsLaunchedfromEasySetup = true;
        }


        /// <summary>
        /// Commits pending combo edits first, so the read below sees the mode just chosen. Mode 1
        /// moves on to index 16 and any other value to 17; IsLastControl is always false and
        /// isError is left as passed in.
        /// </summary>
        void IResource.NextClickedinEasySetup(ref int nextControlIndex,ref bool IsLastControl,ref bool isError)
        {
            dtgCtrlItemHandler1.CommitDataChanges();
            var uiDO3mode = DTMHelper.GetUIntObjectValue("DigitalOutput_DO3_Mode", false);

            if (uiDO3mode == 1)
                nextControlIndex =16;
            else
                nextControlIndex = 17;
            IsLastControl = false;
        }

        #endregion

        #region "IView Members"
        /// <summary>
        /// Called by Always-View to close the current AppletItem and release all resources
        /// </summary>
        DRAVEVIO.DTM500.Library.ViewResult DRAVEVIO.DTM500.Library.IView.Destroy()
        {
            // Releases everything through the same Cleanup path as PrepareToRelease and always
            // reports OK.
            Cleanup();
            return DRAVEVIO.DTM500.Library.ViewResult.OK;
        }

        /// <summary>
        /// Called by Always-View to hide the current AppletItem and suspend some internal functions
        /// </summary>
        DRAVEVIO.DTM500.Library.ViewResult DRAVEVIO.DTM500.Library.IView.Hide()
        {
            return DRAVEVIO.DTM500.Library.ViewResult.OK;
        }

        /// <summary>
        /// Notifications with NoStateInfo are ignored with OK; a missing wrapper or unknown handle
        /// gives Error. Known items are dispatched by name and all other items are ignored.
        /// </summary>
        DRAVEVIO.DTM500.Library.ViewResult DRAVEVIO.DTM500.Library.IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                if (lStateInfo == (int)Qualifier.NoStateInfo) return DRAVEVIO.DTM500.Library.ViewResult.OK;
                if (_objSvItems == null) return DRAVEVIO.DTM500.Library.ViewResult.Error;

                var objAppletItem = _objSvItems.GetItemByHandle(lAppletItemHandle);

                if (objAppletItem == null) return DRAVEVIO.DTM500.Library.ViewResult.Error;

                var vntValue = _objSvItems.GetItemCurrentValue(objAppletItem);
                switch (objAppletItem.ItemName)
                {
                    //to close active x when prepare release is clicked in DTM installer
                    case "&&private&&PreparetoReleaseComm":
                    case "&&private&&PreparetoRelease":
                        // Both release items close the ActiveX only when their boolean value is
                        // true, converted with the current culture field.
                        var blnTrigger = Convert.ToBoolean(vntValue, _objCurrentCulture);
                        if (blnTrigger)
                            _objSvItems.CloseActivex(_strInvokeID);
                        break;
                    case "PhysicalBlockFEB_transmType":
                        // Notifications may arrive off the UI thread, so the handler is queued
                        // with BeginInvoke rather than touching controls directly.
                        if (InvokeRequired)
                        {
                            MethodInvoker objInvokeDelegate = TransmitterTypeChanged;
                            BeginInvoke(objInvokeDelegate);
                        }
                        else
                        {
                            TransmitterTypeChanged();
                        }
                        break;
                    // Both slot items share one handler, which rereads both slots, so a change in
                    // either recomputes the group state.
                    case "PhysicalBlock_optioncardSlot1":
                    case "PhysicalBlock_optioncardSlot2":
                        if (InvokeRequired)
                        {
                            MethodInvoker objInvokeDelegate = OptionCardSlotChanged;
                            BeginInvoke(objInvokeDelegate);
                        }
                        else
                        {
                            OptionCardSlotChanged();
                        }
                        break;
                }

                return DRAVEVIO.DTM500.Library.ViewResult.OK;
            }
            catch (System.NullReferenceException nullExcp)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, nullExcp.Message + nullExcp.StackTrace);

                // Exceptions are logged but OK is still returned, so the host never sees an error
                // from a notification.
                return DRAVEVIO.DTM500.Library.ViewResult.OK;
            }
            catch (Exception ex)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, ex.Message + ex.StackTrace);

                return DRAVEVIO.DTM500.Library.ViewResult.OK;
            }
        }

        /// <summary>
        /// Called by Always-View to link an IAppletItemManager implementation (used in SetAppletItemManagerRef)
        /// f.e. used to send a write notification to the server or to authorize the user on edit actions to the server etc. 
        /// By this link all view elements (shadow objects) receive the method write back or read from the Server
        /// </summary>
        DRAVEVIO.DTM500.Library.ViewResult DRAVEVIO.DTM500.Library.IView.SetAppletItemManagRef(int lViewHandle, DRAVEVIO.DTM500.Library.IAppletItemManager clsAppletItemManager)
        {
            try
            {

                // Builds the wrapper, culture and bindings, then registers items; any exception
                // turns the whole call into Error.
                _objAppManager = clsAppletItemManager;

                var blnReturnValue = true;

                // The wrapper is tied to this manager and view handle.
                _objSvItems = new DRAVEVIO.DTM500.Library.DTGSVItems(clsAppletItemManager, lViewHandle);
                // A sequence manager is built on the new wrapper; no reference to it is kept here.
                new DRAVEVIO.DTM500.Library.DTGSequenceManager(_objSvItems);

                // Needs _objAlwaysView from Init; if it is null this throws and the method returns
                // Error.
                _objCurrentCulture = new CultureInfo(_objAlwaysView.GetCountryCode);

                // Binds the designer controls, such as the combo's "DigitalOutput_DO3_Mode"
                // object, to the manager before the items are registered.
                dtgCtrlItemHandler1.Register(clsAppletItemManager, this);

                // A failed FDT item registration returns Error at once, skipping the remaining
                // steps.
                if (!_objSvItems.RegisterFDTItems())
                    return DRAVEVIO.DTM500.Library.ViewResult.Error;

                // Each failed Register is logged and clears the flag, but registration goes on, so
                // every item is still attempted.
                if(_objSvItems.Register(DataTypeId.BOOLEAN, "&&private&&PreparetoRelease", false) == null)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Failed to Register &&private&&PreparetoRelease");
                    blnReturnValue = false;

                }

                if (_objSvItems.Register(DataTypeId.BOOLEAN, "&&private&&PreparetoReleaseComm", false) == null)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Failed to Register &&private&&PreparetoReleaseComm");
                    blnReturnValue = false;

                }
                
                if (_objSvItems.Register(DataTypeId.DTG_UINT, "PhysicalBlockFEB_transmType", false) == null)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Failed to Register PhysicalBlockFEB_transmType");
                    blnReturnValue = false;
                }

                if (_objSvItems.Register(DataTypeId.DTG_UINT, "PhysicalBlock_optioncardSlot1", true) == null)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Failed to Register PhysicalBlock_optioncardSlot1");
                    blnReturnValue = false;
                }
                if (_objSvItems.Register(DataTypeId.DTG_UINT, "PhysicalBlock_optioncardSlot2", true) == null)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Failed to Register PhysicalBlock_optioncardSlot2");
                    blnReturnValue = false;
                }

                if (_objSvItems.Register(DataTypeId.DTG_UINT, "DigitalOutput_DO3_Mode", false) == null)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Failed to Register DigitalOutput_DO3_Mode");
                    blnReturnValue = false;
                }

                if (_objSvItems.Register(DataTypeId.DTG_UINT, "dummyobjectforregistration", false) == null)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Failed to Register dummyobjectforregistration");
                    blnReturnValue = false;
                }
                
                // UI refresh and group state are both marshalled onto the UI thread when needed.
                if(InvokeRequired)
                    BeginInvoke(new MethodInvoker(RefreshUI));
                else
                    RefreshUI();

                if (InvokeRequired)
                    BeginInvoke(new MethodInvoker(TransmitterTypeChanged));
                else
                    TransmitterTypeChanged();
                // The culture event is hooked last, only after every registration step has run.
                RegisterEvent();

                // Error if any single item registration failed, even though the others succeeded.
                return (!blnReturnValue) ? DRAVEVIO.DTM500.Library.ViewResult.Error : DRAVEVIO.DTM500.Library.ViewResult.OK;
            }
            catch (System.NullReferenceException nullExcp)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, nullExcp.Message + nullExcp.StackTrace);

                return DRAVEVIO.DTM500.Library.ViewResult.Error;
            }
            catch (Exception ex)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, ex.Message + ex.StackTrace);

                return DRAVEVIO.DTM500.Library.ViewResult.Error;
            }
        }


        /// <summary>
        /// Called by Always-View to show the current AppletItem and process the resume action
        /// </summary>
        DRAVEVIO.DTM500.Library.ViewResult DRAVEVIO.DTM500.Library.IView.Show()
        {
            return DRAVEVIO.DTM500.Library.ViewResult.OK;
        }
        #endregion

        #region EventSpecified
        private void RegisterEvent()
        {
            try
            {
                // Subscription paired with the unhook in Cleanup.
                _objAlwaysView.OnCultureChanged += objAlwaysView_OnCultureChanged;
            }
            catch (ThreadAbortException)
            {
                _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "RegisterEvent for culture change failed");
            }
        }

        /// <summary>
        /// Rebuilds the conversion culture from the new country code before refreshing the header
        /// text on the UI thread.
        /// </summary>
        private void objAlwaysView_OnCultureChanged(object sender, CultureArgsEventArgs ca)
        {
            _objCurrentCulture = new CultureInfo(_objAlwaysView.GetCountryCode);
            if (InvokeRequired)
                BeginInvoke(new MethodInvoker(RefreshUI));
            else
                RefreshUI();
        }

        private void EnableDisableGUIBasedOnConnectState()
        {
            DRAVEVIO.DTM500.Library.ConnectState connectionState = (DRAVEVIO.DTM500.Library.ConnectState)Convert.ToInt16(_objSvItems.GetItemCurrentValue("&&private&&Connect"), _objCurrentCulture);
            if (connectionState == DRAVEVIO.DTM500.Library.ConnectState.Online)
            {
                Enabled = true;
            }
            else
            {
                Enabled = false;
            }

        }
        #endregion

        #region "UI Specified Methods"
        /// <summary>
        /// Enables the group first, then disables it for MINT_VERSION transmitters.
        /// OptionCardSlotChanged writes the same Enabled property, so whichever handler runs last
        /// decides the state.
        /// </summary>
        private void TransmitterTypeChanged()
        {
            grpDOV1V2Mode.Enabled = true;
            if (_objAlwaysView.TransmitterTypeValue == DORMEVIA.Src.AlwaysView.TransmitterType.MINT_VERSION)
            {
                grpDOV1V2Mode.Enabled = false;
            }

        }
        /// <summary>
        /// The group is disabled unless a slot reads 3. Slot 2 is checked second, so when both read
        /// 3 its title "Dig.Out V3/V4" wins; for example, slot1 = 3 and slot2 = 0 give an enabled
        /// group titled "Dig.Out V1/V2".
        /// </summary>
        private void OptionCardSlotChanged()
        {
            var slot1Value = DTMHelper.GetUIntObjectValue("PhysicalBlock_optioncardSlot1", false);
            var slot2Value = DTMHelper.GetUIntObjectValue("PhysicalBlock_optioncardSlot2", false);

            //default setting
            grpDOV1V2Mode.Enabled = false;

            if (slot1Value == 3)
            {
                grpDOV1V2Mode.Enabled = true;
                grpDOV1V2Mode.Text = "Dig.Out V1/V2";
            }
            if (slot2Value == 3)
            {
                grpDOV1V2Mode.Enabled = true;
                grpDOV1V2Mode.Text = "Dig.Out V3/V4";
            }
        }
        #endregion

        #region Component Designer generated code
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label lblWindowName;
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// Invisible control that binds the page's controls to device objects; registered in
        /// SetAppletItemManagRef and unregistered in Cleanup.
        /// </summary>
        private DRAVEVIO.DTM500.Library.DTGCtrlItemHandler dtgCtrlItemHandler1;
        private System.Windows.Forms.GroupBox grpDOV1V2Mode;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cboDO3Function;

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Shared debugger singleton used for all trace and debug output here.
        /// </summary>
        private readonly DRAVEVIO.DTM500.Library.DTGDebuggerHelper _objDebugger = DRAVEVIO.DTM500.Library.DTGDebuggerHelper.GetInstance;

        /// <summary>
        /// Disposes only the designer component container; host-side resources are released through
        /// Cleanup.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if ( disposing )
            {
                if ( components != null )
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblWindowName = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.grpDOV1V2Mode = new System.Windows.Forms.GroupBox();
            this.cboDO3Function = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.dtgCtrlItemHandler1 = new DRAVEVIO.DTM500.Library.DTGCtrlItemHandler();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.grpDOV1V2Mode.SuspendLayout();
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
            this.panel1.Controls.Add(this.grpDOV1V2Mode);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 29);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(788, 685);
            this.panel1.TabIndex = 1;
            // 
            // grpDOV1V2Mode
            // 
            this.grpDOV1V2Mode.Controls.Add(this.cboDO3Function);
            this.grpDOV1V2Mode.Location = new System.Drawing.Point(13, 12);
            this.grpDOV1V2Mode.Name = "grpDOV1V2Mode";
            this.grpDOV1V2Mode.Size = new System.Drawing.Size(420, 57);
            this.grpDOV1V2Mode.TabIndex = 9;
            this.grpDOV1V2Mode.TabStop = false;
            this.grpDOV1V2Mode.Text = "Dig.Out V1/V2";
            // 
            // cboDO3Function
            // 
            this.cboDO3Function.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboDO3Function.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboDO3Function.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cboDO3Function.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cboDO3Function.BackColorControl = System.Drawing.SystemColors.Window;
            this.cboDO3Function.CaptionLabel = "Mode";
            this.cboDO3Function.CaptionUnit = null;
            this.cboDO3Function.ComboWidth = 188;
            this.cboDO3Function.CycleTimeCombo = 0;
            this.cboDO3Function.DataSource = null;
            this.cboDO3Function.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboDO3Function.DropDownHeight = 106;
            this.cboDO3Function.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDO3Function.DropDownWidth = 150;
            this.cboDO3Function.Editable = true;
            this.cboDO3Function.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cboDO3Function.FormatInfo = null;
            this.cboDO3Function.FormattingEnabled = true;
            this.cboDO3Function.IntegralHeight = true;
            this.cboDO3Function.ItemHeight = 13;
            this.cboDO3Function.LabelTextId = "MODE";
            this.cboDO3Function.LeftCombo = 155;
            this.cboDO3Function.LeftLabel = 0;
            this.cboDO3Function.LeftUnit = 349;
            this.cboDO3Function.Location = new System.Drawing.Point(6, 19);
            this.cboDO3Function.MaxDropDownItems = 8;
            this.cboDO3Function.MaxLength = 0;
            this.cboDO3Function.Name = "cboDO3Function";
            this.cboDO3Function.ObjectNameCombo = "DigitalOutput_DO3_Mode";
            this.cboDO3Function.ObjectNameUnit = "";
            this.cboDO3Function.RegisterStatusCombo = false;
            this.cboDO3Function.RegisterStatusUnit = false;
            this.cboDO3Function.SelectedIndex = -1;
            this.cboDO3Function.SelectedItem = null;
            this.cboDO3Function.SelectedValue = null;
            this.cboDO3Function.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.None;
            this.cboDO3Function.ShowIcon = true;
            this.cboDO3Function.Size = new System.Drawing.Size(350, 21);
            this.cboDO3Function.Sorted = false;
            this.cboDO3Function.SuppressResize = true;
            this.cboDO3Function.TabIndex = 5;
            this.cboDO3Function.ToolTipIcon = null;
            this.cboDO3Function.ToolTipText = "";
            this.cboDO3Function.UnitTextId = "";
            this.cboDO3Function.VisibleLabel = true;
            this.cboDO3Function.VisibleUnit = true;
            this.cboDO3Function.WidthLabel = 125;
            this.cboDO3Function.WidthUnit = 0;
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
            // EasySetupDo3Function
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.dtgCtrlItemHandler1);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "EasySetupDo3Function";
            this.Size = new System.Drawing.Size(788, 714);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.grpDOV1V2Mode.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        #region "Help Specified functions"
        /// <summary>
        /// Needs both _objSvItems and _objAlwaysView, so help works only after
        /// SetAppletItemManagRef; the country code is converted to an integer for the help call.
        /// </summary>
        void onHelpRequested(object sender, HelpEventArgs hlpevent)
        {
            var strFileName = _objSvItems.FetchHelpFileName();
            _objHelp.ShowHelp(this, Convert.ToInt32(_objAlwaysView.GetCountryCode), strFileName);
        }

        #endregion
    }
}
