/*
 * Hosts a Windows Forms easy-setup page for COM hosts, with three unit-aware text fields bound by
 * object name to a Qm max value and its min and max range items. The host calls Init first, which
 * takes the always-view and applet item manager from the DTM and registers this view. The manager
 * then calls SetAppletItemManagRef, which needs the always-view from Init; it builds the item
 * collection, registers the control handler and two private release items, and hooks culture
 * changes. NotifyChanged watches those release items and closes the control when one turns true.
 * Destroy and PrepareToRelease both end in Cleanup, whose disposed flag makes the teardown happen
 * once.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using DORMEVIA.Src;
using Jigfdt.Fdt100;

namespace FENRANIA.Src.EasySetup
{
    public sealed class EasySetupQmMax : UserControl, IView, IResource, IDtmActiveXControl, IContextHelp
    {
        #region Constructor
        /// <summary>
        /// Creates the child controls first, then the help dialog, and hooks F1 help, so every
        /// field below exists before any interface method can run.
        /// </summary>
        public EasySetupQmMax()
        {
            InitializeComponent();
            _objHelp = new DlgHelp();
            this.HelpRequested += new HelpEventHandler(onHelpRequested);
        }
        #endregion
        #region CONST

        /// <summary>
        /// Help dialog shown by onHelpRequested; created once in the constructor and never
        /// replaced.
        /// </summary>
        readonly IDlgHelp _objHelp = null;
        /// <summary>
        /// Set at the end of a successful Cleanup so that repeated Destroy or PrepareToRelease
        /// calls skip the unregister steps.
        /// </summary>
        private bool _blnDisposed = false;
        /// <summary>
        /// Set only through IResource.IsLaunchedFromEasySetUp; PrepareToRelease reads it to decide
        /// whether to close the control before cleanup.
        /// </summary>
        private bool _blnIsLaunchedfromEasySetup = false;
        /// <summary>
        /// Source of localized strings, icons, images and the country code; null until Init
        /// succeeds in fetching it, and nulled again by Cleanup.
        /// </summary>
        private IAlwaysView _objAlwaysView = null;
        private IAppletItemManager _objAppManager = null;
        /// <summary>
        /// Culture built from the always-view country code, used for Convert calls on item values;
        /// refreshed whenever the culture-changed event fires.
        /// </summary>
        private CultureInfo _objCurrentCulture;
        private IFDTManagerCallback _objFDTManagerRef;
        /// <summary>
        /// Holds this instance as IView because the register and start calls take it by ref, and
        /// this cannot be passed by ref.
        /// </summary>
        private IView _objIView;
        /// <summary>
        /// Item collection created in SetAppletItemManagRef; NotifyChanged answers Error while it
        /// is still null.
        /// </summary>
        private DTGSVItems _objSvItems;
        private readonly DTGDebuggerHelper _objDebugger = DTGDebuggerHelper.GetInstance;
        private const string STR_COMPONENT_NAME = "EasySetup_QmMax";
        /// <summary>
        /// Invoke id saved by Init only after the form start succeeds; passed to CloseActivex when
        /// the control is released.
        /// </summary>
        private string _strInvokeID;
        /// <summary>
        /// Text width given to the Qm max field; the min and max fields use a narrower fixed width.
        /// </summary>
        private const int COMBO_WIDTH = 150;
        #endregion CONST

        private TableLayoutPanel tableLayoutPanel1;
        private Panel panel2;
        private Label lblWindowName;
        private Panel panel1;
        private DTGCtrlItemHandler dtgCtrlItemHandler1;
        private GroupBox grpQmMax;
        private DTGLabelTextUnit txtQmMax;
        private DTGLabelTextUnit txtQmMaxmin;
        private DTGLabelTextUnit txtQmMaxmax;
        private System.ComponentModel.IContainer components = null;

        #region Methods
        /// <summary>
        /// Registers our .NET object so that it is visible from the COM universe.
        /// </summary>
        /// <param name="type"></param>
        [System.Runtime.InteropServices.ComRegisterFunction()]
        [System.Runtime.InteropServices.ComVisible(false)]
        private static void RegisterFunction(Type type)
        {
            // Only SecurityException is handled here; when the CLSID key does not exist, nothing
            // is written and no error is logged.
            try
            {
                // Open the CLSID\\{guid} key for write access.
                Microsoft.Win32.RegistryKey registryKey = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey("CLSID\\" + type.GUID.ToString("B"), true);

                // And create the 'Control' key
                if (registryKey != null)
                {
                    // Each subkey is created under the class CLSID key opened with write access
                    // above, so all entries stay grouped under that class.
                    registryKey.CreateSubKey("Control");
                    // Create the 'Implemented Categories' and the 'Control category'
                    registryKey.CreateSubKey("Implemented Categories\\{40FC6ED4-2438-11CF-A3DB-080036F12502}");
                    // Set the default value for MiscStatus
                    Microsoft.Win32.RegistryKey miscStatus = registryKey.CreateSubKey("MiscStatus");
                    // The MiscStatus default value is written as a string, not as a number.
                    if (miscStatus != null) miscStatus.SetValue("", "131457");
                    // Add a TypeLib key that identifies the typelibrary.
                    Microsoft.Win32.RegistryKey typeLibrary = registryKey.CreateSubKey("TypeLib");
                    // The type library GUID is written in braced form, matching the CLSID format
                    // used for the key path.
                    if (typeLibrary != null)
                        typeLibrary.SetValue("",
                                                  System.Runtime.InteropServices.Marshal.GetTypeLibGuidForAssembly(
                                                      type.Assembly).ToString("B"));
                }

                // Invariant culture keeps the version text free of locale-specific digits or
                // separators.
                System.Globalization.CultureInfo invariantCulture = System.Globalization.CultureInfo.InvariantCulture;
                System.Version version = type.Assembly.GetName().Version;

                if (registryKey != null)
                {
                    Microsoft.Win32.RegistryKey ukeyVersion = registryKey.CreateSubKey("Version");
                    if (ukeyVersion != null)
                        ukeyVersion.SetValue("",
                                              version.Major.ToString(invariantCulture) + "." +
                                              version.Minor.ToString(invariantCulture));
                    // Close the key
                    registryKey.Close();
                }
            }
            catch (System.Security.SecurityException)
            {
                DebugTrace.LogError("Parameterize", " caller has insufficient access rights administration right are required ");
            }
        }

        /// <summary>
        /// Unregisters .NET object when being unloaded from COM universe.
        /// </summary>
        /// <param name="type"></param>
        [System.Runtime.InteropServices.ComUnregisterFunction()]
        [System.Runtime.InteropServices.ComVisible(false)]
        private static void Unregisterfunction(Type type)
        {
            // Removes the whole CLSID subtree in one call, including the Control, MiscStatus,
            // TypeLib and Version keys written at registration.
            try
            {
                Microsoft.Win32.Registry.ClassesRoot.DeleteSubKeyTree("CLSID\\" + type.GUID.ToString("B"));
            }
            catch (ArgumentException)
            {
                // DeleteSubKeyTree throws ArgumentException when the key is absent, so
                // unregistering twice only logs.
                DebugTrace.LogError("Parameterize", " no such registry key ");
            }
            catch (System.Security.SecurityException)
            {
                DebugTrace.LogError("Parameterize", " caller has insufficient access rights administration right are required ");
            }
        }

        //For advanced language specific settings
        void RefreshUI()
        {
            // Does nothing before Init has supplied the always-view; otherwise the group box and
            // the header label both get the same resource string.
            if (_objAlwaysView != null)
            {
                #region Easy setup Groupbox
                this.grpQmMax.Text = _objAlwaysView.LoadResString("EASYSETUP");
                this.lblWindowName.Text = _objAlwaysView.LoadResString("EASYSETUP");
                #endregion Easy setup Groupbox
            }
        }
        /// <summary>
        /// This function cleans up reference when Destroy is called by all caller.
        /// </summary>
        void Cleanup()
        {
            // Runs from both Destroy and PrepareToRelease, so it must tolerate being called more
            // than once.
            try
            {
                // Returning early still runs the finally block, but after the first pass
                // _objSvItems is null there, so the second call changes nothing.
                if (_blnDisposed) return;

                // The control handler is unregistered before its field is nulled, so its
                // registration with the applet item manager is undone.
                if (dtgCtrlItemHandler1 != null)
                    dtgCtrlItemHandler1.UnRegister();

                _objFDTManagerRef = null;
                // The culture handler is removed while the always-view reference still exists;
                // nulling it first would leave the event holding this instance.
                if (_objAlwaysView != null)
                    _objAlwaysView.OnCultureChanged -= objAlwaysView_OnCultureChanged;
                _objAlwaysView = null;
                dtgCtrlItemHandler1 = null;

                _blnDisposed = true;
            }
            catch (NullReferenceException nEx)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, nEx.Message + nEx.StackTrace);
            }
            finally
            {
                // Sits in finally so the view is unregistered and the item collection disposed
                // even when a NullReferenceException interrupted the steps above.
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

        #region IContextHelp Members
        int IContextHelp.ContextHelpID
        {
            get
            {
                // A fixed help context id, independent of any state.
                return 1110;
            }
        }
        #endregion

        #region FDT Interface Members
        /// <summary>
        /// This function initialize this dll in FDT.
        /// </summary>
        /// <param name="invokeId"></param>
        /// <param name="functionCall"></param>
        /// <param name="dtm"></param>
        /// <returns></returns>
        bool IDtmActiveXControl.Init(string invokeId, string functionCall, IDtm dtm)
        {
            try
            {
                // A null DTM, or one that is not an IFDTManagerCallback, ends initialization with
                // false because ret stays false.
                if (dtm == null) return false;

                _objFDTManagerRef = dtm as IFDTManagerCallback;

                bool ret = false;
                GeneralCodes eRet;

                if (_objFDTManagerRef != null)
                {
                    _objAlwaysView = (IAlwaysView)_objFDTManagerRef.FetchStartAlwaysView();
                }

                // Copied into a field so it can be passed by ref to the registration and start
                // calls below.
                _objIView = this;

                if (_objFDTManagerRef != null)
                    ret = _objFDTManagerRef.InvokeSVAppletRegisterView(ref _objIView, invokeId, functionCall);

                // Stops before any further setup when the host refuses the view registration.
                if (!ret)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Returning since not registered.");
                    return false;
                }

                // The applet item manager is also stored in the shared DTMHelper so other code can
                // reach it.
                _objAppManager = _objFDTManagerRef.FetchAppletItemmanager();
                DTMHelper.AppletItemManager = _objAppManager;

                // Starts the form by its full type name; any code other than OK makes Init fail
                // without saving the invoke id.
                eRet = _objAppManager.fncStartFormbyRef(ref _objIView, "FENRANIA.Src.EasySetup.EasySetupQmMax");

                if (eRet != GeneralCodes.OK)
                    return false;
                _strInvokeID = invokeId;
                DTMHelper.ObjSvItems = _objSvItems;
                return true;
            }
            catch (NullReferenceException nEx)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, nEx.Message + nEx.StackTrace);
                return false;
            }
            catch (Exception ex)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, ex.Message + ex.StackTrace);
                return false;
            }
        }

        /// <summary>
        /// This function Clean up applet resouces
        /// </summary>
        /// <returns></returns>
        bool IDtmActiveXControl.PrepareToRelease()
        {
            // CloseActivex runs only when the page was opened from easy setup and
            // SetAppletItemManagRef has created the item collection; Cleanup runs in every case
            // and the result is always true.
            if (_blnIsLaunchedfromEasySetup && _objSvItems != null)
                _objSvItems.CloseActivex(_strInvokeID);

            Cleanup();

            return true;
        }
        #endregion

        #region IResource Members
        string IResource.GetTextFromResource(string resourceId)
        {
            // Returns null until Init has fetched the always-view and again after Cleanup.
            if (_objAlwaysView == null) return null;

            return _objAlwaysView.LoadResString(resourceId);
        }
        /// <summary>
        /// Updates if the applet is launched from MDI or not.
        /// </summary>
        /// <value>bool: true, if launched from MDI, false other wise</value>
        bool IResource.IsLaunchedfromMDI
        {
            // The value is accepted and discarded; nothing in this class reads it.
            set
            {
            }
        }

        void IResource.PerformAuditTrailVariableEvent(string parameterName, string changedFrom, string changedTo)
        {
            // Forwards the audit trail entry to the FDT manager callback set in Init.
            _objFDTManagerRef.ProcessAuditTrailVariableEvent(parameterName, changedFrom, changedTo);
        }

        void IResource.UpdateParameterDataState(string objectName, DataState parameterState)
        {
            //putting since interface is there.
        }

        Icon IResource.GetIconFromResource(string resourceId)
        {
            if (_objAlwaysView == null) return null;

            // The resource object is cast to Icon, so a resource that is not an icon throws here.
            return (Icon)_objAlwaysView.LoadResIcon(resourceId);
        }

        Image IResource.GetImageFromResource(string resourceId)
        {
            if (_objAlwaysView == null) return null;

            return (Image)_objAlwaysView.LoadResImage(resourceId);
        }

        void IResource.IsLaunchedFromEasySetUp()
        {
            // Read later by PrepareToRelease; nothing here resets it.
            _blnIsLaunchedfromEasySetup = true;
        }

        void IResource.NextClickedinEasySetup(ref int nextControlIndex, ref bool IsLastControl, ref bool isError)
        {
            // Hands control on to the next module and tells the caller this page is not the last
            // one.
            nextControlIndex = 22;    //this module ID
            IsLastControl = false;
        }

        #endregion
        #region IView Members

        /// <summary>
        /// Destroys the instance of a <see cref="IView"/>
        /// </summary>
        /// <returns></returns>
        ViewResult IView.Destroy()
        {
            // Always reports OK; the actual release of references happens in Cleanup.
            Cleanup();
            return ViewResult.OK;
        }

        /// <summary>
        /// Hides the instance of a <see cref="IView"/>.
        /// </summary>
        /// <returns></returns>
        ViewResult IView.Hide()
        {
            return ViewResult.OK;
        }

        /// <summary>
        /// This function is called by the AppletItemManager to notify us that something has changed.
        /// </summary>
        /// <param name="lAppletItemHandle">AppletItemHandle that changed</param>
        /// <param name="bShadowValue">New bool value of the AppletItem</param>
        /// <param name="lStateInfo"> Stateinfo flag</param>
        /// <param name="lUserlong">not used at the moment</param>
        /// <returns>0 if successfull or an errocode</returns>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                // Notifications without state information are acknowledged without looking up the
                // item.
                if (lStateInfo == (int)Qualifier.NoStateInfo)
                    return ViewResult.OK;

                if (_objSvItems == null) return ViewResult.Error;

                DTGSVItem objItem = _objSvItems.GetItemByHandle(lAppletItemHandle);
                if (objItem == null) return ViewResult.Error;

                object oCurrentValue = _objSvItems.GetItemCurrentValue(objItem);
                // Only the two private release items registered in SetAppletItemManagRef are acted
                // on; changes to any other item are acknowledged and ignored.
                switch (objItem.ItemName)
                {
                    case "&&private&&PreparetoReleaseComm":
                    case "&&private&&PreparetoRelease":

                        // The value is converted using the current culture; a true value closes
                        // the control with the invoke id saved in Init.
                        bool blnRelease = Convert.ToBoolean(oCurrentValue, _objCurrentCulture);
                        if (blnRelease) _objSvItems.CloseActivex(_strInvokeID);
                        break;

                }
                return ViewResult.OK;

            }
            catch (NullReferenceException nEx)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, nEx.Message + nEx.StackTrace);
                // Exceptions are logged but still reported as OK to the applet item manager.
                return ViewResult.OK;
            }
            catch (Exception ex)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, ex.Message + ex.StackTrace);
                return ViewResult.OK;
            }
        }

        /// <summary>
        /// This function registers the items used by this view with the Applet Item manager.
        /// </summary>
        /// <param name="lViewHandle">Handle of the view</param>
        /// <param name="clsAppletItemManager"> instance of the FDT Applet Item manager</param>
        /// <returns>0 if sucess full</returns>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                bool regsuccess = true;

                // The item collection must exist before the handler registration and the item
                // registrations below, which all go through it.
                _objSvItems = new DTGSVItems(clsAppletItemManager, lViewHandle);

                new DTGSequenceManager(_objSvItems);

                // Needs Init to have set the always-view; otherwise the NullReferenceException
                // handler returns Error.
                _objCurrentCulture = new CultureInfo(_objAlwaysView.GetCountryCode);

                // Registers the data-bound fields through the hidden control handler, with this
                // instance as their resource provider.
                dtgCtrlItemHandler1.Register(clsAppletItemManager, this);//register as resource with appletitemmanager

                // A failure to register the FDT items ends setup at once, before the release
                // items, the UI refresh and the culture hook.
                if (_objSvItems.RegisterFDTItems() == false) return ViewResult.Error;
                // A failed release-item registration is logged and remembered, but setup continues
                // so the UI is refreshed and the culture event is hooked before Error is returned.
                if (_objSvItems.Register(DataTypeId.DTG_UINT, "&&private&&PreparetoRelease", false, DTGSVItemType.VIEW) == null)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Failed to Register &&private&&PreparetoRelease");
                    regsuccess = false;
                }
                if (_objSvItems.Register(DataTypeId.DTG_UINT, "&&private&&PreparetoReleaseComm", false, DTGSVItemType.VIEW) == null)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Failed to Register &&private&&PreparetoReleaseComm");
                    regsuccess = false;
                }
                // RefreshUI touches controls, so calls from another thread are posted to the UI
                // thread instead of running directly.
                if (InvokeRequired)
                    BeginInvoke(new MethodInvoker(RefreshUI));
                else
                    RefreshUI();

                // Subscribes to culture changes only after the culture field has been set above.
                RegisterEvent();

                if (!regsuccess) return ViewResult.Error;
                return ViewResult.OK;
            }
            catch (NullReferenceException nEx)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, nEx.Message + nEx.StackTrace);
                return ViewResult.Error;
            }
            catch (Exception ex)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, ex.Message + ex.StackTrace);
                return ViewResult.Error;
            }
        }

        /// <summary>
        /// Shows the instance of a <see cref="IView"/>.
        /// </summary>
        /// <returns>0 if successfully loaded</returns>
        ViewResult IView.Show()
        {
            return ViewResult.OK;
        }

        #endregion

        private void RegisterEvent()
        {
            try
            {
                // The subscription is undone in Cleanup; only a thread abort is handled here.
                _objAlwaysView.OnCultureChanged += new EventHandler<CultureArgsEventArgs>(objAlwaysView_OnCultureChanged);
            }
            catch (System.Threading.ThreadAbortException)
            {
                _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "RegisterEvent for culture change failed");
            }
        }
        void objAlwaysView_OnCultureChanged(object sender, CultureArgsEventArgs ca)
        {
            // Rebuilds the conversion culture from the new country code before refreshing the
            // localized texts.
            _objCurrentCulture = new CultureInfo(_objAlwaysView.GetCountryCode);
            // Posted to the UI thread when the event arrives on another thread, as in
            // SetAppletItemManagRef.
            if (InvokeRequired)
                BeginInvoke(new MethodInvoker(RefreshUI));
            else
                RefreshUI();

        }
        private void EnableDisableGUIBasedOnConnectState()
        {
            // Reads the private connect item, converts it to a short with the current culture and
            // casts it to ConnectState.
            ConnectState eConnect = (ConnectState)(Convert.ToInt16(_objSvItems.GetItemCurrentValue(Constants.STR_PRIVATE_CONNECT), _objCurrentCulture));

            // Only the Online state enables the page; any other state disables the whole control
            // with all its fields.
            if (eConnect == ConnectState.Online)
            {
                Enabled = true;
            }
            else
            {
                Enabled = false;
            }
        }
      
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Disposes designer components only on an explicit dispose, then lets the base class
            // release the control.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            tableLayoutPanel1 = new TableLayoutPanel();
            panel2 = new Panel();
            lblWindowName = new Label();
            panel1 = new Panel();
            grpQmMax = new GroupBox();
            txtQmMax = new DTGLabelTextUnit();
            txtQmMaxmin = new DTGLabelTextUnit();
            txtQmMaxmax = new DTGLabelTextUnit();
            dtgCtrlItemHandler1 = new DTGCtrlItemHandler();
            tableLayoutPanel1.SuspendLayout();
            panel2.SuspendLayout();
            panel1.SuspendLayout();
            grpQmMax.SuspendLayout();
            SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 1;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.Controls.Add(panel2, 0, 0);
            tableLayoutPanel1.Controls.Add(panel1, 0, 1);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Location = new Point(0, 0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 2;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 29F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.Size = new Size(788, 714);
            tableLayoutPanel1.TabIndex = 7;
            // 
            // panel2
            // 
            panel2.BackColor = Color.FromArgb(240, 240, 240);
            panel2.BorderStyle = BorderStyle.FixedSingle;
            panel2.Controls.Add(lblWindowName);
            panel2.Dock = DockStyle.Fill;
            panel2.Location = new Point(0, 0);
            panel2.Margin = new Padding(0, 0, 0, 4);
            panel2.Name = "panel2";
            panel2.Size = new Size(788, 25);
            panel2.TabIndex = 0;
            // 
            // lblWindowName
            // 
            lblWindowName.AutoSize = true;
            lblWindowName.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblWindowName.Location = new Point(20, 3);
            lblWindowName.Name = "lblWindowName";
            lblWindowName.Size = new Size(0, 16);
            lblWindowName.TabIndex = 0;
            // 
            // panel1
            // 
            panel1.AutoScroll = true;
            panel1.BackColor = Color.FromArgb(240, 240, 240);
            panel1.BorderStyle = BorderStyle.FixedSingle;
            panel1.Controls.Add(grpQmMax);
            panel1.Dock = DockStyle.Fill;
            panel1.Location = new Point(0, 29);
            panel1.Margin = new Padding(0);
            panel1.Name = "panel1";
            panel1.Size = new Size(788, 685);
            panel1.TabIndex = 1;
            // 
            // grpQmMax
            // 
            grpQmMax.Controls.Add(txtQmMax);
            grpQmMax.Controls.Add(txtQmMaxmin);
            grpQmMax.Controls.Add(txtQmMaxmax);
            grpQmMax.Location = new Point(13, 12);
            grpQmMax.Name = "grpQmMax";
            grpQmMax.Size = new Size(404, 111);
            grpQmMax.TabIndex = 17;
            grpQmMax.TabStop = false;
            grpQmMax.Text = "Easy Setup";
            // 
            // txtQmMax
            // 
            txtQmMax.AcceptsReturn = false;
            txtQmMax.AlignmentLabel = ContentAlignment.MiddleLeft;
            txtQmMax.AlignmentUnit = ContentAlignment.MiddleLeft;
            txtQmMax.AutoCompleteMode = AutoCompleteMode.None;
            txtQmMax.AutoCompleteSource = AutoCompleteSource.None;
            txtQmMax.AutoSize = true;
            txtQmMax.BackColorControl = SystemColors.Window;
            txtQmMax.BorderStyle = BorderStyle.Fixed3D;
            txtQmMax.CaptionLabel = "Qm Max";
            txtQmMax.CaptionUnit = "";
            txtQmMax.CharacterCasing = CharacterCasing.Normal;
            txtQmMax.CycleTimeText = 0;
            txtQmMax.CycleTimeUnit = 0;
            txtQmMax.HideSelection = true;
            txtQmMax.LabelTextId = "QMMAX";
            txtQmMax.LeftLabel = 0;
            txtQmMax.LeftText = 130;
            txtQmMax.LeftUnit = 286;
            txtQmMax.Lines = new string[0];
            txtQmMax.Location = new Point(6, 19);
            txtQmMax.MaxLength = 32767;
            txtQmMax.MaxLimt = "FrontendCalcs_MassFlowValuesRangeInUserUnit_max";
            txtQmMax.MinLimt = "FrontendCalcs_MassFlowValuesRangeInUserUnit_min";
            txtQmMax.Multiline = false;
            txtQmMax.Name = "txtQmMax";
            txtQmMax.ObjectNameDispVal = "";
            txtQmMax.ObjectNameText = "FrontendCalcs_QmMax1";
            txtQmMax.ObjectNameUnit = "CustomUnit_Qm";
            txtQmMax.PasswordChar = '\0';
            txtQmMax.ReadOnly = false;
            txtQmMax.RegisterStatusText = false;
            txtQmMax.RegisterStatusUnit = false;
            txtQmMax.ScrollBars = ScrollBars.None;
            txtQmMax.SetIcon = ParameterIcon.None;
            txtQmMax.SetPrecision = 2;
            txtQmMax.ShowIcon = true;
            txtQmMax.Size = new Size(367, 20);
            txtQmMax.SuppressResize = true;
            txtQmMax.TabIndex = 6;
            txtQmMax.Tag = "1";
            txtQmMax.TextAlign = HorizontalAlignment.Right;
            txtQmMax.TextWidth = COMBO_WIDTH;
            txtQmMax.ToolTipIcon = null;
            txtQmMax.ToolTipText = "";
            txtQmMax.UnitTextId = "";
            txtQmMax.UseSystemPasswordChar = false;
            txtQmMax.VisibleLabel = true;
            txtQmMax.VisibleUnit = true;
            txtQmMax.WidthLabel = 100;
            txtQmMax.WidthUnit = 80;
            txtQmMax.WordWrap = true;
            // 
            // txtQmMaxmin
            // 
            txtQmMaxmin.AcceptsReturn = false;
            txtQmMaxmin.AlignmentLabel = ContentAlignment.MiddleLeft;
            txtQmMaxmin.AlignmentUnit = ContentAlignment.MiddleLeft;
            txtQmMaxmin.AutoCompleteMode = AutoCompleteMode.None;
            txtQmMaxmin.AutoCompleteSource = AutoCompleteSource.None;
            txtQmMaxmin.AutoSize = true;
            txtQmMaxmin.BackColorControl = SystemColors.Window;
            txtQmMaxmin.BorderStyle = BorderStyle.Fixed3D;
            txtQmMaxmin.CaptionLabel = "min";
            txtQmMaxmin.CaptionUnit = "";
            txtQmMaxmin.CharacterCasing = CharacterCasing.Normal;
            txtQmMaxmin.CycleTimeText = 0;
            txtQmMaxmin.CycleTimeUnit = 0;
            txtQmMaxmin.HideSelection = true;
            txtQmMaxmin.LabelTextId = "MIN";
            txtQmMaxmin.LeftLabel = 0;
            txtQmMaxmin.LeftText = 65;
            txtQmMaxmin.LeftUnit = 158;
            txtQmMaxmin.Lines = new string[0];
            txtQmMaxmin.Location = new Point(134, 45);
            txtQmMaxmin.MaxLength = 32767;
            txtQmMaxmin.MaxLimt = "";
            txtQmMaxmin.MinLimt = "";
            txtQmMaxmin.Multiline = false;
            txtQmMaxmin.Name = "txtQmMaxmin";
            txtQmMaxmin.ObjectNameDispVal = "";
            txtQmMaxmin.ObjectNameText = "FrontendCalcs_MassFlowValuesRangeInUserUnit_min";
            txtQmMaxmin.ObjectNameUnit = "CustomUnit_Qm";
            txtQmMaxmin.PasswordChar = '\0';
            txtQmMaxmin.ReadOnly = false;
            txtQmMaxmin.RegisterStatusText = false;
            txtQmMaxmin.RegisterStatusUnit = false;
            txtQmMaxmin.ScrollBars = ScrollBars.None;
            txtQmMaxmin.SetIcon = ParameterIcon.None;
            txtQmMaxmin.SetPrecision = 2;
            txtQmMaxmin.ShowIcon = true;
            txtQmMaxmin.Size = new Size(239, 20);
            txtQmMaxmin.SuppressResize = true;
            txtQmMaxmin.TabIndex = 5;
            txtQmMaxmin.Tag = "1";
            txtQmMaxmin.TextAlign = HorizontalAlignment.Right;
            txtQmMaxmin.TextWidth = 87;
            txtQmMaxmin.ToolTipIcon = null;
            txtQmMaxmin.ToolTipText = "";
            txtQmMaxmin.UnitTextId = "";
            txtQmMaxmin.UseSystemPasswordChar = false;
            txtQmMaxmin.VisibleLabel = true;
            txtQmMaxmin.VisibleUnit = true;
            txtQmMaxmin.WidthLabel = 35;
            txtQmMaxmin.WidthUnit = 80;
            txtQmMaxmin.WordWrap = true;
            // 
            // txtQmMaxmax
            // 
            txtQmMaxmax.AcceptsReturn = false;
            txtQmMaxmax.AlignmentLabel = ContentAlignment.MiddleLeft;
            txtQmMaxmax.AlignmentUnit = ContentAlignment.MiddleLeft;
            txtQmMaxmax.AutoCompleteMode = AutoCompleteMode.None;
            txtQmMaxmax.AutoCompleteSource = AutoCompleteSource.None;
            txtQmMaxmax.AutoSize = true;
            txtQmMaxmax.BackColorControl = SystemColors.Window;
            txtQmMaxmax.BorderStyle = BorderStyle.Fixed3D;
            txtQmMaxmax.CaptionLabel = "max";
            txtQmMaxmax.CaptionUnit = "";
            txtQmMaxmax.CharacterCasing = CharacterCasing.Normal;
            txtQmMaxmax.CycleTimeText = 0;
            txtQmMaxmax.CycleTimeUnit = 0;
            txtQmMaxmax.HideSelection = true;
            txtQmMaxmax.LabelTextId = "MAX";
            txtQmMaxmax.LeftLabel = 0;
            txtQmMaxmax.LeftText = 65;
            txtQmMaxmax.LeftUnit = 158;
            txtQmMaxmax.Lines = new string[0];
            txtQmMaxmax.Location = new Point(134, 71);
            txtQmMaxmax.MaxLength = 32767;
            txtQmMaxmax.MaxLimt = "";
            txtQmMaxmax.MinLimt = "";
            txtQmMaxmax.Multiline = false;
            txtQmMaxmax.Name = "txtQmMaxmax";
            txtQmMaxmax.ObjectNameDispVal = "";
            txtQmMaxmax.ObjectNameText = "FrontendCalcs_MassFlowValuesRangeInUserUnit_max";
            txtQmMaxmax.ObjectNameUnit = "CustomUnit_Qm";
            txtQmMaxmax.PasswordChar = '\0';
            txtQmMaxmax.ReadOnly = false;
            txtQmMaxmax.RegisterStatusText = false;
            txtQmMaxmax.RegisterStatusUnit = false;
            txtQmMaxmax.ScrollBars = ScrollBars.None;
            txtQmMaxmax.SetIcon = ParameterIcon.None;
            txtQmMaxmax.SetPrecision = 2;
            txtQmMaxmax.ShowIcon = true;
            txtQmMaxmax.Size = new Size(239, 20);
            txtQmMaxmax.SuppressResize = true;
            txtQmMaxmax.TabIndex = 4;
            txtQmMaxmax.Tag = "1";
            txtQmMaxmax.TextAlign = HorizontalAlignment.Right;
            txtQmMaxmax.TextWidth = 87;
            txtQmMaxmax.ToolTipIcon = null;
            txtQmMaxmax.ToolTipText = "";
            txtQmMaxmax.UnitTextId = "";
            txtQmMaxmax.UseSystemPasswordChar = false;
            txtQmMaxmax.VisibleLabel = true;
            txtQmMaxmax.VisibleUnit = true;
            txtQmMaxmax.WidthLabel = 35;
            txtQmMaxmax.WidthUnit = 80;
            txtQmMaxmax.WordWrap = true;
            // 
            // dtgCtrlItemHandler1
            // 
            dtgCtrlItemHandler1.Location = new Point(505, 61);
            dtgCtrlItemHandler1.Name = "dtgCtrlItemHandler1";
            dtgCtrlItemHandler1.RegisterStatus = false;
            dtgCtrlItemHandler1.Size = new Size(89, 38);
            dtgCtrlItemHandler1.TabIndex = 6;
            dtgCtrlItemHandler1.Visible = false;
            // 
            // EasySetupQmMax
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            Controls.Add(tableLayoutPanel1);
            Controls.Add(dtgCtrlItemHandler1);
            Margin = new Padding(0);
            Name = "EasySetupQmMax";
            Size = new Size(788, 714);
            tableLayoutPanel1.ResumeLayout(false);
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            panel1.ResumeLayout(false);
            grpQmMax.ResumeLayout(false);
            grpQmMax.PerformLayout();
            ResumeLayout(false);

        }

        private void onHelpRequested(object sender, HelpEventArgs hlpevent)
        {
            String strHelpFile;

            // Fetches the help file name from the item collection, then opens help using the
            // country code converted to an integer.
            strHelpFile = _objSvItems.FetchHelpFileName();
            _objHelp.ShowHelp(this, Convert.ToInt32(_objAlwaysView.GetCountryCode), strHelpFile);
        }

        #endregion


    }
}
