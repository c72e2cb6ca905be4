/*
 * Hosts a Windows Forms easy-setup page for a volume-flow maximum and its min/max range inside a
 * device type manager as an ActiveX control, and adds the extra COM registry entries such a
 * control needs. The host calls Init first, which gets the always-view and applet item manager
 * from the manager callback, registers the view under the invoke ID and starts the form.
 * SetAppletItemManagRef must come after Init, since it reads the always-view. It builds the item
 * collection, registers the control handler and two private release items, loads captions and
 * subscribes to culture changes. NotifyChanged watches those release items to close the control,
 * and PrepareToRelease or Destroy run Cleanup, which drops every link once.
 */
#region Using Directives

using System;
using System.Drawing;
using System.ComponentModel;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Security;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using DORMEVIA.Src;
using Jigfdt.Fdt100;
using Microsoft.Win32;
#endregion

namespace FENRANIA.Src.EasySetup
{
    public sealed partial class EasySetupQvMax : UserControl, IView, IResource, IDtmActiveXControl, IContextHelp
    {
        #region Constructor & Destructor

        /// <summary>
        /// Constructor Method
        /// </summary>
        /// 
        public EasySetupQvMax()
        {
            // The handler and fields created here must exist before SetAppletItemManagRef
            // registers dtgCtrlItemHandler1 and before RefreshUI sets captions.
            InitializeComponent();

            _objHelp = new DlgHelp();
            // The handler reads _objSvItems and _objAlwaysView, which are only set by Init and
            // SetAppletItemManagRef.
            HelpRequested += onHelpRequested;
        }

        /// <summary>
        /// Registers this class as a COM Plugin
        /// </summary>
        /// <param name="type"> Plugin Type</param>
        [ComRegisterFunction, ComVisible(false)]
        static void RegisterFunction(Type type)
        {
            // A SecurityException from registry access is logged and swallowed, so registration
            // itself does not throw.
            try
            {
                // The "B" format gives the braced GUID string used as the CLSID key name. If the
                // key is absent, OpenSubKey returns null and nothing below is written.
                RegistryKey objRegKey = Registry.ClassesRoot.OpenSubKey("CLSID\\" + type.GUID.ToString("B"), true);

                const string ActiveXCategory = "{40FC6ED4-2438-11CF-A3DB-080036F12502}";
                // Invariant culture keeps the version digits independent of the machine's locale.
                CultureInfo objCurrentCulture = CultureInfo.InvariantCulture;
                Version objVersion = type.Assembly.GetName().Version;

                //Register the current component as a member of the ActiveX Controls
                if (objRegKey != null)
                {
                    // These subkeys list the class as a control under its CLSID. The category GUID
                    // is written exactly as given.
                    objRegKey.CreateSubKey("Control");
                    objRegKey.CreateSubKey("Implemented Categories\\" + ActiveXCategory);
                    RegistryKey objMiscStatus = objRegKey.CreateSubKey("MiscStatus");
                    // The default value of MiscStatus is written as this fixed string.
                    if (objMiscStatus != null)
                        objMiscStatus.SetValue("", "131457");

                    RegistryKey objTypeLib = objRegKey.CreateSubKey("TypeLib");
                    // The type library GUID of the whole assembly is stored in braced form under
                    // TypeLib.
                    if (objTypeLib != null)
                        objTypeLib.SetValue("",
                                            Marshal.GetTypeLibGuidForAssembly(type.Assembly).ToString("B"));
                }

                if (objRegKey != null)
                {
                    RegistryKey objVersionKey = objRegKey.CreateSubKey("Version");
                    if (objVersionKey != null)
                        objVersionKey.SetValue("",
                    objVersion.Major.ToString(objCurrentCulture) + "." + objVersion.Minor.ToString(objCurrentCulture));

                    objRegKey.Close();
                }
                return;
            }
            catch (SecurityException)
            {
                DebugTrace.LogError("Parameterize", " caller has insufficient access rights administration right are required ");
            }
        }

        /// <summary>
        /// Unregisters this class as a COM Plugin
        /// </summary>
        /// <param name="type"> Plugin Type</param>
        [ComUnregisterFunction, ComVisible(false)]
        static void Unregisterfunction(Type type)
        {
            try
            {
                // Removes the whole CLSID key, including every subkey RegisterFunction created. An
                // ArgumentException, raised when the key does not exist, is logged instead of
                // thrown.
                Registry.ClassesRoot.DeleteSubKeyTree("CLSID\\" + type.GUID.ToString("B"));
                return;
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



        /// <summary>
        /// Refreshes the Resource String and the captions
        /// </summary>
        private void RefreshUI()
        {
            // Until Init supplies the always-view, both captions keep their designer text.
            if (_objAlwaysView != null)
            {
                grpQvMax.Text = _objAlwaysView.LoadResString("EASYSETUP");
                lblWindowName.Text = _objAlwaysView.LoadResString("EASYSETUP");
            }
        }

        /// <summary>
        /// Cleanup
        /// </summary>
        private void Cleanup()
        {
            try
            {
                // The flag makes the body run once, because both PrepareToRelease and Destroy call
                // Cleanup.
                if (_blnDisposed) return;

                if (dtgCtrlItemHandler1 != null) dtgCtrlItemHandler1.UnRegister();
                _objFDTManagerRef = null;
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
                // The finally block runs even on the early return. It unregisters this view from
                // the item manager before disposing the items, and clearing _objSvItems makes a
                // second call skip it.
                if (_objSvItems != null)
                {
                    _objSvItems.AppletItemManager.fncUnRegisterView(this);
                    _objSvItems.Dispose();
                    _objSvItems = null;
                    _objAppManager = null;
                }
            }

        }

        /// <summary>
        /// Gets the ID deffined for help.
        /// </summary>
        int IContextHelp.ContextHelpID => 1110;

        /// <summary>
        /// Called by the Device type manager to intialize the activeX
        /// </summary>
        /// <param name="invokeId">Invoke ID</param>
        /// <param name="functionCall">Function call</param>
        /// <param name="dtm">IDtm Reference of the FDT Manager</param>
        /// <returns>Success or Failure</returns>        
        bool IDtmActiveXControl.Init(string invokeId, string functionCall, IDtm dtm)
        {
            try
            {
                if (dtm == null)
                    return false;

                // If dtm does not implement IFDTManagerCallback, the reference stays null,
                // blnResult stays false and Init returns false.
                _objFDTManagerRef = dtm as IFDTManagerCallback;

                bool blnResult = false;
                if (_objFDTManagerRef != null)
                {
                    // The always-view must be fetched here, before SetAppletItemManagRef, which
                    // builds the culture from it.
                    _objAlwaysView = (IAlwaysView)_objFDTManagerRef.FetchStartAlwaysView();
                }

                _objIView = this;

                // for COREA2 For registering the invokeId
                if (_objFDTManagerRef != null)
                    blnResult = _objFDTManagerRef.InvokeSVAppletRegisterView(ref _objIView,
                                                                                 invokeId, functionCall);
                // A failed view registration stops Init before the item manager is fetched, so the
                // form is never started.
                if (!blnResult)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error,
                                                 "Returning since not registered.");

                    return false;
                }
                // fetching Applet Itemmanager
                _objAppManager = _objFDTManagerRef.FetchAppletItemmanager();

                // The shared helper receives the manager here and the item collection only after
                // the form starts successfully.
                DTMHelper.AppletItemManager = _objAppManager;

                GeneralCodes enmRes = _objAppManager.fncStartFormbyRef(ref _objIView, "FENRANIA.Src.EasySetup.EasySetupQvMax");
                if (enmRes == GeneralCodes.OK)
                {
                    // The invoke ID is kept only on success; CloseActivex later uses it to
                    // identify this control.
                    _strInvokeID = invokeId;
                    DTMHelper.ObjSvItems = _objSvItems;
                    return true;
                }
                return false;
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
        }

        /// <summary>
        /// Called by the Device type manager before releasing the activex plugin
        /// </summary>
        /// <returns>true if success or false if fails</returns>       
        bool IDtmActiveXControl.PrepareToRelease()
        {
            // Closes the control through the items only when the Easy Setup launch flag was set
            // and items exist. It always returns true after Cleanup.
            if (_blnIsLaunchedfromEasySetup && _objSvItems != null)
                _objSvItems.CloseActivex(_strInvokeID);
            Cleanup();
            return true;
        }
        #endregion

        #region IResource

        string IResource.GetTextFromResource(string resourceId)
        {
            return null == _objAlwaysView
                       ? null
                       : _objAlwaysView.LoadResString(resourceId);
        }

        /// <summary>
        /// The value passed to this setter is ignored.
        /// </summary>
        bool IResource.IsLaunchedfromMDI { set { } }

        void IResource.PerformAuditTrailVariableEvent(string parameterName, string changedFrom, string changedTo)
        {
            // Relies on _objFDTManagerRef, which Init sets and Cleanup clears.
            _objFDTManagerRef.ProcessAuditTrailVariableEvent(parameterName, changedFrom, changedTo);
        }

        void IResource.UpdateParameterDataState(string objectName, DataState parameterState)
        {           
        }

        Icon IResource.GetIconFromResource(string resourceId)
        {
            return null == _objAlwaysView
                       ? null
                       : (Icon)_objAlwaysView.LoadResIcon(resourceId);
        }

        Image IResource.GetImageFromResource(string resourceId)
        {
            return null == _objAlwaysView
                       ? null
                       : (Image)_objAlwaysView.LoadResImage(resourceId);
        }

        void IResource.IsLaunchedFromEasySetUp()
        {
            _blnIsLaunchedfromEasySetup = true;
        }

        void IResource.NextClickedinEasySetup(ref int nextControlIndex, ref bool IsLastControl, ref bool isError)
        {
            // Next always moves to the fixed index 23 and never reports the last control. isError
            // is left as the caller passed it.
            nextControlIndex = 23;
            IsLastControl = false;
        }

        #endregion

        #region IVIEW

        ViewResult IView.Destroy()
        {
            Cleanup();
            return ViewResult.OK;
        }

        ViewResult IView.Hide()
        {
            return ViewResult.OK;
        }

        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo,
                                           int lUserlong)
        {
            try
            {
                // Notifications without state information are acknowledged and otherwise ignored.
                if (lStateInfo == (int)Qualifier.NoStateInfo)
                    return ViewResult.OK;
                if (_objSvItems == null)
                    return ViewResult.Error;
                DTGSVItem svItem = _objSvItems.GetItemByHandle (lAppletItemHandle);
                if (svItem == null)
                    return ViewResult.Error;
                object objValue = _objSvItems.GetItemCurrentValue(svItem);

                // Only the two private release items trigger an action; any other item falls
                // through and returns OK.
                switch(svItem.ItemName)
                {
                    case "&&private&&PreparetoReleaseComm":
                    case "&&private&&PreparetoRelease":
                        {
                            // The items are registered as unsigned integers, so for example 1
                            // converts to true and closes the control, while 0 does nothing.
                            bool bExit = Convert.ToBoolean (objValue, _objCurrentCulture);
                            if (bExit) _objSvItems.CloseActivex(_strInvokeID);
                            break;
                        }
                }

                return ViewResult.OK;
            }
            catch (NullReferenceException ex)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, ex.Message + ex.StackTrace);
                return ViewResult.OK;
            }
            catch (Exception ex)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, ex.Message + ex.StackTrace);
                return ViewResult.OK;
            }
        }

        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                bool blnSucess = true;
                // Replaces any earlier collection with one bound to this manager and view handle.
                _objSvItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                new DTGSequenceManager(_objSvItems);

                // A null always-view here raises NullReferenceException, so the method returns
                // Error.
                _objCurrentCulture = new CultureInfo(_objAlwaysView.GetCountryCode);
                // Register Control Handler
                dtgCtrlItemHandler1.Register(clsAppletItemManager, this);

                // If FDT item registration fails, the method returns before the release items,
                // captions and culture subscription are set up.
                if (!_objSvItems.RegisterFDTItems()) return ViewResult.Error;
                
                    // Register
                if (_objSvItems.Register (DataTypeId.DTG_UINT, "&&private&&PreparetoRelease", false, DTGSVItemType.VIEW) == null)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Failed to Register &&private&&PreparetoRelease");
                    blnSucess = false;
                }
                if (_objSvItems.Register(DataTypeId.DTG_UINT, "&&private&&PreparetoReleaseComm", false, DTGSVItemType.VIEW) == null)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Failed to Register &&private&&PreparetoReleaseComm");
                    blnSucess = false;
                }
                // BeginInvoke moves the caption update to the control's UI thread when called from
                // another thread.
                if (InvokeRequired) BeginInvoke(new MethodInvoker(RefreshUI));
                else RefreshUI();

                RegisterEvent();
                if (!blnSucess) return ViewResult.Error;
               return  ViewResult.OK;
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

        #region EventRegister

        /// <summary>
        /// Events to be registered 0 eg: Culturechanged etc
        /// </summary>
        private void RegisterEvent()
        {
            try
            {
                // Only ThreadAbortException is caught; any other exception reaches
                // SetAppletItemManagRef's handlers.
                _objAlwaysView.OnCultureChanged += objAlwaysView_OnCultureChanged;
            }
            catch (System.Threading.ThreadAbortException)
            {
                _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "RegisterEvent for culture change failed");
            }
        }

        /// <summary>
        /// Event fired when Culture changes
        /// </summary>
        /// <param name="sender">Object Type</param>
        /// <param name="ca">Culture argument</param>
        private void objAlwaysView_OnCultureChanged(object sender, CultureArgsEventArgs ca)
        {
            // Rebuilds the culture used for value conversions from the current country code, then
            // reloads captions on the UI thread.
            _objCurrentCulture = new CultureInfo(_objAlwaysView.GetCountryCode);
            if (InvokeRequired) BeginInvoke(new MethodInvoker(RefreshUI));
            else
                RefreshUI();
        }


        private void EnableDisableGUIBasedOnConnectState()
        {
            // The connect item is converted to Int16 and cast to ConnectState. Online enables the
            // whole control, and any other state disables it.
            var enmConnectState = (ConnectState)Convert.ToInt16(_objSvItems.GetItemCurrentValue("&&private&&Connect"), _objCurrentCulture);
            if (enmConnectState == ConnectState.Online)
            {
                Enabled = true;
            }
            else
            {
                Enabled = false;
            }
        }

        #endregion

        #region IView Members

        #region IDisposable Members

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only designer components are disposed here; the COM and item links are dropped by
            // Cleanup.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        #region Miscellaneous Code

        /// <summary>
        /// The header row has a fixed height of 29 pixels and the content row takes the rest. Each
        /// value field is tied to a device object through ObjectNameText. The QvMax field's MinLimt
        /// and MaxLimt name the same objects shown in the min and max fields.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblWindowName = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.grpQvMax = new System.Windows.Forms.GroupBox();
            this.txtQvMax = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtQvMaxmin = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtQvMaxmax = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.dtgCtrlItemHandler1 = new DRAVEVIO.DTM500.Library.DTGCtrlItemHandler();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.grpQvMax.SuspendLayout();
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
            this.panel1.Controls.Add(this.grpQvMax);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 29);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(788, 685);
            this.panel1.TabIndex = 1;
            // 
            // grpQvMax
            // 
            this.grpQvMax.Controls.Add(this.txtQvMax);
            this.grpQvMax.Controls.Add(this.txtQvMaxmin);
            this.grpQvMax.Controls.Add(this.txtQvMaxmax);
            this.grpQvMax.Location = new System.Drawing.Point(13, 13);
            this.grpQvMax.Name = "grpQvMax";
            this.grpQvMax.Size = new System.Drawing.Size(422, 111);
            this.grpQvMax.TabIndex = 18;
            this.grpQvMax.TabStop = false;
            this.grpQvMax.Text = "Easy Setup";
            // 
            // txtQvMax
            // 
            this.txtQvMax.AcceptsReturn = false;
            this.txtQvMax.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtQvMax.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtQvMax.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtQvMax.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtQvMax.AutoSize = true;
            this.txtQvMax.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtQvMax.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtQvMax.CaptionLabel = "Qv Max";
            this.txtQvMax.CaptionUnit = "";
            this.txtQvMax.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtQvMax.CycleTimeText = ((short)(0));
            this.txtQvMax.CycleTimeUnit = ((short)(0));
            this.txtQvMax.HideSelection = true;
            this.txtQvMax.LabelTextId = "QVMAX";
            this.txtQvMax.LeftLabel = 0;
            this.txtQvMax.LeftText = 110;
            this.txtQvMax.LeftUnit = 266;
            this.txtQvMax.Lines = new string[0];
            this.txtQvMax.Location = new System.Drawing.Point(6, 19);
            this.txtQvMax.MaxLength = 32767;
            this.txtQvMax.MaxLimt = "FrontendCalcs_VolFlowValuesRangeInUserUnit_max";
            this.txtQvMax.MinLimt = "FrontendCalcs_VolFlowValuesRangeInUserUnit_min";
            this.txtQvMax.Multiline = false;
            this.txtQvMax.Name = "txtQvMax";
            this.txtQvMax.ObjectNameDispVal = "";
            this.txtQvMax.ObjectNameText = "FrontendCalcs_QvMax1";
            this.txtQvMax.ObjectNameUnit = "CustomUnit_Qv";
            this.txtQvMax.PasswordChar = '\0';
            this.txtQvMax.ReadOnly = false;
            this.txtQvMax.RegisterStatusText = false;
            this.txtQvMax.RegisterStatusUnit = false;
            this.txtQvMax.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtQvMax.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.None;
            this.txtQvMax.SetPrecision = 2;
            this.txtQvMax.ShowIcon = true;
            this.txtQvMax.Size = new System.Drawing.Size(367, 20);
            this.txtQvMax.SuppressResize = true;
            this.txtQvMax.TabIndex = 10;
            this.txtQvMax.Tag = "1";
            this.txtQvMax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtQvMax.TextWidth = 150;
            this.txtQvMax.ToolTipIcon = null;
            this.txtQvMax.ToolTipText = "";
            this.txtQvMax.UnitTextId = "";
            this.txtQvMax.UseSystemPasswordChar = false;
            this.txtQvMax.VisibleLabel = true;
            this.txtQvMax.VisibleUnit = true;
            this.txtQvMax.WidthLabel = 80;
            this.txtQvMax.WidthUnit = 100;
            this.txtQvMax.WordWrap = true;
            // 
            // txtQvMaxmin
            // 
            this.txtQvMaxmin.AcceptsReturn = false;
            this.txtQvMaxmin.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtQvMaxmin.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtQvMaxmin.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtQvMaxmin.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtQvMaxmin.AutoSize = true;
            this.txtQvMaxmin.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtQvMaxmin.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtQvMaxmin.CaptionLabel = "min";
            this.txtQvMaxmin.CaptionUnit = "";
            this.txtQvMaxmin.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtQvMaxmin.CycleTimeText = ((short)(0));
            this.txtQvMaxmin.CycleTimeUnit = ((short)(0));
            this.txtQvMaxmin.HideSelection = true;
            this.txtQvMaxmin.LabelTextId = "MIN";
            this.txtQvMaxmin.LeftLabel = 0;
            this.txtQvMaxmin.LeftText = 65;
            this.txtQvMaxmin.LeftUnit = 158;
            this.txtQvMaxmin.Lines = new string[0];
            this.txtQvMaxmin.Location = new System.Drawing.Point(114, 45);
            this.txtQvMaxmin.MaxLength = 32767;
            this.txtQvMaxmin.MaxLimt = "";
            this.txtQvMaxmin.MinLimt = "";
            this.txtQvMaxmin.Multiline = false;
            this.txtQvMaxmin.Name = "txtQvMaxmin";
            this.txtQvMaxmin.ObjectNameDispVal = "";
            this.txtQvMaxmin.ObjectNameText = "FrontendCalcs_VolFlowValuesRangeInUserUnit_min";
            this.txtQvMaxmin.ObjectNameUnit = "CustomUnit_Qv";
            this.txtQvMaxmin.PasswordChar = '\0';
            this.txtQvMaxmin.ReadOnly = false;
            this.txtQvMaxmin.RegisterStatusText = false;
            this.txtQvMaxmin.RegisterStatusUnit = false;
            this.txtQvMaxmin.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtQvMaxmin.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.None;
            this.txtQvMaxmin.SetPrecision = 2;
            this.txtQvMaxmin.ShowIcon = true;
            this.txtQvMaxmin.Size = new System.Drawing.Size(258, 20);
            this.txtQvMaxmin.SuppressResize = true;
            this.txtQvMaxmin.TabIndex = 9;
            this.txtQvMaxmin.Tag = "1";
            this.txtQvMaxmin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtQvMaxmin.TextWidth = 87;
            this.txtQvMaxmin.ToolTipIcon = null;
            this.txtQvMaxmin.ToolTipText = "";
            this.txtQvMaxmin.UnitTextId = "";
            this.txtQvMaxmin.UseSystemPasswordChar = false;
            this.txtQvMaxmin.VisibleLabel = true;
            this.txtQvMaxmin.VisibleUnit = true;
            this.txtQvMaxmin.WidthLabel = 35;
            this.txtQvMaxmin.WidthUnit = 100;
            this.txtQvMaxmin.WordWrap = true;
            // 
            // txtQvMaxmax
            // 
            this.txtQvMaxmax.AcceptsReturn = false;
            this.txtQvMaxmax.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtQvMaxmax.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtQvMaxmax.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtQvMaxmax.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtQvMaxmax.AutoSize = true;
            this.txtQvMaxmax.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtQvMaxmax.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtQvMaxmax.CaptionLabel = "max";
            this.txtQvMaxmax.CaptionUnit = "";
            this.txtQvMaxmax.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtQvMaxmax.CycleTimeText = ((short)(0));
            this.txtQvMaxmax.CycleTimeUnit = ((short)(0));
            this.txtQvMaxmax.HideSelection = true;
            this.txtQvMaxmax.LabelTextId = "MAX";
            this.txtQvMaxmax.LeftLabel = 0;
            this.txtQvMaxmax.LeftText = 65;
            this.txtQvMaxmax.LeftUnit = 158;
            this.txtQvMaxmax.Lines = new string[0];
            this.txtQvMaxmax.Location = new System.Drawing.Point(114, 71);
            this.txtQvMaxmax.MaxLength = 32767;
            this.txtQvMaxmax.MaxLimt = "";
            this.txtQvMaxmax.MinLimt = "";
            this.txtQvMaxmax.Multiline = false;
            this.txtQvMaxmax.Name = "txtQvMaxmax";
            this.txtQvMaxmax.ObjectNameDispVal = "";
            this.txtQvMaxmax.ObjectNameText = "FrontendCalcs_VolFlowValuesRangeInUserUnit_max";
            this.txtQvMaxmax.ObjectNameUnit = "CustomUnit_Qv";
            this.txtQvMaxmax.PasswordChar = '\0';
            this.txtQvMaxmax.ReadOnly = false;
            this.txtQvMaxmax.RegisterStatusText = false;
            this.txtQvMaxmax.RegisterStatusUnit = false;
            this.txtQvMaxmax.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtQvMaxmax.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.None;
            this.txtQvMaxmax.SetPrecision = 2;
            this.txtQvMaxmax.ShowIcon = true;
            this.txtQvMaxmax.Size = new System.Drawing.Size(258, 20);
            this.txtQvMaxmax.SuppressResize = true;
            this.txtQvMaxmax.TabIndex = 8;
            this.txtQvMaxmax.Tag = "1";
            this.txtQvMaxmax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtQvMaxmax.TextWidth = 87;
            this.txtQvMaxmax.ToolTipIcon = null;
            this.txtQvMaxmax.ToolTipText = "";
            this.txtQvMaxmax.UnitTextId = "";
            this.txtQvMaxmax.UseSystemPasswordChar = false;
            this.txtQvMaxmax.VisibleLabel = true;
            this.txtQvMaxmax.VisibleUnit = true;
            this.txtQvMaxmax.WidthLabel = 35;
            this.txtQvMaxmax.WidthUnit = 100;
            this.txtQvMaxmax.WordWrap = true;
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
            // EasySetupQvMax
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.dtgCtrlItemHandler1);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "EasySetupQvMax";
            this.Size = new System.Drawing.Size(788, 714);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.grpQvMax.ResumeLayout(false);
            this.grpQvMax.PerformLayout();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Registers the helpbutton action
        /// </summary>
        /// <param name="sender">Sender Object</param>
        /// <param name="hlpevent">help event args</param>
        private void onHelpRequested(object sender, HelpEventArgs hlpevent)
        {
            // The help file name comes from the item collection. The country code is converted to
            // an integer to choose the help language.
            string strHelpFilePath = _objSvItems.FetchHelpFileName();
            // Invoking the help
            _objHelp.ShowHelp (this, Convert.ToInt32
                (_objAlwaysView.GetCountryCode), strHelpFilePath);
        }
        #endregion
        #endregion

        #region Member Variables

        private readonly IDlgHelp _objHelp;
        /// <summary>
        /// Set once by Cleanup so that its body runs only once.
        /// </summary>
        private bool _blnDisposed;
        /// <summary>
        /// Set by IsLaunchedFromEasySetUp and read by PrepareToRelease.
        /// </summary>
        private bool _blnIsLaunchedfromEasySetup;
        private IAlwaysView _objAlwaysView;
        private IAppletItemManager _objAppManager;
        /// <summary>
        /// Used for value conversions; it is rebuilt on every culture change.
        /// </summary>
        private CultureInfo _objCurrentCulture;
        private IFDTManagerCallback _objFDTManagerRef;
        /// <summary>
        /// Holds this control so that it can be passed by reference to the manager calls in Init.
        /// </summary>
        private IView _objIView;
        private readonly DTGDebuggerHelper _objDebugger = DTGDebuggerHelper.GetInstance;
        private DTGSVItems _objSvItems;
        private const string STR_COMPONENT_NAME = "EasySetup_QvMax";
        /// <summary>
        /// Set only on a successful Init and used when closing the ActiveX control.
        /// </summary>
        private string _strInvokeID;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblWindowName;
        private DRAVEVIO.DTM500.Library.DTGCtrlItemHandler dtgCtrlItemHandler1;
        private System.Windows.Forms.GroupBox grpQvMax;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtQvMax;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtQvMaxmin;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtQvMaxmax;
        private System.ComponentModel.IContainer components = null;
        #endregion
    }
}
