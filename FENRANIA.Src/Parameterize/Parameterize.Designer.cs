using DORMEVIA.Src;
using DRAVEVIO.DTM500.Library;
using Jigfdt.Fdt100;
using System.Windows.Forms;
namespace FENRANIA.Src.Parameterize
{

    /// <summary>
    /// DTM GUI Class
    /// </summary>
    public partial class Parameterize : UserControl, IView, IResource, IDtmActiveXControl, IContextHelp
    {
        

        #region Members

        private DRAVEVIO.DTM500.Library.DTGHeaderBar dtgHeaderBar1;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private Telerik.WinControls.UI.RadTreeView radTreeView1;
        private DRAVEVIO.DTM500.Library.DTGButtonControl dtgButtonControl1;
        private System.Windows.Forms.Panel pnlMain;
        private DRAVEVIO.DTM500.Library.DTGStatusBar dtgStatusBar1;
        private System.Windows.Forms.Label lblCaption;
        DeviceInfoSensor deviceInfo_Sensor1;
        DeviceInfoTransmitter deviceInfo_Transmitter1;
        CurrentOutput current_Output1;
        Totalizer totalizer1;
        Display display1;
        DigitalOutput digital_Output1;
        DigitalInput digital_Input1;
        DeviceSetupTransmitter deviceSetup_Transmitter1;
        DeviceSetupSensor deviceSetup_Sensor1;
        private DTGCtrlItemHandler dtgCtrlItemHandler1;
        Diagnostics diagnostics1;
        int _intHelpIndex = 0;
        int DRAVEVIO.DTM500.Library.IContextHelp.ContextHelpID
        {
            get { return _intHelpIndex; }
        }

        System.Windows.Forms.GroupBox grpOverview;
        Button btnDeviceSetupTransmitter;
        PictureBox pictureBox3;
        Label label4;
        PictureBox pictureBox2;
        Label label2;
        Label label15;
        PictureBox pictureBox11;
        PictureBox pictureBox1;
        Label label1;
        Label label10;
        PictureBox pictureBox8;
        Label label3;
        Label lblDeviceInfo;
        Button btnDeviceSetupSensor;
        Button btnDeviceInfoSensor;
        Button btnDeviceInfoTransmitter;
        Button btnDiagnostics;
        Button btnTotalizer;
        Button btnDigitalOutput;
        Button btnModbus;
        Modbus modbus1;

        //EnhancedConfigurationbegin
        GroupBox grpOverviewForEnhanced;
        Button btnExtTransmitter;
        PictureBox pictureBox4;
        Label label5;
        PictureBox pictureBox5;
        Label label6;
        Label label7;
        PictureBox pictureBox7;
        PictureBox pictureBox9;
        Label label8;
        Label label9;
        PictureBox pictureBox10;
        Label label11;
        Label label12;
        Button btnExtSensor;
        Button btnExtDeviceInfoSensor;
        Button btnExtDeviceInfoTransmitter;
        Button btnExtDiagnostics;
        Button btnExtTotalizer;
        Button btnExtDigitalOutput;
        //EnhancedConfigurationend

        Button btnCurrentOutput;
        Button btnDisplay;
        Label label14;
        PictureBox pictureBox14;
        Label label13;
        Button btnDigitalInput;
        Label label17;
        AdjustSetValue adjustSetValue1;


        #endregion


        private readonly IDlgHelp _objHelp;

        #region  Local variables

        private int _intFDTActiveXViewNameHdl = -1;
        private int _intFDTInvokeIdHdl = -1;

        private int _intFDTOperationHdl = -1;

        private bool _blnConnected;

        private bool _blnDevice;
        private bool _blnDisposed;

        bool _blnDontSave;
        double _dblDataSet;

        private string _paraOverview = string.Empty;
        private readonly DTGDebuggerHelper _objDebugger = DTGDebuggerHelper.GetInstance;

        private string _strControlName = string.Empty;

        Telerik.WinControls.UI.RadTreeNode _lastSelectedNode;

        #endregion
        #region Constructor

        public Parameterize()
        {
            this.InitializeComponent();

            dtgCtrlItemHandler1.Parent = this;

            dtgHeaderBar1.DataBaseButtonClick += OnDBClicked;
            dtgHeaderBar1.DeviceButtonClick += OnDvcClicked;
            dtgHeaderBar1.IdentficationToolStripMenuItem.Click += IdentficationToolStripMenuItemClick;
            dtgHeaderBar1.IdentficationToolStripMenuItem.Checked = true;
            dtgHeaderBar1.NavigationToolStripMenuItem.Click += NavigationToolStripMenuItemClick;
            dtgHeaderBar1.NavigationToolStripMenuItem.Checked = true;
            dtgHeaderBar1.ToolBarToolStripMenuItem.Click += ToolBarToolStripMenuItemClick;
            dtgHeaderBar1.HelpDTMToolStripMenuItem.Click += HelpDTMToolStripMenuItemClick;
            dtgHeaderBar1.HelpButtonClick += HelpDTMToolStripMenuItemClick;
            _objHelp = new DlgHelp();
            this.HelpRequested += HelpDTMToolStripMenuItemClick;
            this.splitContainer1.Panel1Collapsed = true;
            dtgHeaderBar1.PrintButtonClick += DtgHeaderBar1PrintButtonClick;
            dtgHeaderBar1.PrintToolStripMenuItem.Click += DtgHeaderBar1PrintButtonClick;
            dtgHeaderBar1.CloseToolStripMenuItem.Click += CloseToolStripMenuItemClick;
            dtgHeaderBar1.NewToolStripMenuItem.Visible = false;
            dtgHeaderBar1.ImpFileToolStripMenuItem.Visible = false;
            dtgHeaderBar1.ExpFileToolStripMenuItem.Visible = false;
            dtgHeaderBar1.LoadFromDatabaseToolStripMenuItem.Visible = false;
            dtgHeaderBar1.SaveToDatabaseToolStripMenuItem.Visible = false;
            dtgHeaderBar1.UsCrtnStngAllToolStripMenuItem.Visible = false;
            dtgHeaderBar1.UsDftStngToolStripMenuItem.Visible = false;
            dtgHeaderBar1.UsToolStripMenuItem.Visible = false;
            dtgHeaderBar1.ViewSettingToolStripMenuItem.Visible = false;
            dtgHeaderBar1.EnableFromDeviceButton = true;
            dtgHeaderBar1.EnableToDeviceButton = true;

            dtgHeaderBar1.AboutToolStripMenuItem.Click += AboutToolStripMenuItemClick;
           
        }

        #endregion 

        System.ComponentModel.IContainer components = null;


        #region Dispose

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();

            base.Dispose(disposing);
        }

        #endregion

        #region Windows Form Designer generated code


        void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();

            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Parameterize));
            this.dtgHeaderBar1 = new DRAVEVIO.DTM500.Library.DTGHeaderBar();
            this.splitContainer1 = new SplitContainer();
            this.panel1 = new System.Windows.Forms.Panel();
            this.radTreeView1 = new Telerik.WinControls.UI.RadTreeView();
            this.dtgButtonControl1 = new DRAVEVIO.DTM500.Library.DTGButtonControl();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblCaption = new System.Windows.Forms.Label();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.adjustSetValue1 = new FENRANIA.Src.Parameterize.AdjustSetValue();
            this.grpOverviewForEnhanced = new System.Windows.Forms.GroupBox();
            label17 = new System.Windows.Forms.Label();
            label14 = new System.Windows.Forms.Label();
            pictureBox14 = new System.Windows.Forms.PictureBox();
            label13 = new System.Windows.Forms.Label();
            btnDigitalInput = new System.Windows.Forms.Button();
            btnCurrentOutput = new System.Windows.Forms.Button();
            btnDisplay = new System.Windows.Forms.Button();
            btnExtTransmitter = new System.Windows.Forms.Button();
            pictureBox4 = new System.Windows.Forms.PictureBox();
            label5 = new System.Windows.Forms.Label();
            pictureBox5 = new System.Windows.Forms.PictureBox();
            label6 = new System.Windows.Forms.Label();
            label7 = new System.Windows.Forms.Label();
            pictureBox7 = new System.Windows.Forms.PictureBox();
            pictureBox9 = new System.Windows.Forms.PictureBox();
            label8 = new System.Windows.Forms.Label();
            label9 = new System.Windows.Forms.Label();
            pictureBox10 = new System.Windows.Forms.PictureBox();
            label11 = new System.Windows.Forms.Label();
            label12 = new System.Windows.Forms.Label();
            btnExtSensor = new System.Windows.Forms.Button();
            btnExtDeviceInfoSensor = new System.Windows.Forms.Button();
            btnExtDeviceInfoTransmitter = new System.Windows.Forms.Button();
            btnExtDiagnostics = new System.Windows.Forms.Button();
            btnExtTotalizer = new System.Windows.Forms.Button();
            btnExtDigitalOutput = new System.Windows.Forms.Button();
            this.modbus1 = new FENRANIA.Src.Parameterize.Modbus();
            this.diagnostics1 = new FENRANIA.Src.Parameterize.Diagnostics();
            this.totalizer1 = new FENRANIA.Src.Parameterize.Totalizer();
            this.display1 = new FENRANIA.Src.Parameterize.Display();
            this.digital_Output1 = new FENRANIA.Src.Parameterize.DigitalOutput();
            this.digital_Input1 = new FENRANIA.Src.Parameterize.DigitalInput();
            this.deviceSetup_Transmitter1 = new FENRANIA.Src.Parameterize.DeviceSetupTransmitter();
            this.deviceSetup_Sensor1 = new FENRANIA.Src.Parameterize.DeviceSetupSensor();
            this.deviceInfo_Transmitter1 = new FENRANIA.Src.Parameterize.DeviceInfoTransmitter();
            this.current_Output1 = new FENRANIA.Src.Parameterize.CurrentOutput();
            this.deviceInfo_Sensor1 = new FENRANIA.Src.Parameterize.DeviceInfoSensor();
            this.grpOverview = new System.Windows.Forms.GroupBox();
            this.btnModbus = new System.Windows.Forms.Button();
            this.btnDeviceSetupTransmitter = new System.Windows.Forms.Button();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.label4 = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.pictureBox11 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.pictureBox8 = new System.Windows.Forms.PictureBox();
            this.label3 = new System.Windows.Forms.Label();
            this.lblDeviceInfo = new System.Windows.Forms.Label();
            this.btnDeviceSetupSensor = new System.Windows.Forms.Button();
            this.btnDeviceInfoSensor = new System.Windows.Forms.Button();
            this.btnDeviceInfoTransmitter = new System.Windows.Forms.Button();
            this.btnDiagnostics = new System.Windows.Forms.Button();
            this.btnTotalizer = new System.Windows.Forms.Button();
            this.btnDigitalOutput = new System.Windows.Forms.Button();
            this.dtgCtrlItemHandler1 = new DRAVEVIO.DTM500.Library.DTGCtrlItemHandler();
            this.dtgStatusBar1 = new DRAVEVIO.DTM500.Library.DTGStatusBar();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radTreeView1)).BeginInit();
            this.panel2.SuspendLayout();
            this.pnlMain.SuspendLayout();
            grpOverviewForEnhanced.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBox14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBox9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBox10)).BeginInit();
            this.grpOverview.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).BeginInit();
            this.SuspendLayout();
            // 
            // dtgHeaderBar1
            // 
            this.dtgHeaderBar1.AutoSize = true;
            this.dtgHeaderBar1.BackColor = System.Drawing.Color.White;
            this.dtgHeaderBar1.CheckDataBase = false;
            this.dtgHeaderBar1.CheckDevice = false;
            this.dtgHeaderBar1.CheckFromDevice = false;
            this.dtgHeaderBar1.CheckIdentificationButton = true;
            this.dtgHeaderBar1.CheckNavigationButton = false;
            this.dtgHeaderBar1.CheckToDevice = false;
            this.dtgHeaderBar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dtgHeaderBar1.EnableButtonAdjustSetValue = false;
            this.dtgHeaderBar1.EnableButtonCalibration = false;
            this.dtgHeaderBar1.EnableButtonDataBase = false;
            this.dtgHeaderBar1.EnableButtonDevice = false;
            this.dtgHeaderBar1.EnableButtonDevReset = false;
            this.dtgHeaderBar1.EnableButtonDiagnosis = false;
            this.dtgHeaderBar1.EnableButtonLoadFromDatabase = true;
            this.dtgHeaderBar1.EnableButtonNew = true;
            this.dtgHeaderBar1.EnableButtonObserve = false;
            this.dtgHeaderBar1.EnableButtonOptions = true;
            this.dtgHeaderBar1.EnableButtonSaveToDatabase = true;
            this.dtgHeaderBar1.EnableButtonSimulation = false;
            this.dtgHeaderBar1.EnableButtonTrend = false;
            this.dtgHeaderBar1.EnableEditMenus = true;
            this.dtgHeaderBar1.EnableFromDeviceButton = true;
            this.dtgHeaderBar1.EnableIdentificationButton = true;
            this.dtgHeaderBar1.EnableNavigationButton = true;
            this.dtgHeaderBar1.EnableSepratorFirst = true;
            this.dtgHeaderBar1.EnableSepratorSecond = true;
            this.dtgHeaderBar1.EnableToDeviceButton = true;
            this.dtgHeaderBar1.Location = new System.Drawing.Point(0, 0);
            this.dtgHeaderBar1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.dtgHeaderBar1.Name = "dtgHeaderBar1";
            this.dtgHeaderBar1.ShowMenuAndIdent = false;
            this.dtgHeaderBar1.ShowMenuAndTool = false;
            this.dtgHeaderBar1.ShowOnlyMenuBar = false;
            this.dtgHeaderBar1.ShowOnlyToolBar = false;
            this.dtgHeaderBar1.Size = new System.Drawing.Size(758, 117);
            this.dtgHeaderBar1.TabIndex = 4;
            this.dtgHeaderBar1.ToolTipFromDevice = "DTM_Tooltip_FromDevicePartial";
            this.dtgHeaderBar1.ToolTipHelpButton = "DTM_Tooltip_Help";
            this.dtgHeaderBar1.ToolTipHideIdentification = "DTM_Tooltip_Show_Hide_Identification";
            this.dtgHeaderBar1.ToolTipHideNavigation = "DTM_Tooltip_Show_Hide_Navigation";
            this.dtgHeaderBar1.ToolTipLoadFromDatabase = "DTM_Tooltip_LoadFromDatabase";
            this.dtgHeaderBar1.ToolTipNew = "DTM_Tooltip_New";
            this.dtgHeaderBar1.ToolTipPrintButton = "DTM_Tooltip_Print";
            this.dtgHeaderBar1.ToolTipSaveToDatabase = "DTM_Tooltip_SaveToDatabase";
            this.dtgHeaderBar1.ToolTipTextAdjustSetVal = "DTM_Tooltip_AdjustSet";
            this.dtgHeaderBar1.ToolTipTextCalibration = "DTM_Tooltip_Calibration";
            this.dtgHeaderBar1.ToolTipTextDataBase = "DTM_Tooltip_DataSource_Database";
            this.dtgHeaderBar1.ToolTipTextDesc = "DTM_Tooltip_Desc";
            this.dtgHeaderBar1.ToolTipTextDescValue = "DTM_Tooltip_DescVal";
            this.dtgHeaderBar1.ToolTipTextDevice = "DTM_Tooltip_Device";
            this.dtgHeaderBar1.ToolTipTextDeviceDataSet = "DTM_Tooltip_DataSource_Device";
            this.dtgHeaderBar1.ToolTipTextDeviceReset = "DTM_Tooltip_DevReset";
            this.dtgHeaderBar1.ToolTipTextDeviceValue = "DTM_Tooltip_DeviceVal";
            this.dtgHeaderBar1.ToolTipTextDiagnosis = "DTM_Tooltip_Diagnosis";
            this.dtgHeaderBar1.ToolTipTextObserve = "DTM_Tooltip_Observe";
            this.dtgHeaderBar1.ToolTipTextOptionButton = "DTM_Tooltip_EasySetup";
            this.dtgHeaderBar1.ToolTipTextSimulation = "DTM_Tooltip_Simulation";
            this.dtgHeaderBar1.ToolTipTextTag = "DTM_Tooltip_Tag";
            this.dtgHeaderBar1.ToolTipTextTagValue = "DTM_Tooltip_TagValue";
            this.dtgHeaderBar1.ToolTipTextTrend = "DTM_Tooltip_Trend";
            this.dtgHeaderBar1.ToolTipToDevice = "DTM_Tooltip_ToDevicePartial";
            this.dtgHeaderBar1.VisibleButtonAdjustSetValue = false;
            this.dtgHeaderBar1.VisibleButtonCalibration = false;
            this.dtgHeaderBar1.VisibleButtonDataBase = false;
            this.dtgHeaderBar1.VisibleButtonDevice = false;
            this.dtgHeaderBar1.VisibleButtonDevReset = false;
            this.dtgHeaderBar1.VisibleButtonDiagnosis = false;
            this.dtgHeaderBar1.VisibleButtonFromDevice = true;
            this.dtgHeaderBar1.VisibleButtonLoadFromDatabase = false;
            this.dtgHeaderBar1.VisibleButtonNew = false;
            this.dtgHeaderBar1.VisibleButtonObserve = false;
            this.dtgHeaderBar1.VisibleButtonOptions = false;
            this.dtgHeaderBar1.VisibleButtonSaveToDatabase = false;
            this.dtgHeaderBar1.VisibleButtonSimulation = false;
            this.dtgHeaderBar1.VisibleButtonToDevice = true;
            this.dtgHeaderBar1.VisibleButtonTrend = false;
            this.dtgHeaderBar1.VisibleSepratorFirst = false;
            this.dtgHeaderBar1.VisibleSepratorSecond = false;
            this.dtgHeaderBar1.ToDeviceButtonClick += new System.EventHandler(this.DtgHeaderBar1ToDeviceButtonClick);
            this.dtgHeaderBar1.FromDeviceClick += new System.EventHandler(this.DtgHeaderBar1FromDeviceClick);
            this.dtgHeaderBar1.HideNavClick += new System.EventHandler(this.DtgHeaderBar1NavigationClick);
            this.dtgHeaderBar1.HideIdentificationClick += new System.EventHandler(this.DtgHeaderBar1HeaderClick);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 117);
            this.splitContainer1.Margin = new System.Windows.Forms.Padding(0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.panel1);
            this.splitContainer1.Panel1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.dtgButtonControl1);
            this.splitContainer1.Panel2.Controls.Add(this.panel2);
            this.splitContainer1.Panel2.Controls.Add(this.pnlMain);
            this.splitContainer1.Size = new System.Drawing.Size(758, 483);
            this.splitContainer1.SplitterDistance = 161;
            this.splitContainer1.TabIndex = 7;
            // 
            // panel1
            // 
            this.panel1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.radTreeView1);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(161, 479);
            this.panel1.TabIndex = 0;
            // 
            // radTreeView1
            // 
            this.radTreeView1.AccessibleName = "RadTreeView";
            this.radTreeView1.AccessibleRole = System.Windows.Forms.AccessibleRole.List;
            this.radTreeView1.AllowDefaultContextMenu = false;
            this.radTreeView1.BackColor = System.Drawing.Color.Transparent;
            this.radTreeView1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("radTreeView1.BackgroundImage")));
            this.radTreeView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radTreeView1.Font = new System.Drawing.Font("Tahoma", 8.6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radTreeView1.Location = new System.Drawing.Point(0, 0);
            this.radTreeView1.Margin = new System.Windows.Forms.Padding(0);
            this.radTreeView1.Name = "radTreeView1";
            this.radTreeView1.Padding = new System.Windows.Forms.Padding(4);
            this.radTreeView1.ShowLines = true;
            this.radTreeView1.Size = new System.Drawing.Size(159, 477);
            this.radTreeView1.TabIndex = 8;
            this.radTreeView1.Text = "radTreeView1";
            this.radTreeView1.ThemeName = "ApplicationDefault";
            this.radTreeView1.NodeMouseUp += new Telerik.WinControls.UI.RadTreeView.TreeViewMouseEventHandler(this.RadTreeView1MouseUp);
            // 
            // dtgButtonControl1
            // 
            this.dtgButtonControl1.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right)));
            this.dtgButtonControl1.BackColor = System.Drawing.Color.FromArgb(240,240,240);
            this.dtgButtonControl1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dtgButtonControl1.Button1Enabled = true;
            this.dtgButtonControl1.Button1Text = "DTGBUTTONCONTROL_OK";
            this.dtgButtonControl1.Button2Enabled = true;
            this.dtgButtonControl1.Button2Text = "DTGBUTTONCONTROL_CANCEL";
            this.dtgButtonControl1.Button3Enabled = true;
            this.dtgButtonControl1.Button3Text = "DTGBUTTONCONTROL_APPLY";
            this.dtgButtonControl1.Button4Enabled = false;
            this.dtgButtonControl1.Button4Text = "DTGBUTTONCONTROL_CLOSE";
            this.dtgButtonControl1.Location = new System.Drawing.Point(0, 445);
            this.dtgButtonControl1.Margin = new System.Windows.Forms.Padding(4, 0, 0, 4);
            this.dtgButtonControl1.Name = "dtgButtonControl1";
            this.dtgButtonControl1.ShowButton1 = true;
            this.dtgButtonControl1.ShowButton2 = true;
            this.dtgButtonControl1.ShowButton3 = true;
            this.dtgButtonControl1.ShowButton4 = false;
            this.dtgButtonControl1.Size = new System.Drawing.Size(593, 33);
            this.dtgButtonControl1.TabIndex = 3;
            this.dtgButtonControl1.Button2Click += new System.EventHandler(this.DtgButtonControl1CancelButtonClick);
            this.dtgButtonControl1.Button1Click += new System.EventHandler(this.DtgButtonControl1OkButtonClick);
            this.dtgButtonControl1.Button3Click += new System.EventHandler(this.DtgButtonControl1ApplyButtonClick);
            this.dtgButtonControl1.Button4Click += new System.EventHandler(this.DtgButtonControl1CloseButtonClick);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.lblCaption);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Margin = new System.Windows.Forms.Padding(4, 4, 0, 4);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(593, 25);
            this.panel2.TabIndex = 0;
            // 
            // lblCaption
            // 
            this.lblCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCaption.Location = new System.Drawing.Point(14, 3);
            this.lblCaption.Name = "lblCaption";
            this.lblCaption.Size = new System.Drawing.Size(574, 17);
            this.lblCaption.TabIndex = 3;
            // 
            // pnlMain
            // 
            this.pnlMain.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.pnlMain.AutoScroll = true;
            this.pnlMain.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.pnlMain.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlMain.Controls.Add(grpOverviewForEnhanced);
            this.pnlMain.Controls.Add(this.modbus1);
            this.pnlMain.Controls.Add(this.diagnostics1);
            this.pnlMain.Controls.Add(this.totalizer1);
            this.pnlMain.Controls.Add(this.display1);
            this.pnlMain.Controls.Add(this.digital_Output1);
            this.pnlMain.Controls.Add(this.digital_Input1);
            this.pnlMain.Controls.Add(this.deviceSetup_Transmitter1);
            this.pnlMain.Controls.Add(this.deviceSetup_Sensor1);
            this.pnlMain.Controls.Add(this.deviceInfo_Transmitter1);
            this.pnlMain.Controls.Add(this.current_Output1);
            this.pnlMain.Controls.Add(this.deviceInfo_Sensor1);
            this.pnlMain.Controls.Add(this.grpOverview);
            this.pnlMain.Controls.Add(this.adjustSetValue1);
            this.pnlMain.Location = new System.Drawing.Point(0, 29);
            this.pnlMain.Margin = new System.Windows.Forms.Padding(4, 0, 0, 4);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(593, 413);
            this.pnlMain.TabIndex = 2;
            // 
            // adjustSetValue1
            // 
            this.adjustSetValue1.AutoScroll = true;
            this.adjustSetValue1.AutoScrollMargin = new System.Drawing.Size(0, 20);
            this.adjustSetValue1.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.adjustSetValue1.Location = new System.Drawing.Point(12, 12);
            this.adjustSetValue1.Name = "adjustSetValue1";
            this.adjustSetValue1.Size = new System.Drawing.Size(776, 205);
            this.adjustSetValue1.TabIndex = 17;
            // 
            // grpOverviewForEnhanced
            // 
            grpOverviewForEnhanced.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            grpOverviewForEnhanced.Controls.Add(label17);
            grpOverviewForEnhanced.Controls.Add(label14);
            grpOverviewForEnhanced.Controls.Add(pictureBox14);
            grpOverviewForEnhanced.Controls.Add(label13);
            grpOverviewForEnhanced.Controls.Add(btnDigitalInput);
            grpOverviewForEnhanced.Controls.Add(btnCurrentOutput);
            grpOverviewForEnhanced.Controls.Add(btnDisplay);
            grpOverviewForEnhanced.Controls.Add(btnExtTransmitter);
            grpOverviewForEnhanced.Controls.Add(pictureBox4);
            grpOverviewForEnhanced.Controls.Add(label5);
            grpOverviewForEnhanced.Controls.Add(pictureBox5);
            grpOverviewForEnhanced.Controls.Add(label6);
            grpOverviewForEnhanced.Controls.Add(label7);
            grpOverviewForEnhanced.Controls.Add(pictureBox7);
            grpOverviewForEnhanced.Controls.Add(pictureBox9);
            grpOverviewForEnhanced.Controls.Add(label8);
            grpOverviewForEnhanced.Controls.Add(label9);
            grpOverviewForEnhanced.Controls.Add(pictureBox10);
            grpOverviewForEnhanced.Controls.Add(label11);
            grpOverviewForEnhanced.Controls.Add(label12);
            grpOverviewForEnhanced.Controls.Add(btnExtSensor);
            grpOverviewForEnhanced.Controls.Add(btnExtDeviceInfoSensor);
            grpOverviewForEnhanced.Controls.Add(btnExtDeviceInfoTransmitter);
            grpOverviewForEnhanced.Controls.Add(btnExtDiagnostics);
            grpOverviewForEnhanced.Controls.Add(btnExtTotalizer);
            grpOverviewForEnhanced.Controls.Add(btnExtDigitalOutput);
            grpOverviewForEnhanced.Location = new System.Drawing.Point(12, 12);
            grpOverviewForEnhanced.Name = "grpOverviewForEnhanced";
            grpOverviewForEnhanced.Size = new System.Drawing.Size(668, 394);
            grpOverviewForEnhanced.TabIndex = 15;
            grpOverviewForEnhanced.TabStop = false;
            grpOverviewForEnhanced.Text = " Overview";
            // 
            // label17
            // 
            label17.BackColor = System.Drawing.Color.DimGray;
            label17.Location = new System.Drawing.Point(353, 201);
            label17.Name = "label17";
            label17.Size = new System.Drawing.Size(2, 64);
            label17.TabIndex = 247;
            // 
            // label14
            // 
            label14.BackColor = System.Drawing.Color.DimGray;
            label14.Location = new System.Drawing.Point(353, 265);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(21, 2);
            label14.TabIndex = 246;
            // 
            // pictureBox14
            // 
            pictureBox14.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox14.Image")));
            pictureBox14.Location = new System.Drawing.Point(372, 261);
            pictureBox14.Name = "pictureBox14";
            pictureBox14.Size = new System.Drawing.Size(16, 12);
            pictureBox14.TabIndex = 244;
            pictureBox14.TabStop = false;
            // 
            // label13
            // 
            label13.BackColor = System.Drawing.Color.DimGray;
            label13.Location = new System.Drawing.Point(353, 139);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(2, 63);
            label13.TabIndex = 243;
            // 
            // btnDigitalInput
            // 
            btnDigitalInput.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            btnDigitalInput.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            btnDigitalInput.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            btnDigitalInput.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnDigitalInput.Location = new System.Drawing.Point(390, 244);
            btnDigitalInput.Name = "btnDigitalInput";
            btnDigitalInput.Size = new System.Drawing.Size(117, 49);
            btnDigitalInput.TabIndex = 242;
            btnDigitalInput.Text = "Digital Input";
            btnDigitalInput.UseVisualStyleBackColor = true;
            btnDigitalInput.Click += new System.EventHandler(this.BtnDigitalInputClick);
            // 
            // btnCurrentOutput
            // 
            btnCurrentOutput.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            btnCurrentOutput.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            btnCurrentOutput.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            btnCurrentOutput.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnCurrentOutput.Location = new System.Drawing.Point(390, 179);
            btnCurrentOutput.Name = "btnCurrentOutput";
            btnCurrentOutput.Size = new System.Drawing.Size(117, 49);
            btnCurrentOutput.TabIndex = 240;
            btnCurrentOutput.Text = "Current Output";
            btnCurrentOutput.UseVisualStyleBackColor = true;
            btnCurrentOutput.Click += new System.EventHandler(this.BtnCurrentOutputClick);
            // 
            // btnDisplay
            // 
            btnDisplay.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            btnDisplay.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            btnDisplay.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            btnDisplay.Image = ((System.Drawing.Image)(resources.GetObject("btnDisplay.Image")));
            btnDisplay.Location = new System.Drawing.Point(517, 19);
            btnDisplay.Name = "btnDisplay";
            btnDisplay.Size = new System.Drawing.Size(60, 60);
            btnDisplay.TabIndex = 239;
            btnDisplay.UseVisualStyleBackColor = true;
            btnDisplay.Click += new System.EventHandler(this.BtnDisplayClick);
            // 
            // btnExtTransmitter
            // 
            btnExtTransmitter.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            btnExtTransmitter.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            btnExtTransmitter.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            btnExtTransmitter.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnExtTransmitter.Location = new System.Drawing.Point(207, 179);
            btnExtTransmitter.Name = "btnExtTransmitter";
            btnExtTransmitter.Size = new System.Drawing.Size(117, 49);
            btnExtTransmitter.TabIndex = 237;
            btnExtTransmitter.Text = "Transmitter";
            btnExtTransmitter.UseVisualStyleBackColor = true;
            btnExtTransmitter.Click += new System.EventHandler(this.BtnExtTransmitterClick);
            // 
            // pictureBox4
            // 
            pictureBox4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox4.BackgroundImage")));
            pictureBox4.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox4.Image")));
            pictureBox4.Location = new System.Drawing.Point(260, 282);
            pictureBox4.Name = "pictureBox4";
            pictureBox4.Size = new System.Drawing.Size(10, 16);
            pictureBox4.TabIndex = 230;
            pictureBox4.TabStop = false;
            // 
            // label5
            // 
            label5.BackColor = System.Drawing.Color.DimGray;
            label5.Location = new System.Drawing.Point(264, 238);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(2, 45);
            label5.TabIndex = 229;
            // 
            // pictureBox5
            // 
            pictureBox5.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox5.Image")));
            pictureBox5.Location = new System.Drawing.Point(184, 198);
            pictureBox5.Name = "pictureBox5";
            pictureBox5.Size = new System.Drawing.Size(16, 12);
            pictureBox5.TabIndex = 228;
            pictureBox5.TabStop = false;
            // 
            // label6
            // 
            label6.BackColor = System.Drawing.Color.DimGray;
            label6.Location = new System.Drawing.Point(159, 202);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(36, 2);
            label6.TabIndex = 227;
            // 
            // label7
            // 
            label7.BackColor = System.Drawing.Color.DimGray;
            label7.Location = new System.Drawing.Point(264, 123);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(2, 45);
            label7.TabIndex = 226;
            // 
            // pictureBox7
            // 
            pictureBox7.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox7.BackgroundImage")));
            pictureBox7.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox7.Image")));
            pictureBox7.Location = new System.Drawing.Point(260, 109);
            pictureBox7.Name = "pictureBox7";
            pictureBox7.Size = new System.Drawing.Size(10, 19);
            pictureBox7.TabIndex = 225;
            pictureBox7.TabStop = false;
            // 
            // pictureBox9
            // 
            pictureBox9.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox9.Image")));
            pictureBox9.Location = new System.Drawing.Point(372, 134);
            pictureBox9.Name = "pictureBox9";
            pictureBox9.Size = new System.Drawing.Size(16, 12);
            pictureBox9.TabIndex = 224;
            pictureBox9.TabStop = false;
            // 
            // label8
            // 
            label8.BackColor = System.Drawing.Color.DimGray;
            label8.Location = new System.Drawing.Point(353, 138);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(32, 2);
            label8.TabIndex = 223;
            // 
            // label9
            // 
            label9.BackColor = System.Drawing.Color.DimGray;
            label9.Location = new System.Drawing.Point(353, 139);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(2, 63);
            label9.TabIndex = 220;
            // 
            // pictureBox10
            // 
            pictureBox10.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox10.Image")));
            pictureBox10.Location = new System.Drawing.Point(372, 196);
            pictureBox10.Name = "pictureBox10";
            pictureBox10.Size = new System.Drawing.Size(16, 12);
            pictureBox10.TabIndex = 219;
            pictureBox10.TabStop = false;
            // 
            // label11
            // 
            label11.BackColor = System.Drawing.Color.DimGray;
            label11.Location = new System.Drawing.Point(328, 200);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(54, 2);
            label11.TabIndex = 218;
            // 
            // label12
            // 
            label12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label12.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            label12.Location = new System.Drawing.Point(389, 19);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(120, 30);
            label12.TabIndex = 217;
            label12.Text = "Device Info";
            label12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnExtSensor
            // 
            btnExtSensor.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            btnExtSensor.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            btnExtSensor.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            btnExtSensor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnExtSensor.Location = new System.Drawing.Point(37, 179);
            btnExtSensor.Name = "btnExtSensor";
            btnExtSensor.Size = new System.Drawing.Size(117, 49);
            btnExtSensor.TabIndex = 11;
            btnExtSensor.Text = "Sensor";
            btnExtSensor.UseVisualStyleBackColor = true;
            btnExtSensor.Click += new System.EventHandler(this.BtnExtSensorClick);
            // 
            // btnExtDeviceInfoSensor
            // 
            btnExtDeviceInfoSensor.BackColor = System.Drawing.Color.DimGray;
            btnExtDeviceInfoSensor.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            btnExtDeviceInfoSensor.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            btnExtDeviceInfoSensor.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            btnExtDeviceInfoSensor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnExtDeviceInfoSensor.ForeColor = System.Drawing.SystemColors.ControlLight;
            btnExtDeviceInfoSensor.Location = new System.Drawing.Point(449, 49);
            btnExtDeviceInfoSensor.Name = "btnExtDeviceInfoSensor";
            btnExtDeviceInfoSensor.Size = new System.Drawing.Size(60, 30);
            btnExtDeviceInfoSensor.TabIndex = 10;
            btnExtDeviceInfoSensor.Text = "Sensor";
            btnExtDeviceInfoSensor.UseVisualStyleBackColor = false;
            btnExtDeviceInfoSensor.Click += new System.EventHandler(this.BtnExtDeviceInfoSensorClick);
            // 
            // btnExtDeviceInfoTransmitter
            // 
            btnExtDeviceInfoTransmitter.BackColor = System.Drawing.Color.DimGray;
            btnExtDeviceInfoTransmitter.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            btnExtDeviceInfoTransmitter.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            btnExtDeviceInfoTransmitter.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            btnExtDeviceInfoTransmitter.ForeColor = System.Drawing.SystemColors.ControlLight;
            btnExtDeviceInfoTransmitter.Location = new System.Drawing.Point(389, 49);
            btnExtDeviceInfoTransmitter.Name = "btnExtDeviceInfoTransmitter";
            btnExtDeviceInfoTransmitter.Size = new System.Drawing.Size(60, 30);
            btnExtDeviceInfoTransmitter.TabIndex = 28;
            btnExtDeviceInfoTransmitter.Text = "Tx.";
            btnExtDeviceInfoTransmitter.UseVisualStyleBackColor = false;
            btnExtDeviceInfoTransmitter.Click += new System.EventHandler(this.BtnExtDeviceInfoTransmitterClick);
            // 
            // btnExtDiagnostics
            // 
            btnExtDiagnostics.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            btnExtDiagnostics.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            btnExtDiagnostics.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            btnExtDiagnostics.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnExtDiagnostics.Location = new System.Drawing.Point(207, 305);
            btnExtDiagnostics.Name = "btnExtDiagnostics";
            btnExtDiagnostics.Size = new System.Drawing.Size(117, 49);
            btnExtDiagnostics.TabIndex = 9;
            btnExtDiagnostics.Text = "Diagnostics";
            btnExtDiagnostics.UseVisualStyleBackColor = true;
            btnExtDiagnostics.Click += new System.EventHandler(this.BtnExtDiagnosticsClick);
            // 
            // btnExtTotalizer
            // 
            btnExtTotalizer.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            btnExtTotalizer.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            btnExtTotalizer.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            btnExtTotalizer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnExtTotalizer.Location = new System.Drawing.Point(207, 52);
            btnExtTotalizer.Name = "btnExtTotalizer";
            btnExtTotalizer.Size = new System.Drawing.Size(117, 49);
            btnExtTotalizer.TabIndex = 8;
            btnExtTotalizer.Text = "Totalizer";
            btnExtTotalizer.UseVisualStyleBackColor = true;
            btnExtTotalizer.Click += new System.EventHandler(this.BtnExtTotalizerClick);
            // 
            // btnExtDigitalOutput
            // 
            btnExtDigitalOutput.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            btnExtDigitalOutput.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            btnExtDigitalOutput.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            btnExtDigitalOutput.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnExtDigitalOutput.Location = new System.Drawing.Point(390, 114);
            btnExtDigitalOutput.Name = "btnExtDigitalOutput";
            btnExtDigitalOutput.Size = new System.Drawing.Size(117, 49);
            btnExtDigitalOutput.TabIndex = 6;
            btnExtDigitalOutput.Text = "Digital Ouput(s)";
            btnExtDigitalOutput.UseVisualStyleBackColor = true;
            btnExtDigitalOutput.Click += new System.EventHandler(this.BtnExtDigitalOutputClick);
            // 
            // modbus1
            // 
            this.modbus1.AutoScroll = true;
            this.modbus1.AutoScrollMargin = new System.Drawing.Size(20, 20);
            this.modbus1.Location = new System.Drawing.Point(799, 732);
            this.modbus1.Name = "modbus1";
            this.modbus1.Size = new System.Drawing.Size(82, 50);
            this.modbus1.TabIndex = 14;
            // 
            // diagnostics1
            // 
            this.diagnostics1.AutoScroll = true;
            this.diagnostics1.AutoScrollMargin = new System.Drawing.Size(20, 20);
            this.diagnostics1.Location = new System.Drawing.Point(821, 845);
            this.diagnostics1.Name = "diagnostics1";
            this.diagnostics1.Size = new System.Drawing.Size(98, 59);
            this.diagnostics1.TabIndex = 10;
            // 
            // totalizer1
            // 
            this.totalizer1.AutoScroll = true;
            this.totalizer1.AutoScrollMargin = new System.Drawing.Size(20, 20);
            this.totalizer1.Location = new System.Drawing.Point(962, 752);
            this.totalizer1.Name = "totalizer1";
            this.totalizer1.Size = new System.Drawing.Size(75, 75);
            this.totalizer1.TabIndex = 9;
            // 
            // display1
            // 
            this.display1.AutoScroll = true;
            this.display1.AutoScrollMargin = new System.Drawing.Size(20, 20);
            this.display1.Location = new System.Drawing.Point(1172, 645);
            this.display1.Name = "display1";
            this.display1.Size = new System.Drawing.Size(75, 75);
            this.display1.TabIndex = 7;
            // 
            // digital_Output1
            // 
            this.digital_Output1.AutoScroll = true;
            this.digital_Output1.AutoScrollMargin = new System.Drawing.Size(20, 20);
            this.digital_Output1.AutoSize = true;
            this.digital_Output1.Location = new System.Drawing.Point(1034, 645);
            this.digital_Output1.Name = "digital_Output1";
            this.digital_Output1.Size = new System.Drawing.Size(958, 1090);
            this.digital_Output1.TabIndex = 6;
            // 
            // digital_Input1
            // 
            this.digital_Input1.AutoScroll = true;
            this.digital_Input1.AutoScrollMargin = new System.Drawing.Size(20, 20);
            this.digital_Input1.Location = new System.Drawing.Point(924, 645);
            this.digital_Input1.Name = "digital_Input1";
            this.digital_Input1.Size = new System.Drawing.Size(75, 75);
            this.digital_Input1.TabIndex = 5;
            // 
            // deviceSetup_Transmitter1
            // 
            this.deviceSetup_Transmitter1.AutoScroll = true;
            this.deviceSetup_Transmitter1.AutoScrollMargin = new System.Drawing.Size(20, 20);
            this.deviceSetup_Transmitter1.Location = new System.Drawing.Point(307, 359);
            this.deviceSetup_Transmitter1.Name = "deviceSetup_Transmitter1";
            this.deviceSetup_Transmitter1.Size = new System.Drawing.Size(75, 75);
            this.deviceSetup_Transmitter1.TabIndex = 4;
            // 
            // deviceSetup_Sensor1
            // 
            this.deviceSetup_Sensor1.AutoScroll = true;
            this.deviceSetup_Sensor1.AutoScrollMargin = new System.Drawing.Size(20, 20);
            this.deviceSetup_Sensor1.Location = new System.Drawing.Point(1126, 564);
            this.deviceSetup_Sensor1.Name = "deviceSetup_Sensor1";
            this.deviceSetup_Sensor1.Size = new System.Drawing.Size(75, 75);
            this.deviceSetup_Sensor1.TabIndex = 3;
            // 
            // deviceInfo_Transmitter1
            // 
            this.deviceInfo_Transmitter1.AutoScroll = true;
            this.deviceInfo_Transmitter1.AutoScrollMargin = new System.Drawing.Size(20, 20);
            this.deviceInfo_Transmitter1.Location = new System.Drawing.Point(1003, 544);
            this.deviceInfo_Transmitter1.Name = "deviceInfo_Transmitter1";
            this.deviceInfo_Transmitter1.Size = new System.Drawing.Size(75, 75);
            this.deviceInfo_Transmitter1.TabIndex = 2;
            // 
            // current_Output1
            // 
            this.current_Output1.AutoScroll = true;
            this.current_Output1.AutoScrollMargin = new System.Drawing.Size(20, 20);
            this.current_Output1.Location = new System.Drawing.Point(887, 553);
            this.current_Output1.Name = "current_Output1";
            this.current_Output1.Size = new System.Drawing.Size(75, 75);
            this.current_Output1.TabIndex = 1;
            // 
            // deviceInfo_Sensor1
            // 
            this.deviceInfo_Sensor1.AutoScroll = true;
            this.deviceInfo_Sensor1.AutoScrollMargin = new System.Drawing.Size(20, 20);
            this.deviceInfo_Sensor1.Location = new System.Drawing.Point(789, 544);
            this.deviceInfo_Sensor1.Name = "deviceInfo_Sensor1";
            this.deviceInfo_Sensor1.Size = new System.Drawing.Size(70, 70);
            this.deviceInfo_Sensor1.TabIndex = 0;
            // 
            // grpOverview
            // 
            this.grpOverview.BackColor = System.Drawing.Color.FromArgb(240,240,240);
            this.grpOverview.Controls.Add(this.btnModbus);
            this.grpOverview.Controls.Add(this.btnDeviceSetupTransmitter);
            this.grpOverview.Controls.Add(this.pictureBox3);
            this.grpOverview.Controls.Add(this.label4);
            this.grpOverview.Controls.Add(this.pictureBox2);
            this.grpOverview.Controls.Add(this.label2);
            this.grpOverview.Controls.Add(this.label15);
            this.grpOverview.Controls.Add(this.pictureBox11);
            this.grpOverview.Controls.Add(this.pictureBox1);
            this.grpOverview.Controls.Add(this.label1);
            this.grpOverview.Controls.Add(this.label10);
            this.grpOverview.Controls.Add(this.pictureBox8);
            this.grpOverview.Controls.Add(this.label3);
            this.grpOverview.Controls.Add(this.lblDeviceInfo);
            this.grpOverview.Controls.Add(this.btnDeviceSetupSensor);
            this.grpOverview.Controls.Add(this.btnDeviceInfoSensor);
            this.grpOverview.Controls.Add(this.btnDeviceInfoTransmitter);
            this.grpOverview.Controls.Add(this.btnDiagnostics);
            this.grpOverview.Controls.Add(this.btnTotalizer);
            this.grpOverview.Controls.Add(this.btnDigitalOutput);
            this.grpOverview.Location = new System.Drawing.Point(571, 568);
            this.grpOverview.Name = "grpOverview";
            this.grpOverview.Size = new System.Drawing.Size(580, 362);
            this.grpOverview.TabIndex = 13;
            this.grpOverview.TabStop = false;
            this.grpOverview.Text = " Overview";
            // 
            // btnModbus
            // 
            this.btnModbus.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnModbus.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnModbus.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btnModbus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnModbus.Location = new System.Drawing.Point(390, 179);
            this.btnModbus.Name = "btnModbus";
            this.btnModbus.Size = new System.Drawing.Size(117, 49);
            this.btnModbus.TabIndex = 238;
            this.btnModbus.Text = "Modbus";
            this.btnModbus.UseVisualStyleBackColor = true;
            this.btnModbus.Click += new System.EventHandler(this.BtnModbusClick);
            // 
            // btnDeviceSetupTransmitter
            // 
            this.btnDeviceSetupTransmitter.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnDeviceSetupTransmitter.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnDeviceSetupTransmitter.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btnDeviceSetupTransmitter.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDeviceSetupTransmitter.Location = new System.Drawing.Point(207, 179);
            this.btnDeviceSetupTransmitter.Name = "btnDeviceSetupTransmitter";
            this.btnDeviceSetupTransmitter.Size = new System.Drawing.Size(117, 49);
            this.btnDeviceSetupTransmitter.TabIndex = 237;
            this.btnDeviceSetupTransmitter.Text = "Transmitter";
            this.btnDeviceSetupTransmitter.UseVisualStyleBackColor = true;
            this.btnDeviceSetupTransmitter.Click += new System.EventHandler(this.BtnDeviceSetupTransmitterClick);
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox3.BackgroundImage")));
            this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
            this.pictureBox3.Location = new System.Drawing.Point(260, 282);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(10, 16);
            this.pictureBox3.TabIndex = 230;
            this.pictureBox3.TabStop = false;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.DimGray;
            this.label4.Location = new System.Drawing.Point(264, 238);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(2, 45);
            this.label4.TabIndex = 229;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(184, 198);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(16, 12);
            this.pictureBox2.TabIndex = 228;
            this.pictureBox2.TabStop = false;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.DimGray;
            this.label2.Location = new System.Drawing.Point(159, 202);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(36, 2);
            this.label2.TabIndex = 227;
            // 
            // label15
            // 
            this.label15.BackColor = System.Drawing.Color.DimGray;
            this.label15.Location = new System.Drawing.Point(264, 123);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(2, 45);
            this.label15.TabIndex = 226;
            // 
            // pictureBox11
            // 
            this.pictureBox11.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox11.BackgroundImage")));
            this.pictureBox11.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox11.Image")));
            this.pictureBox11.Location = new System.Drawing.Point(260, 109);
            this.pictureBox11.Name = "pictureBox11";
            this.pictureBox11.Size = new System.Drawing.Size(10, 19);
            this.pictureBox11.TabIndex = 225;
            this.pictureBox11.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(372, 134);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(16, 12);
            this.pictureBox1.TabIndex = 224;
            this.pictureBox1.TabStop = false;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.DimGray;
            this.label1.Location = new System.Drawing.Point(353, 138);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(32, 2);
            this.label1.TabIndex = 223;
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.DimGray;
            this.label10.Location = new System.Drawing.Point(353, 139);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(2, 63);
            this.label10.TabIndex = 220;
            // 
            // pictureBox8
            // 
            this.pictureBox8.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox8.Image")));
            this.pictureBox8.Location = new System.Drawing.Point(372, 196);
            this.pictureBox8.Name = "pictureBox8";
            this.pictureBox8.Size = new System.Drawing.Size(16, 12);
            this.pictureBox8.TabIndex = 219;
            this.pictureBox8.TabStop = false;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.DimGray;
            this.label3.Location = new System.Drawing.Point(328, 200);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(54, 2);
            this.label3.TabIndex = 218;
            // 
            // lblDeviceInfo
            // 
            this.lblDeviceInfo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblDeviceInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDeviceInfo.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblDeviceInfo.Location = new System.Drawing.Point(389, 19);
            this.lblDeviceInfo.Name = "lblDeviceInfo";
            this.lblDeviceInfo.Size = new System.Drawing.Size(120, 30);
            this.lblDeviceInfo.TabIndex = 217;
            this.lblDeviceInfo.Text = "Device Info";
            this.lblDeviceInfo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnDeviceSetupSensor
            // 
            this.btnDeviceSetupSensor.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnDeviceSetupSensor.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btnDeviceSetupSensor.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnDeviceSetupSensor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDeviceSetupSensor.Location = new System.Drawing.Point(37, 179);
            this.btnDeviceSetupSensor.Name = "btnDeviceSetupSensor";
            this.btnDeviceSetupSensor.Size = new System.Drawing.Size(117, 49);
            this.btnDeviceSetupSensor.TabIndex = 11;
            this.btnDeviceSetupSensor.Text = "Sensor";
            this.btnDeviceSetupSensor.UseVisualStyleBackColor = true;
            this.btnDeviceSetupSensor.Click += new System.EventHandler(this.BtnDeviceSetupSensorClick);
            // 
            // btnDeviceInfoSensor
            // 
            this.btnDeviceInfoSensor.BackColor = System.Drawing.Color.DimGray;
            this.btnDeviceInfoSensor.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnDeviceInfoSensor.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btnDeviceInfoSensor.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnDeviceInfoSensor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDeviceInfoSensor.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.btnDeviceInfoSensor.Location = new System.Drawing.Point(449, 49);
            this.btnDeviceInfoSensor.Name = "btnDeviceInfoSensor";
            this.btnDeviceInfoSensor.Size = new System.Drawing.Size(60, 30);
            this.btnDeviceInfoSensor.TabIndex = 10;
            this.btnDeviceInfoSensor.Text = "Sensor";
            this.btnDeviceInfoSensor.UseVisualStyleBackColor = false;
            this.btnDeviceInfoSensor.Click += new System.EventHandler(this.BtnDeviceInfoSensorClick);
            // 
            // btnDeviceInfoTransmitter
            // 
            this.btnDeviceInfoTransmitter.BackColor = System.Drawing.Color.DimGray;
            this.btnDeviceInfoTransmitter.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnDeviceInfoTransmitter.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btnDeviceInfoTransmitter.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnDeviceInfoTransmitter.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.btnDeviceInfoTransmitter.Location = new System.Drawing.Point(389, 49);
            this.btnDeviceInfoTransmitter.Name = "btnDeviceInfoTransmitter";
            this.btnDeviceInfoTransmitter.Size = new System.Drawing.Size(60, 30);
            this.btnDeviceInfoTransmitter.TabIndex = 28;
            this.btnDeviceInfoTransmitter.Text = "Tx.";
            this.btnDeviceInfoTransmitter.UseVisualStyleBackColor = false;
            this.btnDeviceInfoTransmitter.Click += new System.EventHandler(this.BtnDeviceInfoTransmitterClick);
            // 
            // btnDiagnostics
            // 
            this.btnDiagnostics.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnDiagnostics.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btnDiagnostics.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnDiagnostics.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDiagnostics.Location = new System.Drawing.Point(207, 305);
            this.btnDiagnostics.Name = "btnDiagnostics";
            this.btnDiagnostics.Size = new System.Drawing.Size(117, 49);
            this.btnDiagnostics.TabIndex = 9;
            this.btnDiagnostics.Text = "Diagnostics";
            this.btnDiagnostics.UseVisualStyleBackColor = true;
            this.btnDiagnostics.Click += new System.EventHandler(this.BtnDiagnosticsClick);
            // 
            // btnTotalizer
            // 
            this.btnTotalizer.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnTotalizer.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btnTotalizer.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnTotalizer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTotalizer.Location = new System.Drawing.Point(207, 52);
            this.btnTotalizer.Name = "btnTotalizer";
            this.btnTotalizer.Size = new System.Drawing.Size(117, 49);
            this.btnTotalizer.TabIndex = 8;
            this.btnTotalizer.Text = "Totalizer";
            this.btnTotalizer.UseVisualStyleBackColor = true;
            this.btnTotalizer.Click += new System.EventHandler(this.BtnTotalizerClick);
            // 
            // btnDigitalOutput
            // 
            this.btnDigitalOutput.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnDigitalOutput.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btnDigitalOutput.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnDigitalOutput.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDigitalOutput.Location = new System.Drawing.Point(390, 114);
            this.btnDigitalOutput.Name = "btnDigitalOutput";
            this.btnDigitalOutput.Size = new System.Drawing.Size(117, 49);
            this.btnDigitalOutput.TabIndex = 6;
            this.btnDigitalOutput.Text = "Digital Ouput";
            this.btnDigitalOutput.UseVisualStyleBackColor = true;
            this.btnDigitalOutput.Click += new System.EventHandler(this.BtnDigitalOutputClick);
            // 
            // dtgCtrlItemHandler1
            // 
            this.dtgCtrlItemHandler1.BackColor = System.Drawing.Color.Azure;
            this.dtgCtrlItemHandler1.Location = new System.Drawing.Point(180, 403);
            this.dtgCtrlItemHandler1.Name = "dtgCtrlItemHandler1";
            this.dtgCtrlItemHandler1.RegisterStatus = false;
            this.dtgCtrlItemHandler1.Size = new System.Drawing.Size(68, 21);
            this.dtgCtrlItemHandler1.TabIndex = 2;
            this.dtgCtrlItemHandler1.Visible = false;
            // 
            // dtgStatusBar1
            // 
            this.dtgStatusBar1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("dtgStatusBar1.BackgroundImage")));
            this.dtgStatusBar1.ChangeDirectOnDevice = false;
            this.dtgStatusBar1.CommunicationActive = false;
            this.dtgStatusBar1.CommunicationInProgress = false;
            this.dtgStatusBar1.ConnectionState = ConnectionState.Disconnected;
            this.dtgStatusBar1.CustomSequenceRegiser = false;
            this.dtgStatusBar1.DataSetSource = DataSource.Database;
            this.dtgStatusBar1.DeviceDiagnosisStatus = DeviceDiagnosisStatus.Good;
            this.dtgStatusBar1.DirectMode = false;
            this.dtgStatusBar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dtgStatusBar1.InstanceDataSet = InstanceDataSet.Unknown;
            this.dtgStatusBar1.IsCommunicationSet = false;
            this.dtgStatusBar1.Location = new System.Drawing.Point(0, 600);
            this.dtgStatusBar1.Name = "dtgStatusBar1";
            this.dtgStatusBar1.ProgressBarMaximum = 100;
            this.dtgStatusBar1.ProgressBarMinimum = 0;
            this.dtgStatusBar1.ProgressBarValue = 0;
            this.dtgStatusBar1.SequenceObjects = new string[0];
            this.dtgStatusBar1.Size = new System.Drawing.Size(758, 44);
            this.dtgStatusBar1.TabIndex = 5;
            this.dtgStatusBar1.UserRole = "";
            // 
            // Parameterize
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.dtgHeaderBar1);
            this.Controls.Add(this.dtgStatusBar1);
            this.Controls.Add(this.dtgCtrlItemHandler1);
            this.Name = COMPONENT_NAME;
            this.Size = new System.Drawing.Size(758, 644);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radTreeView1)).EndInit();
            this.panel2.ResumeLayout(false);
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            grpOverviewForEnhanced.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(pictureBox14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBox9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBox10)).EndInit();
            this.grpOverview.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
