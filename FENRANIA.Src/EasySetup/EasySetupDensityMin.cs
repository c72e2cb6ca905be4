/*
 * Hosts a single density-minimum entry field as one step of an easy-setup sequence, inside a
 * Windows Forms control that is registered as a COM ActiveX control. The host first calls Init,
 * which takes the FDT manager callback and the always-view from the DTM, registers this control as
 * a view and starts it as a form through the applet item manager. The applet item manager then
 * calls SetAppletItemManagRef, which builds the DTGSVItems set, registers two private release
 * flags, sets the culture and subscribes to culture changes. NotifyChanged closes the ActiveX when
 * either release flag turns true. Destroy or PrepareToRelease tear everything down through
 * Cleanup.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using DORMEVIA.Src;
using Debug = System.Diagnostics.Debug;
using System.Runtime.InteropServices;
using Jigfdt.Fdt100;
using Microsoft.Win32;
using System.Globalization;

namespace FENRANIA.Src.EasySetup
{
    /// <summary>
    /// Implements four interfaces. IDtmActiveXControl handles host init and release, IView receives
    /// the applet item manager callbacks, IResource serves resource lookups and easy-setup
    /// navigation, and IContextHelp supplies the help context ID.
    /// </summary>
    public sealed class EasySetupDensityMin : UserControl, IView, IResource, IDtmActiveXControl, IContextHelp
    {
        #region DataMember(s)
        /// <summary>
        /// Created in the constructor and used only by onHelpRequested.
        /// </summary>
        private readonly IDlgHelp _objHelp;
        private readonly DTGDebuggerHelper _objDebugger = DTGDebuggerHelper.GetInstance;
        /// <summary>
        /// Set by the first Cleanup run, so a second Destroy or PrepareToRelease skips the
        /// unregister steps.
        /// </summary>
        private bool _blnDisposed;
        /// <summary>
        /// Set only through IResource.IsLaunchedFromEasySetUp; PrepareToRelease closes the ActiveX
        /// only when it is true.
        /// </summary>
        private bool _blnIsLaunchedfromEasySetup;
        /// <summary>
        /// Obtained in Init and cleared in Cleanup. While it is null, resource lookups return null
        /// and RefreshUI does nothing.
        /// </summary>
        private IAlwaysView _objAlwaysView;
        private IAppletItemManager _objAppManager;
        /// <summary>
        /// Used to convert release-flag values in NotifyChanged. It is rebuilt from the always-view
        /// country code in SetAppletItemManagRef and on every culture change.
        /// </summary>
        private CultureInfo _objCurrentCulture;
        private IFDTManagerCallback _objFDTManagerRef;
        /// <summary>
        /// Holds this control as an IView so it can be passed by reference to the registration
        /// calls in Init.
        /// </summary>
        private IView _objIView;
        /// <summary>
        /// Created in SetAppletItemManagRef and cleared in Cleanup; NotifyChanged returns Error
        /// while it is null.
        /// </summary>
        private DTGSVItems _objSvItems;
        /// <summary>
        /// Tag passed to every debugger message from this control.
        /// </summary>
        private const string STR_COMPONENT_NAME = "EasySetup_CurrentOutput1";
        /// <summary>
        /// Stored only once Init has fully succeeded; it identifies the control when the ActiveX is
        /// closed.
        /// </summary>
        private string _strInvokeID;
        #endregion
        public EasySetupDensityMin()
        {
            InitializeComponent();
            _objHelp = new DlgHelp();
            // onHelpRequested reads _objSvItems and _objAlwaysView, so help works only once Init
            // and SetAppletItemManagRef have set them.
            HelpRequested += onHelpRequested;
        }
        #region Registerfunctions
        /// <summary>
        /// COM registration functions
        /// </summary>
        /// <param name="type"></param>
        [ComRegisterFunction]
        [ComVisible(false)]
        private static void RegisterFunction(System.Type type)
        {
            try
            {
                // Opens the existing class key named by the type GUID in braces form, with write
                // access; if the key is absent nothing is written.
                RegistryKey key = Registry.ClassesRoot.OpenSubKey(@"CLSID\" + type.GUID.ToString("B"), true);
                if (key != null)
                {
                    key.CreateSubKey("Control");
                    // Adds the Control subkey and an implemented-category subkey under the class
                    // entry.
                    key.CreateSubKey("Implemented Categories\\{40FC6ED4-2438-11CF-A3DB-080036F12502}");
                    RegistryKey miscKey = key.CreateSubKey("MiscStatus");
                    if (miscKey != null) miscKey.SetValue("", "131457");
                    RegistryKey typeKey = key.CreateSubKey("TypeLib");
                    // The TypeLib default value is the assembly's type library GUID in braces
                    // form.
                    if (typeKey != null) typeKey.SetValue("", Marshal.GetTypeLibGuidForAssembly(type.Assembly).ToString("B"));
                }
                CultureInfo invariantCulture = CultureInfo.InvariantCulture;
                var version = type.Assembly.GetName().Version;
                if (key != null)
                {
                    RegistryKey versionKey = key.CreateSubKey("Version");
                    if (versionKey != null) versionKey.SetValue("", version.Major.ToString(invariantCulture) + "." + version.Minor.ToString(invariantCulture));
                    key.Close();
                }
            }
            catch (System.Security.SecurityException)
            {
                // Only SecurityException is caught, so missing rights to write the class registry
                // are logged instead of failing registration; any other exception leaves the
                // method.
                DebugTrace.LogError("Parameterize", " caller has insufficient access rights administration right are required ");
            }
        }
        [ComUnregisterFunction]
        [ComVisible(false)]
        private static void Unregisterfunction(System.Type type)
        {
            try
            {
                // Removes the whole class key subtree, including every subkey written by
                // RegisterFunction.
                Registry.ClassesRoot.DeleteSubKeyTree(@"CLSID\" + type.GUID.ToString("B"));
            }
            catch (System.Security.SecurityException)
            {
                DebugTrace.LogError("Parameterize", " caller has insufficient access rights administration right are required ");
            }
            catch (ArgumentException)
            {
                // DeleteSubKeyTree raises ArgumentException when the key does not exist; that case
                // is logged.
                DebugTrace.LogError("Parameterize", " no such registry key ");
            }
        }
        #endregion
        #region Method(s)
        /// <summary>
        /// This method refresh UI strings on culturechange
        /// </summary>
        private void RefreshUI()
        {
            // Before Init supplies the always-view the captions stay at their designer text; once
            // it exists, both the title label and the group caption take the same EASYSETUP
            // string.
            if (_objAlwaysView != null)
            {
                lblWindowName.Text = _objAlwaysView.LoadResString("EASYSETUP");
                grpDensityMin.Text = _objAlwaysView.LoadResString("EASYSETUP");
            }
        }
        /// <summary>
        /// This function releases the resources used by this Control, in a controlled manner.
        /// Allowing this function to be called more than once.
        /// Disposes the CtrlItemHandler class
        /// </summary>
        private void Cleanup()
        {
            try
            {
                // The early return still runs the finally block, but _objSvItems is already null
                // after the first run, so the second pass does nothing.
                if (_blnDisposed)
                    return;
                // The item handler is unregistered before its reference is dropped, so it stops
                // receiving updates.
                if (dtgCtrlItemHandler1 != null)
                    dtgCtrlItemHandler1.UnRegister();
                _objFDTManagerRef = null;
                if (_objAlwaysView != null)
                    _objAlwaysView.OnCultureChanged -= objAlwaysView_OnCultureChanged;
                _objAlwaysView = null;
                dtgCtrlItemHandler1 = null;
                _blnDisposed = true;
            }
            catch (NullReferenceException e)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error,
                    e.Message + e.StackTrace);
            }
            finally
            {
                // Runs even when a NullReferenceException was caught above, so the view is always
                // unregistered from the applet item manager and the items are disposed.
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
        #region IContexthelp
        int IContextHelp.ContextHelpID
        {
            // Fixed context help ID reported to the host.
            get { return 1110; }
        }
        #endregion IContexthelp
        #region FDT ActiveX
        /// <summary>
        /// To initialize and register IActiveXControl.
        /// </summary>
        /// <param name="invokeId"></param>
        /// <param name="functionCall"></param>
        /// <param name="dtm"></param>
        /// <returns></returns>
        bool IDtmActiveXControl.Init(string invokeId, string functionCall, IDtm dtm)
        {
            try
            {
                if (dtm == null)
                    return false;
                // A DTM that is not an IFDTManagerCallback leaves this null, blnRegister stays
                // false and Init returns false.
                _objFDTManagerRef = dtm as IFDTManagerCallback;
                bool blnRegister = false;
                if (_objFDTManagerRef != null)
                {
                    _objAlwaysView = _objFDTManagerRef.FetchStartAlwaysView() as IAlwaysView;
                }
                _objIView = this;
                // _objIView is passed by reference, so the registration call may replace it before
                // fncStartFormbyRef uses it.
                if (_objFDTManagerRef != null)
                    blnRegister = _objFDTManagerRef.InvokeSVAppletRegisterView(ref _objIView, invokeId, functionCall);
                if (!blnRegister)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Returning since not registered.");
                    return false;
                }
                // Reached only after registration succeeded, which needs _objFDTManagerRef to be
                // non-null.
                _objAppManager = _objFDTManagerRef.FetchAppletItemmanager();
                // Create and load this object
                GeneralCodes status = _objAppManager.fncStartFormbyRef(ref _objIView, "FENRANIA.Src.EasySetup.EasySetupDensityMin");
                // On a non-OK status Init returns false without storing the invoke ID.
                if (status != GeneralCodes.OK)
                    return false;
                // Stored last, so the ID exists only for a fully initialized control;
                // PrepareToRelease and NotifyChanged use it to close the ActiveX.
                _strInvokeID = invokeId;
                return true;
            }
            catch (NullReferenceException exception)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, exception.Message + exception.StackTrace);
                return false;
            }
            catch (Exception ex)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, ex.Message + ex.StackTrace);
                return false;
            }
        }
        /// <summary>
        /// Closes the control/view.
        /// </summary>
        /// <returns></returns>
        bool IDtmActiveXControl.PrepareToRelease()
        {
            // Closes the ActiveX first when launched from easy setup, then releases resources; the
            // result is true in every case.
            if (_blnIsLaunchedfromEasySetup && _objSvItems != null)
                _objSvItems.CloseActivex(_strInvokeID);
            Cleanup();
            return true;
        }
        #endregion FDT ActiveX
        #region IResource
        /// <summary>
        /// Fetches the text resource.
        /// </summary>
        /// <param name="resourceId">The resource id.</param>
        /// <returns>
        /// pstrString
        /// </returns>
        string IResource.GetTextFromResource(string resourceId)
        {
            // Returns null before Init or after Cleanup.
            if (_objAlwaysView == null) return null;
            return _objAlwaysView.LoadResString(resourceId);
        }
        bool IResource.IsLaunchedfromMDI
        {
            // The assigned value is ignored.
            set { return; }
        }
        void IResource.PerformAuditTrailVariableEvent(string parameterName, string changedFrom, string changedTo)
        {
            // Forwards the parameter change to the FDT manager reference obtained in Init.
            _objFDTManagerRef.ProcessAuditTrailVariableEvent(parameterName, changedFrom, changedTo);
        }
        void IResource.UpdateParameterDataState(string objectName, DataState parameterState)
        {
            // Data-state updates are ignored by this view.
            return;
        }
        System.Drawing.Icon IResource.GetIconFromResource(string resourceId)
        {
            if (_objAlwaysView == null) return null;
            return (System.Drawing.Icon)_objAlwaysView.LoadResIcon(resourceId);
        }
        System.Drawing.Image IResource.GetImageFromResource(string resourceId)
        {
            if (_objAlwaysView == null) return null;
            return (System.Drawing.Image)_objAlwaysView.LoadResImage(resourceId);
        }
        void IResource.IsLaunchedFromEasySetUp()
        {
            // Records the easy-setup launch so PrepareToRelease also closes the ActiveX.
            _blnIsLaunchedfromEasySetup = true;
        }
        void IResource.NextClickedinEasySetup(ref int nextControlIndex, ref bool IsLastControl, ref bool isError)
        {
            // Always points the sequence to control index 24, marks this step as not the last one,
            // and leaves isError unchanged.
            nextControlIndex = 24;
            IsLastControl = false;
        }
        #endregion IResource
        #region IView
        /// <summary>
        /// Called by appletitemmanager when the view needs to be destroyed.
        /// </summary>
        /// <returns></returns>
        ViewResult IView.Destroy()
        {
            // Shares Cleanup with PrepareToRelease; whichever runs second finds _blnDisposed set.
            Cleanup();
            return ViewResult.OK;
        }
        /// <summary>
        /// Called by appletitemmanager when the operator View needs to be hided temporarily (view remains open, but deactivated).
        /// </summary>
        /// <returns></returns>
        ViewResult IView.Hide()
        {
            // Hiding needs no work here.
            return ViewResult.OK;
        }
        /// <summary>
        /// Called by appletitemmanager when a specific servicedata-item value has changed.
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
                // Notifications without state info are accepted before any item lookup.
                if (lStateInfo == (int)Qualifier.NoStateInfo)
                {
                    return ViewResult.OK;
                }
                if (_objSvItems == null)
                    return ViewResult.Error;
                // An unknown handle yields Error.
                DTGSVItem objSvItem = _objSvItems.GetItemByHandle(lAppletItemHandle);
                if (objSvItem == null) return ViewResult.Error;
                object varData = _objSvItems.GetItemCurrentValue(objSvItem);
                // Only the two private release flags are acted on; any other item name falls
                // through to OK.
                switch (objSvItem.ItemName)
                {
                    case "&&private&&PreparetoReleaseComm":
                    case "&&private&&PreparetoRelease":
                        // Converts using the view culture; a true value closes the ActiveX and
                        // false leaves it open.
                        bool blnPrepareToRelease = Convert.ToBoolean(varData, _objCurrentCulture);
                        if (blnPrepareToRelease)
                            _objSvItems.CloseActivex(_strInvokeID);
                        break;
                }
                return ViewResult.OK;
            }
            catch (NullReferenceException exception)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, exception.Message + exception.StackTrace);
                // Exceptions are logged but still reported as OK, unlike SetAppletItemManagRef,
                // which returns Error.
                return ViewResult.OK;
            }
            catch (Exception ex)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, ex.Message + ex.StackTrace);
                return ViewResult.OK;
            }
        }
        /// <summary>
        /// Provides a reference to the AppletItemManager.
        /// </summary>
        /// <param name="lViewHandle"></param>
        /// <param name="clsAppletItemManager"></param>
        /// <returns></returns>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                _objAppManager = clsAppletItemManager;
                var allRegistered = true;
                // The item set is bound to this manager and view handle and replaces any earlier
                // set reference.
                _objSvItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                new DTGSequenceManager(_objSvItems);
                // Needs the always-view from Init; without it a NullReferenceException is caught
                // and Error is returned.
                _objCurrentCulture = new CultureInfo(_objAlwaysView.GetCountryCode);
                // The control item handler is registered with the manager before any items are
                // registered.
                dtgCtrlItemHandler1.Register(clsAppletItemManager, this);
                // A failure here returns Error at once, before the release flags, the UI refresh
                // and the culture subscription.
                if (!_objSvItems.RegisterFDTItems())
                    return ViewResult.Error;
                // Both flags are registered as boolean view items with default false. A failure on
                // either is logged and registration continues, and Error is returned at the end.
                if (_objSvItems.Register(DataTypeId.BOOLEAN, "&&private&&PreparetoRelease", false, DTGSVItemType.VIEW) == null)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Failed to Register &&private&&PreparetoRelease");
                    allRegistered = false;
                }
                if (_objSvItems.Register(DataTypeId.BOOLEAN, "&&private&&PreparetoReleaseComm", false, DTGSVItemType.VIEW) == null)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Failed to Register &&private&&PreparetoReleaseComm");
                    allRegistered = false;
                }
                // Captions are updated on the UI thread; from another thread RefreshUI is queued
                // with BeginInvoke.
                if (InvokeRequired)
                    BeginInvoke((MethodInvoker)RefreshUI);
                else
                    RefreshUI();
                // The culture subscription is made even when a flag failed to register.
                RegisterEvent();
                if (!allRegistered)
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
        /// <summary>
        /// Called by the appletitemmanager when the view must be displayed.
        /// </summary>
        /// <returns></returns>
        ViewResult IView.Show()
        {
            return ViewResult.OK;
        }
        /// <summary>
        /// This method Registers event handlers.
        /// Currently it is subscribing for change in culture info.
        /// </summary>
        private void RegisterEvent()
        {
            try
            {
                // Only ThreadAbortException is caught here; a null always-view throws to the
                // caller's handler.
                _objAlwaysView.OnCultureChanged += objAlwaysView_OnCultureChanged;
            }
            catch (System.Threading.ThreadAbortException)
            {
                _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "RegisterEvent for culture change failed");
            }
        }
        /// <summary>
        /// This method gets invoked when culture has changed
        /// (e.g.: if the user has changed the language in the toolbar of FDT).
        /// </summary>
        /// <param name="sender">Object source that triggered this event.</param>
        /// <param name="ca">Arguments passed to the handler.</param>
        private void objAlwaysView_OnCultureChanged(object sender, CultureArgsEventArgs ca)
        {
            // The culture is rebuilt before the UI refresh, so later flag conversions use the new
            // country code.
            _objCurrentCulture = new CultureInfo(_objAlwaysView.GetCountryCode);
            if (InvokeRequired)
                BeginInvoke((MethodInvoker)RefreshUI);
            else
                RefreshUI();
        }
        #endregion IView
        #endregion Interface Implementation
        #region UI
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label lblWindowName;
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// Hidden helper registered in SetAppletItemManagRef and unregistered and nulled in
        /// Cleanup.
        /// </summary>
        private DRAVEVIO.DTM500.Library.DTGCtrlItemHandler dtgCtrlItemHandler1;
        private System.Windows.Forms.GroupBox grpDensityMin;
        /// <summary>
        /// Text-with-unit field bound through its object names to FrontendCalcs_DensityMinScaling
        /// and CustomUnit_Density, shown with two decimals.
        /// </summary>
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtDensityMin;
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
            // Disposes only the designer components; Cleanup runs through Destroy or
            // PrepareToRelease.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code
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
          this.grpDensityMin = new System.Windows.Forms.GroupBox();
          this.txtDensityMin = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
          this.dtgCtrlItemHandler1 = new DRAVEVIO.DTM500.Library.DTGCtrlItemHandler();
          this.tableLayoutPanel1.SuspendLayout();
          this.panel2.SuspendLayout();
          this.panel1.SuspendLayout();
          this.grpDensityMin.SuspendLayout();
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
          this.panel1.Controls.Add(this.grpDensityMin);
          this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
          this.panel1.Location = new System.Drawing.Point(0, 29);
          this.panel1.Margin = new System.Windows.Forms.Padding(0);
          this.panel1.Name = "panel1";
          this.panel1.Size = new System.Drawing.Size(788, 685);
          this.panel1.TabIndex = 1;
          // 
          // grpDensityMin
          // 
          this.grpDensityMin.Controls.Add(this.txtDensityMin);
          this.grpDensityMin.Location = new System.Drawing.Point(13, 12);
          this.grpDensityMin.Name = "grpDensityMin";
          this.grpDensityMin.Size = new System.Drawing.Size(420, 57);
          this.grpDensityMin.TabIndex = 4;
          this.grpDensityMin.TabStop = false;
          this.grpDensityMin.Text = "Easy Setup";
          // 
          // txtDensityMin
          // 
          this.txtDensityMin.AcceptsReturn = false;
          this.txtDensityMin.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
          this.txtDensityMin.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
          this.txtDensityMin.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
          this.txtDensityMin.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
          this.txtDensityMin.AutoSize = true;
          this.txtDensityMin.BackColorControl = System.Drawing.SystemColors.Window;
          this.txtDensityMin.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
          this.txtDensityMin.CaptionLabel = "Denisty Min";
          this.txtDensityMin.CaptionUnit = "";
          this.txtDensityMin.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
          this.txtDensityMin.CycleTimeText = ((short)(0));
          this.txtDensityMin.CycleTimeUnit = ((short)(0));
          this.txtDensityMin.HideSelection = true;
          this.txtDensityMin.LabelTextId = "DENSITYMINSCALING";
          this.txtDensityMin.LeftLabel = 0;
          this.txtDensityMin.LeftText = 182;
          this.txtDensityMin.LeftUnit = 338;
          this.txtDensityMin.Lines = new string[0];
          this.txtDensityMin.Location = new System.Drawing.Point(6, 19);
          this.txtDensityMin.MaxLength = 32767;
          this.txtDensityMin.MaxLimt = "";
          this.txtDensityMin.MinLimt = "";
          this.txtDensityMin.Multiline = false;
          this.txtDensityMin.Name = "txtDensityMin";
          this.txtDensityMin.ObjectNameDispVal = "";
          this.txtDensityMin.ObjectNameText = "FrontendCalcs_DensityMinScaling";
          this.txtDensityMin.ObjectNameUnit = "CustomUnit_Density";
          this.txtDensityMin.PasswordChar = '\0';
          this.txtDensityMin.ReadOnly = false;
          this.txtDensityMin.RegisterStatusText = false;
          this.txtDensityMin.RegisterStatusUnit = false;
          this.txtDensityMin.ScrollBars = System.Windows.Forms.ScrollBars.None;
          this.txtDensityMin.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.None;
          this.txtDensityMin.SetPrecision = 2;
          this.txtDensityMin.ShowIcon = true;
          this.txtDensityMin.Size = new System.Drawing.Size(409, 20);
          this.txtDensityMin.SuppressResize = true;
          this.txtDensityMin.TabIndex = 12;
          this.txtDensityMin.Tag = "1";
          this.txtDensityMin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
          this.txtDensityMin.TextWidth = 150;
          this.txtDensityMin.ToolTipIcon = null;
          this.txtDensityMin.ToolTipText = "";
          this.txtDensityMin.UnitTextId = "";
          this.txtDensityMin.UseSystemPasswordChar = false;
          this.txtDensityMin.VisibleLabel = true;
          this.txtDensityMin.VisibleUnit = true;
          this.txtDensityMin.WidthLabel = 152;
          this.txtDensityMin.WidthUnit = 70;
          this.txtDensityMin.WordWrap = true;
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
          // EasySetupDensityMin
          // 
          this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
          this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
          this.BackColor = System.Drawing.Color.White;
          this.Controls.Add(this.tableLayoutPanel1);
          this.Controls.Add(this.dtgCtrlItemHandler1);
          this.Margin = new System.Windows.Forms.Padding(0);
          this.Name = "EasySetupDensityMin";
          this.Size = new System.Drawing.Size(788, 714);
          this.tableLayoutPanel1.ResumeLayout(false);
          this.panel2.ResumeLayout(false);
          this.panel2.PerformLayout();
          this.panel1.ResumeLayout(false);
          this.grpDensityMin.ResumeLayout(false);
          this.grpDensityMin.PerformLayout();
          this.ResumeLayout(false);

        }
        #endregion Windows Form Designer generated code
        /// <summary>
        /// To support online help
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="hlpevent"></param>
        private void onHelpRequested(object sender, HelpEventArgs hlpevent)
        {
            // The help file name comes from the item set and the language from the always-view
            // country code, so both must be set before F1 help is requested.
            string strSPDCFile = _objSvItems.FetchHelpFileName();
            _objHelp.ShowHelp(this, Convert.ToInt32(_objAlwaysView.GetCountryCode), strSPDCFile);
        }
        #endregion UI
    }
}
