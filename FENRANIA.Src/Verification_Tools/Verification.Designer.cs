namespace FENRANIA.Src.Verification_Tools
{
    partial class Verification
    {
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
                if (this._objSvItems != null)
                {
                    this._objSvItems.Dispose();
                    this._objSvItems = null;
                }
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Verification));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tvwCalibrationTree = new Telerik.WinControls.UI.RadTreeView();
            this.dtgButtonControl1 = new DRAVEVIO.DTM500.Library.DTGButtonControl();
            this.panel3 = new System.Windows.Forms.Panel();
            this.pnlControls = new System.Windows.Forms.Panel();
            this.generateFullReport1 = new GenerateFullReport();
            this.meterPipeCheck_Report1 = new MeterPipeCheck_Report();
            this.operator_Input1 = new Operator_Input();
            this.meterErosionMonitor1 = new MeterErosionMonitor();
            this.verification_Identify1 = new MeterErosion_MonitorReport();
            this.gbxWelcome = new System.Windows.Forms.GroupBox();
            this.gbxVerify = new System.Windows.Forms.GroupBox();
            this.lblProceed = new System.Windows.Forms.Label();
            this.gbxTechSupport = new System.Windows.Forms.GroupBox();
            this.richTextBoxCopyRightMsg = new System.Windows.Forms.RichTextBox();
            this.rtbTechSupportAdd2 = new System.Windows.Forms.RichTextBox();
            this.rtbTechSupportAdd3 = new System.Windows.Forms.RichTextBox();
            this.rtbTechSupportAdd1 = new System.Windows.Forms.RichTextBox();
            this.gbxDeviceDetails = new System.Windows.Forms.GroupBox();
            this.dtgLabel4 = new DRAVEVIO.DTM500.Library.DTGLabel();
            this.dtgLabel2 = new DRAVEVIO.DTM500.Library.DTGLabel();
            this.dtgLabel3 = new DRAVEVIO.DTM500.Library.DTGLabel();
            this.dtgLabel1 = new DRAVEVIO.DTM500.Library.DTGLabel();
            this.pbxScanMaster = new System.Windows.Forms.PictureBox();
            this.lblFlowMeter = new System.Windows.Forms.Label();
            this.lblScanMaster = new System.Windows.Forms.Label();
            this.pbxLogo = new System.Windows.Forms.PictureBox();
            this.startVerification1 = new StartVerification();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblCaption = new System.Windows.Forms.Label();
            this.dtglblWindowName = new DRAVEVIO.DTM500.Library.DTGLabel();
            this.dtgHeaderBar1 = new DRAVEVIO.DTM500.Library.DTGHeaderBar();
            this.dtgCtrlItemHandler1 = new DRAVEVIO.DTM500.Library.DTGCtrlItemHandler();
            this.dtgStatusBar1 = new DRAVEVIO.DTM500.Library.DTGStatusBar();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tvwCalibrationTree)).BeginInit();
            this.panel3.SuspendLayout();
            this.pnlControls.SuspendLayout();
            this.gbxWelcome.SuspendLayout();
            this.gbxVerify.SuspendLayout();
            this.gbxTechSupport.SuspendLayout();
            this.gbxDeviceDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxScanMaster)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxLogo)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.BackColor = System.Drawing.Color.White;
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
            this.splitContainer1.Panel2.Controls.Add(this.panel3);
            this.splitContainer1.Panel2.Controls.Add(this.panel2);
            this.splitContainer1.Size = new System.Drawing.Size(758, 483);
            this.splitContainer1.SplitterDistance = 161;
            this.splitContainer1.TabIndex = 11;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.tvwCalibrationTree);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(161, 479);
            this.panel1.TabIndex = 0;
            // 
            // tvwCalibrationTree
            // 
            this.tvwCalibrationTree.AccessibleName = "RadTreeView";
            this.tvwCalibrationTree.AccessibleRole = System.Windows.Forms.AccessibleRole.List;
            this.tvwCalibrationTree.AllowDefaultContextMenu = false;
            this.tvwCalibrationTree.BackColor = System.Drawing.Color.Transparent;
            this.tvwCalibrationTree.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tvwCalibrationTree.BackgroundImage")));
            this.tvwCalibrationTree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvwCalibrationTree.EnableKeyMap = true;
            this.tvwCalibrationTree.Font = new System.Drawing.Font("Tahoma", 8.6F);
            this.tvwCalibrationTree.Location = new System.Drawing.Point(0, 0);
            this.tvwCalibrationTree.Margin = new System.Windows.Forms.Padding(0);
            this.tvwCalibrationTree.Name = "tvwCalibrationTree";
            this.tvwCalibrationTree.Padding = new System.Windows.Forms.Padding(4);
            this.tvwCalibrationTree.ShowLines = true;
            this.tvwCalibrationTree.Size = new System.Drawing.Size(159, 477);
            this.tvwCalibrationTree.TabIndex = 7;
            this.tvwCalibrationTree.Text = "radTreeView1";
            this.tvwCalibrationTree.ThemeName = "ApplicationDefault";
            this.tvwCalibrationTree.NodeMouseUp += new Telerik.WinControls.UI.RadTreeView.TreeViewMouseEventHandler(this.radTreeView1_NodeMouseUp);
            // 
            // dtgButtonControl1
            // 
            this.dtgButtonControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgButtonControl1.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.dtgButtonControl1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dtgButtonControl1.Button1Enabled = true;
            this.dtgButtonControl1.Button1Text = "DTGBUTTONCONTROL_OK";
            this.dtgButtonControl1.Button2Enabled = true;
            this.dtgButtonControl1.Button2Text = "Cancel";
            this.dtgButtonControl1.Button3Enabled = true;
            this.dtgButtonControl1.Button3Text = "Apply";
            this.dtgButtonControl1.Button4Enabled = false;
            this.dtgButtonControl1.Button4Text = "Next";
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
            this.dtgButtonControl1.Button4Click += new System.EventHandler(this.DtgButtonControl1CancelButtonClick);
            // 
            // panel3
            // 
            this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panel3.AutoScroll = true;
            this.panel3.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.pnlControls);
            this.panel3.Location = new System.Drawing.Point(0, 29);
            this.panel3.Margin = new System.Windows.Forms.Padding(4, 0, 0, 4);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(593, 412);
            this.panel3.TabIndex = 2;
            // 
            // pnlControls
            // 
            this.pnlControls.AutoScroll = true;
            this.pnlControls.AutoScrollMargin = new System.Drawing.Size(20, 20);
            this.pnlControls.AutoSize = true;
            this.pnlControls.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.pnlControls.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlControls.Controls.Add(this.generateFullReport1);
            this.pnlControls.Controls.Add(this.meterPipeCheck_Report1);
            this.pnlControls.Controls.Add(this.operator_Input1);
            this.pnlControls.Controls.Add(this.meterErosionMonitor1);
            this.pnlControls.Controls.Add(this.verification_Identify1);
            this.pnlControls.Controls.Add(this.gbxWelcome);
            this.pnlControls.Controls.Add(this.startVerification1);
            this.pnlControls.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlControls.Location = new System.Drawing.Point(0, 0);
            this.pnlControls.Name = "pnlControls";
            this.pnlControls.Size = new System.Drawing.Size(591, 410);
            this.pnlControls.TabIndex = 5;
            // 
            // generateFullReport1
            // 
            this.generateFullReport1.Location = new System.Drawing.Point(309, 223);
            this.generateFullReport1.Name = "generateFullReport1";
            this.generateFullReport1.Size = new System.Drawing.Size(134, 60);
            this.generateFullReport1.TabIndex = 8;
            // 
            // meterPipeCheck_Report1
            // 
            this.meterPipeCheck_Report1.AutoScroll = true;
            this.meterPipeCheck_Report1.Location = new System.Drawing.Point(379, 123);
            this.meterPipeCheck_Report1.Name = "meterPipeCheck_Report1";
            this.meterPipeCheck_Report1.Size = new System.Drawing.Size(133, 50);
            this.meterPipeCheck_Report1.TabIndex = 7;
            // 
            // operator_Input1
            // 
            this.operator_Input1.AutoScroll = true;
            this.operator_Input1.AutoScrollMargin = new System.Drawing.Size(20, 20);
            this.operator_Input1.Location = new System.Drawing.Point(218, 237);
            this.operator_Input1.Name = "operator_Input1";
            this.operator_Input1.Size = new System.Drawing.Size(70, 70);
            this.operator_Input1.TabIndex = 6;
            // 
            // meterErosionMonitor1
            // 
            this.meterErosionMonitor1.AutoScroll = true;
            this.meterErosionMonitor1.AutoScrollMargin = new System.Drawing.Size(20, 20);
            this.meterErosionMonitor1.Location = new System.Drawing.Point(218, 124);
            this.meterErosionMonitor1.Name = "meterErosionMonitor1";
            this.meterErosionMonitor1.Size = new System.Drawing.Size(82, 70);
            this.meterErosionMonitor1.TabIndex = 4;
            // 
            // verification_Identify1
            // 
            this.verification_Identify1.AutoScroll = true;
            this.verification_Identify1.Location = new System.Drawing.Point(336, 17);
            this.verification_Identify1.Name = "verification_Identify1";
            this.verification_Identify1.Size = new System.Drawing.Size(152, 73);
            this.verification_Identify1.TabIndex = 3;
            // 
            // gbxWelcome
            // 
            this.gbxWelcome.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxWelcome.Controls.Add(this.gbxVerify);
            this.gbxWelcome.Controls.Add(this.gbxTechSupport);
            this.gbxWelcome.Controls.Add(this.gbxDeviceDetails);
            this.gbxWelcome.Controls.Add(this.pbxScanMaster);
            this.gbxWelcome.Controls.Add(this.lblFlowMeter);
            this.gbxWelcome.Controls.Add(this.lblScanMaster);
            this.gbxWelcome.Controls.Add(this.pbxLogo);
            this.gbxWelcome.Location = new System.Drawing.Point(38, 107);
            this.gbxWelcome.Name = "gbxWelcome";
            this.gbxWelcome.Size = new System.Drawing.Size(157, 100);
            this.gbxWelcome.TabIndex = 1;
            this.gbxWelcome.TabStop = false;
            this.gbxWelcome.Text = "Welcome";
            // 
            // gbxVerify
            // 
            this.gbxVerify.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxVerify.Controls.Add(this.lblProceed);
            this.gbxVerify.Location = new System.Drawing.Point(11, 43);
            this.gbxVerify.Name = "gbxVerify";
            this.gbxVerify.Size = new System.Drawing.Size(131, 38);
            this.gbxVerify.TabIndex = 7;
            this.gbxVerify.TabStop = false;
            // 
            // lblProceed
            // 
            this.lblProceed.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblProceed.Location = new System.Drawing.Point(7, 11);
            this.lblProceed.Name = "lblProceed";
            this.lblProceed.Size = new System.Drawing.Size(118, 18);
            this.lblProceed.TabIndex = 0;
            this.lblProceed.Text = "Please select \"Verification\" to proceed";
            this.lblProceed.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gbxTechSupport
            // 
            this.gbxTechSupport.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxTechSupport.Controls.Add(this.richTextBoxCopyRightMsg);
            this.gbxTechSupport.Controls.Add(this.rtbTechSupportAdd2);
            this.gbxTechSupport.Controls.Add(this.rtbTechSupportAdd3);
            this.gbxTechSupport.Controls.Add(this.rtbTechSupportAdd1);
            this.gbxTechSupport.Location = new System.Drawing.Point(10, -108);
            this.gbxTechSupport.Name = "gbxTechSupport";
            this.gbxTechSupport.Size = new System.Drawing.Size(132, 145);
            this.gbxTechSupport.TabIndex = 6;
            this.gbxTechSupport.TabStop = false;
            this.gbxTechSupport.Text = "Technical Support";
            // 
            // richTextBoxCopyRightMsg
            // 
            this.richTextBoxCopyRightMsg.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.richTextBoxCopyRightMsg.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.richTextBoxCopyRightMsg.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBoxCopyRightMsg.Location = new System.Drawing.Point(11, 124);
            this.richTextBoxCopyRightMsg.Name = "richTextBoxCopyRightMsg";
            this.richTextBoxCopyRightMsg.ReadOnly = true;
            this.richTextBoxCopyRightMsg.Size = new System.Drawing.Size(43, 16);
            this.richTextBoxCopyRightMsg.TabIndex = 9;
            this.richTextBoxCopyRightMsg.Text = "DRAVEVIO DTM FCx1xx / FCx4xx DP CoriolisMaster Copyright 2010 DRAVEVIO. All rights reserved";
            // 
            // rtbTechSupportAdd2
            // 
            this.rtbTechSupportAdd2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.rtbTechSupportAdd2.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.rtbTechSupportAdd2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtbTechSupportAdd2.Location = new System.Drawing.Point(-6, 18);
            this.rtbTechSupportAdd2.Name = "rtbTechSupportAdd2";
            this.rtbTechSupportAdd2.ReadOnly = true;
            this.rtbTechSupportAdd2.Size = new System.Drawing.Size(148, 101);
            this.rtbTechSupportAdd2.TabIndex = 8;
            this.rtbTechSupportAdd2.Text = "DRAVEVIO Inc.\n100 Example Road\nSpringfield, ST 00000\nUSA\nTel. : +1 555 010 0000\nFax  : +1 555 010 0001\nflow@support.example";
            // 
            // rtbTechSupportAdd3
            // 
            this.rtbTechSupportAdd3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rtbTechSupportAdd3.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.rtbTechSupportAdd3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtbTechSupportAdd3.Location = new System.Drawing.Point(-51, 18);
            this.rtbTechSupportAdd3.Name = "rtbTechSupportAdd3";
            this.rtbTechSupportAdd3.ReadOnly = true;
            this.rtbTechSupportAdd3.Size = new System.Drawing.Size(171, 101);
            this.rtbTechSupportAdd3.TabIndex = 8;
            this.rtbTechSupportAdd3.Text = "DRAVEVIO Engineering Ltd.\nNo. 1, Example Lane\nExample District\nExample City, 000000, P.R. China\nTel. : +86(0) 00 0000 0000\nFax  : +86(0) 00 0000 0001";
            // 
            // rtbTechSupportAdd1
            // 
            this.rtbTechSupportAdd1.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.rtbTechSupportAdd1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtbTechSupportAdd1.Location = new System.Drawing.Point(11, 19);
            this.rtbTechSupportAdd1.Name = "rtbTechSupportAdd1";
            this.rtbTechSupportAdd1.ReadOnly = true;
            this.rtbTechSupportAdd1.Size = new System.Drawing.Size(175, 99);
            this.rtbTechSupportAdd1.TabIndex = 8;
            this.rtbTechSupportAdd1.Text = "DRAVEVIO Automation Products GmbH\nExample Straße 1\nD-00000 Example City\nDeutschland\nTel. : +49 000 0 000 000\nFax  : +49 000 000 000-00000\nautomation.service@support.example";
            // 
            // gbxDeviceDetails
            // 
            this.gbxDeviceDetails.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxDeviceDetails.Controls.Add(this.dtgLabel4);
            this.gbxDeviceDetails.Controls.Add(this.dtgLabel2);
            this.gbxDeviceDetails.Controls.Add(this.dtgLabel3);
            this.gbxDeviceDetails.Controls.Add(this.dtgLabel1);
            this.gbxDeviceDetails.Location = new System.Drawing.Point(10, -212);
            this.gbxDeviceDetails.Name = "gbxDeviceDetails";
            this.gbxDeviceDetails.Size = new System.Drawing.Size(132, 100);
            this.gbxDeviceDetails.TabIndex = 5;
            this.gbxDeviceDetails.TabStop = false;
            // 
            // dtgLabel4
            // 
            this.dtgLabel4.Caption = "05.00.00";
            this.dtgLabel4.LabelTextID = "";
            this.dtgLabel4.Location = new System.Drawing.Point(167, 46);
            this.dtgLabel4.Name = "dtgLabel4";
            this.dtgLabel4.ObjectNameLabel = "DTMVersion";
            this.dtgLabel4.SetPrecision = 0;
            this.dtgLabel4.Size = new System.Drawing.Size(124, 16);
            this.dtgLabel4.TabIndex = 3;
            this.dtgLabel4.Text = "05.00.00";
            this.dtgLabel4.ToolTipTextID = "";
            // 
            // dtgLabel2
            // 
            this.dtgLabel2.Caption = "00.00.00";
            this.dtgLabel2.LabelTextID = "";
            this.dtgLabel2.Location = new System.Drawing.Point(168, 71);
            this.dtgLabel2.Name = "dtgLabel2";
            this.dtgLabel2.ObjectNameLabel = "LimitFileVersion";
            this.dtgLabel2.SetPrecision = 0;
            this.dtgLabel2.Size = new System.Drawing.Size(124, 16);
            this.dtgLabel2.TabIndex = 3;
            this.dtgLabel2.Text = "00.00.00";
            this.dtgLabel2.ToolTipTextID = "";
            // 
            // dtgLabel3
            // 
            this.dtgLabel3.Caption = "Software version";
            this.dtgLabel3.LabelTextID = "SOFTWARE_VERSION";
            this.dtgLabel3.Location = new System.Drawing.Point(8, 46);
            this.dtgLabel3.Name = "dtgLabel3";
            this.dtgLabel3.ObjectNameLabel = "";
            this.dtgLabel3.SetPrecision = 0;
            this.dtgLabel3.Size = new System.Drawing.Size(124, 16);
            this.dtgLabel3.TabIndex = 3;
            this.dtgLabel3.Text = "Software version";
            this.dtgLabel3.ToolTipTextID = "";
            // 
            // dtgLabel1
            // 
            this.dtgLabel1.Caption = "Limit file version";
            this.dtgLabel1.LabelTextID = "LIMITFILE_VERSION";
            this.dtgLabel1.Location = new System.Drawing.Point(9, 71);
            this.dtgLabel1.Name = "dtgLabel1";
            this.dtgLabel1.ObjectNameLabel = "";
            this.dtgLabel1.SetPrecision = 0;
            this.dtgLabel1.Size = new System.Drawing.Size(124, 16);
            this.dtgLabel1.TabIndex = 3;
            this.dtgLabel1.Text = "Limit file version";
            this.dtgLabel1.ToolTipTextID = "";
            // 
            // pbxScanMaster
            // 
            this.pbxScanMaster.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pbxScanMaster.Image = ((System.Drawing.Image)(resources.GetObject("pbxScanMaster.Image")));
            this.pbxScanMaster.Location = new System.Drawing.Point(-12, 16);
            this.pbxScanMaster.Name = "pbxScanMaster";
            this.pbxScanMaster.Size = new System.Drawing.Size(164, 108);
            this.pbxScanMaster.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbxScanMaster.TabIndex = 4;
            this.pbxScanMaster.TabStop = false;
            // 
            // lblFlowMeter
            // 
            this.lblFlowMeter.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFlowMeter.Location = new System.Drawing.Point(8, 80);
            this.lblFlowMeter.Name = "lblFlowMeter";
            this.lblFlowMeter.Size = new System.Drawing.Size(138, 14);
            this.lblFlowMeter.TabIndex = 3;
            this.lblFlowMeter.Text = "FlowMeter Verification";
            // 
            // lblScanMaster
            // 
            this.lblScanMaster.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblScanMaster.Location = new System.Drawing.Point(8, 58);
            this.lblScanMaster.Name = "lblScanMaster";
            this.lblScanMaster.Size = new System.Drawing.Size(222, 22);
            this.lblScanMaster.TabIndex = 2;
            this.lblScanMaster.Text = "DTM_GUI_Caption";
            // 
            // pbxLogo
            // 
            this.pbxLogo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbxLogo.Image = ((System.Drawing.Image)(resources.GetObject("pbxLogo.Image")));
            this.pbxLogo.InitialImage = ((System.Drawing.Image)(resources.GetObject("pbxLogo.InitialImage")));
            this.pbxLogo.Location = new System.Drawing.Point(11, 17);
            this.pbxLogo.Name = "pbxLogo";
            this.pbxLogo.Size = new System.Drawing.Size(78, 34);
            this.pbxLogo.TabIndex = 1;
            this.pbxLogo.TabStop = false;
            // 
            // startVerification1
            // 
            this.startVerification1.Location = new System.Drawing.Point(54, 3);
            this.startVerification1.Name = "startVerification1";
            this.startVerification1.Size = new System.Drawing.Size(136, 73);
            this.startVerification1.TabIndex = 2;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.lblCaption);
            this.panel2.Controls.Add(this.dtglblWindowName);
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
            this.lblCaption.Location = new System.Drawing.Point(8, 3);
            this.lblCaption.Name = "lblCaption";
            this.lblCaption.Size = new System.Drawing.Size(574, 17);
            this.lblCaption.TabIndex = 4;
            this.lblCaption.Text = "Verification";
            // 
            // dtglblWindowName
            // 
            this.dtglblWindowName.AutoSize = true;
            this.dtglblWindowName.Caption = "";
            this.dtglblWindowName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtglblWindowName.LabelTextID = "";
            this.dtglblWindowName.Location = new System.Drawing.Point(18, 3);
            this.dtglblWindowName.Name = "dtglblWindowName";
            this.dtglblWindowName.ObjectNameLabel = "";
            this.dtglblWindowName.SetPrecision = 0;
            this.dtglblWindowName.Size = new System.Drawing.Size(0, 16);
            this.dtglblWindowName.TabIndex = 0;
            this.dtglblWindowName.ToolTipTextID = "";
            // 
            // dtgHeaderBar1
            // 
            this.dtgHeaderBar1.BackColor = System.Drawing.Color.White;
            this.dtgHeaderBar1.CheckDataBase = false;
            this.dtgHeaderBar1.CheckDevice = false;
            this.dtgHeaderBar1.CheckFromDevice = false;
            this.dtgHeaderBar1.CheckIdentificationButton = true;
            this.dtgHeaderBar1.CheckNavigationButton = true;
            this.dtgHeaderBar1.CheckToDevice = false;
            this.dtgHeaderBar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dtgHeaderBar1.EnableButtonAdjustSetValue = false;
            this.dtgHeaderBar1.EnableButtonCalibration = false;
            this.dtgHeaderBar1.EnableButtonDataBase = true;
            this.dtgHeaderBar1.EnableButtonDevice = true;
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
            this.dtgHeaderBar1.TabIndex = 9;
            this.dtgHeaderBar1.ToolTipFromDevice = "DTM_Tooltip_FromDevice";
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
            this.dtgHeaderBar1.ToolTipToDevice = "DTM_Tooltip_ToDevice";
            this.dtgHeaderBar1.VisibleButtonAdjustSetValue = false;
            this.dtgHeaderBar1.VisibleButtonCalibration = false;
            this.dtgHeaderBar1.VisibleButtonDataBase = true;
            this.dtgHeaderBar1.VisibleButtonDevice = true;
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
            this.dtgHeaderBar1.HideNavClick += new System.EventHandler(this.DtgHeaderBar1NavigationClick);
            this.dtgHeaderBar1.HideIdentificationClick += new System.EventHandler(this.DtgHeaderBar1HeaderClick);
            // 
            // dtgCtrlItemHandler1
            // 
            this.dtgCtrlItemHandler1.BackColor = System.Drawing.Color.Azure;
            this.dtgCtrlItemHandler1.Location = new System.Drawing.Point(49, 552);
            this.dtgCtrlItemHandler1.Name = "dtgCtrlItemHandler1";
            this.dtgCtrlItemHandler1.RegisterStatus = false;
            this.dtgCtrlItemHandler1.Size = new System.Drawing.Size(60, 20);
            this.dtgCtrlItemHandler1.TabIndex = 8;
            this.dtgCtrlItemHandler1.Visible = false;
            // 
            // dtgStatusBar1
            // 
            this.dtgStatusBar1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("dtgStatusBar1.BackgroundImage")));
            this.dtgStatusBar1.ChangeDirectOnDevice = false;
            this.dtgStatusBar1.CommunicationActive = false;
            this.dtgStatusBar1.CommunicationInProgress = false;
            this.dtgStatusBar1.ConnectionState = DRAVEVIO.DTM500.Library.ConnectionState.Disconnected;
            this.dtgStatusBar1.CustomSequenceRegiser = false;
            this.dtgStatusBar1.DataSetSource = DRAVEVIO.DTM500.Library.DataSource.Database;
            this.dtgStatusBar1.DeviceDiagnosisStatus = DRAVEVIO.DTM500.Library.DeviceDiagnosisStatus.Good;
            this.dtgStatusBar1.DirectMode = false;
            this.dtgStatusBar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dtgStatusBar1.InstanceDataSet = DRAVEVIO.DTM500.Library.InstanceDataSet.Unknown;
            this.dtgStatusBar1.IsCommunicationSet = false;
            this.dtgStatusBar1.Location = new System.Drawing.Point(0, 600);
            this.dtgStatusBar1.Margin = new System.Windows.Forms.Padding(0);
            this.dtgStatusBar1.Name = "dtgStatusBar1";
            this.dtgStatusBar1.ProgressBarMaximum = 100;
            this.dtgStatusBar1.ProgressBarMinimum = 0;
            this.dtgStatusBar1.ProgressBarValue = 0;
            this.dtgStatusBar1.SequenceObjects = new string[0];
            this.dtgStatusBar1.Size = new System.Drawing.Size(758, 44);
            this.dtgStatusBar1.TabIndex = 10;
            this.dtgStatusBar1.UserRole = "";
            // 
            // Verification
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.dtgStatusBar1);
            this.Controls.Add(this.dtgHeaderBar1);
            this.Controls.Add(this.dtgCtrlItemHandler1);
            this.Name = "Verification";
            this.Size = new System.Drawing.Size(758, 644);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tvwCalibrationTree)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.pnlControls.ResumeLayout(false);
            this.gbxWelcome.ResumeLayout(false);
            this.gbxVerify.ResumeLayout(false);
            this.gbxTechSupport.ResumeLayout(false);
            this.gbxDeviceDetails.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbxScanMaster)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxLogo)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Panel panel1;
        private DRAVEVIO.DTM500.Library.DTGButtonControl dtgButtonControl1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel2;
        private DRAVEVIO.DTM500.Library.DTGStatusBar dtgStatusBar1;
        private DRAVEVIO.DTM500.Library.DTGHeaderBar dtgHeaderBar1;
        private DRAVEVIO.DTM500.Library.DTGLabel dtglblWindowName;
        private DRAVEVIO.DTM500.Library.DTGCtrlItemHandler dtgCtrlItemHandler1;
        private System.Windows.Forms.Panel pnlControls;
        private Telerik.WinControls.UI.RadTreeView tvwCalibrationTree;
        private System.Windows.Forms.Label lblCaption;
        private System.Windows.Forms.GroupBox gbxWelcome;
        private System.Windows.Forms.GroupBox gbxVerify;
        private System.Windows.Forms.Label lblProceed;
        private System.Windows.Forms.GroupBox gbxTechSupport;
        private System.Windows.Forms.RichTextBox richTextBoxCopyRightMsg;
        private System.Windows.Forms.RichTextBox rtbTechSupportAdd2;
        private System.Windows.Forms.RichTextBox rtbTechSupportAdd3;
        private System.Windows.Forms.RichTextBox rtbTechSupportAdd1;
        private System.Windows.Forms.GroupBox gbxDeviceDetails;
        private DRAVEVIO.DTM500.Library.DTGLabel dtgLabel4;
        private DRAVEVIO.DTM500.Library.DTGLabel dtgLabel2;
        private DRAVEVIO.DTM500.Library.DTGLabel dtgLabel3;
        private DRAVEVIO.DTM500.Library.DTGLabel dtgLabel1;
        private System.Windows.Forms.PictureBox pbxScanMaster;
        private System.Windows.Forms.Label lblFlowMeter;
        private System.Windows.Forms.Label lblScanMaster;
        private System.Windows.Forms.PictureBox pbxLogo;
        private MeterErosion_MonitorReport verification_Identify1;
        private StartVerification startVerification1;
        private MeterErosionMonitor meterErosionMonitor1;
        private Operator_Input operator_Input1;
        private MeterPipeCheck_Report meterPipeCheck_Report1;
        private GenerateFullReport generateFullReport1;
    }
}
