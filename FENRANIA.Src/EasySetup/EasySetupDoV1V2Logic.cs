/*
 * Provides a WinForms user control, activated by a frame application as an ActiveX control, that
 * shows one combo box for the DO3 output logic mapping inside a group box. The frame calls Init
 * with a DTM. Init fetches the always-view, registers this view through the manager callback and
 * starts the form through the applet item manager. SetAppletItemManagRef then builds the SV items,
 * registers the controls and the watched items, and runs the first UI refresh. After that,
 * NotifyChanged routes item changes to handlers that enable or disable the group, relabel it, or
 * rewrite the allowed-entry octets for the combo. PrepareToRelease and IView.Destroy both end in
 * Cleanup, which is guarded by _blnDisposed.
 */
using System;
using System.Windows.Forms;
using Jigfdt.Fdt100;
using System.Globalization;
using DRAVEVIO.DTM500.Library;

using DORMEVIA.Src;

namespace FENRANIA.Src.EasySetup
{
    /// <summary>
    /// This class implements the EasySetup functionality- DO2 related logic, for DO2 function
    /// </summary>
    public sealed class EasySetupDoV1V2Logic : UserControl, IView, IResource, IDtmActiveXControl, IContextHelp
    {
        #region Control Declaration

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label lblWindowName;
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// This handler is never shown on screen (Visible is false). SetAppletItemManagRef
        /// registers it with the applet item manager, and Cleanup unregisters it and then nulls it.
        /// </summary>
        private DTGCtrlItemHandler dtgCtrlItemHandler1;
        private GroupBox grpDOV1V2Logic;
        /// <summary>
        /// The combo is bound through ObjectNameCombo to Coordinator_outputMappingLogicDO3.
        /// DensiMassOnOffChanged writes the octets that limit its entries to that name with an
        /// &amp;&amp;ObjectLimit&amp;&amp; prefix.
        /// </summary>
        private DTGLblCmbUnit cboDO3LogicOutputAction;
        
        #endregion

        #region Private Memebers
        /// <summary>
        /// This is the Help member variable created in order to provide help for this form
        /// </summary>
        private readonly IDlgHelp _objHelp; 
        /// <summary>
        /// Set only at the end of a Cleanup try block that completes. A later call then returns
        /// early, but its finally block still runs; because _objSvItems is already null by then,
        /// that finally does nothing.
        /// </summary>
        private bool _blnDisposed;

        /// <summary>
        /// Set by IResource.IsLaunchedFromEasySetUp. It is read only in PrepareToRelease, where it
        /// decides whether CloseActivex is called before Cleanup.
        /// </summary>
        private bool _blnIsLaunchedfromEasySetup;

        /// <summary>
        /// Reference variable for DTMStartAlways Class Interface
        /// </summary>
        private IAlwaysView _objAlwaysView;

        /// <summary>
        /// A shared instance obtained from GetInstance. Every trace and debug message in this class
        /// is tagged with STR_COMPONENT_NAME.
        /// </summary>
        readonly DTGDebuggerHelper _objDebugger;

        /// <summary>
        /// Reference variable for AppletItemManager Class Interface
        /// </summary>
        private IAppletItemManager _objAppManager;
        
        /// <summary>
        /// Object to help out for UI to adapt with Globalisation.
        /// </summary>
        private CultureInfo _objCurrentCulture; 

        /// <summary>
        /// Reference variable for FdtManager Class
        /// </summary>
        private IFDTManagerCallback _objFDTManagerRef;

        /// <summary>
        /// Reference variable for Applet View Interface
        /// </summary>
        private IView _objIView;     
                
        /// <summary>
        /// Reference variable for DTG SV Items
        /// </summary>
        private DTGSVItems _objSvItems;

        /// <summary> Component name for Debugging</summary>
        private const string STR_COMPONENT_NAME = "DO2_Function";
        
        /// <summary>
        /// Invocation Id of the form passed by the DTM IFDTManagerCallback interface
        /// </summary>
        private string _strInvokeID;

        /// <summary>
        /// InitializeComponent never assigns this container, so it stays null and the check in
        /// Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Applied by InitControls at construction time, so it replaces the designer's ComboWidth
        /// of 188 with 150.
        /// </summary>
        private const int COMBO_WIDTH = 150;
        #endregion

        #region Construction
        /// <summary>
        /// Constructor
        /// </summary>
        public EasySetupDoV1V2Logic()
        {
            // Must run before InitControls, which dereferences cboDO3LogicOutputAction; that field
            // is null until the designer code creates it.
            InitializeComponent();

            _objDebugger = DTGDebuggerHelper.GetInstance;

            // The help handler reads _objSvItems and _objAlwaysView. Those are filled in only by
            // Init and SetAppletItemManagRef, so help can resolve only after activation.
            _objHelp = new DlgHelp();
            HelpRequested += onHelpRequested;
            
            InitControls();
        }

        #endregion      

        #region Registration
        /// <summary>
        /// COM registration hook. It opens HKCR\CLSID\{guid} for writing; the "B" format wraps the
        /// GUID in braces. It then adds the Control, Implemented Categories, MiscStatus, TypeLib
        /// and Version subkeys under that key.
        /// </summary>
        [global::System.Runtime.InteropServices.ComRegisterFunction, System.Runtime.InteropServices.ComVisible(false)]
        private static void RegisterFunction(Type type)
        {
            try
            {
                Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey(
                    @"CLSID\" + type.GUID.ToString("B"), true);
                // If the CLSID key does not already exist, no subkeys are created, and the version
                // step below is skipped as well.
                if (key != null)
                {
                    key.CreateSubKey("Control");
                    key.CreateSubKey(@"Implemented Categories\{40FC6ED4-2438-11CF-A3DB-080036F12502}");
                    Microsoft.Win32.RegistryKey ctrl = key.CreateSubKey("MiscStatus");
                    if (ctrl != null) ctrl.SetValue("", "131457");
                    Microsoft.Win32.RegistryKey typeLib = key.CreateSubKey("TypeLib");
                    // The TypeLib default value is the type library GUID of the assembly, written
                    // in the same braced format.
                    if (typeLib != null) typeLib.SetValue("", global::System.Runtime.InteropServices.Marshal.GetTypeLibGuidForAssembly(type.Assembly).ToString("B"));
                }
                CultureInfo invariantCulture = CultureInfo.InvariantCulture;
                Version version = type.Assembly.GetName().Version;
                if (key != null)
                {
                    Microsoft.Win32.RegistryKey ctrlVer = key.CreateSubKey("Version");
                    if (ctrlVer != null) ctrlVer.SetValue("", version.Major.ToString(invariantCulture) + "." + version.Minor.ToString(invariantCulture));
                    key.Close();
                }
            }
            catch (System.Security.SecurityException )
            {
                // Only SecurityException is caught and logged here; any other exception propagates
                // to the registration caller.
                DebugTrace.LogError("Parameterize", " caller has insufficient access rights administration right are required " );
            }
        }

        [global::System.Runtime.InteropServices.ComUnregisterFunction, System.Runtime.InteropServices.ComVisible(false)]
        private static void Unregisterfunction(Type type)
        {
            try
            {
                // DeleteSubKeyTree removes the CLSID key together with every subkey written by
                // RegisterFunction.
                Microsoft.Win32.Registry.ClassesRoot.DeleteSubKeyTree(@"CLSID\" + type.GUID.ToString("B"));
            }
            catch (System.Security.SecurityException )
            {
                DebugTrace.LogError("Parameterize", " caller has insufficient access rights administration right are required " );
            }
            catch (System.ArgumentException )
            {
                // An ArgumentException is raised when the key does not exist, for example when the
                // class was never registered; it is logged rather than thrown.
                DebugTrace.LogError("Parameterize", " no such registry key " );
            }
        }
        #endregion

        #region Event Handling

        /// <summary>
        /// Disposes only the designer container and the base control. Cleanup does not run here; it
        /// runs from PrepareToRelease and IView.Destroy.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region UI Specific Functions

        /// <summary>
        /// Call back function to be executed when class is invoked
        /// </summary>
        private void RefreshUI()
        {
            // Checked for null because this method also runs from SetAppletItemManagRef and from
            // the culture-change handler. The header label text comes from the resource id
            // EASYSETUP.
            if (_objAlwaysView != null)
            {
                lblWindowName.Text = _objAlwaysView.LoadResString("EASYSETUP");
            }
        }

        /// <summary>
        /// Update the UI based on the Units and Language Variant.
        /// </summary>
        private void InitControls()
        {
            // this is done to include the dropdown width for combo box fIELDS
            cboDO3LogicOutputAction.ComboWidth = COMBO_WIDTH;
        }


        #endregion

        #region Cleanup
        /// <summary>
        /// common method for cleaning up all the memory allocated
        /// </summary>
        private void Cleanup()
        {
            try
            {
                // Leaving early here still triggers the finally block below, so a second call
                // reaches it again.
                if (_blnDisposed) return;

                //un register our controls
                if (dtgCtrlItemHandler1 != null)  
                    dtgCtrlItemHandler1.UnRegister();
                //set class references to null;

                _objFDTManagerRef = null;
                // The culture event is detached before the reference is dropped. Once the field is
                // null, the -= can no longer run, and the always-view would keep holding a
                // delegate to this control.
                if (_objAlwaysView != null)
                    _objAlwaysView.OnCultureChanged -= objAlwaysView_OnCultureChanged;
                _objAlwaysView = null;
                //clear controls
                dtgCtrlItemHandler1 = null;
                _blnDisposed = true;
            }
            catch (NullReferenceException nullRefExcep)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, nullRefExcep.Message + nullRefExcep.StackTrace);
            }
            finally
            {
                // Runs even after the early return or a NullReferenceException. It unregisters
                // this view from the applet item manager and disposes the SV items, then clears
                // both references so a repeated call skips this block.
                if (_objSvItems != null)
                {
                    _objSvItems.AppletItemManager.fncUnRegisterView(this);
                    _objSvItems.Dispose();
                    _objSvItems = null;
                    _objAppManager = null;
                }
            }
        }
        #endregion

        #region IAPG Members
        /// <summary>
        /// This is used for provide help to this form, whenever this form is used.
        /// </summary>
        int IContextHelp.ContextHelpID
        {
            // A fixed help id that does not depend on the form's state.
            get { return 1160; }
        }

        /// <summary>
        /// Called by FDT Frame Application to initialize control.
        /// </summary>
        /// <param name="invokeId">interger.The Invoke ID is used by all other methods to identify the DTM.
        /// Always the same value must be passed with all I/F functions.</param>
        /// <param name="functionCall">string. Indicates what function is expected at activation of the ActiveX 
        /// control. For example “supervisor” or “parameter”.</param>
        /// <param name="dtm">IDTM.This is the DTM instance doing the Invoke, it must implement the IDTM interface
        /// from the FDT specification. </param>
        /// <returns>bool</returns>
        bool IDtmActiveXControl.Init(string invokeId, string functionCall, IDtm dtm)
        {
            try
            {
                // Fails immediately without touching any field when no DTM is supplied.
                if (dtm == null)
                {
                    return false;
                }

                // Uses an "as" cast. A DTM that does not implement IFDTManagerCallback leaves this
                // null, so isViewRegistred stays false and Init returns false at the check below.
                _objFDTManagerRef = dtm as IFDTManagerCallback;

                bool isViewRegistred = false;

                if (_objFDTManagerRef != null) _objAlwaysView = (IAlwaysView)_objFDTManagerRef.FetchStartAlwaysView();

                _objIView = this;

                if (_objFDTManagerRef != null)
                {
                    // Passes this control by reference as an IView, together with the invoke id
                    // and function call, so the manager can register it as the view.
                    isViewRegistred = _objFDTManagerRef.InvokeSVAppletRegisterView(ref _objIView, invokeId, functionCall);
                }


                if (!isViewRegistred)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Returning since not registered.");
                    return false;
                }

                // Reached only after registration succeeded, so _objFDTManagerRef is non-null at
                // this point.
                _objAppManager = _objFDTManagerRef.FetchAppletItemmanager();

                //Following feature is added for resusing the same screen for easysetup and normal parametrization

                DTMHelper.ObjSvItems = _objSvItems;
                // These static DTMHelper fields are shared with DTMHelper.GetUIntObjectValue and
                // UpdateOctetsSVDObject, which every handler below calls. They are assigned before
                // fncStartFormbyRef and before the first DensiMassOnOffChanged call.
                DTMHelper.AppletItemManager = _objAppManager;
                DTMHelper.ObjAlwaysView = _objAlwaysView;

                // Starts the form by its full type name. On any result other than OK, Init returns
                // false without storing the invoke id.
                GeneralCodes rc = _objAppManager.fncStartFormbyRef(ref _objIView, "FENRANIA.Src.EasySetup.EasySetupDoV1V2Logic");
                if (rc != GeneralCodes.OK) return false;

                DensiMassOnOffChanged();

                // Stored only on success. PrepareToRelease and the PreparetoRelease notifications
                // pass it to CloseActivex.
                _strInvokeID = invokeId;
                return true;
            }
            catch (NullReferenceException objNullRefExcep)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, objNullRefExcep.Message + objNullRefExcep.StackTrace);
                // All exceptions are logged with their stack trace and reported to the frame as
                // false rather than thrown.
                return false;
            }
            catch (Exception objException)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, objException.Message + objException.StackTrace);
                return false;
            }
        }


        /// <summary>
        /// This method is called before the release of the open user interface.
        /// </summary>
        /// <returns></returns>
        bool IDtmActiveXControl.PrepareToRelease()
        {
            // CloseActivex is called only when the page was opened from easy setup and the SV
            // items still exist. Cleanup runs either way, and the method always returns true.
            if (_blnIsLaunchedfromEasySetup && _objSvItems != null)
                _objSvItems.CloseActivex(_strInvokeID);

            Cleanup();
            return true;
        }

        #endregion IAPG Members

        #region IResource Members
        /// <summary>
        /// Get the text from resource.
        /// </summary>
        /// <param name="resourceId">ResourceID</param>
        /// <returns></returns>
        string IResource.GetTextFromResource(string resourceId)
        {
            // Returns null instead of throwing when no always-view is held, either before Init or
            // after Cleanup.
            if (_objAlwaysView == null) return null;

            return _objAlwaysView.LoadResString(resourceId);
        }

        /// <summary>
        /// Set Whether Form is launched from MDI or not
        /// </summary>
        /// <value></value>
        bool IResource.IsLaunchedfromMDI
        {
            // The assigned value is discarded.
            set { }
        }

        /// <summary>
        /// Call Back function for Audit Trial Object.
        /// </summary>
        /// <param name="parameterName">Parameter name.</param>
        /// <param name="changedFrom">Property Changed FROM .</param>
        /// <param name="changedTo">Property Changed To .</param>
        void IResource.PerformAuditTrailVariableEvent(string parameterName, string changedFrom, string changedTo)
        {
            // Forwards the audit trail event to the manager callback, which is set in Init and
            // cleared by Cleanup.
            _objFDTManagerRef.ProcessAuditTrailVariableEvent(parameterName, changedFrom, changedTo);
        }

        /// <summary>
        /// State of the Variable is received.
        /// </summary>
        /// <param name="objectName">Parameter name.</param>
        /// <param name="parameterState">Parameter name.</param>
        void IResource.UpdateParameterDataState(string objectName, DataState parameterState)
        {
        }

        /// <summary>
        /// Get the Icon from the Resource
        /// </summary>
        /// <param name="resourceId">ICON Resource id</param>
        /// <returns>Returns Icon</returns>
        System.Drawing.Icon IResource.GetIconFromResource(string resourceId)
        {
            if (_objAlwaysView == null) return null;

            return (System.Drawing.Icon)_objAlwaysView.LoadResIcon(resourceId);
        }

        /// <summary>
        /// Get the Image from the Resource
        /// </summary>
        /// <param name="resourceId">ICON Resource id</param>
        /// <returns>Returns Icon</returns>
        System.Drawing.Image IResource.GetImageFromResource(string resourceId)
        {
            if (_objAlwaysView == null) return null;

            return (System.Drawing.Image)_objAlwaysView.LoadResImage(resourceId);
        }

        /// <summary>
        /// Whether this page is launched from EasySetUp
        /// </summary>
        void IResource.IsLaunchedFromEasySetUp()
        {
            // Only sets the flag; PrepareToRelease consumes it.
            _blnIsLaunchedfromEasySetup = true;
        }

        /// <summary>
        /// Next ClickEvent is trigerred. 
        /// </summary>
        /// <param name="nextControlIndex">Index of the next control</param>
        /// <param name="IsLastControl">Whether this is last control</param>
        /// <param name="isError">Whether to show error message</param>
        void IResource.NextClickedinEasySetup(ref int nextControlIndex, ref bool IsLastControl, ref bool isError)
        {
            // The Next step always reports index 17 and "not last", and leaves isError unchanged.
            nextControlIndex = 17;
            IsLastControl = false;
        } 

        #endregion IResource Members

        #region IView Members
        /// <summary>
        /// Closing the screen
        /// </summary>
        /// <returns></returns>
        ViewResult IView.Destroy()
        {
            Cleanup();
            return ViewResult.OK;
        }

        /// <summary>
        /// Hide the screen
        /// </summary>
        /// <returns></returns>
        ViewResult IView.Hide()
        {
            return ViewResult.OK;
        }

        /// <summary>
        /// This method will get called whenever there is a change in any of the SVD variable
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
                // Notifications that carry NoStateInfo are acknowledged without any lookup.
                if (lStateInfo == (int)Qualifier.NoStateInfo) return ViewResult.OK;

                string strItemName;
                uint intValue = 0;
                // Converts the numeric handle to the registered item name; the switch below
                // matches on that name.
                _objAppManager.GetItemName(lAppletItemHandle, out strItemName);
                switch (strItemName)
                {
                    case "&&private&&PreparetoReleaseComm":
                    case "&&private&&PreparetoRelease":
                        _objAppManager.GetUIntEx(lAppletItemHandle, ref intValue, false);
                        // A nonzero value converts to true; for example, a value of 1 closes the
                        // control using the invoke id stored by Init.
                        Boolean isClosed = Convert.ToBoolean(intValue, _objCurrentCulture);
                        if (isClosed) _objSvItems.CloseActivex(_strInvokeID);
                        break;
                        
                    case "PhysicalBlockFEB_transmType":
                        // The handlers change controls, so a call arriving off the UI thread is
                        // queued with BeginInvoke instead of being run directly.
                        if (InvokeRequired)
                            BeginInvoke(new MethodInvoker(TransmitterTypeChanged));
                        else
                            TransmitterTypeChanged();
                        break;
                    // Both slot items share one handler, and that handler re-reads both slots on
                    // each change.
                    case "PhysicalBlock_optioncardSlot1":
                    case "PhysicalBlock_optioncardSlot2":
                        if (InvokeRequired)
                            BeginInvoke(new MethodInvoker(OptionCardSlotChanged));
                        else
                            OptionCardSlotChanged();
                        break;
                    case "DigitalOutput_DO3_Mode":
                        if (InvokeRequired)
                            BeginInvoke(new MethodInvoker(DOModeChanged));
                        else
                            DOModeChanged();
                        break;

                    // Both enabled-state items recompute the same octet list, because that list
                    // depends on the two values together.
                    case "PrimaryCalcs_DensiMassEnabledState":
                    case "PrimaryCalcs_BatchFlowEnabledState":
                        if (InvokeRequired)
                            BeginInvoke(new MethodInvoker(DensiMassOnOffChanged));
                        else
                            DensiMassOnOffChanged();
                        break;

                }
                
                // Names that match no case are acknowledged with OK and no action.
                return ViewResult.OK;
            }
            catch (NullReferenceException nullRefExcep)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, nullRefExcep.Message + nullRefExcep.StackTrace);
                // Errors are logged, and OK is still returned to the manager.
                return ViewResult.OK;
            }
            catch (Exception objException)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, objException.Message + objException.StackTrace);
                return ViewResult.OK;
            }
        }

        /// <summary>
        /// The information about the reference to the used and provided Database
        /// should be passed by the DTM.
        /// </summary>
        /// <param name="lViewHandle"></param>
        /// <param name="clsAppletItemManager"></param>
        /// <returns></returns>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                _objAppManager = clsAppletItemManager;
                bool blnResult = true;
                int lViewItemHandle = -1;

                // Creates the SV items bound to this view handle. Cleanup later disposes them and
                // unregisters the view through them.
                _objSvItems = new DTGSVItems(clsAppletItemManager, lViewHandle);

                // The sequence manager is constructed with the SV items and is not kept in any
                // field.
                new DTGSequenceManager(_objSvItems);
                // Requires _objAlwaysView from Init. If it is null, the NullReferenceException
                // handler below returns Error before anything is registered.
                _objCurrentCulture = new CultureInfo(_objAlwaysView.GetCountryCode);

                // Register our Control
                dtgCtrlItemHandler1.Register(clsAppletItemManager, this);

                //Before Regisitering the RegisterFDTItems()  needs to be called
                if (!_objSvItems.RegisterFDTItems())
                {
                    // If RegisterFDTItems fails, the method returns Error before any named item is
                    // registered and before the UI refresh.
                    return ViewResult.Error;
                }

                // Each registration writes its item handle into lViewItemHandle, so only the last
                // handle remains there. A failure is logged and noted in blnResult but does not
                // stop the remaining registrations.
                if (_objAppManager.fncRegisterViewAtAppletItem("&&private&&PreparetoRelease", false, lViewHandle, ref lViewItemHandle, 0, 0) != GeneralCodes.OK)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Failed to Register SVD Object &&private&&PreparetoRelease");
                    blnResult = false;
                }

                if (_objAppManager.fncRegisterViewAtAppletItem("&&private&&PreparetoReleaseComm", false, lViewHandle, ref lViewItemHandle, 0, 0) != GeneralCodes.OK)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Failed to Register SVD Object &&private&&PreparetoReleaseComm");
                    blnResult = false;
                }

                // The transmitter type and both option card slots are registered with true and
                // 100; the private release items use false and 0.
                if (_objAppManager.fncRegisterViewAtAppletItem("PhysicalBlockFEB_transmType", true, lViewHandle, ref lViewItemHandle, 100, 0) != GeneralCodes.OK)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Failed to Register SVD Object PhysicalBlockFEB_transmType");
                    blnResult = false;
                }

                if (_objAppManager.fncRegisterViewAtAppletItem("PhysicalBlock_optioncardSlot1", true, lViewHandle, ref lViewItemHandle, 100, 0) != GeneralCodes.OK)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Failed to Register SVD ObjectPhysicalBlock_optioncardSlot1");
                    blnResult = false;
                }

                if (_objAppManager.fncRegisterViewAtAppletItem("PhysicalBlock_optioncardSlot2", true, lViewHandle, ref lViewItemHandle, 100, 0) != GeneralCodes.OK)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Failed to Register SVD ObjectPhysicalBlock_optioncardSlot2");
                    blnResult = false;
                }

                if (_objAppManager.fncRegisterViewAtAppletItem("DigitalOutput_DO3_Mode", false, lViewHandle, ref lViewItemHandle, 100, 0) != GeneralCodes.OK)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Failed to Register SVD ObjectDigitalOutput_DO3_Mode");
                    blnResult = false;
                }

                if (_objAppManager.fncRegisterViewAtAppletItem("PrimaryCalcs_DensiMassEnabledState", false, lViewHandle, ref lViewItemHandle, 100, 0) != GeneralCodes.OK)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Failed to Register SVD Object PrimaryCalcs_DensiMassEnabledState");
                    blnResult = false;
                }

                if (_objAppManager.fncRegisterViewAtAppletItem("PrimaryCalcs_BatchFlowEnabledState", false, lViewHandle, ref lViewItemHandle, 100, 0) != GeneralCodes.OK)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Failed to Register SVD Object PrimaryCalcs_BatchFlowEnabledState");
                    blnResult = false;
                }

                // Registered the same way as the other items; the NotifyChanged switch has no case
                // for this name.
                if (_objAppManager.fncRegisterViewAtAppletItem("dummyobjectforregistration", false, lViewHandle, ref lViewItemHandle, 100, 0) != GeneralCodes.OK)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Failed to Register SVD Object " + "dummyobjectforregistration");
                    blnResult = false;
                }

                // Update the Control.
                DensiMassOnOffChanged();

                // The header label and the transmitter-based enable state are refreshed now.
                // DOModeChanged and OptionCardSlotChanged run only when NotifyChanged reports
                // their items.
                if (InvokeRequired)
                    BeginInvoke(new MethodInvoker(RefreshUI));
                else
                    RefreshUI();

                if (InvokeRequired)
                    BeginInvoke(new MethodInvoker(TransmitterTypeChanged));
                else
                    TransmitterTypeChanged();


                // Register for any event that should be handled by this class.
                RegisterEvent();

                // Any failed registration yields Error, but only after the UI refresh and culture
                // event registration have already happened.
                if (!blnResult)
                {
                    return ViewResult.Error;
                }
                return ViewResult.OK;
            }
            catch (NullReferenceException nullRefExcep)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, nullRefExcep.Message + nullRefExcep.StackTrace);
                return ViewResult.Error;
            }
            catch (Exception objException)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, objException.Message + objException.StackTrace);
                return ViewResult.Error;
            }
        }

        /// <summary>
        /// Show the screen
        /// </summary>
        /// <returns></returns>
        ViewResult IView.Show()
        {
            return ViewResult.OK;
        }
        #endregion IView Members

        #region Event Handler
        /// <summary>
        /// Registers the culture change event.
        /// </summary>
        private void RegisterEvent()
        {
            // Only ThreadAbortException is caught. A NullReferenceException propagates to
            // SetAppletItemManagRef, whose handler returns Error.
            try
            {
                // register for culture change event
                _objAlwaysView.OnCultureChanged += objAlwaysView_OnCultureChanged;
            }
            catch (System.Threading.ThreadAbortException )
            {
                _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "RegisterEvent for culture change failed");
            }
        }

        // handle the culture change event
        private void objAlwaysView_OnCultureChanged(object sender, CultureArgsEventArgs ca)
        {
            // The culture is rebuilt from the current country code before the label is reloaded.
            _objCurrentCulture = new CultureInfo(_objAlwaysView.GetCountryCode);
            if (InvokeRequired)
                BeginInvoke(new MethodInvoker(RefreshUI));
            else
                RefreshUI();
        }

        #endregion Event Handler

        #region Private Function

        /// <summary>
        /// Enables/Disables all the controls of the form based on the communication connect state.
        /// </summary>
        private void EnableDisableGUIBasedOnConnectState()
        {
            // The connect value is read through Convert.ToInt16 with the current culture and cast
            // to ConnectState. Any state other than Online disables the whole control.
            ConnectState connState = (ConnectState)Convert.ToInt16(_objSvItems.GetItemCurrentValue(Constants.STR_PRIVATE_CONNECT), _objCurrentCulture);

            // If Connect State is Online then Enable the Windows else Disable
            if (connState == ConnectState.Online)
            {
                Enabled = true;
            }
            else
            {
                Enabled = false;
            }
        }

        /// <summary>
        /// this method gets called when the transmitter type changes
        /// this method is used to decide the enabled property of the controls based on the type of the transmitter
        /// </summary>
        private void TransmitterTypeChanged()
        {
            // Enables the group first, so the result depends only on the current type.
            // DOModeChanged also writes this Enabled flag, and whichever runs last wins; for
            // example, a mode change to 1 after a MINT_VERSION type re-enables the group.
            grpDOV1V2Logic.Enabled = true;

            if (_objAlwaysView.TransmitterTypeValue == AlwaysView.TransmitterType.MINT_VERSION)
            {
                grpDOV1V2Logic.Enabled = false;
            }
        }

        /// <summary>
        /// This method gets called when  the Do2 mode changes
        /// This method is used to decide the enabled property of the DO3 Controls MappingLogicDO3 
        /// </summary>
        private void DOModeChanged()
        {
            // Only a mode value of exactly 1 enables the group; 0, 2 or any other value leaves it
            // disabled.
            uint value = DTMHelper.GetUIntObjectValue("DigitalOutput_DO3_Mode", false);
            grpDOV1V2Logic.Enabled = false;

            if (value == 1u)
            {
                grpDOV1V2Logic.Enabled = true;
            }
        }

        /// <summary>
        /// This method gets called when option card changes
        /// This method is used to set the caption of the DO3 group based on which option card slot holds the digital output card
        /// </summary>
        private void OptionCardSlotChanged()
        {
            // Both slots are read on every change.
            uint optioncardSlot1 = DTMHelper.GetUIntObjectValue("PhysicalBlock_optioncardSlot1", false);
            uint optioncardSlot2 = DTMHelper.GetUIntObjectValue("PhysicalBlock_optioncardSlot2", false);

            if (optioncardSlot1 == 3u)
            {
                grpDOV1V2Logic.Text = "Dig.Out V1/V2 Logic";
            }
            // The slot 2 check runs after the slot 1 check, so when both slots read 3 the V3/V4
            // caption wins. When neither reads 3, the caption keeps its previous text.
            if (optioncardSlot2 == 3u)
            {
                grpDOV1V2Logic.Text = "Dig.Out V3/V4 Logic";
            }

        }

        private void DensiMassOnOffChanged()
        {
            // Any value other than TC_OFF counts as on for both states.
            uint densiState = DTMHelper.GetUIntObjectValue("PrimaryCalcs_DensiMassEnabledState", false);
            uint batchState = DTMHelper.GetUIntObjectValue("PrimaryCalcs_BatchFlowEnabledState", false);

            // Six flags with one entry per 0/1 position. The first four are always 1, the fifth
            // follows the batch state and the sixth follows the densi state. Every branch below
            // replaces the initial array; for example, densi off with batch on gives
            // {1,1,1,1,1,0}.
            var octets = new int[] { 1, 1, 1, 1, 1, 1 };

            if (densiState == (uint)OnOffMode.TC_OFF)
            {
                if (batchState == (uint)OnOffMode.TC_OFF)
                {
                    octets = new[] { 1, 1, 1, 1, 0, 0 };
                }
                else
                {
                    octets = new[] { 1, 1, 1, 1, 1, 0 };
                }
            }
            else
            {
                if (batchState == (uint)OnOffMode.TC_OFF)
                {
                    octets = new[] { 1, 1, 1, 1, 0, 1 };
                }
                else
                {
                    octets = new[] { 1, 1, 1, 1, 1, 1 };
                }
            }
            // Writes the flags to the limit object tied to the combo's item name.
            DTMHelper.UpdateOctetsSVDObject("&&ObjectLimit&&Coordinator_outputMappingLogicDO3", octets);

        }


        #endregion Private Function

        /// <summary>
        /// Builds a one-column table. Its first row is 29 px high and holds the bordered header
        /// with the bold window label. The remaining row holds a scrolling panel with the group box
        /// and combo. The hidden item handler is added outside the table.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblWindowName = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.grpDOV1V2Logic = new System.Windows.Forms.GroupBox();
            this.cboDO3LogicOutputAction = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.dtgCtrlItemHandler1 = new DRAVEVIO.DTM500.Library.DTGCtrlItemHandler();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.grpDOV1V2Logic.SuspendLayout();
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
            this.panel1.Controls.Add(this.grpDOV1V2Logic);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 29);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(788, 685);
            this.panel1.TabIndex = 1;
            // 
            // grpDOV1V2Logic
            // 
            this.grpDOV1V2Logic.Controls.Add(this.cboDO3LogicOutputAction);
            this.grpDOV1V2Logic.Location = new System.Drawing.Point(13, 12);
            this.grpDOV1V2Logic.Name = "grpDOV1V2Logic";
            this.grpDOV1V2Logic.Size = new System.Drawing.Size(420, 57);
            this.grpDOV1V2Logic.TabIndex = 9;
            this.grpDOV1V2Logic.TabStop = false;
            this.grpDOV1V2Logic.Text = "Dig.Out V1/V2 Logic";
            // 
            // cboDO3LogicOutputAction
            // 
            this.cboDO3LogicOutputAction.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboDO3LogicOutputAction.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboDO3LogicOutputAction.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cboDO3LogicOutputAction.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cboDO3LogicOutputAction.BackColorControl = System.Drawing.SystemColors.Window;
            this.cboDO3LogicOutputAction.CaptionLabel = "Logic Output Action";
            this.cboDO3LogicOutputAction.CaptionUnit = null;
            this.cboDO3LogicOutputAction.ComboWidth = 188;
            this.cboDO3LogicOutputAction.CycleTimeCombo = ((int)(0));
            this.cboDO3LogicOutputAction.DataSource = null;
            this.cboDO3LogicOutputAction.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboDO3LogicOutputAction.DropDownHeight = 106;
            this.cboDO3LogicOutputAction.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDO3LogicOutputAction.DropDownWidth = 150;
            this.cboDO3LogicOutputAction.Editable = true;
            this.cboDO3LogicOutputAction.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cboDO3LogicOutputAction.FormatInfo = null;
            this.cboDO3LogicOutputAction.FormattingEnabled = true;
            this.cboDO3LogicOutputAction.IntegralHeight = true;
            this.cboDO3LogicOutputAction.ItemHeight = 13;
            this.cboDO3LogicOutputAction.LabelTextId = "LOGIC_OUTPUT_ACTION";
            this.cboDO3LogicOutputAction.LeftCombo = 155;
            this.cboDO3LogicOutputAction.LeftLabel = 0;
            this.cboDO3LogicOutputAction.LeftUnit = 349;
            this.cboDO3LogicOutputAction.Location = new System.Drawing.Point(10, 20);
            this.cboDO3LogicOutputAction.MaxDropDownItems = 8;
            this.cboDO3LogicOutputAction.MaxLength = 0;
            this.cboDO3LogicOutputAction.Name = "cboDO3LogicOutputAction";
            this.cboDO3LogicOutputAction.ObjectNameCombo = "Coordinator_outputMappingLogicDO3";
            this.cboDO3LogicOutputAction.ObjectNameUnit = "";
            this.cboDO3LogicOutputAction.RegisterStatusCombo = false;
            this.cboDO3LogicOutputAction.RegisterStatusUnit = false;
            this.cboDO3LogicOutputAction.SelectedIndex = -1;
            this.cboDO3LogicOutputAction.SelectedItem = null;
            this.cboDO3LogicOutputAction.SelectedValue = null;
            this.cboDO3LogicOutputAction.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.None;
            this.cboDO3LogicOutputAction.ShowIcon = true;
            this.cboDO3LogicOutputAction.Size = new System.Drawing.Size(350, 21);
            this.cboDO3LogicOutputAction.Sorted = false;
            this.cboDO3LogicOutputAction.SuppressResize = true;
            this.cboDO3LogicOutputAction.TabIndex = 2;
            this.cboDO3LogicOutputAction.ToolTipIcon = null;
            this.cboDO3LogicOutputAction.ToolTipText = "";
            this.cboDO3LogicOutputAction.UnitTextId = "";
            this.cboDO3LogicOutputAction.VisibleLabel = true;
            this.cboDO3LogicOutputAction.VisibleUnit = true;
            this.cboDO3LogicOutputAction.WidthLabel = 125;
            this.cboDO3LogicOutputAction.WidthUnit = 0;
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
            // EasySetupDoV1V2Logic
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.dtgCtrlItemHandler1);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "EasySetupDoV1V2Logic";
            this.Size = new System.Drawing.Size(788, 714);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.grpDOV1V2Logic.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private void onHelpRequested(object sender, HelpEventArgs hlpevent)
        {
            // The help file name comes from the SV items. The country code, passed through
            // Convert.ToInt32, is handed to the help dialog together with that file.
            string strXmlFilePath = _objSvItems.FetchHelpFileName();
            _objHelp.ShowHelp(this, Convert.ToInt32(_objAlwaysView.GetCountryCode), strXmlFilePath);
        }
    }
}
