/*
 * Provides a Windows Forms page, hosted as a COM control, that shows one combo box bound to the
 * `Coordinator_outputMappingCO3` object inside a group box, and enables or restricts it from
 * device values. `IDtmActiveXControl.Init` takes the host's dtm, gets the always view and applet
 * item manager, registers this view and starts the form by reference. `SetAppletItemManagRef`
 * builds the `DTGSVItems` collection, registers the watched items and subscribes to culture
 * changes. `NotifyChanged` then routes item changes onto the UI thread, where they enable or
 * disable the group box or rewrite the mapping object's limit mask. `Destroy` and
 * `PrepareToRelease` both end in `Cleanup`, which the `_blnDisposed` flag lets run its release
 * steps once.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Jigfdt.Fdt100;
using System.Runtime.InteropServices;
using DRAVEVIO.DTM500.Library;
using DORMEVIA.Src;
using System.Threading;
using System.Globalization;
using Microsoft.Win32;
using System.Drawing;
using System.Reflection;

namespace FENRANIA.Src.EasySetup
{
    public sealed class EasySetupCurrentOutput3 : UserControl, IView, IResource, IDtmActiveXControl, IContextHelp
    {
        #region Private Variables

        /// <summary>
        /// Shared debugger instance from `GetInstance`; every trace and debug message here is
        /// tagged with `STR_COMPONENT_NAME`.
        /// </summary>
        private readonly DTGDebuggerHelper _objDebugger = DTGDebuggerHelper.GetInstance;
        /// <summary>
        /// Help dialog created in the constructor and used by `onHelpRequested` whenever F1 is
        /// pressed on this control.
        /// </summary>
        private readonly IDlgHelp _objHelp;
        /// <summary>
        /// Set at the end of the first `Cleanup` pass; later calls return at the guard, so handler
        /// unregistration and event removal happen once.
        /// </summary>
        private bool _blnDisposed;
        /// <summary>
        /// Set only by `IsLaunchedFromEasySetUp`; `PrepareToRelease` closes the ActiveX page
        /// through the item collection only when this is true.
        /// </summary>
        private bool _blnIsLaunchedfromEasySetup;
        /// <summary>
        /// Host view captured in `Init` and nulled in `Cleanup`; the resource getters return null
        /// while it is null.
        /// </summary>
        private IAlwaysView _objAlwaysView;
        private IAppletItemManager _objAppManager;
        /// <summary>
        /// Built from the always view's country code in `SetAppletItemManagRef` and again on every
        /// culture change; used when converting notified item values.
        /// </summary>
        private CultureInfo _objCurrentCulture;
        /// <summary>
        /// The dtm passed to `Init`, cast with `as`, so it stays null when the dtm does not
        /// implement `IFDTManagerCallback`, which makes `Init` fail.
        /// </summary>
        private IFDTManagerCallback _objFDTManagerRef;
        /// <summary>
        /// Holds this control as `IView` so it can be passed by reference to the registration and
        /// start-form calls.
        /// </summary>
        private IView _objIView;
        /// <summary>
        /// Item collection created in `SetAppletItemManagRef`; unregistered, disposed and nulled in
        /// the finally block of `Cleanup`.
        /// </summary>
        private DTGSVItems _objSvItems;
        const string STR_COMPONENT_NAME = "EasySetup_CurrentOutput3";
        // ReSharper disable once InconsistentNaming
        private string _strInvokeID;
        /// <summary>
        /// Width applied by `InitControls` after the designer code, so it replaces the designer's
        /// width of 208 for the combo.
        /// </summary>
        private const int COMBO_WIDTH = 150;

        #endregion   

        #region Constructor

        public EasySetupCurrentOutput3()
        {
            // The designer code must run first so `cboOutputValueCO3` exists before `InitControls`
            // sets its width.
            InitializeComponent();
            _objHelp = new DlgHelp();
            // Routes F1 help requests to `onHelpRequested`.
            this.HelpRequested += onHelpRequested;
            InitControls();
        }

        #endregion

        #region Supporting Applet Features
        /// <summary>
        /// Register function is used to register IView Interface
        /// required by applet for SupportApplet interface.
        /// This function is used when particular control is 
        /// packed as .DLL and .OCX
        /// </summary>
        /// <param name="type"> if type==null 
        /// Signifies supporting interface for regasm.exe for DLL (in process)
        /// if type!=null 
        /// Signifies supporting interface for regsvr32.exe for OCX(out of process)</param>
        /// <returns>No return value</returns>
        [ComRegisterFunction]
        [ComVisible(false)]
        // ReSharper disable once UnusedParameter.Local
        private static void RegisterFunction(Type type)
        {
            // Runs at COM registration: opens the type's existing CLSID key, formatted with braces
            // by "B", and adds control, category, MiscStatus, type library and version entries.
            // When that key is absent, nothing is written. A `SecurityException` is logged and
            // swallowed; other exceptions propagate to the registering tool.
            try
            {
                // Opened writable (`true`) because subkeys and default values are created beneath
                // it.
                RegistryKey oRegistryKey = Registry.ClassesRoot.OpenSubKey("CLSID\\" + 
                    type.GUID.ToString("B"), true);
                if (oRegistryKey != null)
                {
                    // Adds the `Control` key and an implemented-category key, marking the class as
                    // a control under the COM registry convention.
                    oRegistryKey.CreateSubKey("Control");
                    oRegistryKey.CreateSubKey("Implemented Categories\\" +
                        "{40FC6ED4-2438-11CF-A3DB-080036F12502}");
                    // ReSharper disable once AssignNullToNotNullAttribute
                    RegistryKey key = oRegistryKey.CreateSubKey("MiscStatus");
                    // ReSharper disable once AssignNullToNotNullAttribute
                    if (key != null) key.SetValue("", "131457");
                    // The TypeLib default value is the assembly's type library GUID from
                    // `Marshal.GetTypeLibGuidForAssembly`, also formatted with braces.
                    RegistryKey oRegistryKeyTest = oRegistryKey.CreateSubKey("TypeLib");
                    if (oRegistryKeyTest != null) oRegistryKeyTest.SetValue("", Marshal.GetTypeLibGuidForAssembly(
                            type.Assembly).ToString("B"));
                }
                // Invariant culture keeps the version digits free of machine-specific number
                // formatting.
                CultureInfo culInfo = CultureInfo.InvariantCulture;
                Version oVersion = type.Assembly.GetName().Version;
                if (oRegistryKey != null)
                {
                    RegistryKey oRegistryKeyVersion = oRegistryKey.CreateSubKey("Version");
                    if (oRegistryKeyVersion != null) oRegistryKeyVersion.SetValue("", 
                        oVersion.Major.ToString(culInfo) + "." +
                        oVersion.Minor.ToString(culInfo));
                    oRegistryKey.Close();
                }
            }
            catch (System.Security.SecurityException)
            {
                // Insufficient registry rights are only logged, so registration does not fail with
                // an exception here.
                DebugTrace.LogError("Parameterize", 
                    " caller has insufficient access rights" +
                    " administration right are required ");                
            }
        }
        /// <summary>
        /// Register function is used to unregister IView Interface
        /// required by applet for SupportApplet Interface.
        /// This function is used when particular control is
        /// packed as .DLL and .OCX
        /// </summary>
        /// <param name="type"> if type==null 
        /// Signifies supporting interface for regasm.exe for DLL (in process)
        /// if type!=null 
        /// Signifies supporting interface for regsvr32.exe for OCX(out of process)</param>
        /// <returns>No return value</returns>
        [ComUnregisterFunction]
        [ComVisible(false)]
        // ReSharper disable once UnusedParameter.Local
        private static void Unregisterfunction(Type type)
        {
            // Removes the whole CLSID subtree for the type; an `ArgumentException`, raised when
            // the key does not exist, is logged rather than rethrown.
            try
            {
                Registry.ClassesRoot.DeleteSubKeyTree("CLSID\\" + 
                    type.GUID.ToString("B"));
            }
            catch (System.Security.SecurityException)
            {
                DebugTrace.LogError("Parameterize", 
                    " caller has insufficient access rights" + 
                    " administration right are required ");
            }
            catch (System.ArgumentException)
            {
                DebugTrace.LogError("Parameterize", 
                    " no such registry key ");
            }
        }
        #endregion   

        #region Private Methods

        /// <summary>
        /// RefreshUI loads the resource strings on UI
        /// according to Language culture.
        /// </summary>
        private void RefreshUI()
        {
            // Both captions use the same resource ID; before `Init` sets the always view, the
            // designer texts stay. Callers marshal this to the UI thread before calling it.
            if (_objAlwaysView != null)
            {
                grpCO3OutputValue.Text = _objAlwaysView.LoadResString("EASYSETUP");
                lblWindowName.Text = _objAlwaysView.LoadResString("EASYSETUP");
            }          
        }

        private void InitControls()
        {
            // Runs from the constructor, before any host interaction.
            cboOutputValueCO3.ComboWidth = COMBO_WIDTH;
        }

        /// <summary>
        /// Cleaning up any resources being used.
        /// </summary>
        private void Cleanup()
        {
            try
            {
                // Early return on a repeated call; the finally block still runs, but finds
                // `_objSvItems` already null after the first pass.
                if (_blnDisposed)
                    return;
                // Releases the item handler's registration, made in `SetAppletItemManagRef`,
                // before the field is dropped.
                if (dtgCtrlItemHandler1 != null) dtgCtrlItemHandler1.UnRegister();
                _objFDTManagerRef = null;
                // Unsubscribing stops the host view from calling back into this control and from
                // holding it through the event after release.
                if (_objAlwaysView != null)
                    _objAlwaysView.OnCultureChanged -= objAlwaysView_OnCultureChanged;
                _objAlwaysView = null;
                dtgCtrlItemHandler1 = null;
                _blnDisposed = true;
            }
            catch (NullReferenceException eNullRef)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME,
                    Severity.Fatal, eNullRef.Message + eNullRef.StackTrace);
            }
            finally
            {
                // Runs even when the try block throws, so the view is unregistered from the item
                // manager and the collection disposed once the collection exists.
                if (_objSvItems != null)
                {
                    // The view is unregistered before the collection is disposed, because the
                    // collection's manager reference is needed for the call.
                    _objSvItems.AppletItemManager.fncUnRegisterView(this);
                    _objSvItems.Dispose();
                    _objSvItems = null;
                    _objAppManager = null;
                }
            }
        }

        /// <summary>
        /// Shows the context help of this page.
        /// </summary>
        private void onHelpRequested(object sender, HelpEventArgs hlpevent)
        {
            // Takes the help file name from the item collection and the language from the always
            // view's country code, converted to int, then opens help anchored on this control.
            string strHelpFileName = _objSvItems.FetchHelpFileName();
            _objHelp.ShowHelp(this, Convert.ToInt32(_objAlwaysView.GetCountryCode), strHelpFileName);
        }

        #endregion

        #region IContextHelp Member

        /// <summary>
        /// This property has the ID of HTML page corresponding to the UI
        /// </summary>
        int IContextHelp.ContextHelpID
        {
            get
            {
                // Fixed page ID that the help system uses for this view.
                return 1148;
            }
        }

        #endregion

        #region IDtmActiveXControl Member

        /// <summary>
        /// Connects the control to the host: casts the dtm, gets the always view, registers this
        /// view, fetches the item manager, publishes shared references and starts the form. Every
        /// failure, thrown or reported, yields false so the host sees no exception.
        /// </summary>
        bool IDtmActiveXControl.Init(string invokeId, string functionCall, IDtm dtm)
        {
            try
            {      
                // A null dtm fails immediately without logging.
                if (dtm == null)
                    return false;
                _objFDTManagerRef = dtm as IFDTManagerCallback;
                bool blnCallBack = false;                
                if (_objFDTManagerRef != null)
                {
                    // The returned object is cast directly; a wrong type throws
                    // `InvalidCastException`, caught below, and `Init` returns false.
                    _objAlwaysView = (IAlwaysView)_objFDTManagerRef.FetchStartAlwaysView();
                }
                // Stored in a field so it can go by `ref`; the callee may replace the reference.
                _objIView = this;  
                if (_objFDTManagerRef != null)
                    blnCallBack = _objFDTManagerRef.
                        InvokeSVAppletRegisterView(ref _objIView, invokeId, functionCall);
                // Also false when the callback cast failed, so past this point `_objFDTManagerRef`
                // is non-null.
                if (!blnCallBack)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Fatal,
                        "Returning since not registered.");
                    return false;
                }

                _objAppManager = _objFDTManagerRef.FetchAppletItemmanager();

                // Publishes the current references to the static `DTMHelper`, which
                // `OptionCardSlotChanged` and `DensiMassOnOffChanged` read values through.
                DTMHelper.ObjSvItems = _objSvItems;
                DTMHelper.AppletItemManager = _objAppManager;
                DTMHelper.ObjAlwaysView = _objAlwaysView;

                // A non-OK start code returns false and leaves `_strInvokeID` unset.
                GeneralCodes genCode = _objAppManager.fncStartFormbyRef(ref _objIView,
                    "FENRANIA.Src.EasySetup.EasySetupCurrentOutput3");
                if (genCode != GeneralCodes.OK)
                    return false;

                _strInvokeID = invokeId;                   
                return true;
            }
            catch (NullReferenceException eNullRef)
            {
                // Null references are traced separately from other exceptions, but both end `Init`
                // with false.
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME,
                    Severity.Fatal, eNullRef.Message + eNullRef.StackTrace);
                return false;
            }
            catch (Exception eExp)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, 
                    Severity.Fatal, eExp.Message + eExp.StackTrace);
                return false;
            }
        }

        /// <summary>
        /// Closes the ActiveX through the item collection only for easy-setup launches, then runs
        /// `Cleanup`; it reports true regardless of either outcome.
        /// </summary>
        bool IDtmActiveXControl.PrepareToRelease()
        {
            if (_blnIsLaunchedfromEasySetup && _objSvItems != null)
                _objSvItems.CloseActivex(_strInvokeID);            
            Cleanup();
            return true;
        }

        #endregion

        #region IResource Member

        /// <summary>
        /// This method will return the string associated with the resource ID.
        /// Applets can have multilingual support and different strings for 
        /// different languages. Applet modules can call this function to load particular string.
        /// </summary>
        /// <param name="resourceId">This is an identifier associated with string</param>
        /// <returns>It will return back the loaded string</returns>
        string IResource.GetTextFromResource(string resourceId)
        {
            // Returns null before `Init` and after `Cleanup`, since the always view is null then.
            return _objAlwaysView == null ? null : _objAlwaysView.LoadResString(resourceId);
        }

        /// <summary>
        /// This method is not used in applet
        /// Applets can be launched from DTM main thread(Stand alone) as well 
        /// as embedded in another applet. This the applet need to be embedded in another applet  then
        /// the host applet need to notify the embedded applet that the applet is embedded. The Method 
        /// can be used to notify the same.
        /// </summary>
        bool IResource.IsLaunchedfromMDI { 
            // The assigned value is ignored.
            set
            {
            }
        }

        /// <summary>
        /// Audit trail events can be recorded and stored with the DTM template. These events can be 
        /// used at any point of time to know the history of the parameter and its changes. whenever 
        /// a critical parameter is changed the Applet will call this function to notify the DTM to 
        /// Save the events. Please note that the events will be only saved and will not be logged 
        /// immediately.
        /// </summary>
        /// <param name="parameterName">Name of the parameter whose Audit Trail variable has to be 
        /// logged</param>
        /// <param name="changedFrom"> The value of the parameter before it was changed</param>
        /// <param name="changedTo">The value of the parameter after it was changed </param>
        void IResource.PerformAuditTrailVariableEvent(string parameterName, string changedFrom,
            string changedTo)
        {
            // Forwards the three values unchanged to the manager callback captured in `Init`.
            _objFDTManagerRef.ProcessAuditTrailVariableEvent(parameterName, changedFrom, changedTo);
        }

        /// <summary>
        /// Parameter state updates are ignored by this view.
        /// </summary>
        void IResource.UpdateParameterDataState(string objectName, DataState parameterState)
        {
        }

        /// <summary>
        /// This method will return an icon associated with the resource ID.
        /// Applets can have multilingual support and different resources for 
        /// different languages. Applet modules can call this function to load 
        /// particular Icon.
        /// </summary>
        /// <param name="resourceId">This is an identifier associated with Icon</param>
        /// <returns>It will return back the loaded icon</returns>
        Icon IResource.GetIconFromResource(string resourceId)
        {
            // The always view returns an object, which is cast to `Icon`; null is returned when no
            // view is set.
            return _objAlwaysView == null ? null : 
                (Icon)_objAlwaysView.LoadResIcon(resourceId);
        }

        /// <summary>
        /// This method will return image associated with the resource ID.
        /// Applets can have multilingual support and different resource for 
        /// different languages. Applet modules can call this function to load 
        /// particular image.
        /// </summary>
        /// <param name="resourceId">This is an identifier associated with image</param>
        /// <returns>It will return back the loaded Image</returns>
        Image IResource.GetImageFromResource(string resourceId)
        {
            // Same pattern as the icon getter, cast to `Image`.
            return _objAlwaysView == null ? null : 
                (Image)_objAlwaysView.LoadResImage(resourceId);
        }

        /// <summary>
        /// Marks the applet as launched from the easy setup wizard.
        /// </summary>
        void IResource.IsLaunchedFromEasySetUp()
        {
            // Read later by `PrepareToRelease` to decide whether to close the ActiveX.
            _blnIsLaunchedfromEasySetup = true;
        }

        /// <summary>
        /// Sets the next applet index of the easy setup wizard.
        /// </summary>
        /// <param name="nextControlIndex"> Next Applet Index of easy 
        /// set up wizard </param>
        /// <param name="IsLastControl">Is Last Applet of Easy Setup</param>
        /// <param name="isError">Error Occured </param>
        void IResource.NextClickedinEasySetup(ref int nextControlIndex, ref bool IsLastControl, 
            ref bool isError)
        {
            // Always points the wizard to index 20 and reports that this is not the last page;
            // `isError` is left as the caller passed it.
            nextControlIndex = 20;
            IsLastControl = false;
        }

        #endregion

        #region IView member

        ViewResult IView.Destroy()
        {
            // Same release path as `PrepareToRelease`; the disposed flag makes repeated calls
            // harmless.
            Cleanup();
            return ViewResult.OK;
        }

        ViewResult IView.Hide()
        {
            // Hide and `Show` take no action and report success.
            return ViewResult.OK;
        }

        /// <summary>
        /// Handles item change notifications from the manager: looks up the item by handle, reads
        /// its value and dispatches on the item name. Any exception is traced and OK is still
        /// returned.
        /// </summary>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, 
            int lUserlong)
        {
            try
            {
                // Notifications without state information are accepted before any lookup, even
                // when the collection is missing.
                if (lStateInfo == (int)Qualifier.NoStateInfo)
                {
                    return ViewResult.OK;
                }
                if (_objSvItems == null)
                {
                    return ViewResult.Error;
                }
                // An unknown handle returns `Error` rather than being ignored.
                DTGSVItem objNotificationItem = _objSvItems.GetItemByHandle(lAppletItemHandle);
                if (objNotificationItem == null)
                {
                    return ViewResult.Error;
                }
                // The value is read once for every matched item, but only the release cases use
                // it.
                object objValue = _objSvItems.GetItemCurrentValue(objNotificationItem);
                switch (objNotificationItem.ItemName)
                {
                    case "&&private&&PreparetoReleaseComm":
                    case "&&private&&PreparetoRelease":
                    {
                        bool blnCloseActiveX;
                        // Converted with the current culture; a true value closes the ActiveX page
                        // for this invoke ID, and false leaves it open.
                        blnCloseActiveX = System.Convert.ToBoolean(objValue, _objCurrentCulture);
                        if (blnCloseActiveX)
                            _objSvItems.CloseActivex(_strInvokeID);
                    }
                    break;
                    case "PhysicalBlockFEB_transmType":
                    {
                        // Notifications may arrive off the UI thread; `BeginInvoke` queues the
                        // handler, and `break` returns OK before it has run.
                        if (this.InvokeRequired)
                        {
                            MethodInvoker objMathodInvoker = TransmitterTypeChanged;
                            this.BeginInvoke(objMathodInvoker);
                            break;
                        }
                        TransmitterTypeChanged();
                    }
                    break;
                    case "PrimaryCalcs_DensiMassEnabledState":
                    {
                        if (this.InvokeRequired)
                        {
                            MethodInvoker objMathodInvoker = DensiMassOnOffChanged;
                            this.BeginInvoke(objMathodInvoker);
                            break;
                        }
                        DensiMassOnOffChanged();
                    }
                    break;
                    // Both slot items trigger the same handler, which reads only slot 2's value.
                    case "PhysicalBlock_optioncardSlot1":
                    case "PhysicalBlock_optioncardSlot2":
                    {
                        if (this.InvokeRequired)
                        {
                            MethodInvoker objMathodInvoker = OptionCardSlotChanged;
                            this.BeginInvoke(objMathodInvoker);
                            break;
                        }
                        OptionCardSlotChanged();
                    }
                    break;
                    // All other items, including the dummy registration item, are accepted without
                    // action.
                    default:
                    {
                    }
                    break;
                }
                return ViewResult.OK;
            }
            catch (NullReferenceException eNullRef)
            {
                // Swallowing the exception and returning OK keeps the failure inside this view.
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME,
                    Severity.Fatal, eNullRef.Message + eNullRef.StackTrace);
                return ViewResult.OK;//To Avoid FDT Exceptions.
            }
            catch (Exception eExp)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME,
                    Severity.Fatal, eExp.Message + eExp.StackTrace);
                return ViewResult.OK;//To Avoid FDT Exceptions.
            }
        }

        /// <summary>
        /// Receives the item manager and view handle, builds the item collection and sequence
        /// manager, sets the culture and registers the handler and the watched items. It then
        /// initialises the captions and transmitter state and subscribes to culture changes.
        /// </summary>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                _objAppManager = clsAppletItemManager;
                bool blnItemRegistered = true;
                _objSvItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                // The sequence manager is constructed with the collection and not kept in a field.
                new DTGSequenceManager(_objSvItems);
                // ReSharper disable once AssignNullToNotNullAttribute
                _objCurrentCulture = new CultureInfo(_objAlwaysView.GetCountryCode);
                dtgCtrlItemHandler1.Register(clsAppletItemManager, this);

                // A failure here returns before any item registration, UI refresh or culture
                // subscription.
                if (!_objSvItems.RegisterFDTItems())
                    return ViewResult.Error;

                // `Register` returns null on failure; each failure is logged and flagged, but the
                // remaining items are still attempted, and `Error` is returned only at the end.
                if (_objSvItems.Register(DataTypeId.DTM_OCTETSTRING, "&&private&&PreparetoRelease",
                    false, DTGSVItemType.VIEW) == null)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Fatal,
                        "Failed to Register &&private&&PreparetoRelease");
                    blnItemRegistered = false;
                }

                if (_objSvItems.Register(DataTypeId.DTM_OCTETSTRING, "&&private&&PreparetoReleaseComm",
                    false, DTGSVItemType.VIEW) == null)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Fatal,
                        "Failed to Register &&private&&PreparetoReleaseComm");
                    blnItemRegistered = false;
                }
                
                if (_objSvItems.Register(DataTypeId.eSigned8, "PhysicalBlockFEB_transmType",
                    false, DTGSVItemType.VIEW) == null)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Fatal,
                        "Failed to Register PhysicalBlockFEB_transmType");
                    blnItemRegistered = false;
                }
                // Slot 1, slot 2 and the DensiMass state are registered with true as the third
                // argument; the other items pass false.
                if (_objSvItems.Register(DataTypeId.eSigned8, "PhysicalBlock_optioncardSlot1",
                    true, DTGSVItemType.VIEW) == null)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Fatal,
                        "Failed to Register PhysicalBlock_optioncardSlot1");
                    blnItemRegistered = false;
                }
                if (_objSvItems.Register(DataTypeId.eSigned8, "PhysicalBlock_optioncardSlot2",
                    true, DTGSVItemType.VIEW) == null)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Fatal,
                        "Failed to Register PhysicalBlockFEB_transmType");
                    blnItemRegistered = false;
                }
                if (_objSvItems.Register(DataTypeId.eSigned8, "PrimaryCalcs_DensiMassEnabledState",
                    true, DTGSVItemType.VIEW) == null)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Fatal,
                        "Failed to Register PrimaryCalcs_DensiMassEnabledState");
                    blnItemRegistered = false;
                }
                // Registered like the others; its notifications fall into the default case of
                // `NotifyChanged`.
                if (_objSvItems.Register(DataTypeId.eSigned8, "dummyobjectforregistration",
                    false, DTGSVItemType.VIEW) == null)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Fatal,
                        "Failed to Register dummyobjectforregistration");
                    blnItemRegistered = false;
                }
                // Captions and transmitter state are set once here; option-slot and DensiMass
                // handling waits for notifications.
                if (this.InvokeRequired)
                    this.BeginInvoke(new MethodInvoker(RefreshUI));
                else
                    RefreshUI();

                if (this.InvokeRequired)
                    this.BeginInvoke(new MethodInvoker(TransmitterTypeChanged));
                else
                    TransmitterTypeChanged();

                // Subscribes even when some items failed, before `Error` is returned.
                RegisterEvent();
                if (!blnItemRegistered)
                    return ViewResult.Error;
                return ViewResult.OK;
            }
            catch(NullReferenceException eNullRef)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME,
                    Severity.Fatal, eNullRef.Message + eNullRef.StackTrace);
                return ViewResult.Error;//To Avoid FDT Exceptions.
            }
            catch (Exception eExp)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME,
                    Severity.Fatal, eExp.Message + eExp.StackTrace);
                return ViewResult.Error;//To Avoid FDT Exceptions.
            }
        }

        ViewResult IView.Show()
        {
            return ViewResult.OK;
        }

        #endregion

        #region Culture/OnlineState Change events

        /// <summary>
        /// This method is used to register the event triggered on 
        /// change in language.
        /// </summary>
        private void RegisterEvent()
        {
            // Only a `ThreadAbortException` is handled here; a null always view throws through to
            // the caller's handler.
            try
            {
                _objAlwaysView.OnCultureChanged += objAlwaysView_OnCultureChanged;
            }
            catch (ThreadAbortException)
            {
                _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, 
                    Severity.Fatal, "RegisterEvent for culture change failed");
            }
        }

        private void objAlwaysView_OnCultureChanged(object sender, CultureArgsEventArgs ca)
        {
            // The culture is rebuilt before the refresh, so later value conversions use the new
            // country code.
            _objCurrentCulture = new CultureInfo(_objAlwaysView.GetCountryCode);
            if (this.InvokeRequired)
                this.BeginInvoke(new MethodInvoker(RefreshUI));
            else
                RefreshUI();
        }

        /// <summary>
        /// Method to refresh UI based on dtm online/offline state
        /// </summary>
        private void EnableDisableGUIBasedOnConnectState()
        {
            // Reads the private connect item, converts it to `Int16` and then to `ConnectState`;
            // the whole control is enabled only when online.
            ConnectState connState = (ConnectState)Convert.ToInt16(
                _objSvItems.GetItemCurrentValue("&&private&&Connect"), _objCurrentCulture);
            if (connState == ConnectState.Online)
            {
                this.Enabled = true;
            }
            else
            {
                this.Enabled = false;
            }
        }
        #endregion
        #region Get Update Utility
        /// <summary>
        /// Resets the group box to enabled first, so changing away from `MINT_VERSION` re-enables
        /// it; only `MINT_VERSION` disables it.
        /// </summary>
        void TransmitterTypeChanged()
        {
            grpCO3OutputValue.Enabled = true;
            if (_objAlwaysView.TransmitterTypeValue == AlwaysView.TransmitterType.MINT_VERSION)
            {
                grpCO3OutputValue.Enabled = false;
            }
        }
        void OptionCardSlotChanged()
        {
            // Only slot 2 decides: a value of 1 enables the group box, and any other value, such
            // as 0 or 2, disables it.
            uint intOptionCardSlot2Value = DTMHelper.GetUIntObjectValue("PhysicalBlock_optioncardSlot2",false);
            grpCO3OutputValue.Enabled = false;
            if (intOptionCardSlot2Value == 1)
            {
                grpCO3OutputValue.Enabled = true;
            }
        }
        /// <summary>
        /// Picks an 11-entry mask by DensiMass state and writes it to the limit object of the
        /// combo's own mapping object. Off gives {1,1,1,1,0,0,0,0,0,0,0}, allowing the first four
        /// entries; any other state value allows all eleven.
        /// </summary>
        void DensiMassOnOffChanged()
        {
            //Get Densi Mass mode enable state notified and update SVD mapping
            //accordingly since few more options available in SVD when Densi Mass is enabled
            uint intDensimassmotstate = DTMHelper.GetUIntObjectValue("PrimaryCalcs_DensiMassEnabledState", false);
            int[] iopconfig;
            if (intDensimassmotstate == (uint)OnOffMode.TC_OFF)
            {
                iopconfig = new[] { 1, 1, 1, 1, 0, 0, 0, 0, 0, 0, 0 };
            }
            else
            {
                iopconfig = new[] { 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1 };
            }
            DTMHelper.UpdateOctetsSVDObject("&&ObjectLimit&&Coordinator_outputMappingCO3", iopconfig);
        }
        #endregion Get Update Utility

        #region Component Designer generated code

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label lblWindowName;
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// Hidden item handler; registered in `SetAppletItemManagRef`, unregistered and nulled in
        /// `Cleanup`.
        /// </summary>
        private DTGCtrlItemHandler dtgCtrlItemHandler1;
        private System.Windows.Forms.GroupBox grpCO3OutputValue;
        /// <summary>
        /// Combo bound through `ObjectNameCombo` to `Coordinator_outputMappingCO3`, the object
        /// whose limits `DensiMassOnOffChanged` rewrites.
        /// </summary>
        private DTGLblCmbUnit cboOutputValueCO3;

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes only the designer container and base control; item-manager release runs
            // through `Destroy` or `PrepareToRelease`.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblWindowName = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.grpCO3OutputValue = new System.Windows.Forms.GroupBox();
            this.cboOutputValueCO3 = new DTGLblCmbUnit();
            this.dtgCtrlItemHandler1 = new DTGCtrlItemHandler();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.grpCO3OutputValue.SuspendLayout();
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
            this.panel1.Controls.Add(this.grpCO3OutputValue);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 29);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(788, 685);
            this.panel1.TabIndex = 1;
            // 
            // grpCO3OutputValue
            // 
            this.grpCO3OutputValue.Controls.Add(this.cboOutputValueCO3);
            this.grpCO3OutputValue.Location = new System.Drawing.Point(12, 12);
            this.grpCO3OutputValue.Name = "grpCO3OutputValue";
            this.grpCO3OutputValue.Size = new System.Drawing.Size(420, 57);
            this.grpCO3OutputValue.TabIndex = 6;
            this.grpCO3OutputValue.TabStop = false;
            this.grpCO3OutputValue.Text = "Easy Setup";
            // 
            // cboOutputValueCO3
            // 
            this.cboOutputValueCO3.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboOutputValueCO3.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboOutputValueCO3.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cboOutputValueCO3.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cboOutputValueCO3.BackColorControl = System.Drawing.SystemColors.Window;
            this.cboOutputValueCO3.CaptionLabel = "Current Out 3 Output";
            this.cboOutputValueCO3.CaptionUnit = null;
            this.cboOutputValueCO3.ComboWidth = 208;
            this.cboOutputValueCO3.CycleTimeCombo = 0;
            this.cboOutputValueCO3.DataSource = null;
            this.cboOutputValueCO3.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboOutputValueCO3.DropDownHeight = 106;
            this.cboOutputValueCO3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboOutputValueCO3.DropDownWidth = 100;
            this.cboOutputValueCO3.Editable = true;
            this.cboOutputValueCO3.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cboOutputValueCO3.FormatInfo = null;
            this.cboOutputValueCO3.FormattingEnabled = true;
            this.cboOutputValueCO3.IntegralHeight = true;
            this.cboOutputValueCO3.ItemHeight = 13;
            this.cboOutputValueCO3.LabelTextId = "CURRENTOUT3_OUTPUTVALUE";
            this.cboOutputValueCO3.LeftCombo = 155;
            this.cboOutputValueCO3.LeftLabel = 0;
            this.cboOutputValueCO3.LeftUnit = 369;
            this.cboOutputValueCO3.Location = new System.Drawing.Point(11, 19);
            this.cboOutputValueCO3.MaxDropDownItems = 8;
            this.cboOutputValueCO3.MaxLength = 0;
            this.cboOutputValueCO3.Name = "cboOutputValueCO3";
            this.cboOutputValueCO3.ObjectNameCombo = "Coordinator_outputMappingCO3";
            this.cboOutputValueCO3.ObjectNameUnit = "";
            this.cboOutputValueCO3.RegisterStatusCombo = false;
            this.cboOutputValueCO3.RegisterStatusUnit = false;
            this.cboOutputValueCO3.SelectedIndex = -1;
            this.cboOutputValueCO3.SelectedItem = null;
            this.cboOutputValueCO3.SelectedValue = null;
            this.cboOutputValueCO3.SetIcon = ComboParameterIcon.None;
            this.cboOutputValueCO3.ShowIcon = true;
            this.cboOutputValueCO3.Size = new System.Drawing.Size(398, 21);
            this.cboOutputValueCO3.Sorted = false;
            this.cboOutputValueCO3.SuppressResize = true;
            this.cboOutputValueCO3.TabIndex = 1;
            this.cboOutputValueCO3.Tag = "1";
            this.cboOutputValueCO3.ToolTipIcon = null;
            this.cboOutputValueCO3.ToolTipText = "";
            this.cboOutputValueCO3.UnitTextId = "";
            this.cboOutputValueCO3.VisibleLabel = true;
            this.cboOutputValueCO3.VisibleUnit = true;
            this.cboOutputValueCO3.WidthLabel = 125;
            this.cboOutputValueCO3.WidthUnit = 28;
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
            // EasySetupCurrentOutput3
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.dtgCtrlItemHandler1);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "EasySetupCurrentOutput3";
            this.Size = new System.Drawing.Size(788, 714);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.grpCO3OutputValue.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
