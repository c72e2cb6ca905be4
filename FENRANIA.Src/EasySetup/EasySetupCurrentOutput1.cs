/*
 * Hosts one COM-visible easy-setup page whose only editable control is a combo box bound to the
 * Coordinator_outputMappingCO1 object. IDtmActiveXControl.Init links the page to the FDT manager
 * and the always-view, then starts the form. IView.SetAppletItemManagRef needs that always-view,
 * so Init must run before it. SetAppletItemManagRef builds the item store, registers the watched
 * items, sets the culture and subscribes to culture changes. Item changes arrive in
 * IView.NotifyChanged, which moves UI work onto the UI thread with BeginInvoke. PrepareToRelease
 * and IView.Destroy both end in Cleanup, which releases the links once and unregisters the view.
 */
using System;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using Jigfdt.Fdt100;
using DORMEVIA.Src;             //lint !e829

namespace FENRANIA.Src.EasySetup
{
    public sealed partial class EasySetupCurrentOutput1 : UserControl, IView, IResource, IDtmActiveXControl, IContextHelp
    {
        /// <summary>
        /// Help dialog helper created in the constructor; onHelpRequested uses it to open the help
        /// file named by the item store.
        /// </summary>
        private readonly IDlgHelp _objHelp;
        /// <summary>
        /// Set at the end of Cleanup so a second Cleanup call, from PrepareToRelease followed by
        /// Destroy or the reverse, skips the release steps.
        /// </summary>
        private bool _blnDisposed;
        /// <summary>
        /// Set only through IResource.IsLaunchedFromEasySetUp; PrepareToRelease closes the ActiveX
        /// instance only when this flag is true.
        /// </summary>
        private bool _blnIsLaunchedfromEasySetup;
        /// <summary>
        /// Obtained from the FDT manager in Init; it supplies resource strings, icons, images, the
        /// country code and the transmitter type. Cleanup sets it to null.
        /// </summary>
        private IAlwaysView _objAlwaysView;
        private IAppletItemManager _objAppManager;
        /// <summary>
        /// Built from the always-view country code in SetAppletItemManagRef and rebuilt on every
        /// culture change; item values are converted with it.
        /// </summary>
        private CultureInfo _objCurrentCulture;
        private IFDTManagerCallback _objFDTManagerRef;
        /// <summary>
        /// Holds this control so it can be passed by ref to the manager's register and start calls.
        /// </summary>
        private IView _objIView;
        /// <summary>
        /// Created in SetAppletItemManagRef; NotifyChanged reports Error while it is still null,
        /// and Cleanup disposes it and sets it back to null.
        /// </summary>
        private DTGSVItems _objSvItems;
        private readonly DTGDebuggerHelper _objDebugger = DTGDebuggerHelper.GetInstance;
        private const string STR_COMPONENT_NAME = "EasySetup_CurrentOutput1";
        /// <summary>
        /// Stored only when Init succeeds; CloseActivex uses it to name the instance to close.
        /// </summary>
        private string _strInvokeID;
        /// <summary>
        /// Replaces the combo width of 225 set by the designer; InitControls applies it when the
        /// control is constructed.
        /// </summary>
        private const int COMBO_WIDTH = 150;      //lint !e750

        public EasySetupCurrentOutput1()
        {
            // Must run before InitControls, because the combo box that InitControls resizes is
            // created here.
            InitializeComponent();
            _objHelp = new DlgHelp();
            HelpRequested += onHelpRequested;
            InitControls();
        }


        /// <summary>
        /// COM registration hook: it adds control, category, MiscStatus, TypeLib and Version
        /// entries under this type's CLSID key in HKEY_CLASSES_ROOT.
        /// </summary>
        [ComRegisterFunction]
        [ComVisible(false)]  //lint !e601
        private static void RegisterFunction(Type type)
        {
            // A SecurityException, raised when the caller lacks the rights to write under
            // HKEY_CLASSES_ROOT, is logged and swallowed; any other exception propagates to the
            // registering tool.
            try
            {
                // Get the base key.
                Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey(@"CLSID\" + type.GUID.ToString("B"), true);
                // Form CLSID key.
                if (key != null) key.CreateSubKey(@"Control");
                // Every write is guarded by the null check on key, so when the CLSID key does not
                // exist yet nothing at all is written.
                if (key != null) key.CreateSubKey(@"Implemented Categories\{40FC6ED4-2438-11CF-A3DB-080036F12502}");
                Microsoft.Win32.RegistryKey tmpKey = key != null ? key.CreateSubKey("MiscStatus") : null;
                if (tmpKey != null) tmpKey.SetValue("", "131457");
                tmpKey = key != null ? key.CreateSubKey("TypeLib") : null;
                // The TypeLib default value is the GUID of this assembly's type library, in braces
                // format.
                if (tmpKey != null) tmpKey.SetValue("", Marshal.GetTypeLibGuidForAssembly(type.Assembly).ToString("B"));
                // Set version subkey.
                CultureInfo invariantCulture = CultureInfo.InvariantCulture;
                // Only the major and minor parts of the assembly version are written, joined by a
                // dot and formatted with the invariant culture.
                Version version = type.Assembly.GetName().Version;
                if (key != null)
                {
                    tmpKey = key.CreateSubKey("Version");
                    if (tmpKey != null)
                        tmpKey.SetValue("", version.Major.ToString(invariantCulture) + "." + version.Minor.ToString(invariantCulture));
                    key.Close();
                }
            }
            catch (System.Security.SecurityException)
            {
                DebugTrace.LogError("Parameterize", " caller has insufficient access rights administration right are required ");
            }
        }

        /// <summary>
        /// Removes this type's whole CLSID key tree, the counterpart of RegisterFunction.
        /// </summary>
        [ComUnregisterFunction]
        [ComVisible(false)]
        private static void Unregisterfunction(Type type)
        {
            try
            {
                // Get the base key.
                Microsoft.Win32.Registry.ClassesRoot.DeleteSubKeyTree(@"CLSID\" + type.GUID.ToString("B"));
            }
            catch (System.Security.SecurityException)
            {
                DebugTrace.LogError("Parameterize", " caller has insufficient access rights administration right are required ");
            }
            catch (ArgumentException)
            {
                // DeleteSubKeyTree throws ArgumentException when the CLSID key is absent, so
                // unregistering twice only logs this message.
                DebugTrace.LogError("Parameterize", " no such registry key ");
            }
        }


        /// <summary>
        /// Does nothing until Init has set the always-view, and nothing again after Cleanup has
        /// cleared it.
        /// </summary>
        private void RefreshUI()
        {
            if (_objAlwaysView != null)
            {
                // The header label and the group box caption both show the same EASYSETUP resource
                // string, so a culture change updates both.
                lblWindowName.Text = _objAlwaysView.LoadResString("EASYSETUP");
                grpCO1OutputValue.Text = _objAlwaysView.LoadResString("EASYSETUP");
            }
        }


        private void InitControls()
        {
            cboOutputValueCO1.ComboWidth = COMBO_WIDTH;
        }


        /// <summary>
        /// Release sequence: unregister the item handler, drop the manager and always-view links
        /// with the culture event handler, then in the finally block unregister the view and
        /// dispose the item store.
        /// </summary>
        private void Cleanup()
        {
            try
            {
                // The finally block still runs after this early return, but it does nothing on a
                // second call because _objSvItems was already set to null.
                if (_blnDisposed)
                    return;

                if (dtgCtrlItemHandler1 != null)
                    dtgCtrlItemHandler1.UnRegister();

                _objFDTManagerRef = null;
                if (_objAlwaysView != null)
                    _objAlwaysView.OnCultureChanged -= objAlwaysView_OnCultureChanged;
                _objAlwaysView = null; //lint !e661
                dtgCtrlItemHandler1 = null;
                _blnDisposed = true;
            }
            catch (NullReferenceException ex)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.DTG_DEBUG, ex.Message + ex.StackTrace);
            }
            finally
            {
                // Un register varaibles from SV Item Manager - PERF
                if (_objSvItems != null)
                {
                    // Sits in finally so the view is unregistered and the item store disposed even
                    // when the try block throws NullReferenceException.
                    _objSvItems.AppletItemManager.fncUnRegisterView(this);
                    _objSvItems.Dispose();
                    _objSvItems = null; //lint !e423
                    _objAppManager = null;
                }
            }
        }

        #region IContextHelp Members

        int IContextHelp.ContextHelpID
        {
            get
            {
                // Fixed help context number returned to the host for this page.
                return (1146);
            }
        }

        #endregion

        #region IDtmAcriveXControl Implementations
        /// <summary>
        /// Returns false when dtm is null, when dtm is not an IFDTManagerCallback, when view
        /// registration fails, when starting the form fails, or when any exception is thrown.
        /// </summary>
        bool IDtmActiveXControl.Init(string invokeId, string functionCall, IDtm dtm)
        {
            try
            {
                if (dtm == null)
                    return false;

                _objFDTManagerRef = dtm as IFDTManagerCallback;
                bool viewRegistered = false;
                // A dtm that is not an IFDTManagerCallback leaves the always-view null and
                // viewRegistered false, so Init returns false just below.
                if (_objFDTManagerRef != null)
                {
                    _objAlwaysView = (IAlwaysView)_objFDTManagerRef.FetchStartAlwaysView();
                }

                _objIView = this;

                if (_objFDTManagerRef != null)
                    viewRegistered = _objFDTManagerRef.InvokeSVAppletRegisterView(ref _objIView, invokeId, functionCall);

                // Past this check _objFDTManagerRef is known to be non-null, because registration
                // can only succeed through it.
                if (!viewRegistered)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.DTG_DEBUG, "Returning since not registered.");
                    return false;
                }

                _objAppManager = _objFDTManagerRef.FetchAppletItemmanager();

                //SET Static refernces
                DTMHelper.ObjSvItems = _objSvItems;
                // Publishes the item manager and the always-view through DTMHelper so its static
                // helpers, such as GetUIntObjectValue, can read items.
                DTMHelper.AppletItemManager = _objAppManager;
                DTMHelper.ObjAlwaysView = _objAlwaysView;

                // The full type name identifies which form the item manager starts for this view;
                // a code other than OK makes Init return false.
                GeneralCodes eError = _objAppManager.fncStartFormbyRef(ref _objIView, "FENRANIA.Src.EasySetup.EasySetupCurrentOutput1");
                if (eError != GeneralCodes.OK) return false;

                // Saved only after every step has succeeded, so a failed Init leaves no instance
                // id for CloseActivex.
                _strInvokeID = invokeId;

                return true;
            }
            catch (NullReferenceException ex)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.DTG_DEBUG, ex.Message + ex.StackTrace);  //lint !e732
                return false;
            }
            catch (Exception ex)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.DTG_DEBUG, ex.Message + ex.StackTrace);  //lint !e732
                return false;
            }
        }


        bool IDtmActiveXControl.PrepareToRelease()
        {
            // The ActiveX instance is closed only when the page was opened from easy setup;
            // Cleanup runs in every case and the host always gets true.
            if (_blnIsLaunchedfromEasySetup && _objSvItems != null)
                _objSvItems.CloseActivex(_strInvokeID);
            Cleanup();
            return true;
        }
        #endregion


        #region IResource implements
        string IResource.GetTextFromResource(string resourceId)
        {
            if (_objAlwaysView != null)
                return _objAlwaysView.LoadResString(resourceId);

            return null;
        }
        /// <summary>
        /// The setter ignores its value, so launching from MDI has no effect on this page.
        /// </summary>
        bool IResource.IsLaunchedfromMDI { set { } }

        void IResource.PerformAuditTrailVariableEvent(string parameterName, string changedFrom, string changedTo)
        {
            // Forwards the audit trail change to the FDT manager captured in Init.
            _objFDTManagerRef.ProcessAuditTrailVariableEvent(parameterName, changedFrom, changedTo);
        }
        /// <summary>
        /// Empty on purpose of the interface: parameter data states are not shown on this page.
        /// </summary>
        void IResource.UpdateParameterDataState(string objectName, DataState parameterState) { } //lint !e818
        System.Drawing.Icon IResource.GetIconFromResource(string resourceId)
        {
            if (_objAlwaysView != null)
                return (System.Drawing.Icon)_objAlwaysView.LoadResIcon(resourceId);

            return null;
        }
        System.Drawing.Image IResource.GetImageFromResource(string resourceId)
        {
            if (_objAlwaysView != null)
                return (System.Drawing.Image)_objAlwaysView.LoadResImage(resourceId);

            return null;
        }

        void IResource.IsLaunchedFromEasySetUp()
        {
            _blnIsLaunchedfromEasySetup = true;
        }

        /// <summary>
        /// Easy Setup moves from this page to control index 18 for a slot 1 option card of 1, else
        /// to 19 for a slot 2 option card of 1, else to 20, and this page is never the last one.
        /// </summary>
        void IResource.NextClickedinEasySetup(ref int nextControlIndex, ref bool IsLastControl, ref bool isError)
        {
            // Both slot values come from items that SetAppletItemManagRef registers, so these
            // reads depend on that registration; isError is never changed here and keeps the
            // caller's value.
            uint uSlot01 = DTMHelper.GetUIntObjectValue("PhysicalBlock_optioncardSlot1", false);
            uint uSlot02 = DTMHelper.GetUIntObjectValue("PhysicalBlock_optioncardSlot2", false);
            // Example: slot 1 = 1 and slot 2 = 1 gives 18, since slot 1 is tested first; slot 1 =
            // 0 and slot 2 = 1 gives 19; slot 1 = 2 and slot 2 = 0 gives 20.
            if (uSlot01 == 1)
            {
                nextControlIndex = 18;
            }
            else if (uSlot02 == 1)
            {
                nextControlIndex = 19;
            }
            else
            {
                nextControlIndex = 20;
            }
            IsLastControl = false;
        }
        #endregion


        #region IView Implementation

        /// <summary>
        /// Shares Cleanup with PrepareToRelease; whichever comes second is a no-op thanks to
        /// _blnDisposed.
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
        /// Dispatches on the changed item's name; notifications without state info are ignored, and
        /// an unknown handle or a missing item store yields Error.
        /// </summary>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong) //lint !e578
        {
            try
            {
                if (lStateInfo == (int)Qualifier.NoStateInfo)
                    return ViewResult.OK;
                if (_objSvItems == null)
                    return ViewResult.Error;
                DTGSVItem svItem = _objSvItems.GetItemByHandle(lAppletItemHandle);
                if (svItem == null)
                    return ViewResult.Error;
                // The value is read before the switch, but only the two release items use it.
                object objValue = _objSvItems.GetItemCurrentValue(svItem);
                switch (svItem.ItemName)
                {
                    case "&&private&&PreparetoReleaseComm":
                    case "&&private&&PreparetoRelease":  //lint !e616
                        // A true value on either release item closes this ActiveX instance through
                        // the id saved in Init.
                        bool blnValue = Convert.ToBoolean(objValue, _objCurrentCulture);
                        if (blnValue) _objSvItems.CloseActivex(_strInvokeID);
                        break;
                    case "PhysicalBlockFEB_transmType":
                        // Notifications can arrive on a non-UI thread, so UI work is posted with
                        // BeginInvoke, which returns without waiting for the update.
                        if (InvokeRequired)
                        {
                            MethodInvoker delMethodTransmitterType = TransmitterTypeChanged;
                            BeginInvoke(delMethodTransmitterType);
                        }
                        else
                        {
                            TransmitterTypeChanged();
                        }
                        break;
                    // A change of the mass-enabled state recomputes which entries of the output
                    // mapping object are allowed.
                    case "PrimaryCalcs_DensiMassEnabledState":
                        if (InvokeRequired)
                        {
                            MethodInvoker delMethodDensiMassOnOff = DensiMassOnOffChanged;
                            BeginInvoke(delMethodDensiMassOnOff);
                        }
                        else
                        {
                            DensiMassOnOffChanged();
                        }
                        break;
                }

                return ViewResult.OK;
            }
            catch (NullReferenceException ex)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.DTG_DEBUG, ex.Message + ex.StackTrace);  //lint !e732
                return ViewResult.OK;
            }
            catch (Exception ex)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.DTG_DEBUG, ex.Message + ex.StackTrace);  //lint !e732
                return ViewResult.OK;
            }
        }

        /// <summary>
        /// Builds the item store on the given view handle, registers the item handler and seven
        /// items, sets the culture, refreshes the UI, applies the transmitter type and subscribes
        /// to culture changes.
        /// </summary>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                _objAppManager = clsAppletItemManager;

                bool registrationSuccess = true;

                /* Instantiate the SVItems Class */
                _objSvItems = new DTGSVItems(clsAppletItemManager, lViewHandle);

                new DTGSequenceManager(_objSvItems);
                // Dereferences _objAlwaysView, so Init must have set it first; otherwise the
                // NullReferenceException below makes this method return Error.
                _objCurrentCulture = new CultureInfo(_objAlwaysView.GetCountryCode);

                dtgCtrlItemHandler1.Register(clsAppletItemManager, this);

                // A failure here stops setup at once, before any item is registered or any UI
                // refresh.
                if (_objSvItems.RegisterFDTItems() == false)
                    return ViewResult.Error;


                /*#1*/ // Register SV Items
                if (_objSvItems.Register(DataTypeId.DTG_UINT, "&&private&&PreparetoRelease",
                        false, DTGSVItemType.VIEW) == null)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.DTG_DEBUG, "Failed to Register &&private&&PreparetoRelease");
                    registrationSuccess = false;
                }

                /*#2*/ // Register SV Items
                if (_objSvItems.Register(DataTypeId.DTG_UINT, "&&private&&PreparetoReleaseComm",
                        false, DTGSVItemType.VIEW) == null)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.DTG_DEBUG, "Failed to Register &&private&&PreparetoReleaseComm");
                    registrationSuccess = false;
                }

                /*#3*/ // Register SV Items
                if (_objSvItems.Register(DataTypeId.DTG_UINT, "PhysicalBlockFEB_transmType",
                        false, DTGSVItemType.VIEW) == null)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.DTG_DEBUG, "Failed to Register PhysicalBlockFEB_transmType");
                    registrationSuccess = false;
                }

                /*#4*/ // Register SV Items
                if (_objSvItems.Register(DataTypeId.DTG_UINT, "PhysicalBlock_optioncardSlot1",
                        true, DTGSVItemType.VIEW) == null)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.DTG_DEBUG, "Failed to Register PhysicalBlock_optioncardSlot1");
                    registrationSuccess = false;
                }

                /*#5*/ // Register SV Items
                if (_objSvItems.Register(DataTypeId.DTG_UINT, "PhysicalBlock_optioncardSlot2",
                        true, DTGSVItemType.VIEW) == null)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.DTG_DEBUG, "Failed to Register PhysicalBlock_optioncardSlot2");
                    registrationSuccess = false;
                }

                /*#6*/ // Register SV Items
                if (_objSvItems.Register(DataTypeId.DTG_UINT, "PrimaryCalcs_DensiMassEnabledState",
                        true, DTGSVItemType.VIEW) == null)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.DTG_DEBUG, "Failed to Register PrimaryCalcs_DensiMassEnabledState");
                    registrationSuccess = false;
                }

                /*#7*/ // Register SV Items
                if (_objSvItems.Register(DataTypeId.DTG_UINT, "dummyobjectforregistration",
                        false, DTGSVItemType.VIEW) == null)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.DTG_DEBUG, "Failed to Register dummyobjectforregistration");
                    registrationSuccess = false;
                }

                // UI refresh is posted to the UI thread when called from elsewhere, then the
                // transmitter type is applied the same way so the group box starts in the right
                // state.
                if (InvokeRequired)
                {
                    MethodInvoker delMethodRefreshUI = RefreshUI;
                    BeginInvoke(delMethodRefreshUI);
                }
                else
                {
                    RefreshUI();
                }

                if (InvokeRequired)
                {
                    MethodInvoker delMethodTransmitterType = TransmitterTypeChanged;
                    BeginInvoke(delMethodTransmitterType);
                }
                else
                {
                    TransmitterTypeChanged();
                }
                // Runs on every call, including when a registration failed, so the culture handler
                // is subscribed before the method returns Error.
                RegisterEvent();

                if (!registrationSuccess)
                    return ViewResult.Error;
                return ViewResult.OK;
            }
            catch (NullReferenceException ex)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.DTG_DEBUG, ex.Message + ex.StackTrace);  //lint !e732
                return ViewResult.Error;
            }
            catch (Exception ex)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.DTG_DEBUG, ex.Message + ex.StackTrace);  //lint !e732
                return ViewResult.Error;
            }
        }

        ViewResult IView.Show()
        {
            return ViewResult.OK;
        }

        #endregion


        /// <summary>
        /// Subscribes the culture handler that Cleanup removes again; this dereferences
        /// _objAlwaysView, so a null always-view throws into the caller's catch.
        /// </summary>
        private void RegisterEvent()
        {
            try
            {
                _objAlwaysView.OnCultureChanged += objAlwaysView_OnCultureChanged;
            }
            catch (System.Threading.ThreadAbortException)
            {
                _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.DTG_DEBUG, "RegisterEvent for culture change failed");
            }
        }
        void objAlwaysView_OnCultureChanged(object sender, CultureArgsEventArgs ca)  //lint !e578 !e818   //BL40000264
        {
            // The culture is rebuilt before the refresh so later value conversions and resource
            // texts use the new country code.
            _objCurrentCulture = new CultureInfo(_objAlwaysView.GetCountryCode);
            if (InvokeRequired)
            {
                MethodInvoker delMethodRefreshUI = RefreshUI;
                BeginInvoke(delMethodRefreshUI);
            }
            else
            {
                RefreshUI();
            }
        }


        void EnableDisableGUIBasedOnConnectState()
        {
            var actualConnectState = (ConnectState)Convert.ToInt16(_objSvItems.GetItemCurrentValue("&&private&&Connect"), _objCurrentCulture);
            if (actualConnectState == ConnectState.Online)
            {
                Enabled = true;
            }
            else
            {
                Enabled = false;
            }
        }



        /// <summary>
        /// The group box is re-enabled first, so switching away from MINT_VERSION turns it back on;
        /// only MINT_VERSION leaves it disabled.
        /// </summary>
        void TransmitterTypeChanged()
        {
            grpCO1OutputValue.Enabled = true;
            if (_objAlwaysView.TransmitterTypeValue == AlwaysView.TransmitterType.MINT_VERSION)
            {
                grpCO1OutputValue.Enabled = false;
            }
        }

        /// <summary>
        /// Writes ten per-entry flags to the limit object tied to the object name the combo box is
        /// bound to; 1 marks an entry as enabled.
        /// </summary>
        void DensiMassOnOffChanged()
        {
            uint dMassEnable = DTMHelper.GetUIntObjectValue("PrimaryCalcs_DensiMassEnabledState", false);
            int[] is_enabled_array;
            // Example: with mass off the array is 1,1,1,1,0,0,0,0,0,0, so only the first four
            // entries stay enabled; any other state enables all ten.
            if (dMassEnable == (uint)OnOffMode.TC_OFF)
            {
                is_enabled_array = new[] { 1, 1, 1, 1, 0, 0, 0, 0, 0, 0 };
            }
            else
            {
                is_enabled_array = new[] { 1, 1, 1, 1, 1, 1, 1, 1, 1, 1 };
            }
            DTMHelper.UpdateOctetsSVDObject("&&ObjectLimit&&Coordinator_outputMappingCO1", is_enabled_array);
        }

        private void onHelpRequested(object sender, HelpEventArgs hlpevent)    //lint !e818
        {
            // Relies on _objSvItems and _objAlwaysView, both of which are only set once Init and
            // SetAppletItemManagRef have run.
            string strHelpFile = _objSvItems.FetchHelpFileName();
            _objHelp.ShowHelp(this, Convert.ToInt32(_objAlwaysView.GetCountryCode), strHelpFile);
        }
    }
}
