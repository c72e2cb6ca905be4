/*
 * Shows one temperature-unit combo box as a step page of an EasySetup sequence, hosted as a COM
 * ActiveX control by a DTM. Init takes the FDT manager callback from the DTM, fetches the
 * always-view used for resources and culture, registers this view and starts the form.
 * SetAppletItemManagRef builds the item collection, registers the control item handler and two
 * private close items, then hooks culture changes. NextClickedinEasySetup chooses the next step
 * index from the combo's data state and may start the download sequence first. PrepareToRelease
 * and Destroy both end in Cleanup, which releases these references once.
 */
namespace FENRANIA.Src.EasySetup
{
    using DRAVEVIO.DTM500.Library;
    using Jigfdt.Fdt100;
    using Microsoft.Win32;
    using System;
    using System.Drawing;
    using System.Globalization;
    using System.Runtime.InteropServices;
    using System.Security;
    using System.Windows.Forms;
    using DORMEVIA.Src;

    public sealed class EasySetupUnitTemperature : UserControl, IView, IResource, IDtmActiveXControl, IContextHelp
    {
        /// <summary>
        /// Help dialog used by onHelpRequested; created in the constructor and never replaced.
        /// </summary>
        private readonly IDlgHelp _objHelp;
        private bool _blnDisposed;
        /// <summary>
        /// Set only through IResource.IsLaunchedFromEasySetUp; PrepareToRelease closes the ActiveX
        /// itself only when this is true.
        /// </summary>
        private bool _blnIsLaunchedfromEasySetup;
        private IAlwaysView _objAlwaysView;
        private IAppletItemManager _objAppManager;
        private CultureInfo _objCurrentCulture;
        private IFDTManagerCallback _objFDTManagerRef;
        private IView _objIView;
        private DTGSVItems _objSvItems;
        private const string STR_COMPONENT_NAME = "EasySetup_UnitTemperature";
        private string _strInvokeID;
        private const int COMBO_WIDTH = 150;
        /// <summary>
        /// Toggles on each Next click that advances: the click that moves to step 6 sets it, and
        /// the following click only clears it.
        /// </summary>
        private bool _blnMovedToNextScreen;
        /// <summary>
        /// Holds 0 or 1 across Next clicks: 1 means the download has been attempted or nothing
        /// needs downloading, so the next click may advance.
        /// </summary>
        private int _intActiveFlag;
        private TableLayoutPanel tableLayoutPanel1;
        private Panel panel2;
        private Label lblWindowName;
        private Panel panel1;
        private DTGCtrlItemHandler dtgCtrlItemHandler1;
        private GroupBox grpUnitTemperature;
        private DTGLblCmbUnit cboUnitTemperature;

        /// <summary>
        /// Shared trace helper instance used for every error and debug message in this control.
        /// </summary>
        private readonly DTGDebuggerHelper _objDebugger = DTGDebuggerHelper.GetInstance;

        private System.ComponentModel.IContainer components = null;

        #region Functions

        public EasySetupUnitTemperature()
        {
            // InitializeComponent must run first because it creates cboUnitTemperature, which
            // InitControls then resizes.
            InitializeComponent();
            _objHelp = new DlgHelp();
            HelpRequested += onHelpRequested;
            // Overrides the designer's combo width of 226 with 150.
            InitControls();
        }

        [ComRegisterFunction]
        [ComVisible(false)]
        static void RegisterFunction(Type type)
        {
            // Called during COM registration; writes the ActiveX control entries under the class's
            // CLSID key in HKEY_CLASSES_ROOT. A SecurityException from missing rights is logged,
            // not rethrown.
            try
            {
                // Open the CLSID\{guid} key for write access
                RegistryKey k = Registry.ClassesRoot.OpenSubKey(
                    "CLSID\\" + type.GUID.ToString("B"), true);

                // If the CLSID key does not exist yet, no entries are written, and the Version
                // step below is skipped too.
                if (k != null)
                {
                    k.CreateSubKey("Control");
                    k.CreateSubKey("Implemented Categories\\{40FC6ED4-2438-11CF-A3DB-080036F12502}");
                    var subKey = k.CreateSubKey("MiscStatus");
                    if (subKey != null) subKey.SetValue("", "131457");
                    var key = k.CreateSubKey("TypeLib");
                    // The TypeLib default value is the assembly's type library GUID, in the braced
                    // "B" format.
                    if (key != null) key.SetValue("", Marshal.GetTypeLibGuidForAssembly(type.Assembly).ToString("B"));
                }

                // Get the version number from the type
                CultureInfo objCultureInfo = CultureInfo.InvariantCulture;
                Version v = type.Assembly.GetName().Version;

                if (k != null)
                {
                    var createSubKey = k.CreateSubKey("Version");
                    if (createSubKey != null)
                        createSubKey.SetValue("",
                            v.Major.ToString(objCultureInfo) + "." + v.Minor.ToString(objCultureInfo));
                    k.Close();
                }
            }
            catch (SecurityException)
            {
                DebugTrace.LogError("Parameterize", " caller has insufficient access rights administration right are required ");
            }

        }

        [ComUnregisterFunction]
        [ComVisible(false)]
        static void Unregisterfunction(Type type)
        {
            try
            {
                // Removes the whole CLSID subtree in one call. A missing key raises
                // ArgumentException, which is logged below.
                Registry.ClassesRoot.DeleteSubKeyTree("CLSID\\" + type.GUID.ToString("B"));
            }
            catch (SecurityException)
            {
                DebugTrace.LogError("Parameterize", " caller has insufficient access rights administration right are required ");
            }
            catch (ArgumentException)
            {
                DebugTrace.LogError("Parameterize", " no such registry key ");
            }
        }

        private void RefreshUI()
        {
            // Before Init has supplied the always-view, the designer captions stay; once it is
            // set, both the group box and the title label get the same "EASYSETUP" resource text.
            if (_objAlwaysView != null)
            {
                grpUnitTemperature.Text = _objAlwaysView.LoadResString("EASYSETUP");
                lblWindowName.Text = _objAlwaysView.LoadResString("EASYSETUP");
            }
        }

        /// <summary>
        /// Initialize the width of the combo boxes
        /// </summary>
        private void InitControls()
        {
            cboUnitTemperature.ComboWidth = COMBO_WIDTH;
        }

        /// <summary>
        /// Clean up all the global variables
        /// </summary>
        private void Cleanup()
        {
            try
            {
                // Makes Cleanup safe to call twice, from PrepareToRelease and then from Destroy.
                // The finally block still runs on this early return, but it finds _objSvItems
                // already null.
                if (_blnDisposed)
                {
                    return;
                }

                // The item handler is unregistered before its reference is dropped, so it stops
                // exchanging values with the applet item manager.
                if (dtgCtrlItemHandler1 != null) dtgCtrlItemHandler1.UnRegister();

                _objFDTManagerRef = null;
                // Unsubscribing stops OnCultureChanged from calling back into a control that is
                // being released.
                if (_objAlwaysView != null)
                    _objAlwaysView.OnCultureChanged -= objAlwaysView_OnCultureChanged;
                _objAlwaysView = null;
                dtgCtrlItemHandler1 = null;
                _blnDisposed = true;
            }
            catch (NullReferenceException ex)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, ex.Message + ex.StackTrace);
            }

            finally
            {
                // Runs even when the try block threw. It unregisters the view from the applet item
                // manager before disposing the item collection it belongs to.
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

        #region Interface Implementation

        #region IContextHelp Members

        int IContextHelp.ContextHelpID
        {
            get
            {
                // Fixed help context identifier returned for this page.
                return 1112;
            }
        }

        #endregion

        #region IDtmActiveXControl Members

        bool IDtmActiveXControl.Init(string invokeId, string functionCall, IDtm dtm)
        {
            try
            {
                // A null DTM fails at once, before any state is touched.
                if (dtm == null)
                    return false;

                // With the as-cast, a DTM that is not an IFDTManagerCallback yields null; the
                // always-view is then not fetched and registration below reports false.
                _objFDTManagerRef = dtm as IFDTManagerCallback;
                bool blnRegisterView = false;

                if (_objFDTManagerRef != null)
                {
                    _objAlwaysView = (IAlwaysView)_objFDTManagerRef.FetchStartAlwaysView();
                }

                _objIView = this;

                // The view is passed by reference; a false result, or no callback at all, ends
                // Init with false.
                if (_objFDTManagerRef != null) blnRegisterView = _objFDTManagerRef.InvokeSVAppletRegisterView(ref _objIView, invokeId, functionCall);

                if (!blnRegisterView)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Returning since not registered.");
                    return false;
                }

                _objAppManager = _objFDTManagerRef.FetchAppletItemmanager();
                // Publishes the applet item manager through the static DTMHelper so other library
                // code can reach it.
                DTMHelper.AppletItemManager = _objAppManager;
                GeneralCodes objCode;

                // Launch the page from FDT
                objCode = _objAppManager.fncStartFormbyRef(ref _objIView, "FENRANIA.Src.EasySetup.EasySetupUnitTemperature");
                // Any code other than OK from starting the form means the page was not launched.
                if (objCode != GeneralCodes.OK)
                    return false;
                // The invoke ID is stored only after a successful launch; CloseActivex uses it
                // later.
                _strInvokeID = invokeId;
                DTMHelper.ObjSvItems = _objSvItems;
            }
            catch (NullReferenceException ex)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, ex.Message + ex.StackTrace);
                return false;
            }
            catch (Exception ex)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, ex.Message + ex.StackTrace);
                return false;
            }

            return true;
        }

        bool IDtmActiveXControl.PrepareToRelease()
        {
            // Closes the ActiveX only when launched from EasySetup and the item collection exists;
            // Cleanup runs in every case, and the method always reports true.
            if (_blnIsLaunchedfromEasySetup && _objSvItems != null)
                _objSvItems.CloseActivex(_strInvokeID);
            Cleanup();
            return true;
        }

        #endregion

        #region IResource Members

        string IResource.GetTextFromResource(string resourceId)
        {
            // Returns null before Init has set the always-view or after Cleanup has cleared it;
            // the icon and image getters below follow the same rule.
            if (_objAlwaysView == null)
                return null;

            return _objAlwaysView.LoadResString(resourceId);
        }

        bool IResource.IsLaunchedfromMDI
        {
            // The assigned value is ignored.
            set { }
        }

        /// <summary>
        /// Registers the change parameter event for audit trail reporting
        /// </summary>
        /// <param name="parameterName">Modified Parameter Name</param>
        /// <param name="changedFrom">Modified From Value</param>
        /// <param name="changedTo">Modified To Value</param>
        void IResource.PerformAuditTrailVariableEvent(string parameterName, string changedFrom, string changedTo)
        {
            // Forwards the parameter name with its old and new values to the FDT manager callback
            // obtained in Init.
            _objFDTManagerRef.ProcessAuditTrailVariableEvent(parameterName, changedFrom, changedTo);
        }

        void IResource.UpdateParameterDataState(string objName, DataState dataState)
        {

        }

        Icon IResource.GetIconFromResource(string resourceId)
        {
            if (_objAlwaysView == null)
                return null;
            return (Icon)_objAlwaysView.LoadResIcon(resourceId);
        }

        Image IResource.GetImageFromResource(string resourceId)
        {
            if (_objAlwaysView == null)
                return null;
            return (Image)_objAlwaysView.LoadResImage(resourceId);
        }
        /// <summary>
        /// Sets the launched from EasySetup flag to true
        /// </summary>
        void IResource.IsLaunchedFromEasySetUp()
        {
            _blnIsLaunchedfromEasySetup = true;
        }

        /// <summary>
        /// Returns information related to the next control to be displayed on EasySetup
        /// </summary>
        /// <param name="nextControlIndex">Returns the index of the next control to be displayed on EasySetup DTG</param>
        /// <param name="isLastControl">Returns false if the coressponding control is not the last control</param>
        void IResource.NextClickedinEasySetup(ref int nextControlIndex, ref bool isLastControl, ref bool isError)
        {
            // Worked trace: the user changes the unit and clicks Next; the state is Modified, so
            // the change is committed and the download starts. If the download reports
            // SEQ_RUNNING_IN_BACKGROUND, the page stays at index 5 with the flag set to 1, so the
            // next click skips the download and advances to 6. Any other result also leaves the
            // flag at 1 (set in DownloadTemperatureUnit), so the page advances at once.
            if (!_blnMovedToNextScreen)
            {
                DataState objState = dtgCtrlItemHandler1.ControlDataModifiedStatus();
                // Invalid input keeps the wizard on this page (index 5) and re-enables the UI for
                // correction.
                if (objState == DataState.Invalid)
                {
                    Enabled = true;
                    Cursor = Cursors.Default;
                    nextControlIndex = 5;
                    isLastControl = false;
                    return;
                }
                else if (objState == DataState.Modified)
                {
                    dtgCtrlItemHandler1.CommitDataChanges();
                    if (_intActiveFlag == 0)
                    {
                        if (DownloadTemperatureUnit() == GeneralCodes.SEQ_RUNNING_IN_BACKGROUND)
                        {
                            Enabled = true;
                            Cursor = Cursors.Default;
                            nextControlIndex = 5;
                            isLastControl = false;
                            _intActiveFlag = 1;
                            return;
                        }
                    }
                }
                else
                {
                    // Unchanged data needs no download, so the page may advance directly.
                    _intActiveFlag = 1;
                }


                // Advancing resets the flag to 0 and sets _blnMovedToNextScreen, so the next call
                // only clears that marker and leaves the ref parameters untouched.
                if (_intActiveFlag == 1)
                {
                    _blnMovedToNextScreen = true;
                    nextControlIndex = 6;
                    isLastControl = false;
                    _intActiveFlag = 0;
                }
            }
            else
            {
                _blnMovedToNextScreen = false;
            }
        }
        #endregion IResource Members
               

        #region IView Members

        /// <summary>
        /// Destroys a view within the SendView interface. After this method has been successfully executed,
        /// the object is in a state as it was directly after instantiation. 
        /// </summary>
        /// <returns>ViewResult.OK on success</returns>
        ViewResult IView.Destroy()
        {
            // Shares Cleanup with PrepareToRelease; the disposed guard keeps a second call from
            // doing anything.
            Cleanup();
            return ViewResult.OK;
        }

        /// <summary>
        /// Hides a view within the SendView interface. The object can be restored using Show-method.
        /// </summary>
        ViewResult IView.Hide()
        {
            return ViewResult.OK;
        }

        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool blShadowValue, int stateInfo, int lUserlong)
        {

            try
            {
                // Notifications without state information are accepted and ignored.
                if (stateInfo == (int)Qualifier.NoStateInfo)
                    return ViewResult.OK;

                // Reports an error if no item collection exists yet, before SetAppletItemManagRef
                // has run or after Cleanup.
                if (_objSvItems == null)
                    return ViewResult.Error;

                DTGSVItem objSvItem = _objSvItems.GetItemByHandle(lAppletItemHandle);

                if (objSvItem == null)
                    return ViewResult.Error;

                object objReceivedValue = _objSvItems.GetItemCurrentValue(objSvItem);

                switch (objSvItem.ItemName)
                {
                    case ("&&private&&PreparetoReleaseComm"):
                    case ("&&private&&PreparetoRelease"):

                        // Either private close item set to true closes the ActiveX for the stored
                        // invoke ID; the value is converted using the culture from the
                        // always-view's country code.
                        bool blnClose = Convert.ToBoolean(objReceivedValue, _objCurrentCulture);
                        if (blnClose)
                            _objSvItems.CloseActivex(_strInvokeID);
                        break;
                }

                return ViewResult.OK;
            }
            catch (NullReferenceException ex)
            {
                // Exceptions are logged but still answered with OK.
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, ex.Message + ex.StackTrace);
                return ViewResult.OK;
            }
            catch (Exception ex)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, ex.Message + ex.StackTrace);
                return ViewResult.OK;
            }
        }

        /// <summary>
        /// Sets the AppletItemManager reference to view.
        /// </summary>
        /// <param name="lViewHandle">Access Right from FDT</param>
        /// <param name="objAppletItemManager">Reference to AppletItemManager from DTM</param>
        /// <returns>VIEW_RESULT_SUCCESS on success</returns>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager objAppletItemManager)
        {
            const string STRPREPARETORELEASECOMM = "&&private&&PreparetoReleaseComm";
            const string STRPREPARETORELEASE = "&&private&&PreparetoRelease";
            try
            {
                bool blRegister = true;

                // A new item collection is built for the given view handle and replaces any
                // earlier one.
                _objSvItems = new DTGSVItems(objAppletItemManager, lViewHandle);
                new DTGSequenceManager(_objSvItems);

                // Relies on the always-view that Init stored; a null reference here ends in the
                // catch below and returns Error.
                _objCurrentCulture = new CultureInfo(_objAlwaysView.GetCountryCode);

                // The control item handler binds the designer-bound combo to the applet item
                // manager.
                dtgCtrlItemHandler1.Register(objAppletItemManager, this);

                if (!_objSvItems.RegisterFDTItems())
                    return ViewResult.Error;

                // A failed registration is logged and recorded but does not stop setup: the UI
                // refresh and culture hook below still run before Error is returned.
                if (_objSvItems.Register(DataTypeId.BOOLEAN, STRPREPARETORELEASE, false, DTGSVItemType.VIEW) == null)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Failed to Register " + STRPREPARETORELEASE);
                    blRegister = false;
                }

                if (_objSvItems.Register(DataTypeId.BOOLEAN, STRPREPARETORELEASECOMM, false, DTGSVItemType.VIEW) == null)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Failed to Register " + STRPREPARETORELEASECOMM);
                    blRegister = false;
                }

                // The manager may call in on another thread, so the UI refresh is marshalled to
                // the control's thread.
                if (InvokeRequired)
                    BeginInvoke(new MethodInvoker(RefreshUI));
                else
                    RefreshUI();

                RegisterEvent();

                if (!blRegister)
                    return ViewResult.Error;

                return ViewResult.OK;
            }
            catch (NullReferenceException ex)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, ex.Message + ex.StackTrace);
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
        #endregion

   
        #region Private Methods

        /// <summary>
        /// Handles the Culture Change event
        /// </summary>
        private void RegisterEvent()
        {
            try
            {
                // Only a ThreadAbortException is caught here; any other failure goes back to the
                // caller.
                _objAlwaysView.OnCultureChanged += objAlwaysView_OnCultureChanged;
            }
            catch (System.Threading.ThreadAbortException)
            {
                _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "RegisterEvent for culture change failed");
            }
        }

        /// <summary>
        /// Handles the OnCultureChanged event
        /// </summary>
        /// <param name="sender">Specifies the instance of the event</param>
        /// <param name="ca">Specifies the updated Culture Info</param>
        private void objAlwaysView_OnCultureChanged(object sender, CultureArgsEventArgs ca)
        {
            // The culture is rebuilt from the always-view's country code before the text refresh,
            // so later value conversions in NotifyChanged use the new culture.
            _objCurrentCulture = new CultureInfo(_objAlwaysView.GetCountryCode);
            if (InvokeRequired)
                BeginInvoke(new MethodInvoker(RefreshUI));
            else
                RefreshUI();
        }
        /// <summary>
        /// Method to Download Unit Temperature
        /// </summary>
        /// <returns> Returns Download Status</returns>
        private GeneralCodes DownloadTemperatureUnit()
        {
            // The flag is set before the sequence starts, whatever the result, so
            // NextClickedinEasySetup never starts the download twice for one change.
            _intActiveFlag = 1;
            // The result is returned unchanged; the branches below only log it, with background
            // running and no change treated as non-errors.
            GeneralCodes objResult = _objAlwaysView.StartSequence("EASYSETUP_Temperature_UNIT");
            if (objResult != GeneralCodes.OK)
            {
                if (objResult == GeneralCodes.SEQ_NOCHANGE_IN_VALUES)
                {
                    _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.DTG_DEBUG, "There is no change in the values, Sequence is no needed!");
                }
                else if (objResult == GeneralCodes.SEQ_RUNNING_IN_BACKGROUND)
                {
                    _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.DTG_DEBUG, "Sequence is running in background, Please Wait!");
                }
                else
                {
                    _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Warning, "Error in Starting Sequence");
                }
            }
            return objResult;
        }


        #endregion

        // InitializeComponent
        protected override void Dispose(bool disposing)
        {
            // Disposes only the designer's component container; the external references are
            // released by Cleanup, not here.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Two-row layout: a 29-pixel header row holding the title label, and a scrolling body
        /// holding the group box with the unit combo, which is bound to its parameter through
        /// ObjectNameCombo. The item handler is added hidden, outside the table.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblWindowName = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.grpUnitTemperature = new System.Windows.Forms.GroupBox();
            this.cboUnitTemperature = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.dtgCtrlItemHandler1 = new DRAVEVIO.DTM500.Library.DTGCtrlItemHandler();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.grpUnitTemperature.SuspendLayout();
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
            this.panel1.Controls.Add(this.grpUnitTemperature);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 29);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(788, 685);
            this.panel1.TabIndex = 1;
            // 
            // grpUnitTemperature
            // 
            this.grpUnitTemperature.Controls.Add(this.cboUnitTemperature);
            this.grpUnitTemperature.Location = new System.Drawing.Point(12, 10);
            this.grpUnitTemperature.Name = "grpUnitTemperature";
            this.grpUnitTemperature.Size = new System.Drawing.Size(446, 57);
            this.grpUnitTemperature.TabIndex = 13;
            this.grpUnitTemperature.TabStop = false;
            this.grpUnitTemperature.Text = "Easy Setup";
                        // 
            // cboUnitTemperature
            // 
            this.cboUnitTemperature.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboUnitTemperature.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboUnitTemperature.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cboUnitTemperature.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cboUnitTemperature.BackColorControl = System.Drawing.SystemColors.Window;
            this.cboUnitTemperature.CaptionLabel = "Unit Temperature";
            this.cboUnitTemperature.CaptionUnit = null;
            this.cboUnitTemperature.ComboWidth = 226;
            this.cboUnitTemperature.CycleTimeCombo = 0;
            this.cboUnitTemperature.DataSource = null;
            this.cboUnitTemperature.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboUnitTemperature.DropDownHeight = 106;
            this.cboUnitTemperature.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboUnitTemperature.DropDownWidth = 100;
            this.cboUnitTemperature.Editable = true;
            this.cboUnitTemperature.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cboUnitTemperature.FormatInfo = null;
            this.cboUnitTemperature.FormattingEnabled = true;
            this.cboUnitTemperature.IntegralHeight = true;
            this.cboUnitTemperature.ItemHeight = 13;
            this.cboUnitTemperature.LabelTextId = "UNITTEMPERATURE";
            this.cboUnitTemperature.LeftCombo = 165;
            this.cboUnitTemperature.LeftLabel = 0;
            this.cboUnitTemperature.LeftUnit = 397;
            this.cboUnitTemperature.Location = new System.Drawing.Point(6, 19);
            this.cboUnitTemperature.MaxDropDownItems = 8;
            this.cboUnitTemperature.MaxLength = 0;
            this.cboUnitTemperature.Name = "cboUnitTemperature";
            this.cboUnitTemperature.ObjectNameCombo = "FrontendCalcs_TemperatureValuesUnits";
            this.cboUnitTemperature.ObjectNameUnit = "";
            this.cboUnitTemperature.RegisterStatusCombo = false;
            this.cboUnitTemperature.RegisterStatusUnit = false;
            this.cboUnitTemperature.SelectedIndex = -1;
            this.cboUnitTemperature.SelectedItem = null;
            this.cboUnitTemperature.SelectedValue = null;
            this.cboUnitTemperature.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.None;
            this.cboUnitTemperature.ShowIcon = true;
            this.cboUnitTemperature.Size = new System.Drawing.Size(413, 21);
            this.cboUnitTemperature.Sorted = false;
            this.cboUnitTemperature.SuppressResize = true;
            this.cboUnitTemperature.TabIndex = 17;
            this.cboUnitTemperature.Tag = "1";
            this.cboUnitTemperature.ToolTipIcon = null;
            this.cboUnitTemperature.ToolTipText = "";
            this.cboUnitTemperature.UnitTextId = "";
            this.cboUnitTemperature.VisibleLabel = true;
            this.cboUnitTemperature.VisibleUnit = true;
            this.cboUnitTemperature.WidthLabel = 135;
            this.cboUnitTemperature.WidthUnit = 15;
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
            // EasySetupUnitTemperature
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.dtgCtrlItemHandler1);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "EasySetupUnitTemperature";
            this.Size = new System.Drawing.Size(788, 714);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.grpUnitTemperature.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private void onHelpRequested(object sender, System.Windows.Forms.HelpEventArgs hlpevent)
        {
            // Relies on the item collection from SetAppletItemManagRef and the always-view from
            // Init; the country code is converted to an integer and passed with the help file
            // name.
            string _strDTMHelpFileName = _objSvItems.FetchHelpFileName();
            _objHelp.ShowHelp(this, Convert.ToInt32(_objAlwaysView.GetCountryCode), _strDTMHelpFileName);
        }
    }
}
