using DRAVEVIO.DTM500.Library;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Jigfdt.Fdt100;

using System.Globalization;

namespace FENRANIA.Src.EasySetup
{
    public sealed class EasySetupSystemZero : UserControl, IView, IResource, IDtmActiveXControl, IContextHelp
    {
        private readonly IDlgHelp _objHelp;
        ////---- Private Class Level objects
        private readonly DTGDebuggerHelper _objDebugger = DTGDebuggerHelper.GetInstance;
        //// Private Class level variables
        bool _blnDisposed;
        private bool _blnIsLaunchedfromEasySetup;
        private DORMEVIA.Src.IAlwaysView _objAlwaysView;
        private IAppletItemManager _objAppManager;
        private CultureInfo _objCurrentCulture;
        private IFDTManagerCallback _objFDTManagerRef;
        private IView _objIView;
        private DTGSVItems _objSvItems;
        const string STR_COMPONENT_NAME = "EasySetup_SystemZero";

        private string _strInvokeID;
        private int _intViewHandle;
        private GeneralCodes enmRetCode;


        const int COMBO_WIDTH = 150;  // Variable to fix the width for all combo boxes

        private TableLayoutPanel tableLayoutPanel1;
        private Panel panel2;
        private Label lblWindowName;
        private Panel panel1;
        private DTGCtrlItemHandler dtgCtrlItemHandler1;
        private GroupBox grpSysZeroAdj;
        private Label lblSysZeroProgress;
        private Button btnAutoAdjust;
        private DTGLabelTextUnit txtSystemZeroCorrection;
        private Button btnWritesystemZero;
        private IContainer components = null;

        /// <summary>
        /// Creates the control, the help handler and hooks the help request event.
        /// </summary>
        public EasySetupSystemZero()
        {
            InitializeComponent();
            _objHelp = new DlgHelp();
            this.HelpRequested += new HelpEventHandler(onHelpRequested);
            InitControls();
        }

        // <Summary>
        // This region handle the Scenario where the control is funcinoing in EDD obkect depiction mode
        // User module registration is unregistered by calling the function under *ComUnregister function attribute
        // </Summary>
        #region EDD mode registration and unregistration

        /// <summary>Function to be invoked during COM Registration
        ///     The function which will get called after execution of the DLL location will be retrieved from the system registry. 
        ///     Creates entries for Control and UI into the registry to be displaye as UI in EDD suppored tools
        /// </summary>
        /// <param name="type">Represents the actual registered user control</param>

        [System.Runtime.InteropServices.ComRegisterFunction()]
        [System.Runtime.InteropServices.ComVisibleAttribute(false)]
        static void RegisterFunction(Type type)
        {
            // For running DTM as a activeX control
            try
            {
                // The key is opened writable and exists only if the CLSID is already registered
                // for this type. When it is missing, nothing at all is written.
                Microsoft.Win32.RegistryKey Key = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey("CLSID\\" + type.GUID.ToString("B"), true);

                // Using administration rights means that only Windows Administrators are allowed to register the DTM
                // when "Safe for Scripting" is used, the registration can be done by an ordinary user


                if (Key != null)
                {
                    Key.CreateSubKey("Control");
                    // The category GUID and the MiscStatus value are fixed registry data for
                    // hosting the control as ActiveX. Keep them exactly as they are.
                    Key.CreateSubKey("Implemented Categories\\{40FC6ED4-2438-11CF-A3DB-080036F12502}");

                    // Sets MiscStatus flags

                    Microsoft.Win32.RegistryKey key1 = Key.CreateSubKey("MiscStatus");
                    if (key1 != null)
                        key1.SetValue("", "131457");

                    // Fetch type library ID

                    Microsoft.Win32.RegistryKey key2 = Key.CreateSubKey("TypeLib");
                    if (key2 != null)
                        key2.SetValue("", System.Runtime.InteropServices.Marshal.GetTypeLibGuidForAssembly(type.Assembly).ToString("B"));
                }

                CultureInfo culture = CultureInfo.InvariantCulture;

                Version exassemblyVersion = type.Assembly.GetName().Version;

                if (Key != null)
                {
                    Microsoft.Win32.RegistryKey version = Key.CreateSubKey("Version");
                    if (version != null) version.SetValue("",
                        exassemblyVersion.Major.ToString(culture) + '.' + exassemblyVersion.Minor.ToString(culture));
                    Key.Close();
                }
            }
            catch (System.Security.SecurityException)
            {
                DebugTrace.LogError("Parameterize", " caller has insufficient access rights administration right are required ");
                return;
            }
        }

        /// <summary>Function to be invoked during COM Un Registration
        ///     The function which will get called after execution of the DLL location will be retrieved from the system registry.
        ///     Cleans up the registry entries removing the control and UI for the designer DLL which is removed from the folder while unregister.
        /// </summary>
        /// <param name="type">Represents the actual registered user control</param>
        [System.Runtime.InteropServices.ComUnregisterFunction()]
        [System.Runtime.InteropServices.ComVisibleAttribute(false)]
        static void Unregisterfunction(Type type)
        {
            try
            {
                //// Remove the entry by the guid from the registry. as the assembly is about to get unregistered
                Microsoft.Win32.Registry.ClassesRoot.DeleteSubKeyTree("CLSID\\" + type.GUID.ToString("B"));
            }
            //// when inadequate permissions granted
            catch (System.Security.SecurityException)
            {
                DebugTrace.LogError("Parameterize", " caller has insufficient access rights administration right are required ");
                return;
            }
            //// When No enrty is there in the registry.
            catch (System.ArgumentException)
            {
                DebugTrace.LogError("Parameterize", " no such registry key ");
                return;
            }
        }

        #endregion

        /// <summary>
        /// Updates the window caption from the resource texts
        /// </summary> 
   
        private void RefreshUI()
        {
            // Before Init has fetched the always view, the caption is left unchanged.
            if (_objAlwaysView != null)
                lblWindowName.Text = _objAlwaysView.LoadResString("EASYSETUP");
        }


        private void InitControls()
        {

        }
        //// <summary>Disposes the resource assocaited with the applet
        ////    separate cleanup routine to be called when both the FDT and non-FDT mode registers to non-FDT applet
        //// </summary>

        private void Cleanup()
        {
            try
            {
                // A second call skips the unhooking, but the finally block still runs. It does
                // nothing then, because _objSvItems has already been cleared.
                if (_blnDisposed)
                    return;
                if (dtgCtrlItemHandler1 != null)
                    dtgCtrlItemHandler1.UnRegister();
                if (_objAlwaysView != null)
                {
                    // The handlers are unhooked before the reference is cleared, so the always
                    // view no longer calls into a released page.
                    _objAlwaysView.AdjustSetValueCompleted -= _objAlwaysView_AdjustSetValueCompleted;
                    _objAlwaysView.ProgressBarReadCompleted -= _objAlwaysView_ProgressBarReadCompleted;                  
                }
                _objFDTManagerRef = null;
                if (_objAlwaysView != null)
                    _objAlwaysView.OnCultureChanged -= objAlwaysView_OnCultureChanged;
                _objAlwaysView = null;
                dtgCtrlItemHandler1 = null;
                _blnDisposed = true;
            }
            catch (NullReferenceException nullReferenceException)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, nullReferenceException.Message + nullReferenceException.StackTrace);
            }
            finally
            {
                if (_objSvItems != null)
                {
                    // The view is unregistered from the applet item manager before the item
                    // collection is disposed, because the manager is reached through that
                    // collection.
                    _objSvItems.AppletItemManager.fncUnRegisterView(this);
                    _objSvItems.Dispose();
                    _objSvItems = null;
                    _objAppManager = null;
                }

            }

        }


        #region <Summary> IContextHelp

        int IContextHelp.ContextHelpID
        {
            get { return 1083; }
        }

        #region IDtmActiveXControl Members
        bool IDtmActiveXControl.Init(string invokeId, string functionCall, IDtm dtm)
        {
            try
            {
                //// Checks for null  
                if (dtm == null)
                    return false;
                // A host that does not implement the callback interface leaves registerView false,
                // so Init returns false below. Every later use of _objFDTManagerRef in Init
                // therefore runs only with a non-null reference.
                _objFDTManagerRef = dtm as IFDTManagerCallback;

                bool registerView = false;


                ///// fetch the AlwaysView for the DTM...DTM dependent
                if (_objFDTManagerRef != null)
                {
                    _objAlwaysView = (DORMEVIA.Src.IAlwaysView)_objFDTManagerRef.FetchStartAlwaysView();
                }
                _objIView = this;
                // The view registers itself by reference, and the host may replace _objIView. The
                // same reference is then passed on to fncStartFormbyRef.
                if (_objFDTManagerRef != null) registerView = _objFDTManagerRef.InvokeSVAppletRegisterView(ref _objIView, invokeId, functionCall);
                if (!registerView)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Returning since not registered.");
                    return false;
                }
                /// Register Parameter
                _objAppManager = _objFDTManagerRef.FetchAppletItemmanager();
                DTMHelper.AppletItemManager = _objAppManager;
                // Starting the form is expected to call back into SetAppletItemManagRef. The fully
                // qualified type name identifies this view to the applet item manager.
                GeneralCodes retCode = _objAppManager.fncStartFormbyRef(ref _objIView, "FENRANIA.Src.EasySetup.EasySetupSystemZero");
                if (retCode != GeneralCodes.OK)
                    return false;
                // The invoke id is stored only on success. PrepareToRelease passes it back when
                // closing the control.
                _strInvokeID = invokeId;
                // This publishes whatever item collection exists once the form has been started.
                DTMHelper.ObjSvItems = _objSvItems;
                return true;
            }
            catch (NullReferenceException nullReferenceException)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, nullReferenceException.Message + nullReferenceException.StackTrace);
                return false;
            }
            catch (Exception exception)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, exception.Message + exception.StackTrace);
                return false;
            }

        }
        /// <summary>Function from IDtmActiveXControl interface acts like a final cleanup procedure
        ///     This function is called just before the DTM is destroyed. It returns false, if the DTM doesn't want to close
        ///     it returns true if the DTM is ready to close. In case of a bad return value, the application will kill this form
        /// </summary>
        /// <returns></returns>

        bool IDtmActiveXControl.PrepareToRelease()
        {
            // CloseActivex runs before Cleanup because Cleanup disposes and clears _objSvItems.
            // The method always reports that it is ready to close.
            if (_blnIsLaunchedfromEasySetup && _objSvItems != null) _objSvItems.CloseActivex(_strInvokeID);
            // release the objects which are under use in the code so that the main thread will process
            Cleanup();
            return true;
        }

        #endregion

        #endregion


        #region <Summary>IResource - Interface for Retrieving resources at the host/container level
        // These functions are implemented to retrieve resource like string, image, Icons etc.
        // </Summary>
        /// <summary>
        /// Function to get the defined string for a string resource from host
        /// The method calls the respective method in the AlwaysView project
        /// to get the defined resource string for the given resource Id
        /// </summary>
        /// <param name="resourceId">The string id of the resource String to be retrieved</param>
        /// <returns>string,the resource string with the given string Id</returns>

        string IResource.GetTextFromResource(string resourceId)
        {
            // With no always view, the resource lookups return null instead of throwing.
            return _objAlwaysView == null ? null : _objAlwaysView.LoadResString(resourceId);
        }

        #endregion

        #region Implementation of IResource interface`s declared property
        /// <summary>
        ///  boolean property to denote whether the dtm is accessed as mdi child or singular window
        ///  This property lets the dtms to manage the state of the menu items(i.e.,enabled, disabled, greyed etc) accordingly 
        ///  The property set`s the respective value on application`s requirement.
        ///  Every DTM developed follows this scenario, but the get accessor is not used here and always set.
        /// </summary>

        bool IResource.IsLaunchedfromMDI
        {
            // The value is ignored, and this page behaves the same inside and outside an MDI host.
            set { }
        }

        #endregion

        /// <summary>
        /// Forwards a changed parameter value to the audit trail of the FDT manager
        /// </summary>
        /// <param name="parameterName">Name of the changed parameter</param>
        /// <param name="changedFrom">Old value</param>
        /// <param name="changedTo">New value</param>
        void IResource.PerformAuditTrailVariableEvent(string parameterName, string changedFrom, string changedTo)
        {
            // This assumes Init has set the FDT manager reference. Otherwise the call throws.
            _objFDTManagerRef.ProcessAuditTrailVariableEvent(parameterName, changedFrom, changedTo);
        }

        void IResource.UpdateParameterDataState(string objectName, DataState parameterState)
        {
        }

        #region <Summary> Returns the resource Icon from the Always view</Summary>

        /// <summary>Retrieves Icons from resource passed
        /// also interact with the Alwaysview to retrieve the Icons for the image Ids
        /// </summary>
        /// <param name="resourceId">image id of the icon to be retrieved</param>
        /// <returns> Icon, icon retrieved for the given image Id</returns>
        Icon IResource.GetIconFromResource(string resourceId)
        {
            return _objAlwaysView == null ? null : (Icon)_objAlwaysView.LoadResIcon(resourceId);
        }

        #endregion

        #region <Summary> Returns the resource image from the Always view</Summary>
        /// <summary>
        /// Gets the Resource of type Image for the respective resource id
        /// also interact with the Alwaysview to retrieve the Image for the image Ids
        /// </summary>
        /// <param name="resourceId">Image id of the icon/image ro be retrieved</param>
        /// <returns> Image , image retrieved for the given image Id</returns>
        System.Drawing.Image IResource.GetImageFromResource(string resourceId)
        {
            return _objAlwaysView == null ? null : (System.Drawing.Image)_objAlwaysView.LoadResImage(resourceId);
        }

        #endregion

        #region <Summary> Event for Easy Setup to Inform IViews loaded from easy setup</Summary>
        // <summary>
        // When applet is selected from Easy Setup, update flag for the same.
        // </summary>

        void IResource.IsLaunchedFromEasySetUp()
        {
            // The flag is set only by this call. It makes PrepareToRelease close the control
            // through the item collection.
            _blnIsLaunchedfromEasySetup = true; // Enabled if invoked from Easysetup program
        }

        /// <summary>
        /// This function is called from EasySetup  when the next button is clicked.
        /// The index of the next page should be returned to the host to navigate to the next page
        /// </summary> 
        /// <param name="nextControlIndex" > the index of the control which are to be viewed</param>
        /// <param name="IsLastControl" type="Boolean">boolean parameter indicating this is the last control to be viewd as part of the easy setup programe </param>
        /// <param name="isError"> to determine whether the action are  done successfuly or not</param>
        void IResource.NextClickedinEasySetup(ref int nextControlIndex, ref bool IsLastControl, ref bool isError)
        {
            // The wizard moves to a fixed next page index, and this page is always reported as the
            // last one. isError is left as the caller passed it.
            nextControlIndex = 27;
            IsLastControl = true;
        }

        #endregion

        #region Implementation of IView interface`s declared method`s
        /// <summary>Implementation of IView interface`s declared method`s
        /// This function is called on Destroy
        /// It wil cleanup the objects.
        /// </summary>
        ViewResult IView.Destroy()
        {
            Cleanup();
            return ViewResult.OK;
        }
        /// <summary>Implementation of IView interface`s declared method`s
        /// This function is called when the view needs to be hidden on invoke
        /// This functions returns ViewResult as Ok on this function
        /// </summary>
        ViewResult IView.Hide()
        {
            return ViewResult.OK;
        }
        /// <summary>Implementation of IView interface`s declared function
        /// This method will updates the UI with the value received for 
        /// each parameter/value changed event throughut the DTM.
        /// Method is called from the ActiveX COM layer when the item is changed/read.
        /// </summary>
        /// <param name="lAppletItemHandle">the applet handle identification </param>
        /// <param name="bShadowValue">denotes whether the value has been read into the shadow buffer or the applet buffer , true for the shadow value</param>
        /// <param name="lStateInfo">the status information for the event</param>
        /// <param name="lUserlong">any userdefined values to identify the requestor identify the requestor </param>
        /// <returns>ViewResult</returns>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                // Notifications that carry the change state flag are acknowledged without reading
                // a value. Only read notifications go on to update the page.
                if ((lStateInfo & (int)Qualifier.VALUECHANGED) != 0)
                    return ViewResult.OK; // Return Ok if InfoState is change state
                // The items collection exists only between SetAppletItemManagRef and Cleanup.
                // Notifications outside that window report failure instead of touching it.
                if (_objSvItems == null)
                    return ViewResult.Error; // Return as failed if items collection is null

                //// Get SV item for the current applet
                DTGSVItem objSvItem = _objSvItems.GetItemByHandle(lAppletItemHandle);
                // A handle that is not in this view's item collection is reported as a failure.
                if (objSvItem == null)
                    return ViewResult.Error;
                object objValue = _objSvItems.GetItemCurrentValue(objSvItem);
                int lValue = 0;

                switch (objSvItem.ItemName)
                {
                    // The progress item reports the adjustment state. Values 1 and 2 only update
                    // the label. Values 3 and 4 are final: they re-enable both buttons, start the
                    // upload of the adjust set values and unregister the item. Any other value
                    // leaves the label and buttons as they are.
                    case "FrontendCalcs_QmSystemZeroAdjustResults_progressTimer":
                        enmRetCode = _objAppManager.GetUInt(lAppletItemHandle, ref lValue, true);
                        _objSvItems.GetItemCurrentUIntValue(objSvItem, ref lValue);
                        if (enmRetCode != GeneralCodes.OK)
                        {
                            _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Failed to get the value for FrontendCalcs_QmSystemZeroAdjustResults_progressTimer");
                            break;
                        }
                        switch (lValue)
                        {
                            case 1:
                                lblSysZeroProgress.Visible = true;

                                lblSysZeroProgress.Text = "System Zero Progress ";
                                break;
                            case 2:
                                lblSysZeroProgress.Visible = true;
                                lblSysZeroProgress.Text = "System Zero Progress  - Executing...";
                                break;
                            case 3:
                                lblSysZeroProgress.Visible = true;
                                lblSysZeroProgress.Text = "System Zero Progress - Adjust Successful";
                                btnAutoAdjust.Enabled = true;
                                btnWritesystemZero.Enabled = true;
                                // The upload is started before the item is unregistered. A failed
                                // start is only traced, so the buttons are enabled again either
                                // way.
                                if (_objAlwaysView.StartSequence("Upload_AdjustSetValues") != GeneralCodes.OK)
                                {

                                    _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, "Not Able to Read Adjust Set Values");

                                }

                                // Unregistering here stops further progress notifications once a
                                // final state has been shown. A new registration only comes from
                                // the next progress read completion.
                                _objSvItems.UnRegister(objSvItem, true);
                                break;
                            case 4:
                                lblSysZeroProgress.Visible = true;
                                lblSysZeroProgress.Text = "System Zero Progress - Adjustment Failed";
                                btnAutoAdjust.Enabled = true;
                                btnWritesystemZero.Enabled = true;
                                if (_objAlwaysView.StartSequence("Upload_AdjustSetValues") != GeneralCodes.OK)
                                {

                                    _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, "Not Able to Read Adjust Set Values");

                                }

                                _objSvItems.UnRegister(objSvItem, true);

                                break;
                        }
                        break;
                  
                }
                return ViewResult.OK;
            }
            catch (NullReferenceException nullReferenceException)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, nullReferenceException.Message + nullReferenceException.StackTrace);
                return ViewResult.OK;
            }
            catch (Exception exception)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, exception.Message + exception.StackTrace);
                return ViewResult.OK;
            }

        }
        /// <summary> Sets the refernece of the ApplectItemManager which has all the methods
        /// required during registration process
        /// </summary>
        /// <param name="lViewHandle">Handle id of the current view like member id</param>
        /// <param name="clsAppletItemManager">applet item manager reference object</param>
        /// <returns>ViewResult</returns>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                bool retVal = true;
                /////Register parameters and retreive the event objects,

                _objSvItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                new DTGSequenceManager(_objSvItems);
                //// Added to assign the current value from the Always View in variable named objCurrent Culture for callback on user language change 
                _objCurrentCulture = new CultureInfo(_objAlwaysView.GetCountryCode);
                // The item handler binds the designer fields, such as the manual correction field,
                // to their device parameters.
                dtgCtrlItemHandler1.Register(clsAppletItemManager, this);
                _objAlwaysView.AdjustSetValueCompleted += _objAlwaysView_AdjustSetValueCompleted;
                _objAlwaysView.ProgressBarReadCompleted += _objAlwaysView_ProgressBarReadCompleted;
                lblSysZeroProgress.Visible = false;
                // The progress label stays hidden until an adjustment is started or a progress
                // value arrives, so the page opens without a stale status line.
                if (this.InvokeRequired)
                    this.BeginInvoke(new MethodInvoker(RefreshUI));
                else
                    RefreshUI();
                // The culture change handler is hooked last, once the item collection and culture
                // are in place.
                RegisterEvent();
                if (!retVal) return ViewResult.Error;
                return ViewResult.OK;
            }
            catch (NullReferenceException nullReferenceException)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, nullReferenceException.Message + nullReferenceException.StackTrace);
                return ViewResult.Error;
            }
            catch (Exception exception)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, exception.Message + exception.StackTrace);
                return ViewResult.Error;
            }
        }

        /// <summary>Implementation of IView interface`s declared method`s
        /// This function returns ViewResult as Ok. 
        /// </summary>
        ViewResult IView.Show()
        {
            return ViewResult.OK;
        }
        #endregion

        #region Register Events

        /// <summary> Method to register Parameters and csect events.
        ///   
        /// </summary>
        private void RegisterEvent()
        {
            try
            {
                // Handle the UI update on culture change

                _objAlwaysView.OnCultureChanged += new EventHandler<DORMEVIA.Src.CultureArgsEventArgs>(objAlwaysView_OnCultureChanged);
            }
            catch (System.Threading.ThreadAbortException)
            {
                _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "RegisterEvent for culture change failed");
            }

        }

        /// <summary>
        /// This method is responsible to update UI on Culture change.  
        /// This method is also responsible to update component texts
        /// based on current culture.
        /// </summary> 
        /// <param name="sender">Sender of the event</param>
        /// <param name="ca">An object that contains the event args.</param>
        void objAlwaysView_OnCultureChanged(object sender, DORMEVIA.Src.CultureArgsEventArgs ca)
        {
            // Added to assign the current value from the Always View in variable named objCurrent Culture
            _objCurrentCulture = new CultureInfo(_objAlwaysView.GetCountryCode);
            if (this.InvokeRequired)
                this.BeginInvoke(new MethodInvoker(RefreshUI));
            else
                RefreshUI();
        }

        /// <summary>
        /// This handler and the one below form a chain. When the adjust set values have been read,
        /// the progress timer read is forced. When that read completes, the progress item is
        /// registered so that its changes reach NotifyChanged. The chain only runs while both
        /// handlers are hooked in SetAppletItemManagRef, and Cleanup unhooks them.
        /// </summary>
        void _objAlwaysView_AdjustSetValueCompleted(object sender, DORMEVIA.Src.CustomEventArgs e)
        {
            _objAlwaysView.ForceSequence("READPROGRESSTIMER");
        }
        void _objAlwaysView_ProgressBarReadCompleted(object sender, DORMEVIA.Src.CustomEventArgs e)
        {
            // Registering the progress item is what makes NotifyChanged receive its values. State
            // 3 or 4 unregisters it again, so each completed progress read starts one more round
            // of notifications.
            _objSvItems.Register(DataTypeId.eSigned8, "FrontendCalcs_QmSystemZeroAdjustResults_progressTimer", true, _intViewHandle, 5, DTGSVItemType.VIEW);
        }



        #endregion

        // This function handles the event when the user clicks on the button labeled Auto Adjust.
        // It starts the automatic system zero adjustment and disables the buttons while it runs.

        private void btnAutoAdjust_Click(object sender, EventArgs e)
        {
            // The label is shown before the start is attempted, so it stays visible even when the
            // sequence cannot be started. The buttons are disabled only after a successful start,
            // and only progress state 3 or 4 enables them again.
            lblSysZeroProgress.Visible = true;
            if (_objAlwaysView.ForceSequence("StartUserAdjust") != GeneralCodes.OK)
            {
                return;

            }
            lblSysZeroProgress.Text = "System Zero Progress ";
            btnAutoAdjust.Enabled = false;
            btnWritesystemZero.Enabled = false;
           
        }

  
        ////This function handles the event when the user clicks on the button labeled Adjust 
        ////Clicking this button performes Write Zero Task.

        private void button1_Click(object sender, EventArgs e)
        {
            // The manual correction field's edit is put into its parameter first, so that the
            // value written is the one typed. The result of the sequence is not checked.
            txtSystemZeroCorrection.CommitParameterChange();
            _objAlwaysView.ForceSequence("WriteSystemZero");
        }

        /// <summary>
        /// Shows the context help for this view in the current language.
        /// </summary>
        private void onHelpRequested(object sender, HelpEventArgs hlpevent)
        {
            // Both the item collection and the always view must exist. Help requested before
            // SetAppletItemManagRef or after Cleanup throws.
            string helpFileName = _objSvItems.FetchHelpFileName();
            // The country code is passed as a number. Convert.ToInt32 throws if it is not numeric.
            _objHelp.ShowHelp(this, Convert.ToInt32(_objAlwaysView.GetCountryCode), helpFileName);
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.panel2 = new Panel();
            this.lblWindowName = new Label();
            this.panel1 = new Panel();
            this.grpSysZeroAdj = new GroupBox();
            this.btnWritesystemZero = new Button();
            this.txtSystemZeroCorrection = new DTGLabelTextUnit();
            this.lblSysZeroProgress = new Label();
            this.btnAutoAdjust = new Button();
            this.dtgCtrlItemHandler1 = new DTGCtrlItemHandler();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.grpSysZeroAdj.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.panel2, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 1);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 29F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.Size = new Size(788, 714);
            this.tableLayoutPanel1.TabIndex = 7;
            // 
            // panel2
            // 
            this.panel2.BackColor = Color.FromArgb(240, 240, 240);
            this.panel2.BorderStyle = BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.lblWindowName);
            this.panel2.Dock = DockStyle.Fill;
            this.panel2.Location = new Point(0, 0);
            this.panel2.Margin = new Padding(0, 0, 0, 4);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(788, 25);
            this.panel2.TabIndex = 0;
            // 
            // lblWindowName
            // 
            this.lblWindowName.AutoSize = true;
            this.lblWindowName.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblWindowName.Location = new Point(20, 3);
            this.lblWindowName.Name = "lblWindowName";
            this.lblWindowName.Size = new Size(0, 16);
            this.lblWindowName.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.BackColor = Color.FromArgb(240, 240, 240);
            this.panel1.BorderStyle = BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.grpSysZeroAdj);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(0, 29);
            this.panel1.Margin = new Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(788, 685);
            this.panel1.TabIndex = 1;
            // 
            // grpSysZeroAdj
            // 
            this.grpSysZeroAdj.Controls.Add(this.btnWritesystemZero);
            this.grpSysZeroAdj.Controls.Add(this.txtSystemZeroCorrection);
            this.grpSysZeroAdj.Controls.Add(this.lblSysZeroProgress);
            this.grpSysZeroAdj.Controls.Add(this.btnAutoAdjust);
            this.grpSysZeroAdj.Location = new Point(18, 18);
            this.grpSysZeroAdj.Name = "grpSysZeroAdj";
            this.grpSysZeroAdj.Size = new Size(680, 152);
            this.grpSysZeroAdj.TabIndex = 1;
            this.grpSysZeroAdj.TabStop = false;
            this.grpSysZeroAdj.Text = "System Zero";
            // 
            // btnWritesystemZero
            // 
            this.btnWritesystemZero.Location = new Point(376, 19);
            this.btnWritesystemZero.Name = "btnWritesystemZero";
            this.btnWritesystemZero.Size = new Size(169, 23);
            this.btnWritesystemZero.TabIndex = 8;
            this.btnWritesystemZero.Text = "Adjust";
            this.btnWritesystemZero.UseVisualStyleBackColor = true;
            this.btnWritesystemZero.Click += new EventHandler(this.button1_Click);
            // 
            // txtSystemZeroCorrection
            // 
            this.txtSystemZeroCorrection.AcceptsReturn = false;
            this.txtSystemZeroCorrection.AlignmentLabel = ContentAlignment.MiddleLeft;
            this.txtSystemZeroCorrection.AlignmentUnit = ContentAlignment.MiddleLeft;
            this.txtSystemZeroCorrection.AutoCompleteMode = AutoCompleteMode.None;
            this.txtSystemZeroCorrection.AutoCompleteSource = AutoCompleteSource.None;
            this.txtSystemZeroCorrection.AutoSize = true;
            this.txtSystemZeroCorrection.BackColorControl = SystemColors.Window;
            this.txtSystemZeroCorrection.BorderStyle = BorderStyle.Fixed3D;
            this.txtSystemZeroCorrection.CaptionLabel = "Manual Adjust";
            this.txtSystemZeroCorrection.CaptionUnit = "";
            this.txtSystemZeroCorrection.CharacterCasing = CharacterCasing.Normal;
            this.txtSystemZeroCorrection.CycleTimeText = 0;
            this.txtSystemZeroCorrection.CycleTimeUnit = 0;
            this.txtSystemZeroCorrection.HideSelection = true;
            this.txtSystemZeroCorrection.LabelTextId = "MANUALADJUST";
            this.txtSystemZeroCorrection.LeftLabel = 0;
            this.txtSystemZeroCorrection.LeftText = 160;
            this.txtSystemZeroCorrection.LeftUnit = 266;
            this.txtSystemZeroCorrection.Lines = new string[0];
            this.txtSystemZeroCorrection.Location = new Point(13, 22);
            this.txtSystemZeroCorrection.MaxLength = 32767;
            this.txtSystemZeroCorrection.MaxLimt = "";
            this.txtSystemZeroCorrection.MinLimt = "";
            this.txtSystemZeroCorrection.Multiline = false;
            this.txtSystemZeroCorrection.Name = "txtSystemZeroCorrection";
            this.txtSystemZeroCorrection.ObjectNameDispVal = "";
            this.txtSystemZeroCorrection.ObjectNameText = "FrontendCalcs_QmSystemZeroCorrection";
            this.txtSystemZeroCorrection.ObjectNameUnit = "%";
            this.txtSystemZeroCorrection.PasswordChar = '\0';
            this.txtSystemZeroCorrection.ReadOnly = false;
            this.txtSystemZeroCorrection.RegisterStatusText = false;
            this.txtSystemZeroCorrection.RegisterStatusUnit = false;
            this.txtSystemZeroCorrection.ScrollBars = ScrollBars.None;
            this.txtSystemZeroCorrection.SetIcon = ParameterIcon.None;
            this.txtSystemZeroCorrection.SetPrecision = 4;
            this.txtSystemZeroCorrection.ShowIcon = true;
            this.txtSystemZeroCorrection.Size = new Size(297, 20);
            this.txtSystemZeroCorrection.SuppressResize = true;
            this.txtSystemZeroCorrection.TabIndex = 7;
            this.txtSystemZeroCorrection.Tag = "1";
            this.txtSystemZeroCorrection.TextAlign = HorizontalAlignment.Left;
            this.txtSystemZeroCorrection.TextWidth = 100;
            this.txtSystemZeroCorrection.ToolTipIcon = null;
            this.txtSystemZeroCorrection.ToolTipText = "";
            this.txtSystemZeroCorrection.UnitTextId = "%";
            this.txtSystemZeroCorrection.UseSystemPasswordChar = false;
            this.txtSystemZeroCorrection.VisibleLabel = true;
            this.txtSystemZeroCorrection.VisibleUnit = true;
            this.txtSystemZeroCorrection.WidthLabel = 130;
            this.txtSystemZeroCorrection.WidthUnit = 30;
            this.txtSystemZeroCorrection.WordWrap = true;
            // 
            // lblSysZeroProgress
            // 
            this.lblSysZeroProgress.AutoSize = true;
            this.lblSysZeroProgress.Location = new Point(10, 107);
            this.lblSysZeroProgress.Name = "lblSysZeroProgress";
            this.lblSysZeroProgress.Size = new Size(113, 13);
            this.lblSysZeroProgress.TabIndex = 1;
            this.lblSysZeroProgress.Text = "System Zero Progress ";
            // 
            // btnAutoAdjust
            // 
            this.btnAutoAdjust.Location = new Point(13, 63);
            this.btnAutoAdjust.Name = "btnAutoAdjust";
            this.btnAutoAdjust.Size = new Size(133, 28);
            this.btnAutoAdjust.TabIndex = 3;
            this.btnAutoAdjust.Text = "Auto Adjust";
            this.btnAutoAdjust.UseVisualStyleBackColor = true;
            this.btnAutoAdjust.Click += new EventHandler(this.btnAutoAdjust_Click);
            // 
            // dtgCtrlItemHandler1
            // 
            this.dtgCtrlItemHandler1.Location = new Point(505, 61);
            this.dtgCtrlItemHandler1.Name = "dtgCtrlItemHandler1";
            this.dtgCtrlItemHandler1.RegisterStatus = false;
            this.dtgCtrlItemHandler1.Size = new Size(89, 38);
            this.dtgCtrlItemHandler1.TabIndex = 6;
            this.dtgCtrlItemHandler1.Visible = false;
            // 
            // EasySetupSystemZero
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.dtgCtrlItemHandler1);
            this.Margin = new Padding(0);
            this.Name = "EasySetupSystemZero";
            this.Size = new Size(788, 714);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.grpSysZeroAdj.ResumeLayout(false);
            this.grpSysZeroAdj.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
