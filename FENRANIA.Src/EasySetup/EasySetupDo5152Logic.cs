/*
 * Provides one easy setup wizard page as a WinForms ActiveX control: a single combo for the DO2
 * logic output action inside a group box, under a localized title bar. The host first calls
 * IDtmActiveXControl.Init, which gets the always view and applet item manager from the FDT
 * manager, hands them to the static DTMHelper and starts the form. IView.SetAppletItemManagRef
 * builds the item wrapper and registers the device items this page listens to. IView.NotifyChanged
 * then reacts to changes in those items: the DO2 mode enables or disables the group, and the
 * densimass state limits the combo's allowed entries. Destroy and PrepareToRelease both end in
 * Cleanup, which unsubscribes, unregisters and disposes the shared references.
 */
#region Using Directives
using System;
using System.Drawing;
using System.Globalization;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using Jigfdt.Fdt100;
using DRAVEVIO.DTM500.Library;
using DORMEVIA.Src;
#endregion
namespace FENRANIA.Src.EasySetup
{
    /// <summary>
    /// One instance serves as the registered applet view, the wizard page and the resource source
    /// that the hidden item handler is registered with.
    /// </summary>
    public sealed class EasySetupDo5152Logic : UserControl, IView, IResource, IDtmActiveXControl, IContextHelp
    {
        #region Instance Variable
        /// <summary>
        /// Created once in the constructor and used only by onHelpRequested.
        /// </summary>
        private readonly IDlgHelp _objHelp;
        private readonly DTGDebuggerHelper _objDebugger = DTGDebuggerHelper.GetInstance;
        /// <summary>
        /// Set only at the end of Cleanup's try block, so a second Cleanup call returns early.
        /// </summary>
        private bool _blnDisposed;
        /// <summary>
        /// Set only through IResource.IsLaunchedFromEasySetUp. PrepareToRelease closes the ActiveX
        /// itself only when this is true.
        /// </summary>
        private bool _blnIsLaunchedfromEasySetup;
        /// <summary>
        /// Null until Init succeeds in fetching it, and null again after Cleanup. It supplies
        /// resource strings, the country code and the transmitter type.
        /// </summary>
        private IAlwaysView _objAlwaysView;
        /// <summary>
        /// Assigned in SetAppletItemManagRef and again in Init from the FDT manager. Whichever call
        /// runs last wins.
        /// </summary>
        private IAppletItemManager _objAppManager;
        /// <summary>
        /// Built from the always view's country code and rebuilt on every culture change. It is
        /// used only as the format provider for Convert calls.
        /// </summary>
        private CultureInfo _objCurrentCulture;
        private IFDTManagerCallback _objFDTManagerRef;
        /// <summary>
        /// Holds this instance typed as IView so it can be passed by ref to the register and start
        /// calls in Init.
        /// </summary>
        private IView _objIView;
        /// <summary>
        /// Created in SetAppletItemManagRef and disposed and cleared in Cleanup's finally block. It
        /// is null before and after that span.
        /// </summary>
        private DTGSVItems _objSvItems;
        private const string STR_COMPONENT_NAME = "DO2_Function";
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Stored only when Init reaches its end, so it stays null if Init failed. CloseActivex
        /// uses it in NotifyChanged and PrepareToRelease.
        /// </summary>
        private string _strInvokeID;
        /// <summary>
        /// Applied in InitControls, replacing the combo width 188 set by the designer.
        /// </summary>
        private const int COMBO_WIDTH = 150;

        private TableLayoutPanel tableLayoutPanel1;
        private Panel panel2;
        private Label lblWindowName;
        private Panel panel1;
        /// <summary>
        /// Invisible helper that binds the designer controls to device items. It is registered in
        /// SetAppletItemManagRef and unregistered and nulled in Cleanup.
        /// </summary>
        private DTGCtrlItemHandler dtgCtrlItemHandler1;
        private GroupBox grpDO5152Logic;
        /// <summary>
        /// Bound through ObjectNameCombo to Coordinator_outputMappingLogicDO2, whose limit item
        /// DensiMassOnOffChanged rewrites.
        /// </summary>
        private DTGLblCmbUnit cboDO2LogicOutputAction;
        #endregion
        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public EasySetupDo5152Logic()
        {
            // Must run before InitControls, which sets a property on the combo that this creates.
            InitializeComponent();
            _objHelp = new DlgHelp();
            // The help handler reads _objSvItems and _objAlwaysView, so it needs both
            // SetAppletItemManagRef and Init to have run first.
            HelpRequested += onHelpRequested;
            InitControls();
        }

        #endregion
        #region Register/Unregister Functions

        /// <summary>
        ///  This function Register the dll as ActiveX control
        /// </summary>
        /// <param name="type"></param>
        [ComRegisterFunction, ComVisible(false)]
        private static void RegisterFunction(Type type)
        {
            // Writing under HKEY_CLASSES_ROOT needs administrator rights. A SecurityException is
            // only logged, so registration carries on without these keys.
            try
            {
                // Open the class identifier for the type
                RegistryKey rkType = Registry.ClassesRoot.OpenSubKey(
                    "CLSID\\" + type.GUID.ToString("B"), true);

                // OpenSubKey returns null when the CLSID key does not exist, and then none of the
                // subkeys or the version are written.
                if (rkType != null)
                {
                    // Create the Subkeys that allow us to embed in Internet Explorer
                    rkType.CreateSubKey("Control");
                    rkType.CreateSubKey("Implemented Categories\\{40FC6ED4-2438-11CF-A3DB-080036F12502}");

                    // Enable DHTML support in Internet Explorer
                    RegistryKey key = rkType.CreateSubKey("MiscStatus");
                    if (key != null)
                    {
                        key.SetValue("", @"131457");
                    }
                    RegistryKey iprkComReg = rkType.CreateSubKey("TypeLib");
                    // The TypeLib default value is the assembly's type library GUID in braced "B"
                    // format.
                    if (iprkComReg != null) iprkComReg.SetValue(
                        "", Marshal.GetTypeLibGuidForAssembly(type.Assembly).
                            ToString("B"));
                }

                // Get the major and minor version components of the assembly
                CultureInfo ci = CultureInfo.InvariantCulture;
                Version iVer = type.Assembly.GetName().Version;
                if (rkType != null)
                {
                    RegistryKey key2 = rkType.CreateSubKey("Version");
                    if (key2 != null)
                    {
                        key2.SetValue(
                            "", iVer.Major.ToString(ci) + @"." + iVer.Minor.ToString(ci));
                    }
                    // Only rkType is closed here; the created subkeys are left to be released by
                    // the runtime.
                    rkType.Close();
                }
            }
            catch (System.Security.SecurityException)
            {
                DebugTrace.LogError(@"Parameterize",
                    @" caller has insufficient access rights administration right are required ");
            }
        }
        /// <summary>
        /// This function UnRegister the Dll as Activex Control.
        /// </summary>
        /// <param name="type"></param>
        [ComUnregisterFunction, ComVisible(false)]
        private static void Unregisterfunction(Type type)
        {
            // DeleteSubKeyTree throws ArgumentException when the CLSID key is missing, and the
            // second catch logs that case.
            try
            {
                // Delete the key of the class for this component
                Registry.ClassesRoot.DeleteSubKeyTree(
                    "CLSID\\" + type.GUID.ToString("B"));
            }
            catch (System.Security.SecurityException)
            {
                DebugTrace.LogError(@"Parameterize",
                    @" caller has insufficient access rights administration right are required ");
            }
            catch (ArgumentException)
            {
                DebugTrace.LogError(@"Parameterize", @" no such registry key ");
            }
        }
        #endregion
        #region Private Functions
        /// <summary>
        /// This function used to refresh the UI window title
        /// </summary>
        private void RefreshUI()
        {
            // Before Init has set the always view, the title label keeps its empty designer text.
            if (_objAlwaysView != null)
            {
                // Called from SetAppletItemManagRef and from the culture change handler, through
                // BeginInvoke when off the UI thread, so the label is touched only on its own
                // thread.
                lblWindowName.Text = _objAlwaysView.LoadResString("EASYSETUP");
            }
        }

        private void InitControls()
        {
            // Keeps the designer layout but narrows the combo box to the class constant.
            cboDO2LogicOutputAction.ComboWidth = COMBO_WIDTH;
        }


        /// <summary>
        /// This function will clean up all the references.
        /// </summary>
        ///<remarks>
        ///<para>
        ///<B>Clean-up       :</B>
        ///if invoked from System.EventHandler.
        ///<br/><B>function       :</B>
        ///Clean-up() function is invoked by destroy()
        ///at the time of destruction of the Window/Layer .
        /// </para>
        ///<para>
        ///During the Clean-up the flag _blnDisposed is set to True in order
        ///to avoid duplicate Clean-up function call.
        /// </para>
        /// </remarks>
        private void Cleanup()
        {
            // Reached from both IView.Destroy and IDtmActiveXControl.PrepareToRelease, so it can
            // run twice for one instance.
            try
            {
                // Don't try to dispose twice
                if (_blnDisposed)
                {
                    // The finally block still runs after this return, but the first pass already
                    // nulled _objSvItems, so the second pass does nothing.
                    return;
                }

                // Unregister the variables
                if (dtgCtrlItemHandler1 != null)
                    dtgCtrlItemHandler1.UnRegister();

                // Dropping this reference means a later audit trail call through IResource has no
                // manager to forward to.
                _objFDTManagerRef = null;
                // The handler is removed before the reference is cleared, so later culture changes
                // no longer reach this page.
                if (_objAlwaysView != null)
                    _objAlwaysView.OnCultureChanged -= objAlwaysView_OnCultureChanged;
                _objAlwaysView = null;

                dtgCtrlItemHandler1 = null;

                // This object is disposed
                _blnDisposed = true;
            }
            catch (NullReferenceException nex)
            {
                // A NullReferenceException leaves _blnDisposed false, so a later Cleanup call
                // repeats the unregister steps.
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, nex.Message + nex.StackTrace);
            }
            finally
            {
                // Runs on every call, including the early return and after an exception. The view
                // is unregistered from the applet manager before the wrapper is disposed.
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
        
        #region Propeties
        int IContextHelp.ContextHelpID
        {
            // Returns a fixed help topic number for this page.
            get { return 1072; }
        }
        #endregion
        #region IResource
        /// <summary>
        /// This function returns a corresponding text in required language for the SVD Object..
        /// </summary>
        /// <param name="resourceId">resource ID</param>
        /// <returns>string</returns>
        string IResource.GetTextFromResource(string resourceId)
        {
            // Returns null rather than throwing when called before Init or after Cleanup.
            if (_objAlwaysView == null)
                return null;
            return _objAlwaysView.LoadResString(resourceId);
        }
        /// <summary>
        /// The setter ignores the value; this page keeps no MDI launch state.
        /// </summary>
        bool IResource.IsLaunchedfromMDI
        {
            set
            {}
        }
        void IResource.PerformAuditTrailVariableEvent(string parameterName, string changedFrom,
                                                      string changedTo)
        {
            // Forwards to the FDT manager without a null check, so it needs Init to have stored
            // the manager and Cleanup not to have cleared it.
            _objFDTManagerRef.ProcessAuditTrailVariableEvent(parameterName, changedFrom,
                                                             changedTo);
        }

        /// <summary>
        /// Parameter data states are ignored by this page.
        /// </summary>
        void IResource.UpdateParameterDataState(string objectName, DataState parameterState)
        {}

        Icon IResource.GetIconFromResource(string resourceId)
        {
            if (_objAlwaysView == null)
                return null;
            // Casts whatever LoadResIcon returns to Icon, so a non-Icon object throws
            // InvalidCastException.
            return (Icon)_objAlwaysView.LoadResIcon(resourceId);
        }

        /// <summary>
        /// To Load an Image from SAV resource file.
        /// </summary>
        /// <param name="resourceId">resource ID</param>
        /// <returns>Image</returns>
        Image IResource.GetImageFromResource(string resourceId)
        {
            if (_objAlwaysView == null)
                return null;
            return (Image)_objAlwaysView.LoadResImage(resourceId);
        }
        /// <summary>
        /// Function to identify from where the easysetup has been launched.
        /// </summary>
        void IResource.IsLaunchedFromEasySetUp()
        {
            // One-way flag: nothing in this class sets it back to false.
            _blnIsLaunchedfromEasySetup = true;
        }
        /// <summary>
        /// This function decides which control should be launded when Next button is clicked in easysetup.
        /// </summary>
        void IResource.NextClickedinEasySetup(ref int nextControlIndex, ref bool IsLastControl, ref bool isError)
        {
            // Both values are read through DTMHelper, which Init wired to this page's applet
            // manager and item wrapper.
            uint slot1Val = DTMHelper.GetUIntObjectValue(SVDObjectList.PhysicalBlock_optioncardSlot1.ToString(), false);
            uint slot2Val = DTMHelper.GetUIntObjectValue(SVDObjectList.PhysicalBlock_optioncardSlot2.ToString(), false);

            // The basic transmitter goes to page 21. Otherwise either slot reporting 3 sends the
            // wizard to page 15, and any other card to page 17. isError is left as it was passed.
            if (_objAlwaysView.TransmitterTypeValue == AlwaysView.TransmitterType.MINT_VERSION)
            {
                nextControlIndex = 21;
            }
            else if (slot1Val == 3u || slot2Val == 3u)
            {
                // For example, slot 1 reporting 0 and slot 2 reporting 3 on a non-basic
                // transmitter gives page 15.
                nextControlIndex = 15;
            }
            else
            {
                // For example, slot values 1 and 2 match neither test, so the wizard moves to page
                // 17.
                nextControlIndex = 17;
            }
            // This page never ends the wizard, whatever the slot values.
            IsLastControl = false;
        }

        #endregion


        #region IView
        /// <summary>
        /// Always reports OK; Cleanup traces its own failures instead of returning them.
        /// </summary>
        ViewResult IView.Destroy()
        {
            Cleanup();
            return ViewResult.OK;
        }

        /// <summary>
        /// Nothing is hidden or paused; the host just gets OK.
        /// </summary>
        ViewResult IView.Hide()
        {
            return ViewResult.OK;
        }

        /// <summary>
        /// This function will get invoked whenever the value of the registered parameter gets changed.
        /// </summary>
        /// <param name="lAppletItemHandle">applet item handle</param>
        /// <param name="bShadowValue">is Shadow value</param>
        /// <param name="lStateInfo">int lStateInfo</param>
        /// <param name="lUserlong">long lUserlong</param>
        /// <returns>ViewResult</returns>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            // Host callback for every item registered in SetAppletItemManagRef. The item name is
            // looked up from the handle so the switch can pick the reaction.
            try
            {
                //When there is no state info no need to process
                if (lStateInfo == (int)Qualifier.NoStateInfo)
                    return ViewResult.OK;

                string strName;

                // Receives the release flag, but only for the two release items, which are the
                // only ones that leave the switch.
                uint uintCPreparetoReleaseComm = 0;
                _objAppManager.GetItemName(lAppletItemHandle, out strName);
                // The two release items break out to the code below the switch. The DO2 mode and
                // densimass items dispatch and return. Every other item, including the batch flow
                // state, returns without any action.
                switch (strName)
                {
                    case "&&private&&PreparetoReleaseComm":
                        break;
                    case "&&private&&PreparetoRelease":
                        break;
                    case "DigitalOutput_DO2_Mode":
                        // The host may call from a worker thread. BeginInvoke queues the update on
                        // the UI thread and returns without waiting for it.
                        if (InvokeRequired)
                        {
                            MethodInvoker doModeInvoke = DOModeChanged;
                            BeginInvoke(doModeInvoke);
                            return ViewResult.OK;
                        }
                        else
                        {
                            DOModeChanged();
                            return ViewResult.OK;
                        }

                    // Batch flow state changes fall into the default case, so the combo limits are
                    // recomputed only here, in SetAppletItemManagRef and in Init.
                    case "PrimaryCalcs_DensiMassEnabledState":
                        if (InvokeRequired)
                        {
                            MethodInvoker massOnOffCalInvoke = DensiMassOnOffChanged;
                            BeginInvoke(massOnOffCalInvoke);
                            return ViewResult.OK;
                        }
                        else
                        {
                            DensiMassOnOffChanged();
                            return ViewResult.OK;
                        }
                    default:

                        return ViewResult.OK;
                }
                // Convert.ToBoolean treats any nonzero value as true. For example, a flag of 1
                // closes this ActiveX using the invoke id stored by Init.
                _objAppManager.GetUIntEx(lAppletItemHandle, ref uintCPreparetoReleaseComm, false);
                bool blnRelease = Convert.ToBoolean(uintCPreparetoReleaseComm, _objCurrentCulture);
                if (blnRelease)
                    _objSvItems.CloseActivex(_strInvokeID);
                return ViewResult.OK;
            }
            catch (NullReferenceException nex)
            {
                // Exceptions are traced and still reported as OK, so the host never sees a failed
                // notification.
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, nex.Message + nex.StackTrace);
                return ViewResult.OK;
            }
            catch (Exception ex)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, ex.Message + ex.StackTrace);
                return ViewResult.OK;
            }
        }

        /// <summary>
        /// View initialisation will also be done in this function
        /// </summary>
        /// <param name="lViewHandle"></param>
        /// <param name="clsAppletItemManager"></param>
        /// <returns></returns>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            // The order matters: the culture needs _objAlwaysView from Init. If Init has not set
            // it, the NullReferenceException is traced and Error is returned.
            try
            {
                _objAppManager = clsAppletItemManager;
                bool blnIsRegisterBufferArea = true;
                int reqIndex = -1;
                _objSvItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                // The constructed object is not kept, so any effect it has comes from its
                // constructor.
                new DTGSequenceManager(_objSvItems);
                _objCurrentCulture = new CultureInfo(_objAlwaysView.GetCountryCode);

                // Passes this as the resource source the designer-bound controls use for text and
                // images.
                dtgCtrlItemHandler1.Register(clsAppletItemManager, this);

                // Failure here returns Error at once, before any of the individual items below are
                // registered.
                if (_objSvItems.RegisterFDTItems() != true)
                    return ViewResult.Error;

                // Each failed registration is logged and clears the flag but does not stop the
                // rest. A partial failure therefore still registers the other items and then
                // returns Error at the end.
                if (_objAppManager.fncRegisterViewAtAppletItem("&&private&&PreparetoRelease",
                                                              false, lViewHandle, ref reqIndex, 0, 0) != GeneralCodes.OK)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error,
                                                 @"Failed to Register SVD Object &&private&&PreparetoRelease");
                    blnIsRegisterBufferArea = false;
                }
                if (_objAppManager.fncRegisterViewAtAppletItem("&&private&&PreparetoReleaseComm",
                                                              false, lViewHandle, ref reqIndex, 0, 0) != GeneralCodes.OK)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error,
                                                 @"Failed to Register SVD Object &&private&&PreparetoReleaseComm");
                    blnIsRegisterBufferArea = false;
                }

                if (_objAppManager.fncRegisterViewAtAppletItem(SVDObjectList.PhysicalBlockFEB_transmType.ToString(),
                                                                       true, lViewHandle, ref reqIndex, 0, 0)
                                                                       != GeneralCodes.OK)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error,
                                                 @"Failed to Register SVD Object " +
                                                 SVDObjectList.PhysicalBlockFEB_transmType);
                    blnIsRegisterBufferArea = false;
                }

                if (_objAppManager.fncRegisterViewAtAppletItem(SVDObjectList.DigitalOutput_DO2_Mode.ToString(),
                                                                      false, lViewHandle, ref reqIndex, 0, 0)
                                                                      != GeneralCodes.OK)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error,
                                                 @"Failed to Register SVD Object " +
                                                 SVDObjectList.DigitalOutput_DO2_Mode);
                    blnIsRegisterBufferArea = false;
                }
                if (_objAppManager.fncRegisterViewAtAppletItem(SVDObjectList.PrimaryCalcs_DensiMassEnabledState.ToString(),
                                                                      false, lViewHandle, ref reqIndex, 100, 0)
                                                                      != GeneralCodes.OK)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error,
                                                 @"Failed to Register SVD Object " +
                                                 SVDObjectList.PrimaryCalcs_DensiMassEnabledState);
                    blnIsRegisterBufferArea = false;
                }
                if (_objAppManager.fncRegisterViewAtAppletItem(SVDObjectList.PrimaryCalcs_BatchFlowEnabledState.ToString(),
                                                                      false, lViewHandle, ref reqIndex, 100, 0)
                                                                      != GeneralCodes.OK)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error,
                                                 @"Failed to Register SVD Object " +
                                                 SVDObjectList.PrimaryCalcs_BatchFlowEnabledState);
                    blnIsRegisterBufferArea = false;
                }
                if (_objAppManager.fncRegisterViewAtAppletItem(SVDObjectList.dummyobjectforregistration.ToString(),
                                                                      false, lViewHandle, ref reqIndex, 0, 0)
                                                                      != GeneralCodes.OK)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error,
                                                 @"Failed to Register SVD Object " +
                                                 SVDObjectList.dummyobjectforregistration);
                    blnIsRegisterBufferArea = false;
                }
                // Sets the combo limits once from the current densimass and batch flow states
                // before any change notification arrives.
                DensiMassOnOffChanged();
                if (InvokeRequired)
                    BeginInvoke((MethodInvoker)RefreshUI);
                else
                    RefreshUI();
               
                // Subscribes to culture changes even when some registrations failed; Cleanup
                // removes the subscription.
                RegisterEvent();
                if (!blnIsRegisterBufferArea) return ViewResult.Error;

                return ViewResult.OK;
            }
            catch (NullReferenceException nex)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, nex.Message + nex.StackTrace);
                return ViewResult.Error;
            }
            catch (Exception ex)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, ex.Message + ex.StackTrace);
                return ViewResult.Error;
            }
        }

        ViewResult IView.Show()
        {
            return ViewResult.OK;
        }
        #endregion
        #region IDtmActiveXControl
        /// <summary>
        /// The host launches DTM by calling this function.
        /// Initializes the interface, Subscribes to event management,
        /// initializes variables.
        /// </summary>
        /// <param name="invokeId">Unique object handle for this activeX</param>
        /// <param name="functionCall">Starting dialog name</param>
        /// <param name="dtm">FDTManager reference (callback)</param>
        /// <returns>bool</returns>
        bool IDtmActiveXControl.Init(string invokeId, string functionCall, IDtm dtm)
        {
            try
            {
                // A null host reference fails immediately without touching any state.
                if (dtm == null)
                    return false;

                // If the host does not implement the callback interface, the reference stays null,
                // blnRetVal stays false, and Init returns false.
                _objFDTManagerRef = dtm as IFDTManagerCallback;
                bool blnRetVal = false;

                if (_objFDTManagerRef != null)
                {
                    _objAlwaysView = (IAlwaysView)_objFDTManagerRef.FetchStartAlwaysView();
                }
                _objIView = this;
                if (_objFDTManagerRef != null)
                    blnRetVal = _objFDTManagerRef.InvokeSVAppletRegisterView(ref _objIView, invokeId, functionCall);

                if (blnRetVal == false)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Returning since not registered.");
                    return false;
                }
                // Replaces any manager stored earlier by SetAppletItemManagRef with the one the
                // FDT manager reports.
                _objAppManager = _objFDTManagerRef.FetchAppletItemmanager();
                // Publishes this page's references in static DTMHelper fields. These are the
                // fields the value reads in NextClickedinEasySetup, DOModeChanged and
                // DensiMassOnOffChanged rely on. _objSvItems is null here unless
                // SetAppletItemManagRef has already run.
                DTMHelper.ObjSvItems = _objSvItems;
                DTMHelper.AppletItemManager = _objAppManager;
                DTMHelper.ObjAlwaysView = _objAlwaysView;

                // The form is identified by its full type name string, so renaming or moving the
                // class means updating this literal.
                GeneralCodes retCode = _objAppManager.fncStartFormbyRef(ref _objIView, "FENRANIA.Src.EasySetup.EasySetupDo5152Logic");

                if (retCode != GeneralCodes.OK)
                    return false;

                // Recomputes the combo limits now that DTMHelper points at this page's items.
                DensiMassOnOffChanged();
                _strInvokeID = invokeId;
                return true;
            }
            catch (NullReferenceException nex)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, nex.Message + nex.StackTrace);
                return false;
            }
            catch (Exception ex)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, ex.Message + ex.StackTrace);
                return false;
            }
        }

        /// <summary>
        /// This function is called to cleanup all the resources
        /// </summary>
        /// <returns></returns>
        bool IDtmActiveXControl.PrepareToRelease()
        {
            // Close the activeX
            if (_blnIsLaunchedfromEasySetup && _objSvItems != null)
                _objSvItems.CloseActivex(_strInvokeID);

            // Cleanup runs whether or not the ActiveX was closed above.
            Cleanup();
            return true;
        }
        #endregion

        #region AlwaysOnView
        private void RegisterEvent()
        {
            
            try
            {
                // Only ThreadAbortException is caught here. A null always view throws
                // NullReferenceException, which goes to SetAppletItemManagRef's handler.
                _objAlwaysView.OnCultureChanged += objAlwaysView_OnCultureChanged;
            }
            catch (ThreadAbortException)
            {
                _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "RegisterEvent for culture change failed");
            }
        }
        private void objAlwaysView_OnCultureChanged(object sender, CultureArgsEventArgs ca)
        {
            // The culture is rebuilt before the refresh, so later Convert calls use the new
            // country code.
            _objCurrentCulture = new CultureInfo(_objAlwaysView.GetCountryCode);
            if (InvokeRequired)
                BeginInvoke((MethodInvoker)RefreshUI);
            else
                RefreshUI();
        }
        #endregion

        #region ConnectState Method

        private void EnableDisableGUIBasedOnConnectState()
        {
            // Reads the private connect item as a value converted to Int16 with the current
            // culture. Only the Online state enables the whole control; every other state disables
            // it.
            ConnectState currentConnect =
                (ConnectState) Convert.ToInt16(_objSvItems.GetItemCurrentValue("&&private&&Connect"),
                                               _objCurrentCulture);
            if (currentConnect == ConnectState.Online)
            {
                Enabled = true;
              
            }
            else
            {
                Enabled = false;
            }
        }
        #endregion

        private void DOModeChanged()
        {

            // Only mode value 1 enables the logic group. For example, a value of 0 or 2 leaves it
            // disabled.
            uint uintDOModeValue = DTMHelper.GetUIntObjectValue(SVDObjectList.DigitalOutput_DO2_Mode.ToString(), false);
            // The group is disabled first, so any read result other than 1 ends with the group
            // disabled.
            grpDO5152Logic.Enabled = false;
            if (uintDOModeValue == 1u)
            {
                grpDO5152Logic.Enabled = true;
            }
        }

        private void DensiMassOnOffChanged()
        {
            // Builds a six-entry mask for the combo's limit item. The first four entries are
            // always 1, entry 4 follows the batch flow state and entry 5 follows the densimass
            // state.
            uint uIdensimassvalue = DTMHelper.GetUIntObjectValue(SVDObjectList.PrimaryCalcs_DensiMassEnabledState.ToString(),
                                                               false);

            uint uIbatchflow = DTMHelper.GetUIntObjectValue(SVDObjectList.PrimaryCalcs_BatchFlowEnabledState.ToString(),
                                                            false);
            // This default is replaced in every branch below. For example, densimass on with batch
            // flow off gives 1,1,1,1,0,1.
            int[] bufferoctate = new int[] { 1, 1, 1, 1, 1, 1 };
            if (uIdensimassvalue == (uint)OnOffMode.TC_OFF)
            {
                if (uIbatchflow == (uint)OnOffMode.TC_OFF)
                {
                    bufferoctate = new int[] { 1, 1, 1, 1, 0x00, 0x00 };
                }
                else
                {
                    bufferoctate = new int[] { 1, 1, 1, 1, 1, 0x00 };
                }
            }
            else
            {
                if (uIbatchflow == (uint)OnOffMode.TC_OFF)
                {
                    bufferoctate = new int[] { 1, 1, 1, 1, 0x00, 1 };
                }
                else
                {
                    bufferoctate = new int[] { 1, 1, 1, 1, 1, 1 };
                }
            }

            // Writes the mask to the limit item tied to the combo's object,
            // Coordinator_outputMappingLogicDO2.
            DTMHelper.UpdateOctetsSVDObject("&&ObjectLimit&&Coordinator_outputMappingLogicDO2", bufferoctate);
        }



        #region default functions

        /// <summary>
        /// Disposes only the designer components; Cleanup runs separately through Destroy or
        /// PrepareToRelease.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// This function initializes the all control and view it in browser
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblWindowName = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.grpDO5152Logic = new System.Windows.Forms.GroupBox();
            this.cboDO2LogicOutputAction = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.dtgCtrlItemHandler1 = new DRAVEVIO.DTM500.Library.DTGCtrlItemHandler();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.grpDO5152Logic.SuspendLayout();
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
            this.panel1.Controls.Add(this.grpDO5152Logic);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 29);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(788, 685);
            this.panel1.TabIndex = 1;
            // 
            // grpDO5152Logic
            // 
            this.grpDO5152Logic.Controls.Add(this.cboDO2LogicOutputAction);
            this.grpDO5152Logic.Location = new System.Drawing.Point(13, 12);
            this.grpDO5152Logic.Name = "grpDO5152Logic";
            this.grpDO5152Logic.Size = new System.Drawing.Size(420, 57);
            this.grpDO5152Logic.TabIndex = 9;
            this.grpDO5152Logic.TabStop = false;
            this.grpDO5152Logic.Text = "Dig.Out 51/52 Logic";
            // 
            // cboDO2LogicOutputAction
            // 
            this.cboDO2LogicOutputAction.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboDO2LogicOutputAction.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboDO2LogicOutputAction.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cboDO2LogicOutputAction.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cboDO2LogicOutputAction.BackColorControl = System.Drawing.SystemColors.Window;
            this.cboDO2LogicOutputAction.CaptionLabel = "Logic Output Action";
            this.cboDO2LogicOutputAction.CaptionUnit = null;
            this.cboDO2LogicOutputAction.ComboWidth = 188;
            this.cboDO2LogicOutputAction.CycleTimeCombo = 0;
            this.cboDO2LogicOutputAction.DataSource = null;
            this.cboDO2LogicOutputAction.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboDO2LogicOutputAction.DropDownHeight = 106;
            this.cboDO2LogicOutputAction.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDO2LogicOutputAction.DropDownWidth = 150;
            this.cboDO2LogicOutputAction.Editable = true;
            this.cboDO2LogicOutputAction.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cboDO2LogicOutputAction.FormatInfo = null;
            this.cboDO2LogicOutputAction.FormattingEnabled = true;
            this.cboDO2LogicOutputAction.IntegralHeight = false;
            this.cboDO2LogicOutputAction.ItemHeight = 13;
            this.cboDO2LogicOutputAction.LabelTextId = "LOGIC_OUTPUT_ACTION";
            this.cboDO2LogicOutputAction.LeftCombo = 155;
            this.cboDO2LogicOutputAction.LeftLabel = 0;
            this.cboDO2LogicOutputAction.LeftUnit = 349;
            this.cboDO2LogicOutputAction.Location = new System.Drawing.Point(6, 19);
            this.cboDO2LogicOutputAction.MaxDropDownItems = 8;
            this.cboDO2LogicOutputAction.MaxLength = 0;
            this.cboDO2LogicOutputAction.Name = "cboDO2LogicOutputAction";
            this.cboDO2LogicOutputAction.ObjectNameCombo = "Coordinator_outputMappingLogicDO2";
            this.cboDO2LogicOutputAction.ObjectNameUnit = "";
            this.cboDO2LogicOutputAction.RegisterStatusCombo = false;
            this.cboDO2LogicOutputAction.RegisterStatusUnit = false;
            this.cboDO2LogicOutputAction.SelectedIndex = -1;
            this.cboDO2LogicOutputAction.SelectedItem = null;
            this.cboDO2LogicOutputAction.SelectedValue = null;
            this.cboDO2LogicOutputAction.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.None;
            this.cboDO2LogicOutputAction.ShowIcon = true;
            this.cboDO2LogicOutputAction.Size = new System.Drawing.Size(350, 21);
            this.cboDO2LogicOutputAction.Sorted = false;
            this.cboDO2LogicOutputAction.SuppressResize = true;
            this.cboDO2LogicOutputAction.TabIndex = 2;
            this.cboDO2LogicOutputAction.ToolTipIcon = null;
            this.cboDO2LogicOutputAction.ToolTipText = "";
            this.cboDO2LogicOutputAction.UnitTextId = "";
            this.cboDO2LogicOutputAction.VisibleLabel = true;
            this.cboDO2LogicOutputAction.VisibleUnit = true;
            this.cboDO2LogicOutputAction.WidthLabel = 125;
            this.cboDO2LogicOutputAction.WidthUnit = 0;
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
            // EasySetupDo5152Logic
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.dtgCtrlItemHandler1);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "EasySetupDo5152Logic";
            this.Size = new System.Drawing.Size(788, 714);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.grpDO5152Logic.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
        #endregion
        #region Help Related Methods
        /// <summary>
        /// This function is called when F1 is pressed or user clicked on image button in the helpclient
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="hlpevent"></param>
        private void onHelpRequested(object sender, HelpEventArgs hlpevent)
        {
            // Needs _objSvItems from SetAppletItemManagRef and _objAlwaysView from Init; pressing
            // F1 before both are set throws here.
            string strHelpPath = _objSvItems.FetchHelpFileName();
            // The country code is converted to an int and passed with the help file path so the
            // help dialog can pick the language.
            _objHelp.ShowHelp(this,
                              Convert.ToInt32(_objAlwaysView.GetCountryCode), strHelpPath);
        }
        #endregion
    }
}
