using System;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using DORMEVIA.Src;
using DRAVEVIO.DTM500.Library;
using Telerik.WinControls.UI;

namespace FENRANIA.Src.Verification_Tools
{
    /// <summary>
    /// Verification_Tools control for FCx1xx and FCx4xx CoriolisMaster
    /// </summary>
    public sealed partial class Verification : UserControl, Jigfdt.Fdt100.IDtmActiveXControl, IView, IResource, IContextHelp
    {
        /// <summary>
        /// Width of the combo box
        /// </summary>
        private const int COMBO_WIDTH = 100;

        /// <summary>
        /// For Implementing Context Help
        /// </summary>
        private readonly IDlgHelp _objHelp;

        /// <summary>
        /// Operational Read write
        /// </summary>
        private const int INT_FDT_OPERATION_HDL = -1;

        #region MyConstants

        /// <summary>
        /// Verification Controller test settings dataset object
        /// </summary>
        private DTGSVItems _objSvItems;

        /// <summary>
        /// Verification Controller test settings dataset object
        /// </summary>
        private static DTGSVItems _svItems;

        /// <summary>
        /// True when disposed
        /// </summary>
        private bool _blnDisposed;

        /// <summary>
        /// To FDT Lock Status
        /// </summary>
        private bool _blnFdtLocked;

        /// <summary>
        /// FDT view name handler
        /// </summary>
        private const int INT_FDT_ACTIVE_X_VIEW_NAME_HDL = -1;

        /// <summary>
        /// For Implementing ContextHelp
        /// </summary>
        private readonly int _intHelpIndex;

        /// <summary>
        /// Reference obj for from second HWND
        /// </summary>
        private IAlwaysView _objAlwaysView;

        /// <summary>
        /// Applet Item Manager Reference
        /// </summary>
        private IAppletItemManager _objAppletItemManager;

        /// <summary>
        /// Frame Culture
        /// </summary>
        private CultureInfo _objCurrentFrameCulture;

        /// <summary>
        /// Dialog Box reference obj
        /// </summary>
        private IDlg _objDlg;

        /// <summary>
        /// FDT Manager callback reference
        /// </summary>
        private IFDTManagerCallback _objFDTManagerRef;

        /// <summary>
        /// Reference to the IView. Required for IView regn and unregn function.
        /// </summary>
        private IView _objIView;

        /// <summary>
        /// Sequence Manager
        /// </summary>
        private DTGSequenceManager _objSequenceManager;

        /// <summary>
        /// Stores the last selected node
        /// </summary>
        private RadTreeNode lastSelectedNode;

        #endregion

        /// <summary>
        /// Component Name
        /// </summary>
        private const string STR_COMPONENT_NAME = "Verification";

        /// <summary>
        /// The menu section of each page beside the name that ShowControl knows the page by
        /// </summary>
        private static readonly string[,] STR_PAGES =
        {
            { "VERIFICATION_GENERAL", "General" }, { "VERIFICATION_OPERATORINPUT", "Operator Input" },
            { "VERIFICATION_METEREROSIONMONITOR", "Meter Erosion Monitor" }, { "VERIFICATION_REPORT", "Report" }
        };

        /// <summary>
        /// FDT InvokeID Handler
        /// </summary>
        private int _intFDTInvokeIdHdl = INT_FDT_OPERATION_HDL;

        /// <summary>
        /// Debugger Instance
        /// </summary>
        private readonly DTGDebuggerHelper _objDebugger = DTGDebuggerHelper.GetInstance;

        /// <summary>
        /// Container
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Variable to store InvokeID
        /// </summary>
        private string _strInvokeID;

        /// <summary>
        /// Initializes a new instance of the Verification control
        /// </summary>
        public Verification()
        {
            InitializeComponent();

            this.dtgHeaderBar1.IdentficationToolStripMenuItem.Click +=
                IdentficationToolStripMenuItemClick;
            this.dtgHeaderBar1.NavigationToolStripMenuItem.Click +=
                NavigationToolStripMenuItemClick;
            this.dtgHeaderBar1.NavigationToolStripMenuItem.Checked = true;
            this.dtgHeaderBar1.IdentficationToolStripMenuItem.Checked = true;
            this.dtgHeaderBar1.ToolBarToolStripMenuItem.Click +=
                ToolBarToolStripMenuItemClick;
            this.dtgHeaderBar1.HelpDTMToolStripMenuItem.Click +=
                HelpDTMToolStripMenuItemClick;
            this.dtgHeaderBar1.HelpButtonClick += HelpDTMToolStripMenuItemClick;

            this._objHelp = new DlgHelp();
            this.HelpRequested += HelpDTMToolStripMenuItemClick;

            splitContainer1.Panel1Collapsed = true;
            dtgHeaderBar1.NewToolStripMenuItem.Visible = false;
            dtgHeaderBar1.ImpFileToolStripMenuItem.Visible = false;
            dtgHeaderBar1.ExpFileToolStripMenuItem.Visible = false;
            dtgHeaderBar1.LoadFromDatabaseToolStripMenuItem.Visible = false;
            dtgHeaderBar1.SaveToDatabaseToolStripMenuItem.Visible = false;
            dtgHeaderBar1.UsCrtnStngAllToolStripMenuItem.Visible = false;
            dtgHeaderBar1.UsDftStngToolStripMenuItem.Visible = false;
            dtgHeaderBar1.UsToolStripMenuItem.Visible = false;
            dtgHeaderBar1.ViewSettingToolStripMenuItem.Visible = false;
            dtgHeaderBar1.VisibleButtonDataBase = false;
            dtgHeaderBar1.VisibleButtonDevice = false;
            dtgHeaderBar1.VisibleButtonToDevice = false;
            dtgHeaderBar1.VisibleButtonFromDevice = false;
            this.dtgHeaderBar1.AboutToolStripMenuItem.Click +=
               AboutToolStripMenuItemClick;
            this.dtgHeaderBar1.CloseToolStripMenuItem.Click +=
                CloseToolStripMenuItemClick;
            this.dtgHeaderBar1.PrintButtonClick += DtgHeaderBar1PrintButtonClick;
            this.dtgHeaderBar1.PrintToolStripMenuItem.Click +=
                DtgHeaderBar1PrintButtonClick;

            InitSize();
        }

        /// <summary>
        /// Context help ID property used for fetching and resolving context help topic number
        /// </summary>
        int IContextHelp.ContextHelpID
        {
            get { return this._intHelpIndex; }
        }

        /// <summary>
        /// Initialize Size of the Control
        /// </summary>
        private void InitSize()
        {
        }

        /// <summary>
        /// DTGHeaderBar1_PrintButton_Click
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">event</param>
        private void DtgHeaderBar1PrintButtonClick(object sender, EventArgs e)
        {
            IView objPrintView = new DTMPrintView();
            GeneralCodes result = _objAppletItemManager.fncRegisterView(objPrintView);
            if ((GeneralCodes.OK == result))
                objPrintView.Show();
        }

        /// <summary>
        /// Registering SV commnication and culture changed events
        /// </summary>
        private void RegisterEvent()
        {
            this._objAlwaysView.OnCultureChanged +=
                this.objAlwaysView_OnCultureChanged;
            this._objAlwaysView.UserLevelUpdate += ObjAlwaysViewUserLevelUpdate;
            this._objAlwaysView.FDTLockStatus += ObjAlwaysViewUserLevelUpdate;
        }

        /// <summary>
        /// Set the user level to the user control
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">event</param>
        private void ObjAlwaysViewUserLevelUpdate(object sender, CustomEventArgs e)
        {
            if (this.InvokeRequired)
                this.BeginInvoke(new MethodInvoker(ApplyUserAccess));
            else
                ApplyUserAccess();
        }

        /// <summary>
        /// Language Setting is changed
        /// </summary>
        /// <param name="sender">Obj</param>
        /// <param name="ca">Argument</param>
        private void objAlwaysView_OnCultureChanged(
            object sender,
            CultureArgsEventArgs ca)
        {
            this._objCurrentFrameCulture = new CultureInfo(this._objAlwaysView.GetCountryCode);
            if (this.InvokeRequired)
                this.BeginInvoke(new MethodInvoker(RefreshTree));
            else
                RefreshTree();
        }

        /// <summary>
        /// The tree finds its pages by their names in the frame's language, so it is made again in
        /// the new one, the page shown is shown again from its node, and the texts are rendered again.
        /// </summary>
        private void RefreshTree()
        {
            int page = -1;
            for (int index = 0; this.tvwCalibrationTree.Nodes.Count > 0 && index < this.tvwCalibrationTree.Nodes[0].Nodes.Count; index++)
            {
                if (this.tvwCalibrationTree.Nodes[0].Nodes[index] == this.lastSelectedNode)
                    page = index;
            }
            this.tvwCalibrationTree.Nodes.Clear();
            this.lastSelectedNode = null;
            LoadTreeNodes();
            if (page >= 0)
                ShowControl(this.tvwCalibrationTree.Nodes[0].Nodes[page].Tag.ToString());
            if (this.lastSelectedNode != null)
                this.lastSelectedNode.Selected = true;
            RefreshStrings();
        }

        /// <summary>
        /// Set the user level to the user control
        /// </summary>
        private void ApplyUserAccess()
        {
            // The lock flag is read from the private applet item as text and parsed with the
            // frame's number format. The header bar state is first set from this flag, and the
            // user level switch below then overrides it.
            this._blnFdtLocked =
              Convert.ToBoolean(this._objSvItems.GetItemCurrentValue("&&private_Fdt&&Locked"),
                                this._objAlwaysView.CurrentFrameCulture.NumberFormat);

            this.dtgHeaderBar1.HeaderBarToolStripPrintButton.Enabled = true;
            this.dtgHeaderBar1.PrintToolStripMenuItem.Enabled = true;
            this.dtgHeaderBar1.SaveToDatabaseToolStripMenuItem.Enabled = !this._blnFdtLocked;
            this.dtgHeaderBar1.EnableButtonDevice = !this._blnFdtLocked;
            this.dtgHeaderBar1.EnableToDeviceButton = !this._blnFdtLocked;

            // The user level is applied after the lock flag, so an operator always gets the device
            // button enabled and the to-device button disabled, whatever the lock says. An
            // observer loses print, save and both device buttons. Any other level keeps the
            // lock-based settings.
            switch (this._objAlwaysView.UserLevel)
            {
                case SV4USER.User:
                    this.dtgHeaderBar1.SaveToDatabaseToolStripMenuItem.Enabled = false;
                    this.dtgHeaderBar1.EnableButtonDevice = true;
                    this.dtgHeaderBar1.EnableToDeviceButton = false;
                    break;
                case SV4USER.Observer:
                    this.dtgHeaderBar1.HeaderBarToolStripPrintButton.Enabled = false;
                    this.dtgHeaderBar1.PrintToolStripMenuItem.Enabled = false;
                    this.dtgHeaderBar1.SaveToDatabaseToolStripMenuItem.Enabled = false;
                    this.dtgHeaderBar1.EnableButtonDevice = false;
                    this.dtgHeaderBar1.EnableToDeviceButton = false;
                    break;
            }
        }

        /// <summary>
        /// Set the user level to the user control
        /// </summary>
        private void PerformGUIOperations()
        {
            LoadTreeNodes();
            RefreshStrings();
            ApplyUserAccess();
            ReSize();
        }

        /// <summary>
        /// RefreshStrings
        /// </summary>
        private void RefreshStrings()
        {
            this.dtglblWindowName.Text = this._objAlwaysView.LoadResString("DTM_CALIBRATION");
            this.meterPipeCheck_Report1.RefreshStrings();
            this.verification_Identify1.RefreshStrings();
        }

        /// <summary>
        /// Show/Hide HeaderBarUC - when called invokes private methods to show hide menu and tool or only menu or etc
        /// </summary>
        private void ShowHeaderBar()
        {
            if (this.dtgHeaderBar1.ToolBarToolStripMenuItem.CheckState == CheckState.Checked)
            {
                if (this.dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState == CheckState.Checked)
                    this.dtgHeaderBar1.ShowMenuAndIdent = false;
                else
                    this.dtgHeaderBar1.ShowMenuAndTool = true;
            }
            else
            {
                if (this.dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState == CheckState.Unchecked)
                    this.dtgHeaderBar1.ShowOnlyMenuBar = true;
                else
                    this.dtgHeaderBar1.ShowMenuAndIdent = true;
            }
        }

        /// <summary>
        /// Destroy
        /// </summary>
        private void Cleanup()
        {
            // The cyclic objects of the report page are unregistered before the disposed check, so
            // this step also runs on a second call. Everything after the check runs only once,
            // because _blnDisposed is set at the end of the try block.
            try
            {
                if (verification_Identify1 != null)
                    this.verification_Identify1.UnregisterCyclicObjects();
                if (this._blnDisposed)
                    return;
                if (this.dtgCtrlItemHandler1 != null)
                    this.dtgCtrlItemHandler1.UnRegister();

                // The view is unregistered from the applet item manager before the item set is
                // disposed, because the unregister call goes through the set's own
                // AppletItemManager. _objSvItems is then set to null, so the finally block does
                // not repeat this.
                if (this._objSvItems != null)
                {
                    verification_Identify1.Destroy();
                    meterPipeCheck_Report1.Destroy();
                    this._objSvItems.AppletItemManager.fncUnRegisterView(this.verification_Identify1);
                    this._objSvItems.AppletItemManager.fncUnRegisterView(this.meterPipeCheck_Report1);
                    this._objSvItems.AppletItemManager.fncUnRegisterView(this.meterErosionMonitor1);
                    this._objSvItems.AppletItemManager.fncUnRegisterView(this.operator_Input1);
                    this._objSvItems.AppletItemManager.fncUnRegisterView(this.startVerification1);
                    this._objSvItems.AppletItemManager.fncUnRegisterView(this);
                    this._objSvItems.Dispose();
                    this._objSvItems = null;
                }

                if (this._objAlwaysView != null)
                {
                    this._objAlwaysView.OnCultureChanged -= this.objAlwaysView_OnCultureChanged;
                    this._objAlwaysView.UserLevelUpdate -= ObjAlwaysViewUserLevelUpdate;
                    this._objAlwaysView.FDTLockStatus -= ObjAlwaysViewUserLevelUpdate;
                    this._objAlwaysView.VerificationcalibrationCompleted -= _objAlwaysView_VerificationcalibrationCompleted;

                    this._objAlwaysView = null;
                }

                this._objFDTManagerRef = null;
                this.dtgCtrlItemHandler1 = null;
                this._blnDisposed = true;
                this._objDebugger.DTGDebugMessage(" CleanUp", Severity.Error, this._blnDisposed.ToString(CultureInfo.InvariantCulture));
            }
            catch (NullReferenceException ex)
            {
                this._objDebugger.DTGDebugMessage(" CleanUp", Severity.Error, ex.Message);
                this._objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, ex.Message);
            }
            finally
            {
                // This block does the unregister and dispose when the try block stopped early on a
                // NullReferenceException. When the try block completed, _objSvItems is already
                // null and the block does nothing.
                if (this._objSvItems != null)
                {
                    this._objSvItems.AppletItemManager.fncUnRegisterView(this);
                    this._objSvItems.Dispose();
                    this._objSvItems = null;
                }
            }
        }

        /// <summary>
        /// Make the TreeNodes
        /// </summary>
        private void LoadTreeNodes()
        {
            DTMHelper.MakeTree(ref this.tvwCalibrationTree, STR_COMPONENT_NAME);
            this.dtgHeaderBar1.EnableNavigationButton = false;

            // Load only Class1 Menu Items
            if (this.tvwCalibrationTree.Nodes.Count == 0) return;
            if (this.tvwCalibrationTree.Nodes[0].Nodes.Count > 0)
            {
                tvwCalibrationTree.Nodes[0].Font = new System.Drawing.Font(Font, System.Drawing.FontStyle.Regular);
                tvwCalibrationTree.Nodes[0].Nodes[0].Selected = true;
                this.dtgHeaderBar1.EnableNavigationButton = true;

                this.splitContainer1.Panel1Collapsed = false;
                this.tvwCalibrationTree.ExpandAll();
            }

            EnableDisableNodes();
        }

        /// <summary>
        /// Enable and disable nodes
        /// </summary>
        private void EnableDisableNodes()
        {
            // Disable the Tree Nodes based on Verification - Enabled value
            uint verificationEnabled = DTMHelper.GetUIntObjectValue("PrimaryCalcs_VerificationEnabledState", true);

            // Only the values 0 and 1 change the tree; any other value leaves node states as they
            // are. With 0, every child page is disabled except the first one, and the first child
            // of the fourth page is disabled as well. This needs at least four child nodes, and
            // the fourth must have a child.
            if (verificationEnabled == 0)
            {
                foreach (RadTreeNode node in this.tvwCalibrationTree.Nodes[0].Nodes)
                {
                    node.Enabled = false;
                }
                this.tvwCalibrationTree.Nodes[0].Nodes[3].Nodes[0].Enabled = false;
                this.tvwCalibrationTree.Nodes[0].Nodes[0].Enabled = true;
            }
            else if (verificationEnabled == 1)
            {
                foreach (RadTreeNode node in this.tvwCalibrationTree.Nodes[0].Nodes)
                {
                    node.Enabled = true;
                }
                this.tvwCalibrationTree.Nodes[0].Nodes[3].Nodes[0].Enabled = true;
                this.tvwCalibrationTree.Nodes[0].Nodes[0].Enabled = true;
            }

            this.Visible = true;
        }

        /// <summary>
        /// RegisterSubControls
        /// </summary>
        private void RegisterSubControls()
        {
            this.verification_Identify1.SetAlwaysViewObject(this._objAlwaysView);
            this.meterPipeCheck_Report1.SetAlwaysViewObject(this._objAlwaysView);
            this.meterErosionMonitor1.SetAlwaysViewObject(this._objAlwaysView);
            this.operator_Input1.SetAlwaysViewObject(this._objAlwaysView);
            this.startVerification1.SetAlwaysViewObject(this._objAlwaysView);
            // May be registration of IView not be required. Depends whether sub controls have AppletItems, the functionality of which are required to operate later.
            this._objAppletItemManager.fncRegisterView(this.verification_Identify1);
            this._objAppletItemManager.fncRegisterView(this.meterPipeCheck_Report1);
            this._objAppletItemManager.fncRegisterView(this.meterErosionMonitor1);
            this._objAppletItemManager.fncRegisterView(this.operator_Input1);
            this._objAppletItemManager.fncRegisterView(this.startVerification1);
        }

        /// <summary>
        /// Used to initialise tvwCalibrationTree Tree Nodes
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">event</param>
        private void radTreeView1_NodeMouseUp(object sender, RadTreeViewMouseEventArgs e)
        {
            try
            {
                // A click on the node whose text matches the VERIFICATION resource string
                // reselects the previous page instead. This throws a NullReferenceException when
                // no page has been shown yet; that exception is caught below and logged.
                if (string.Equals(e.Node.Text, this._objAlwaysView.LoadResString("VERIFICATION")))
                {
                    this.lastSelectedNode.Selected = true;
                    return;
                }
                // A click on the current page, or on a node whose ancestor one level up is the
                // current page, is ignored. This keeps the page from being rebuilt and its cyclic
                // registration from being repeated.
                if (Equals(e.Node, this.lastSelectedNode) || e.Node.GetParentByDepth(e.Node.Level - 1) == lastSelectedNode)
                    return;

                //Show the tvwCalibrationTree controls which are contained in the selected nodes
                string currentControl = e.Node.Tag.ToString();
                if (!string.IsNullOrEmpty(currentControl))
                {
                    ShowControl(currentControl);
                }
            }
            catch (NullReferenceException nullrefex)
            {
                Diagnosis.Diagnosis.objDebugger.DTGDebugMessage(this.Name, Severity.Error, nullrefex.StackTrace + nullrefex.Message);
            }
        }

        internal void ShowVerificationReport()
        {
            // Show the verification control
            this.startVerification1.Visible = false;// First picture container
            this.gbxWelcome.Visible = false; // Welcome VerifyUc1 text
            this.meterErosionMonitor1.Visible = false;
            this.operator_Input1.Visible = false;
            this.verification_Identify1.Visible = true;
            this.verification_Identify1.Location = new System.Drawing.Point(18, 13);
            this.verification_Identify1.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// Used to show control based on the current selected control
        /// </summary>
        /// <param name="strCurrentControl">strCurrentControl</param>
        private void ShowControl(string strCurrentControl)
        {
            try
            {
                // Enable/disable respective panels
                this.verification_Identify1.Visible = false;
                this.startVerification1.Visible = false; // First picture container
                this.gbxWelcome.Visible = false; // Welcome VerifyUc1 text
                this.meterErosionMonitor1.Visible = false;
                this.operator_Input1.Visible = false;
                this.meterPipeCheck_Report1.Visible = false;
                this.generateFullReport1.Visible = false;

                this.lblCaption.Text = STR_COMPONENT_NAME;
                // Only the Report page registers the report's cyclic objects. Every other page
                // unregisters them, so cyclic reads run only while the report is visible. An
                // unknown key hides all panels and leaves the caption as the bare component name.
                // The tree's tags are the pages' names in the frame's language.
                string strPage = strCurrentControl;
                for (int page = 0; page < STR_PAGES.GetLength(0); page++)
                {
                    if (strCurrentControl == this._objAlwaysView.LoadResString(STR_PAGES[page, 0]))
                        strPage = STR_PAGES[page, 1];
                }

                switch (strPage)
                {
                    case "General":
                        // Show the verification control
                        this.startVerification1.Visible = true; // First picture container
                        this.startVerification1.Location = new System.Drawing.Point(18, 13);
                        this.startVerification1.Dock = DockStyle.Fill;
                        this.lblCaption.Text = this.lblCaption.Text + this._objAlwaysView.LoadResString("DTM_SEPERATOR") + "General";
                        this.verification_Identify1.UnregisterCyclicObjects();
                        break;
                    case "Operator Input":
                        this.operator_Input1.Visible = true;
                        this.operator_Input1.Location = new System.Drawing.Point(18, 13);
                        this.operator_Input1.Dock = DockStyle.Fill;
                        this.lblCaption.Text = this.lblCaption.Text + this._objAlwaysView.LoadResString("DTM_SEPERATOR") + "Operator Input";
                        this.verification_Identify1.UnregisterCyclicObjects();

                        break;
                    case "Report":
                        // Show the verification control
                        this.verification_Identify1.Visible = true; // First picture container
                        this.verification_Identify1.Location = new System.Drawing.Point(18, 13);
                        this.verification_Identify1.Dock = DockStyle.Fill;
                        this.lblCaption.Text += this._objAlwaysView.LoadResString("DTM_SEPERATOR") + "Report";
                        verification_Identify1.UpdateHealthStatus();
                        verification_Identify1.RegisterCyclic();
                        break;
                    // The component name is the key used at startup from Init. It shows the same
                    // General page as the "General" case.
                    case STR_COMPONENT_NAME:
                        // Show the verification control
                        this.startVerification1.Visible = true; // First picture container
                        this.startVerification1.Location = new System.Drawing.Point(18, 13);
                        this.startVerification1.Dock = DockStyle.Fill;
                        this.lblCaption.Text = this.lblCaption.Text + this._objAlwaysView.LoadResString("DTM_SEPERATOR") + "General";
                        verification_Identify1.UnregisterCyclicObjects();
                        break;
                    case "Meter Erosion Monitor":
                        // Show the verification control
                        this.meterErosionMonitor1.Visible = true; // First picture container
                        this.meterErosionMonitor1.Location = new System.Drawing.Point(18, 13);
                        this.meterErosionMonitor1.Dock = DockStyle.Fill;
                        this.lblCaption.Text = this.lblCaption.Text + this._objAlwaysView.LoadResString("DTM_SEPERATOR") + "Meter Erosion Monitor";
                        verification_Identify1.UnregisterCyclicObjects();
                        break;
                }

                // Set the caption bold based on the current selection
                foreach (RadTreeNode node in this.tvwCalibrationTree.Nodes[0].Nodes)
                {
                    // The bold marking matches the node text against the control key, so it only
                    // works where the tree node text equals its tag. When no node matches,
                    // lastSelectedNode keeps its earlier value.
                    if (node.Text == strCurrentControl)
                    {
                        if (this.lastSelectedNode != null)
                            this.lastSelectedNode.Font = new System.Drawing.Font(this.lastSelectedNode.Font,
                            System.Drawing.FontStyle.Regular);
                        this.lastSelectedNode = node;
                        BoldNode();
                        this.tvwCalibrationTree.InvalidateLayout();
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                CloseOnError(ex);
            }
        }

        /// <summary>
        /// Used to BoldNode
        /// </summary>
        private void BoldNode()
        {
            this.lastSelectedNode.Font = new System.Drawing.Font(Font, System.Drawing.FontStyle.Bold);
        }

        /// <summary>
        /// CloseOnError
        /// </summary>
        /// <param name="ex">Exception</param>
        private void CloseOnError(Exception ex)
        {
            this._objDlg.DTGErrorMsg(STR_COMPONENT_NAME, Severity.Fatal,
                                     this._objAlwaysView.LoadResString("DTM_FATAL_ERROR"));
            this.DtgButtonControl1CancelButtonClick(new object(), new EventArgs());
            this._objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "NullReferenceException:" + ex.Message);
            this._objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Stack Trace :" + ex.StackTrace);
        }

        #region IActivateX Members

        /// <summary>
        /// Init
        /// </summary>
        /// <param name="invokeId">Invoke ID</param>
        /// <param name="functionCall">Function Call</param>
        /// <param name="dtm">DTM Ref</param>
        /// <returns>IDTM</returns>
        bool Jigfdt.Fdt100.IDtmActiveXControl.Init(string invokeId, string functionCall, Jigfdt.Fdt100.IDtm dtm)
        {
            try
            {
                if (dtm == null)
                    return false;

                // The control stays hidden until EnableDisableNodes sets Visible at the end of
                // PerformGUIOperations.
                this.Visible = false;
                // Initialization
                this._objFDTManagerRef = dtm as IFDTManagerCallback;
                bool managerCallback = false;

                // Get Ref for the Always View Out of Start Always View
                if (this._objFDTManagerRef != null)
                {
                    this._objAlwaysView = this._objFDTManagerRef.FetchStartAlwaysView() as IAlwaysView;
                }

                this._objIView = this;
                // Register this activeX control with the FDT Object Manager
                if (this._objFDTManagerRef != null)
                    managerCallback = this._objFDTManagerRef.InvokeSVAppletRegisterView(
                        ref this._objIView,
                        invokeId,
                        functionCall);

                // Without the manager callback or a successful view registration, Init returns
                // false before any item manager or sub-control work is done.
                if (!managerCallback)
                {
                    this._objDebugger.DTGDebugMessage("ABBDTMTEMPLATEHARTDTM - Verification",
                        Severity.Error, "Returning since not registered.");
                    return false;
                }

                this._objAppletItemManager = this._objFDTManagerRef.FetchAppletItemmanager();
                GeneralCodes fncStartFormbyRef =
                    this._objAppletItemManager.fncStartFormbyRef(ref this._objIView,
                                                                 "FENRANIA.Src.Verification_Tools.Verification");
                if (fncStartFormbyRef != GeneralCodes.OK)
                    return false;

                this._strInvokeID = invokeId;
                // DTMHelper gets static references to the shared view, item set and dialog. These
                // come from SetAppletItemManagRef, which the host is expected to call during
                // registration before this point.
                DTMHelper.ObjAlwaysView = this._objAlwaysView;
                DTMHelper.ObjSvItems = this._objSvItems;
                DTMHelper.ObjDlg = this._objDlg;
                DTMHelper.AppletItemManager = this._objAppletItemManager;

                this.dtgCtrlItemHandler1.Register(this._objAppletItemManager, this);

                // Sub-controls are registered before PerformGUIOperations, because the GUI refresh
                // calls RefreshStrings on those sub-controls. When invoked from another thread,
                // both calls are queued in this order on the UI thread.
                if (this.InvokeRequired)
                    this.BeginInvoke(new MethodInvoker(RegisterSubControls));
                else
                    RegisterSubControls();
                if (this.InvokeRequired)
                    this.BeginInvoke(new MethodInvoker(PerformGUIOperations));
                else
                    PerformGUIOperations();
                RegisterEvent();
                this.tvwCalibrationTree.Nodes[0].Font = new System.Drawing.Font(Font, System.Drawing.FontStyle.Bold);
                // Show the Applet startup control
                ShowControl(STR_COMPONENT_NAME);

                return true;
            }
            catch (NullReferenceException nullRef)
            {
                CloseOnError(nullRef);
                return false;
            }
            catch (Exception ex)
            {
                CloseOnError(ex);
                return false;
            }
        }

        /// <summary>
        /// Size Handling
        /// </summary>
        private void ReSize()
        {
            this.Size = new System.Drawing.Size(758, 644);
        }

        /// <summary>
        /// PrepareToRelease
        /// </summary>
        /// <returns>True</returns>
        bool Jigfdt.Fdt100.IDtmActiveXControl.PrepareToRelease()
        {
            Cleanup();
            return true;
        }

        #endregion

        #region IResource Members

        /// <summary>
        /// Used to get string from the resource with the string id
        /// </summary>
        /// <param name="resourceId">String ID</param>
        /// <returns>Resource</returns>
        string IResource.GetTextFromResource(string resourceId)
        {
            if (this._objAlwaysView == null)
                return null;
            return ((IResource)this._objAlwaysView).GetTextFromResource(resourceId);
        }

        /// <summary>
        /// Set to LaunchedFromMDI
        /// </summary>
        bool IResource.IsLaunchedfromMDI
        {
            set
            {
                if (value)
                {
                    this.dtgHeaderBar1.HeaderBarMenuStrip.Items.Clear();
                    this.dtgHeaderBar1.EnableIdentificationButton = false;
                    this.dtgStatusBar1.Visible = false;
                    this.dtgHeaderBar1.ShowOnlyToolBar = true;
                    this.dtgHeaderBar1.NavigationToolStripMenuItem.Checked = false;
                    this.dtgHeaderBar1.HeaderBarToolStripSeparator4.Visible = false;
                    this.dtgHeaderBar1.HeaderBarToolStripHelpButton.Visible = false;
                    this.dtgHeaderBar1.HeaderBarToolStripPrintButton.Visible = false;
                }
            }
        }

        /// <summary>
        /// Used to perform audit trail events
        /// </summary>
        /// <param name="parameterName">Parameter Name</param>
        /// <param name="changedFrom">Changed From</param>
        /// <param name="changedTo">Changed To</param>
        void IResource.PerformAuditTrailVariableEvent(string parameterName, string changedFrom, string changedTo)
        {
            this._objFDTManagerRef.ProcessAuditTrailVariableEvent(parameterName, changedFrom, changedTo);
        }

        /// <summary>
        /// Used to update parameter data state
        /// </summary>
        /// <param name="objectName">SV Item Object Name</param>
        /// <param name="parameterState">Data State</param>
        void IResource.UpdateParameterDataState(string objectName, DataState parameterState)
        {
        }

        /// <summary>
        /// Return Icon file resource
        /// </summary>
        /// <param name="resourceId">Icon Resource Id</param>
        /// <returns>System Icon Instance</returns>
        System.Drawing.Icon IResource.GetIconFromResource(string resourceId)
        {
            if (this._objAlwaysView == null)
                return null;
            return ((IResource)this._objAlwaysView).GetIconFromResource(resourceId);
        }

        /// <summary>
        /// GetImageFromResource
        /// </summary>
        /// <param name="resourceId">Image Resource Id</param>
        /// <returns>Imgae Object</returns>
        System.Drawing.Image IResource.GetImageFromResource(string resourceId)
        {
            if (this._objAlwaysView == null)
                return null;
            return ((IResource)this._objAlwaysView).GetImageFromResource(resourceId);
        }

        /// <summary>
        /// IsLaunchedFromEasySetUp
        /// </summary>
        void IResource.IsLaunchedFromEasySetUp()
        {
        }

        /// <summary>
        /// NextClickedinEasySetup
        /// </summary>
        /// <param name="nextControlIndex">nextControlIndex</param>
        /// <param name="isLastControl">isLastControl</param>
        /// <param name="isError">isError</param>
        void IResource.NextClickedinEasySetup(ref int nextControlIndex, ref bool isLastControl, ref bool isError)
        {
        }
        #endregion

        #region IView Members

        /// <summary>
        /// Destroy
        /// </summary>
        /// <returns>IView.ViewResult</returns>
        ViewResult IView.Destroy()
        {
            Cleanup();
            return ViewResult.OK;
        }

        /// <summary>
        /// Hide
        /// </summary>
        /// <returns>IView.ViewResult</returns>
        ViewResult IView.Hide()
        {
            return ViewResult.OK;
        }

        /// <summary>
        /// Property to communicate with SVItems and SVD
        /// </summary>
        /// <param name="lAppletItemHandle">Applet Item Handle</param>
        /// <param name="bShadowValue">Shadow Value</param>
        /// <param name="lStateInfo">State Info</param>
        /// <param name="lUserlong">User Long</param>
        /// <returns>IView</returns>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                // A state info of 0, or a call before the item set exists, is answered with
                // ViewResult.Error and no work is done.
                if ((lStateInfo == (int)Qualifier.NoStateInfo) || (this._objSvItems == null))
                    return ViewResult.Error;
                DTGSVItem item = this._objSvItems.GetItemByHandle(lAppletItemHandle);
                if (item == null)
                    return ViewResult.Error;
                object value = this._objSvItems.GetItemCurrentValue(item);

                switch (item.ItemName)
                {
                    case "&&private_Fdt&&Locked":
                        this._blnFdtLocked = Convert.ToBoolean(this._objSvItems.GetItemCurrentValue("&&private_Fdt&&Locked"),
                            this._objAlwaysView.CurrentFrameCulture.NumberFormat);
                        if (this.InvokeRequired)
                            this.BeginInvoke(new MethodInvoker(ApplyUserAccess));
                        else
                            ApplyUserAccess();
                        break;
                    // Both release items close this view through its invoke ID, but only when the
                    // new value parses as true.
                    case "&&private&&PreparetoRelease":
                    case "&&private&&PreparetoReleaseComm":
                        bool prepareToRelease = Convert.ToBoolean(value, this._objCurrentFrameCulture);
                        if (prepareToRelease)
                            this._objSvItems.CloseActivex(this._strInvokeID);
                        break;
                    case "&&private&&Connect":
                        break;
                    default:
                        // Any other dataset item is passed to the sequence whose identifier is the
                        // item name. If no sequence has that identifier, the item is ignored.
                        switch (item.ItemType)
                        {
                            case DTGSVItemType.VIEW:
                                DTGSequence sequence =
                                    this._objSequenceManager.GetSequenceByIdentifier(item.ItemName);
                                if (sequence != null)
                                    sequence.RaiseEvent(item.ItemName, value, lStateInfo, bShadowValue);
                                break;
                        }
                        break;
                }
            }
            catch (NullReferenceException ex)
            {
                this._objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "NullReferenceException:" + ex.Message);
                this._objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Stack Trace :" + ex.StackTrace);
            }
            catch (ArgumentException ex)
            {
                this._objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "NullReferenceException:" + ex.Message);
                this._objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Stack Trace :" + ex.StackTrace);
            }
            catch (Exception ex)
            {
                this._objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "NullReferenceException:" + ex.Message);
                this._objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Stack Trace :" + ex.StackTrace);
            }
            return ViewResult.OK;
        }

        /// <summary>
        /// SetAppletItemManagRef
        /// </summary>
        /// <param name="lViewHandle">Viewhandle</param>
        /// <param name="clsAppletItemManager">AppletItemManager Object</param>
        /// <returns>IView</returns>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            // Handle the SVD & configuration view
            try
            {
                bool flag = true;
                this._objAppletItemManager = clsAppletItemManager;
                // Two separate item sets are built on the same handle. The static one is what
                // SetSvItems later hands to DTMHelper.
                this._objSvItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                _svItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                this._objSequenceManager = new DTGSequenceManager(this._objSvItems);
                DTMHelper.ObjSvItems = this._objSvItems;
                this._objDlg = Dlg.GetInstance;

                // If the FDT items cannot be registered, the method returns before any applet
                // items or events are set up.
                if (!this._objSvItems.RegisterFDTItems())
                    return ViewResult.Error;

                #region Registering Applet Items in the parent dtm

                // Register Invoke ID
                if (!RegisterUnregisterObjects(lViewHandle, "&&private_FDT&&FDT_InvokeId"))
                    flag = false;

                // Register ActiveX view name
                if (!RegisterUnregisterObjects(lViewHandle, "&&private_FDT&&ActiveX_Viewname"))
                    flag = false;

                // Register FDT operation
                if (!RegisterUnregisterObjects(lViewHandle, "&&private_FDT&&FDT_Operation"))
                    flag = false;

                //Register the private applet item to find the connect status
                if (this._objSvItems.Register(DataTypeId.eSigned8, "&&private&&Connect",
                                              false, DTGSVItemType.VIEW) == null)
                {
                    this._objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error,
                        "Failed to Register private applet item connect");
                    flag = false;
                }

                // Private Applet to identify Prepare to release at trigger unit
                this._objCurrentFrameCulture = this._objAlwaysView.CurrentFrameCulture;
                if (this._objSvItems.Register(DataTypeId.BOOLEAN,
                    "&&private&&PreparetoReleaseComm", false, DTGSVItemType.VIEW) == null)
                {
                    this._objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error,
                        "Failed to Register private applet item prepare to release comm");
                    flag = false;
                }

                if (this._objSvItems.Register(DataTypeId.BOOLEAN,
                    "&&private&&PreparetoRelease", false, DTGSVItemType.VIEW) == null)
                {
                    this._objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error,
                        "Failed to Register private applet item prepare to release");
                    flag = false;
                }

                if (this._objSvItems.Register(DataTypeId.BOOLEAN,
                    "&&private_Fdt&&Locked", false, DTGSVItemType.VIEW) == null)
                {
                    this._objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error,
                        "Failed to Register PRIV_APPLETITEM_FDT_LOCKED");
                    flag = false;
                }

                // This handler is removed again in Cleanup. Without that removal, the shared view
                // would keep this control alive after it is released.
                _objAlwaysView.VerificationcalibrationCompleted += _objAlwaysView_VerificationcalibrationCompleted;

                // The upload sequence is started before the dataset update, and both run on the UI
                // thread.
                if (this.InvokeRequired)
                    this.BeginInvoke(new MethodInvoker(RunUploadSequence));
                else
                    RunUploadSequence();

                if (this.InvokeRequired)
                    this.BeginInvoke(new MethodInvoker(UpdateDataset));
                else
                    UpdateDataset();

                #endregion

                // A failed registration of any single item still lets the setup above run to the
                // end. Only then is Error returned instead of OK.
                if (!flag)
                {
                    return ViewResult.Error;
                }
            }
            catch (NullReferenceException ex)
            {
                this._objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "NullReferenceException:" + ex.Message);
                this._objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Stack Trace :" + ex.StackTrace);
            }
            catch (ArgumentException ex)
            {
                this._objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "NullReferenceException:" + ex.Message);
                this._objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Stack Trace :" + ex.StackTrace);
            }
            catch (Exception ex)
            {
                this._objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "NullReferenceException:" + ex.Message);
                this._objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Stack Trace :" + ex.StackTrace);
            }
            return ViewResult.OK;
        }

        /// <summary>
        /// Show Form
        /// </summary>
        /// <returns>IView.ViewResult</returns>
        ViewResult IView.Show()
        {
            return ViewResult.OK;
        }

        #endregion

        /// <summary>
        /// EnableDisableGUIBasedOnConnectState
        /// </summary>
        private void EnableDisableGUIBasedOnConnectState()
        {
            // Anything other than Online (that is, Offline) disables the whole control.
            ConnectState connectState =
                         (ConnectState)Convert.ToInt16(this._objSvItems.GetItemCurrentValue(Constants.STR_PRIVATE_CONNECT),
                         this._objCurrentFrameCulture);
            if (connectState == ConnectState.Online)
            {
                this.Enabled = true;
            }
            else
            {
                this.Enabled = false;
            }
        }

        /// <summary>
        /// BtnTrimClick
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">event</param>
        private void BtnTrimClick(object sender, EventArgs e)
        {
            // The fixed output value is reset to 0 before the write sequence is forced, so the
            // sequence sends 0.
            DTMHelper.UpdateFloatSVDObject("fixedOutputValue", 0);
            this._objAlwaysView.ForceSequence("SEQ_FIXED_OUTPUT_VALUE_WRITE");
        }

        /// <summary>
        /// Used to close the dtgbutton control activex view
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">event</param>
        private void DtgButtonControl1CancelButtonClick(object sender, EventArgs e)
        {
            try
            {
                this.dtgCtrlItemHandler1.DiscardDataChanges();
                this._objSvItems.CloseActivex(this._strInvokeID);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        ///  Used to close the dtgbutton control activex view
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">event</param>
        private void DtgButtonControl1OkButtonClick(object sender, System.EventArgs e)
        {
            try
            {
                this.dtgCtrlItemHandler1.CommitDataChanges();
                // Save data in database
                this._objSvItems.SaveToDatabase("");
                this._objSvItems.CloseActivex(this._strInvokeID);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        ///  Apply the changes  dtgbutton control activex view
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">event</param>
        private void DtgButtonControl1ApplyButtonClick(object sender, EventArgs e)
        {
            try
            {
                this.SaveChanges(EnumCaller.Apply);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        ///  Used to Save changes open dtgbutton control activex view
        /// </summary>
        /// <param name="caller">caller</param>
        private void SaveChanges(EnumCaller caller)
        {
            try
            {
                // Invalid data asks the user whether to discard it, and closes the view only when
                // the caller is not Apply. Modified data is handled only for Apply. For Confirmed or any
                // other state, Apply does nothing and other callers close the view.
                switch (this.dtgCtrlItemHandler1.ControlDataModifiedStatus())
                {

                    case DataState.Invalid:
                        if (this._objDlg.DTGMessageBox(this._objAlwaysView.LoadResString("DTM_MBOX_INVALID_DATA"),
                                                       MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                                       MessageBoxDefaultButton.Button1, 0,
                                                       this._objAlwaysView.LoadResString("DTM_INVALID_DATA"),
                                                       "", 0) ==
                            DialogResult.Yes)
                        {
                            this.dtgCtrlItemHandler1.DiscardDataChanges();
                            if (caller != EnumCaller.Apply)
                                this._objSvItems.CloseActivex(this._strInvokeID);
                        }
                        break;

                    case DataState.Modified:

                        switch (caller)
                        {
                            // Changes are committed first, and the operator input is then copied
                            // into the dataset. The download sequence starts only after both, so
                            // it sends the updated values.
                            case EnumCaller.Apply:
                                if (this.dtgCtrlItemHandler1 != null)
                                    this.dtgCtrlItemHandler1.CommitDataChanges();

                                this.operator_Input1.SaveItemsToDataSet();
                                meterErosionMonitor1.SetShowIcon();

                                GeneralCodes result =
                                    this._objAlwaysView.StartSequence("VERIFICATION_DOWNLOAD_SEQUENCE");

                                if (result != GeneralCodes.OK)
                                    this._objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error,
                                        " Error starting Sequence SEQ_W_CAL_DOWNLOAD");
                                else
                                    this._objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error,
                                        "Started Sequence SEQ_W_CAL_DOWNLOAD succesfully");

                                break;
                        }
                        break;

                    case DataState.Confirmed:
                        if (caller != EnumCaller.Apply)
                            this._objSvItems.CloseActivex(this._strInvokeID);
                        break;
                    default:
                        if (caller != EnumCaller.Apply)
                            this._objSvItems.CloseActivex(this._strInvokeID);
                        break;
                }
            }
            catch (NullReferenceException nullrefex)
            {
                CloseOnError(nullrefex, "DTM_UPDATE_FAILED");
            }
        }

        /// <summary>
        /// CloseOnError  OnInit -->> window close
        /// </summary>
        /// <param name="ex">exception</param>
        /// <param name="messageID">messageID</param>
        private void CloseOnError(Exception ex, string messageID)
        {
            this._objDlg.DTGErrorMsg(this._objAlwaysView.LoadResString("DTM_CALIBRATION"),
                                     Severity.Fatal,
                                     this._objAlwaysView.LoadResString(messageID));
            this._objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error,
                "Exception:" + ex.Message);
            this._objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error,
                "Stack Trace :" + ex.StackTrace);
            this.DtgButtonControl1CancelButtonClick(new object(), new EventArgs());
        }

        /// <summary>
        /// DTGHeaderBar1 Navigation Button Click Trigger
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">event</param>
        private void DtgHeaderBar1NavigationClick(object sender, EventArgs e)
        {
            if (this.dtgHeaderBar1.CheckNavigationButton)
            {
                this.dtgHeaderBar1.NavigationToolStripMenuItem.CheckState = CheckState.Checked;
                this.splitContainer1.Panel1Collapsed = false;
            }
            else
            {
                this.dtgHeaderBar1.NavigationToolStripMenuItem.CheckState = CheckState.Unchecked;
                this.splitContainer1.Panel1Collapsed = true;
            }
        }

        /// <summary>
        /// Close menu item click
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">event</param>
        private void CloseToolStripMenuItemClick(object sender, EventArgs e)
        {
            this.dtgCtrlItemHandler1.DiscardDataChanges();
            this._objSvItems.CloseActivex(this._strInvokeID);
        }

        /// <summary>
        /// About menu item click
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">event</param>
        private void AboutToolStripMenuItemClick(object sender, EventArgs e)
        {
            // The three handles are written in this order: invoke ID, view name, then the
            // open-control operation. The operation is written last, so the request has both the
            // ID and the view name when it is raised. Each failure is reported, and the writes
            // continue.
            GeneralCodes resultInvokeId = this._objAppletItemManager.fncPutStringValue(this._intFDTInvokeIdHdl, this._strInvokeID);

            if (resultInvokeId != GeneralCodes.OK)
            {
                this._objDlg.DTGErrorMsg(this.Name, Severity.Error,
                    this._objAlwaysView.LoadResString("FDTInvokeIdHdl_FAILED"));
            }
            // about window  "dravevio.DTM500.Library.DTGAbout"
            resultInvokeId = this._objAppletItemManager.fncPutStringValue(INT_FDT_ACTIVE_X_VIEW_NAME_HDL, "DRAVEVIO.DTM500.Library.DTGAbout");

            if (resultInvokeId != GeneralCodes.OK)
            {
                this._objDlg.DTGErrorMsg(this.Name, Severity.Error,
                    this._objAlwaysView.LoadResString("FDTActiveXViewNameHdl_FAILED"));
            }

            resultInvokeId = this._objAppletItemManager.fncPutStringValue(INT_FDT_OPERATION_HDL,
                "IFdtActiveX::OpenActiveXControlRequest");

            if (resultInvokeId != GeneralCodes.OK)
                this._objDlg.DTGErrorMsg(this.Name, Severity.Error,
                    this._objAlwaysView.LoadResString("FDTOperationHdl_FAILED"));
        }

        #region Registration of applet item

        /// <summary>
        /// Register Unregister Objects to dtm file
        /// </summary>
        /// <param name="viewHandle">view handle</param>
        /// <param name="objectName">object name</param>
        /// <returns>status</returns>
        private bool RegisterUnregisterObjects(int viewHandle, string objectName)
        {
            // The handle field is reused for every object name, so it holds the handle of the last
            // object registered. Each registration is released right away. This call only checks
            // that the item can be registered.
            GeneralCodes result = this._objAppletItemManager.fncRegisterViewAtAppletItem(
                objectName, false, viewHandle, ref this._intFDTInvokeIdHdl, 0, 0);
            if (result != GeneralCodes.OK)
            {
                this._objDlg.DTGErrorMsg(STR_COMPONENT_NAME,
                    Severity.Warning, "Registering appletitems inside ActiveX " + objectName + " FAILED");
                return false;
            }

            this._objAppletItemManager.fncUnRegisterViewAtAppletItem(viewHandle,
                this._intFDTInvokeIdHdl, false);
            return true;
        }

        #endregion

        /// <summary>
        /// Toolbar menu item click
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">event</param>
        private void ToolBarToolStripMenuItemClick(object sender, EventArgs e)
        {
            ShowHeaderBar();
        }

        /// <summary>
        /// Identification menu item click
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">event</param>
        private void IdentficationToolStripMenuItemClick(object sender, EventArgs e)
        {
            if (this.dtgHeaderBar1.IdentficationToolStripMenuItem.Checked)
            {
                this.dtgHeaderBar1.CheckIdentificationButton = true;
            }
            else
            {
                this.dtgHeaderBar1.CheckIdentificationButton = false;
            }
            ShowHeaderBar();
        }

        /// <summary>
        /// Identification button click
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">event</param>
        private void DtgHeaderBar1HeaderClick(object sender, EventArgs e)
        {
            if (this.dtgHeaderBar1.CheckIdentificationButton)
            {
                this.dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState = CheckState.Checked;
            }
            else
            {
                this.dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState = CheckState.Unchecked;
            }
            ShowHeaderBar();
        }

        /// <summary>
        /// Navigation menu item click
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">event</param>
        private void NavigationToolStripMenuItemClick(object sender, EventArgs e)
        {
            if (this.dtgHeaderBar1.NavigationToolStripMenuItem.Checked)
            {
                this.dtgHeaderBar1.CheckNavigationButton = true;
                this.splitContainer1.Panel1Collapsed = false;
            }
            else
            {
                this.dtgHeaderBar1.CheckNavigationButton = false;
                this.splitContainer1.Panel1Collapsed = true;
            }
        }

        /// <summary>
        /// Help menu system
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">event</param>
        private void HelpDTMToolStripMenuItemClick(object sender, EventArgs e)
        {
            string strHelpFileName = this._objSvItems.FetchHelpFileName();
            // An empty help file name is logged and no help is shown. A null name would throw
            // here.
            if (strHelpFileName.Length == 0)
            {
                this._objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "No Help file specified");
            }
            else
                this._objHelp.ShowHelp(this, this._objAlwaysView.GetCountryCode, strHelpFileName);
        }

        /// <summary>
        /// Sets the svitems.
        /// </summary>
        internal static void SetSvItems()
        {
            // This replaces DTMHelper's item set with the static copy from the last
            // SetAppletItemManagRef call, which may belong to another instance of this view.
            DTMHelper.ObjSvItems = _svItems;
        }

        /// <summary>
        /// Handles the VerificationcalibrationCompleted event of the _objAlwaysView control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="DORMEVIA.Src.CustomEventArgs"/> instance containing the event data.</param>
        void _objAlwaysView_VerificationcalibrationCompleted(object sender, CustomEventArgs e)
        {
            //enable the nodes
            EnableDisableNodes();
        }

        /// <summary>
        /// Used to initialize controls at the time of loading the verification controls
        /// </summary>
        private void RunUploadSequence()
        {
            this._objAlwaysView.StartSequence("VERIFICATIONUPLOADSEQUENCE");
        }

        /// <summary>
        /// Used to update the dataset from sv items and show it in the condition grid
        /// </summary>
        private void UpdateDataset()
        {
            this.operator_Input1.SaveItemsToDataSet();
        }
    }
}
