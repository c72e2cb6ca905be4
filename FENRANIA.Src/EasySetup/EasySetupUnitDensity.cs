/*
 * Provides a WinForms page for choosing a density unit; when the programmable unit is selected, it
 * also lets the user edit a custom unit name and a conversion factor. The host calls Init first,
 * which registers the control as a view and starts the form through the applet item manager.
 * SetAppletItemManagRef then builds the item collection, registers the items this page watches,
 * refreshes the captions and subscribes to culture changes. NotifyChanged receives value changes
 * and routes them to UI-thread updates of the custom-unit group and the shared
 * "CustomUnit_Density" string. NextClickedinEasySetup picks the next wizard index, committing
 * edits and forcing a download sequence first, and PrepareToRelease or Destroy end in Cleanup.
 */
#region "Using"

using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using DRAVEVIO.DTM500.Library;
using Jigfdt.Fdt100;
using System.Globalization;
using System.Resources;
using DORMEVIA;
using DORMEVIA.Src;

#endregion "Using"

namespace FENRANIA.Src.EasySetup
{
    /// <summary>
    /// Fdt Dtm Active X
    /// </summary>
    public sealed class EasySetupUnitDensity : UserControl, IView, IResource, IDtmActiveXControl, IContextHelp
    {
        #region Fields

        /// <summary>
        /// Help viewer created in the constructor; onHelpRequested uses it with the help file name
        /// taken from _objSvItems.
        /// </summary>
        private readonly IDlgHelp _objHelp;
        private bool _blnDisposed;
        /// <summary>
        /// Set only by IResource.IsLaunchedFromEasySetUp; PrepareToRelease closes the ActiveX
        /// through _objSvItems only when this is true.
        /// </summary>
        private bool _blnIsLaunchedfromEasySetup;
        /// <summary>
        /// Source of localized strings, icons, images, the country code and ForceSequence; it is
        /// null until Init succeeds in fetching it and is cleared again by Cleanup.
        /// </summary>
        private IAlwaysView _objAlwaysView;
        private IAppletItemManager _objAppManager;
        /// <summary>
        /// Rebuilt from the country code in SetAppletItemManagRef and on every culture change;
        /// NotifyChanged uses it to convert release flags to bool.
        /// </summary>
        private CultureInfo _objCurrentCulture;
        /// <summary>
        /// Result of casting the dtm passed to Init; if that cast fails, Init returns false and
        /// every later use of this field would find null.
        /// </summary>
        private IFDTManagerCallback _objFDTManagerRef;
        /// <summary>
        /// Holds this control as an IView so it can be passed by ref to the registration and
        /// form-start calls in Init.
        /// </summary>
        private IView _objIView;
        /// <summary>
        /// Item collection created in SetAppletItemManagRef; until then it is null, so
        /// NotifyChanged returns Error and Cleanup skips its release block.
        /// </summary>
        private DTGSVItems _objSvItems;
        private readonly DTGDebuggerHelper _objDebugger = DTGDebuggerHelper.GetInstance;
        private const string STR_COMPONENT_NAME = "EasySetup_UnitDensity_cs";
        private string _strInvokeID;
        /// <summary>
        /// Applied in InitControls after InitializeComponent, so it replaces the 226 that the
        /// designer sets on the combo.
        /// </summary>
        private const int COMBO_WIDTH = 150;
        /// <summary>
        /// Toggles between Next clicks: set true when the wizard is moved to index 5, and reset to
        /// false by the following call without touching the index.
        /// </summary>
        private bool _blnMovedToNextScreen;
        /// <summary>
        /// 0 means no download has been started for the current modification, 1 means one has been
        /// started or is not needed; NextClickedinEasySetup resets it to 0 once it moves the wizard
        /// on.
        /// </summary>
        private int _intActiveFlag;

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label lblWindowName;
        private System.Windows.Forms.Panel panel1;
        private DTGCtrlItemHandler dtgCtrlItemHandler1;
        private System.Windows.Forms.GroupBox grpUnitDensity;
        private DTGLblCmbUnit cboUnitDensity;
        private System.Windows.Forms.GroupBox grpProgUnitDensity;
        private DTGLabelTextUnit txtProgUnitFactorDensity;
        private DTGLabelTextUnit txtProgUnitNameDensity;
        private System.ComponentModel.IContainer components = null;

        #endregion "Fields"

        #region Constructor

        ///// <summary>
        ///// Constructor
        ///// </summary>
        public EasySetupUnitDensity()
        {
            // InitializeComponent must run before InitControls, because InitControls writes to the
            // combo that it creates.
            InitializeComponent();
            _objHelp = new DlgHelp();
            this.HelpRequested += onHelpRequested;
            InitControls();
        }

        #endregion "Constructor"

        #region Interface Methods

        /// <summary>
        /// Register Flag
        /// </summary>
        [ComRegisterFunction]
        [ComVisible(false)]
        private static void RegisterFunction(Type type)
        {
            // Runs during COM registration and adds the control-related subkeys under
            // HKEY_CLASSES_ROOT\CLSID\{type GUID}; if the CLSID key does not exist, OpenSubKey
            // returns null and nothing is written.
            try
            {
                Microsoft.Win32.RegistryKey regKey = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey(@"CLSID\" + type.GUID.ToString("B"), true);
               
                if (regKey != null)
                {
                    regKey.CreateSubKey("Control");
                    regKey.CreateSubKey(
                        @"Implemented Categories\" + "{40FC6ED4-2438-11CF-A3DB-080036F12502}");

                    Microsoft.Win32.RegistryKey regMisc = regKey.CreateSubKey("MiscStatus");

                    if (regMisc != null)
                        regMisc.SetValue("", "131457");

                    // The default value of TypeLib receives the assembly's type library GUID in
                    // braces, the same "B" format used for the CLSID path.
                    Microsoft.Win32.RegistryKey regTypeLib = regKey.CreateSubKey("TypeLib");

                    if (regTypeLib != null)
                        regTypeLib.SetValue("",
                                    Marshal.GetTypeLibGuidForAssembly(type.Assembly).ToString("B"));
                }

                CultureInfo ci = CultureInfo.InvariantCulture;
                Version v = type.Assembly.GetName().Version;

                if (regKey != null)
                {
                    Microsoft.Win32.RegistryKey regVersion = regKey.CreateSubKey("Version");

                    if (regVersion != null)
                        regVersion.SetValue("", v.Major.ToString(ci) + "." + v.Minor.ToString(ci));
                    regKey.Close();
                }
            }
            catch (System.Security.SecurityException)
            {
                // Without write access to HKEY_CLASSES_ROOT, registration only logs and returns;
                // keys created before the failure stay in place.
                DebugTrace.LogError("Parameterize", " caller has insufficient access rights administration right are required ");
            }
        }

        /// <summary>
        /// UnRegister Flag
        /// </summary>
        [ComUnregisterFunction]
        [ComVisible(false)]
        private static void Unregisterfunction(Type type)
        {
            try
            {
                // DeleteSubKeyTree removes the whole CLSID subtree, including the Control,
                // Implemented Categories, MiscStatus, TypeLib and Version keys written at
                // registration.
                Microsoft.Win32.Registry.ClassesRoot.DeleteSubKeyTree(@"CLSID\" + type.GUID.ToString("B"));
            }
            catch (System.Security.SecurityException)
            {
                DebugTrace.LogError("Parameterize", " caller has insufficient access rights administration right are required ");
            }
            catch (ArgumentException)
            {
                // An ArgumentException here means the CLSID key was absent, so unregistering twice
                // only logs.
                DebugTrace.LogError("Parameterize", " no such registry key ");
            }
        }

        /// <summary>
        /// Refreshes the texts of the UI from the resources
        /// </summary>
        private void RefreshUI()
        {
            // Before Init has fetched the resource source, the designer captions stay unchanged;
            // the same "EASYSETUP" text goes to both the group box and the window title.
            if (_objAlwaysView != null)
            {
                grpUnitDensity.Text = _objAlwaysView.LoadResString("EASYSETUP");
                lblWindowName.Text = _objAlwaysView.LoadResString("EASYSETUP");
                grpProgUnitDensity.Text = _objAlwaysView.LoadResString("PROGUNITDENSITY");                
            }
        }

        /// <summary>
        /// Init Controls
        /// </summary>
        private void InitControls()
        {
            cboUnitDensity.ComboWidth = COMBO_WIDTH;
        }

        /// <summary>
        /// Cleanup
        /// </summary>
        private void Cleanup()
        {
            // Shared by PrepareToRelease and IView.Destroy, so it may run twice; the _blnDisposed
            // flag makes the second pass skip the unregistering steps.
            try
            {
                if (_blnDisposed)
                {
                    return;
                }

                if (dtgCtrlItemHandler1 != null)
                    dtgCtrlItemHandler1.UnRegister();
                _objFDTManagerRef = null;
                if (_objAlwaysView != null)
                    _objAlwaysView.OnCultureChanged -= objAlwaysView_OnCultureChanged;
                _objAlwaysView = null;
                dtgCtrlItemHandler1 = null;
                _blnDisposed = true;
            }
            catch (NullReferenceException ne)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, ne.Message + ne.StackTrace);
            }
            finally
            {
                // The finally block also runs on the early return for an already cleaned control,
                // but after a completed first call _objSvItems is already null, so it does
                // nothing.
                if (_objSvItems != null)
                {
                    // The view is unregistered from the item manager before the collection is
                    // disposed, then both references are cleared.
                    _objSvItems.AppletItemManager.fncUnRegisterView(this);
                    _objSvItems.Dispose();
                    _objSvItems = null;
                    _objAppManager = null;
                }
            }
        }

        #endregion Interface Methods

        #region IDtmActiveXControl Members

        int IContextHelp.ContextHelpID
        {
            get { return 1112; }
        }

        bool IDtmActiveXControl.Init(string invokeId, string functionCall, IDtm dtm)
        {
            // call an alwaysView method to load resources
            try
            {
                GeneralCodes generalCodes;
                // A null dtm, or one that does not implement IFDTManagerCallback, makes Init
                // return false; in the second case blnRetValue stays false.
                if (dtm == null)
                {
                    return false;
                }

                _objFDTManagerRef = dtm as IFDTManagerCallback;
                bool blnRetValue = false;

                if (_objFDTManagerRef != null)
                {
                    _objAlwaysView = (IAlwaysView)_objFDTManagerRef.FetchStartAlwaysView();
                }

                _objIView = this;
                
                // Registration must succeed before the applet item manager is fetched; the lines
                // after this check dereference _objFDTManagerRef without a null test.
                if (_objFDTManagerRef != null)
                    blnRetValue = _objFDTManagerRef.InvokeSVAppletRegisterView(ref _objIView, invokeId, functionCall);

                if (!blnRetValue)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Returning since not registered.");
                    return false;
                }

                _objAppManager = _objFDTManagerRef.FetchAppletItemmanager();
                DTMHelper.AppletItemManager = _objAppManager;
                // The view is started by its full type name; any result other than OK makes Init
                // return false, and the invoke id is not stored in that case.
                generalCodes = _objAppManager.fncStartFormbyRef(ref _objIView, "FENRANIA.Src.EasySetup.EasySetupUnitDensity");

                if (generalCodes != GeneralCodes.OK)
                {
                    return false;
                }

                this._strInvokeID = invokeId;
                // Publishes whatever _objSvItems holds at this point; it is null unless
                // SetAppletItemManagRef has already run for this instance.
                DTMHelper.ObjSvItems = _objSvItems;

                return true;
            }
            catch (NullReferenceException ne)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, ne.Message + ne.StackTrace);
                return false;
            }
            catch (Exception e)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, e.Message + e.StackTrace);
                return false;
            }
        }


        bool IDtmActiveXControl.PrepareToRelease()
        {
            // The ActiveX is closed through the item collection only for a page launched from the
            // easy setup and only once SetAppletItemManagRef has created the collection.
            if (_blnIsLaunchedfromEasySetup == true && _objSvItems != null)
                _objSvItems.CloseActivex(_strInvokeID);
            Cleanup();
            return true;
        }

        #endregion IDtmActiveXControl Members

        #region IResource Members

        /// <summary>
        /// To get text based on resuure string
        /// </summary>
        /// <param name="resourceId"></param>
        /// <returns></returns>
        string IResource.GetTextFromResource(String resourceId)
        {
            // Returns null instead of a string until Init has fetched the resource source, and
            // again after Cleanup.
            if (_objAlwaysView == null)
                return null;

            return _objAlwaysView.LoadResString(resourceId);
        }

        /// <summary>
        /// Is Launched from MDI
        /// </summary>
        bool IResource.IsLaunchedfromMDI
        {
            set
            {
            }
        }

        /// <summary>
        /// To perform Audit string
        /// </summary>
        /// <param name="parameterName"></param>
        /// <param name="changedFrom"></param>
        /// <param name="changedTo"></param>
        void IResource.PerformAuditTrailVariableEvent(string parameterName, string changedFrom, string changedTo)
        {
            // Forwards the audit event unchanged to the manager reference stored by Init.
            _objFDTManagerRef.ProcessAuditTrailVariableEvent(parameterName, changedFrom, changedTo);
        }

        /// <summary>
        /// To Update Data States
        /// </summary>
        /// <param name="objectName"></param>
        /// <param name="parameterState"></param>
        void IResource.UpdateParameterDataState(string objectName, DataState parameterState)
        {
        }

        /// <summary>
        /// To Get Icon From Resource
        /// </summary>
        /// <param name="resourceId"></param>
        /// <returns></returns>
        System.Drawing.Icon IResource.GetIconFromResource(String resourceId)
        {
            if (_objAlwaysView == null)
                return null;

            return (System.Drawing.Icon)_objAlwaysView.LoadResIcon(resourceId);
        }

        /// <summary>
        /// To Get Image From Resource
        /// </summary>
        /// <param name="resourceId"></param>
        /// <returns></returns>
        System.Drawing.Image IResource.GetImageFromResource(String resourceId)
        {
            if (_objAlwaysView == null)
                return null;

            return (System.Drawing.Image)_objAlwaysView.LoadResImage(resourceId);
        }


        /// <summary>
        /// Is launched fromEasysetup
        /// </summary>
        void IResource.IsLaunchedFromEasySetUp()
        {
            // Consulted later by PrepareToRelease to decide whether the ActiveX is closed before
            // Cleanup.
            _blnIsLaunchedfromEasySetup = true;
        }

        /// <summary>
        /// To  handle Sequence
        /// </summary>
        /// <param name="nextControlIndex"></param>
        /// <param name="isLastControl"></param>
        /// <param name="isError"></param>
        void IResource.NextClickedinEasySetup(ref int nextControlIndex, ref bool isLastControl, ref bool isError)
        {
            // A call made right after the wizard advanced only clears the flag and leaves the
            // index and the last-control flag as the caller passed them.
            if (_blnMovedToNextScreen == false)
            {
                DataState dataState = dtgCtrlItemHandler1.ControlDataModifiedStatus();
                if (dataState == DataState.Invalid)
                {
                    Enabled = true;
                    Cursor = Cursors.Default;
                    // While values are still being edited, the wizard is held at index 4 without
                    // committing or downloading anything, and _blnMovedToNextScreen stays false.
                    nextControlIndex = 4;
                    isLastControl = false;
                }
                else
                {
                    // Modified data is committed before the download sequence is forced, so the
                    // sequence works on the committed values.
                    if (dataState == DataState.Modified)
                    {
                        dtgCtrlItemHandler1.CommitDataChanges();
                        if (_intActiveFlag == 0)
                        {
                            // The download starts only once per modification. If it returns
                            // SEQ_RUNNING_IN_BACKGROUND, the wizard stays at 4 with the flag at 1.
                            // On the next click the download is skipped and the wizard moves to 5.
                            // Any other result leaves the flag at 1 from DownloadDensityUnit, so
                            // the block below moves on at once.
                            if (DownloadDensityUnit() == GeneralCodes.SEQ_RUNNING_IN_BACKGROUND)
                            {
                                Enabled = true;
                                Cursor = Cursors.Default;
                                nextControlIndex = 4;
                                isLastControl = false;
                                _intActiveFlag = 1;
                                return;                                
                            }
                        }
                    }
                    else
                    {
                        // Data that is neither invalid nor modified needs no download, so the flag
                        // is set only to let the block below advance.
                        _intActiveFlag = 1;
                    }
                    // Reached with the flag at 1 after a non-background download, after a previous
                    // background run, or for unmodified data; it advances to index 5 and rearms
                    // the flag for the next modification.
                    if (_intActiveFlag == 1)
                    {
                        _blnMovedToNextScreen = true;
                        nextControlIndex = 5;
                        isLastControl = false;
                        _intActiveFlag = 0;
                    }
                }

            }
            else
            {
                _blnMovedToNextScreen = false;
            }
        }

        #endregion IResource Members

        #region IView Members

        ViewResult IView.Destroy()
        {
            // Releases the same state as PrepareToRelease but does not close the ActiveX.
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
                // Notifications carrying NoStateInfo are acknowledged without looking up the item.
                if (lStateInfo == (int)Qualifier.NoStateInfo)
                {
                    return ViewResult.OK;
                }
                if (_objSvItems == null)
                {
                    return ViewResult.Error;
                }

                DTGSVItem tObjSvitem = _objSvItems.GetItemByHandle(lAppletItemHandle);

                if (tObjSvitem == null)
                {
                    return ViewResult.Error;
                }

                // The current value is read before the switch; only the release items use it, and
                // items not named below are ignored and return OK.
                object tObjValue = _objSvItems.GetItemCurrentValue(tObjSvitem);

                switch (tObjSvitem.ItemName)
                {
                    case "&&private&&PreparetoReleaseComm":
                    case "&&private&&PreparetoRelease":
                        {
                            // Conversion uses the culture set in SetAppletItemManagRef; a true
                            // value on either release item closes this ActiveX with the stored
                            // invoke id.
                            bool btmpValue = Convert.ToBoolean(tObjValue, _objCurrentCulture);
                            if (btmpValue)
                                _objSvItems.CloseActivex(_strInvokeID);
                            break;
                        }
                    case "FrontendCalcs_DensityValuesUnits":
                    {
						// The notification can arrive off the UI thread, so the control updates
						// are posted to the UI thread with BeginInvoke rather than run directly.
						if (InvokeRequired)
                        {
                            MethodInvoker mi = new MethodInvoker(UnitDensityChanged);
                            this.BeginInvoke(mi);
                        }
                        else
                        {
                            UnitDensityChanged();
                        }
                        break;
                    }
                    case "FrontendCalcs_DensityCustomUnitsStrg":
                        {
                            uint unitselected;
                            unitselected = DTMHelper.GetUIntObjectValue("FrontendCalcs_DensityValuesUnits", false);
                            // A new custom unit string is copied only while the programmable unit
                            // is selected; with another unit selected, the shared string keeps
                            // that unit's combo text.
                            if (unitselected == (uint)DensityUnit.PROGRAMMABLE)
                            {
                                // Unlike the unit change above, this runs on the calling thread
                                // without an InvokeRequired check.
                                UpdateCustomUnitStringForDensity();
                            }
                            break;
                        }
                }
                return ViewResult.OK;
            }
            catch (NullReferenceException ne)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, ne.Message + ne.StackTrace);
                return ViewResult.OK;
            }
            catch (Exception e)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, e.Message + e.StackTrace);
                return ViewResult.OK;
            }
        }

        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                _objAppManager = clsAppletItemManager;

                bool tblnSucessStatus = true;
                // The item collection is created here with the view handle, so this must precede
                // every Register call below and any NotifyChanged that needs it.
                _objSvItems = new DTGSVItems(clsAppletItemManager, lViewHandle);

                new DTGSequenceManager(_objSvItems);


                // Dereferences the resource source fetched in Init; if Init did not set it, the
                // exception handler below returns Error before any item is registered.
                _objCurrentCulture = new CultureInfo(_objAlwaysView.GetCountryCode);
                dtgCtrlItemHandler1.Register(clsAppletItemManager, this);
                //FDT 1.2 ITEMS ARE REGISTERED
                if (!_objSvItems.RegisterFDTItems())
                {
                    return ViewResult.Error;
                }

                // Register all the Internal data
                if (_objSvItems.Register(DataTypeId.BOOLEAN, "&&private&&PreparetoRelease", false,
                                         DTGSVItemType.VIEW) == null)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Failed to Register &&private&&PreparetoRelease");
                    tblnSucessStatus = false;
                }

                if (_objSvItems.Register(DataTypeId.BOOLEAN, "&&private&&PreparetoReleaseComm", false,
                                         DTGSVItemType.VIEW) == null)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Failed to Register &&private&&PreparetoReleaseComm");
                    tblnSucessStatus = false;
                }

                //Unit Density
                if (_objSvItems.Register(DataTypeId.DTG_UINT, "FrontendCalcs_DensityValuesUnits", false,
                                         DTGSVItemType.VIEW) == null)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Failed to Register FrontendCalcs_DensityValuesUnits");
                    tblnSucessStatus = false;
                }

                //Custom Unit For Density
                if (_objSvItems.Register(DataTypeId.String, "FrontendCalcs_DensityCustomUnitsStrg", false,
                                            DTGSVItemType.VIEW) == null)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Failed to Register FrontendCalcs_DensityCustomUnitsStrg");
                    tblnSucessStatus = false;
                }

                if (_objSvItems.Register(DataTypeId.DTG_UINT, "dummyobjectforregistration", false,
                                         DTGSVItemType.VIEW) == null)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Failed to Register dummyobjectforregistration");
                    tblnSucessStatus = false;
                }

                // Captions are refreshed on the UI thread, posted with BeginInvoke when called
                // from another thread.
                if (this.InvokeRequired)
                    this.BeginInvoke(new MethodInvoker(RefreshUI));
                else
                    RefreshUI();
                RegisterEvent();
                if (!tblnSucessStatus)
                    return ViewResult.Error;
                return ViewResult.OK;
            }
            catch (NullReferenceException ne)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, ne.Message + ne.StackTrace);
                return ViewResult.Error;
            }
            catch (Exception e)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, e.Message + e.StackTrace);
                return ViewResult.Error;
            }
        }

        ViewResult IView.Show()
        {
            return ViewResult.OK;
        }

        #endregion IView Members

        #region Methods

        /// <summary>
        /// Register events
        /// </summary>
        private void RegisterEvent()
        {
            try
            {
                // Subscribed only here and removed in Cleanup; calling SetAppletItemManagRef twice
                // would subscribe the handler twice.
                _objAlwaysView.OnCultureChanged += objAlwaysView_OnCultureChanged;
            }
            catch (System.Threading.ThreadAbortException)
            {
                _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "RegisterEvent for culture change failed");
            }
        }



        /// <summary>
        /// objAlwaysView_OnCultureChanged event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="ca"></param>
        private void objAlwaysView_OnCultureChanged(object sender, CultureArgsEventArgs ca)
        {
            // The culture is rebuilt from the new country code before the captions are refreshed
            // on the UI thread.
            _objCurrentCulture = new CultureInfo(_objAlwaysView.GetCountryCode);
            if (this.InvokeRequired)
                this.BeginInvoke(new MethodInvoker(RefreshUI));
            else
                RefreshUI();
        }

        /// <summary>
        /// To call when Unit Density ComboBox got Changed
        /// </summary>
        private void UnitDensityChanged()
        {
            uint unitselected;
            // When the unit read is PROGRAMMABLE, the custom-unit group is enabled and the shared
            // "CustomUnit_Density" string takes the custom unit name. Otherwise the group is
            // disabled and the string takes the combo's displayed text.
            unitselected = DTMHelper.GetUIntObjectValue("FrontendCalcs_DensityValuesUnits", false);
            if (unitselected == (uint)DensityUnit.PROGRAMMABLE)
            {
                grpProgUnitDensity.Enabled = true;
                UpdateCustomUnitStringForDensity();
            }
            else
            {
                grpProgUnitDensity.Enabled = false;
                DTMHelper.UpdateStringSVDObject("CustomUnit_Density", cboUnitDensity.Text);
            }
        }

        /// <summary>
        /// Updates the density unit text with the custom unit string
        /// </summary>
        private void UpdateCustomUnitStringForDensity()
        {
            string strCustomUnit;
            // Copies the custom unit string item into the shared "CustomUnit_Density" string
            // object without changing it.
            strCustomUnit = DTMHelper.GetStringObjectValue("FrontendCalcs_DensityCustomUnitsStrg", false);
            DTMHelper.UpdateStringSVDObject("CustomUnit_Density", strCustomUnit);
        }

        /// <summary>
        /// Starts the sequence that downloads the density unit
        /// </summary>
        private GeneralCodes DownloadDensityUnit()
        {
            // The flag is set before the sequence is forced, so even a failed start lets
            // NextClickedinEasySetup advance instead of starting the download again.
            _intActiveFlag = 1;
            string strSeqName = "EASYSETUP_DENSITY_UNIT";
            GeneralCodes ret=_objAlwaysView.ForceSequence(strSeqName);
            // Every non-OK result is only logged here and returned unchanged;
            // SEQ_RUNNING_IN_BACKGROUND is the only result that makes the caller hold the wizard
            // at index 4.
            if (ret != GeneralCodes.OK)
            {
                if (ret == GeneralCodes.SEQ_NOCHANGE_IN_VALUES)
                {
                    _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Info, "There is no change in the values, Sequence is no needed!");
                }
                else if (ret == GeneralCodes.SEQ_RUNNING_IN_BACKGROUND)
                {
                    _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Info, "Sequence is running in background, Please Wait!");
                }
                else
                {
                    _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Fatal, "Error in Starting Sequence");
                }
            }
            return ret;
        }
        #endregion "Methods"

        #region Dispose

        protected override void Dispose(bool disposing)
        {
            // Disposes only the designer components; item handlers, events and the item collection
            // are released by Cleanup.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion Dispose

        #region Component Designer generated code

        /// <summary>
        /// Builds a two-row layout with a 29-pixel header for the window title and a scrolling
        /// content panel. The combo is bound to FrontendCalcs_DensityValuesUnits, the two text
        /// boxes to the custom unit string and the user conversion factor, and the item handler is
        /// hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblWindowName = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.grpUnitDensity = new System.Windows.Forms.GroupBox();
            this.grpProgUnitDensity = new System.Windows.Forms.GroupBox();
            this.txtProgUnitFactorDensity = new DTGLabelTextUnit();
            this.txtProgUnitNameDensity = new DTGLabelTextUnit();
            this.cboUnitDensity = new DTGLblCmbUnit();
            this.dtgCtrlItemHandler1 = new DTGCtrlItemHandler();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.grpUnitDensity.SuspendLayout();
            this.grpProgUnitDensity.SuspendLayout();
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
            this.panel2.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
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
            this.panel1.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.grpUnitDensity);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 29);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(788, 685);
            this.panel1.TabIndex = 1;
            // 
            // grpUnitDensity
            // 
            this.grpUnitDensity.Controls.Add(this.grpProgUnitDensity);
            this.grpUnitDensity.Controls.Add(this.cboUnitDensity);
            this.grpUnitDensity.Location = new System.Drawing.Point(14, 12);
            this.grpUnitDensity.Name = "grpUnitDensity";
            this.grpUnitDensity.Size = new System.Drawing.Size(443, 147);
            this.grpUnitDensity.TabIndex = 12;
            this.grpUnitDensity.TabStop = false;
            this.grpUnitDensity.Text = "Easy Setup";
            // 
            // grpProgUnitDensity
            // 
            this.grpProgUnitDensity.Controls.Add(this.txtProgUnitFactorDensity);
            this.grpProgUnitDensity.Controls.Add(this.txtProgUnitNameDensity);
            this.grpProgUnitDensity.Location = new System.Drawing.Point(12, 52);
            this.grpProgUnitDensity.Name = "grpProgUnitDensity";
            this.grpProgUnitDensity.Size = new System.Drawing.Size(418, 83);
            this.grpProgUnitDensity.TabIndex = 16;
            this.grpProgUnitDensity.TabStop = false;
            this.grpProgUnitDensity.Text = "Prog. Unit Density(custom)";
            // 
            // txtProgUnitFactorDensity
            // 
            this.txtProgUnitFactorDensity.AcceptsReturn = false;
            this.txtProgUnitFactorDensity.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtProgUnitFactorDensity.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtProgUnitFactorDensity.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtProgUnitFactorDensity.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtProgUnitFactorDensity.AutoSize = true;
            this.txtProgUnitFactorDensity.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtProgUnitFactorDensity.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtProgUnitFactorDensity.CaptionLabel = "Unit Factor";
            this.txtProgUnitFactorDensity.CaptionUnit = "";
            this.txtProgUnitFactorDensity.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtProgUnitFactorDensity.CycleTimeText = ((short)(0));
            this.txtProgUnitFactorDensity.CycleTimeUnit = ((short)(0));
            this.txtProgUnitFactorDensity.HideSelection = true;
            this.txtProgUnitFactorDensity.LabelTextId = "UNITFACTOR";
            this.txtProgUnitFactorDensity.LeftLabel = 0;
            this.txtProgUnitFactorDensity.LeftText = 155;
            this.txtProgUnitFactorDensity.LeftUnit = 311;
            this.txtProgUnitFactorDensity.Lines = new string[0];
            this.txtProgUnitFactorDensity.Location = new System.Drawing.Point(6, 45);
            this.txtProgUnitFactorDensity.MaxLength = 32767;
            this.txtProgUnitFactorDensity.MaxLimt = "";
            this.txtProgUnitFactorDensity.MinLimt = "";
            this.txtProgUnitFactorDensity.Multiline = false;
            this.txtProgUnitFactorDensity.Name = "txtProgUnitFactorDensity";
            this.txtProgUnitFactorDensity.ObjectNameDispVal = "";
            this.txtProgUnitFactorDensity.ObjectNameText = "FrontendCalcs_DensityValuesUserUnitConvFactor";
            this.txtProgUnitFactorDensity.ObjectNameUnit = "";
            this.txtProgUnitFactorDensity.PasswordChar = '\0';
            this.txtProgUnitFactorDensity.ReadOnly = false;
            this.txtProgUnitFactorDensity.RegisterStatusText = false;
            this.txtProgUnitFactorDensity.RegisterStatusUnit = false;
            this.txtProgUnitFactorDensity.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtProgUnitFactorDensity.SetIcon = ParameterIcon.None;
            this.txtProgUnitFactorDensity.SetPrecision = 2;
            this.txtProgUnitFactorDensity.ShowIcon = true;
            this.txtProgUnitFactorDensity.Size = new System.Drawing.Size(317, 20);
            this.txtProgUnitFactorDensity.SuppressResize = true;
            this.txtProgUnitFactorDensity.TabIndex = 14;
            this.txtProgUnitFactorDensity.Tag = "1";
            this.txtProgUnitFactorDensity.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtProgUnitFactorDensity.TextWidth = 150;
            this.txtProgUnitFactorDensity.ToolTipIcon = null;
            this.txtProgUnitFactorDensity.ToolTipText = "";
            this.txtProgUnitFactorDensity.UnitTextId = "";
            this.txtProgUnitFactorDensity.UseSystemPasswordChar = false;
            this.txtProgUnitFactorDensity.VisibleLabel = true;
            this.txtProgUnitFactorDensity.VisibleUnit = true;
            this.txtProgUnitFactorDensity.WidthLabel = 125;
            this.txtProgUnitFactorDensity.WidthUnit = 5;
            this.txtProgUnitFactorDensity.WordWrap = true;
            // 
            // txtProgUnitNameDensity
            // 
            this.txtProgUnitNameDensity.AcceptsReturn = false;
            this.txtProgUnitNameDensity.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtProgUnitNameDensity.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtProgUnitNameDensity.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtProgUnitNameDensity.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtProgUnitNameDensity.AutoSize = true;
            this.txtProgUnitNameDensity.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtProgUnitNameDensity.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtProgUnitNameDensity.CaptionLabel = "Unit Name";
            this.txtProgUnitNameDensity.CaptionUnit = "";
            this.txtProgUnitNameDensity.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtProgUnitNameDensity.CycleTimeText = ((short)(0));
            this.txtProgUnitNameDensity.CycleTimeUnit = ((short)(0));
            this.txtProgUnitNameDensity.HideSelection = true;
            this.txtProgUnitNameDensity.LabelTextId = "UNITNAME";
            this.txtProgUnitNameDensity.LeftLabel = 0;
            this.txtProgUnitNameDensity.LeftText = 155;
            this.txtProgUnitNameDensity.LeftUnit = 311;
            this.txtProgUnitNameDensity.Lines = new string[0];
            this.txtProgUnitNameDensity.Location = new System.Drawing.Point(6, 19);
            this.txtProgUnitNameDensity.MaxLength = 32767;
            this.txtProgUnitNameDensity.MaxLimt = "";
            this.txtProgUnitNameDensity.MinLimt = "";
            this.txtProgUnitNameDensity.Multiline = false;
            this.txtProgUnitNameDensity.Name = "txtProgUnitNameDensity";
            this.txtProgUnitNameDensity.ObjectNameDispVal = "";
            this.txtProgUnitNameDensity.ObjectNameText = "FrontendCalcs_DensityCustomUnitsStrg";
            this.txtProgUnitNameDensity.ObjectNameUnit = "";
            this.txtProgUnitNameDensity.PasswordChar = '\0';
            this.txtProgUnitNameDensity.ReadOnly = false;
            this.txtProgUnitNameDensity.RegisterStatusText = false;
            this.txtProgUnitNameDensity.RegisterStatusUnit = false;
            this.txtProgUnitNameDensity.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtProgUnitNameDensity.SetIcon = ParameterIcon.None;
            this.txtProgUnitNameDensity.SetPrecision = 2;
            this.txtProgUnitNameDensity.ShowIcon = true;
            this.txtProgUnitNameDensity.Size = new System.Drawing.Size(317, 20);
            this.txtProgUnitNameDensity.SuppressResize = true;
            this.txtProgUnitNameDensity.TabIndex = 13;
            this.txtProgUnitNameDensity.Tag = "1";
            this.txtProgUnitNameDensity.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtProgUnitNameDensity.TextWidth = 150;
            this.txtProgUnitNameDensity.ToolTipIcon = null;
            this.txtProgUnitNameDensity.ToolTipText = "";
            this.txtProgUnitNameDensity.UnitTextId = "";
            this.txtProgUnitNameDensity.UseSystemPasswordChar = false;
            this.txtProgUnitNameDensity.VisibleLabel = true;
            this.txtProgUnitNameDensity.VisibleUnit = true;
            this.txtProgUnitNameDensity.WidthLabel = 125;
            this.txtProgUnitNameDensity.WidthUnit = 5;
            this.txtProgUnitNameDensity.WordWrap = true;
            // 
            // cboUnitDensity
            // 
            this.cboUnitDensity.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboUnitDensity.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboUnitDensity.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cboUnitDensity.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cboUnitDensity.BackColorControl = System.Drawing.SystemColors.Window;
            this.cboUnitDensity.CaptionLabel = "Unit Density";
            this.cboUnitDensity.CaptionUnit = null;
            this.cboUnitDensity.ComboWidth = 226;
            this.cboUnitDensity.CycleTimeCombo = 0;
            this.cboUnitDensity.DataSource = null;
            this.cboUnitDensity.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboUnitDensity.DropDownHeight = 106;
            this.cboUnitDensity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboUnitDensity.DropDownWidth = 100;
            this.cboUnitDensity.Editable = true;
            this.cboUnitDensity.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cboUnitDensity.FormatInfo = null;
            this.cboUnitDensity.FormattingEnabled = true;
            this.cboUnitDensity.IntegralHeight = true;
            this.cboUnitDensity.ItemHeight = 13;
            this.cboUnitDensity.LabelTextId = "UNITDENSITY";
            this.cboUnitDensity.LeftCombo = 165;
            this.cboUnitDensity.LeftLabel = 0;
            this.cboUnitDensity.LeftUnit = 397;
            this.cboUnitDensity.Location = new System.Drawing.Point(9, 19);
            this.cboUnitDensity.MaxDropDownItems = 8;
            this.cboUnitDensity.MaxLength = 0;
            this.cboUnitDensity.Name = "cboUnitDensity";
            this.cboUnitDensity.ObjectNameCombo = "FrontendCalcs_DensityValuesUnits";
            this.cboUnitDensity.ObjectNameUnit = "";
            this.cboUnitDensity.RegisterStatusCombo = false;
            this.cboUnitDensity.RegisterStatusUnit = false;
            this.cboUnitDensity.SelectedIndex = -1;
            this.cboUnitDensity.SelectedItem = null;
            this.cboUnitDensity.SelectedValue = null;
            this.cboUnitDensity.SetIcon = ComboParameterIcon.None;
            this.cboUnitDensity.ShowIcon = true;
            this.cboUnitDensity.Size = new System.Drawing.Size(413, 21);
            this.cboUnitDensity.Sorted = false;
            this.cboUnitDensity.SuppressResize = true;
            this.cboUnitDensity.TabIndex = 15;
            this.cboUnitDensity.Tag = "1";
            this.cboUnitDensity.ToolTipIcon = null;
            this.cboUnitDensity.ToolTipText = "";
            this.cboUnitDensity.UnitTextId = "";
            this.cboUnitDensity.VisibleLabel = true;
            this.cboUnitDensity.VisibleUnit = true;
            this.cboUnitDensity.WidthLabel = 135;
            this.cboUnitDensity.WidthUnit = 15;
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
            // EasySetupUnitDensity
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.dtgCtrlItemHandler1);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "EasySetupUnitDensity";
            this.Size = new System.Drawing.Size(788, 714);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.grpUnitDensity.ResumeLayout(false);
            this.grpProgUnitDensity.ResumeLayout(false);
            this.grpProgUnitDensity.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private void onHelpRequested(object sender, HelpEventArgs hlpevent)
        {
            // Needs both SetAppletItemManagRef and Init to have run, because it reads the help
            // file name from the item collection and the country code from the resource source,
            // converted to an integer for the help call.
            string strHelpFileName = _objSvItems.FetchHelpFileName();
            _objHelp.ShowHelp(this, Convert.ToInt32(_objAlwaysView.GetCountryCode), strHelpFileName);
        }
    }
}
