namespace FENRANIA.Src.Verification_Tools
{
    partial class MeterErosionMonitor
    {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MeterErosionMonitor));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cboCurrentControlType = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.cboMeterErosionMonitor = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.gbxMessage = new System.Windows.Forms.GroupBox();
            this.rtbConfirmVerification = new System.Windows.Forms.RichTextBox();
            this.grpAutoCalibration = new System.Windows.Forms.GroupBox();
            this.lblCalibrationTimeLeft = new System.Windows.Forms.Label();
            this.lblCalibrationStarted = new System.Windows.Forms.Label();
            this.txtCalibrationTimeLeft = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtCalibrationStartTime = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.cboStatusCalibration = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.btnStartCalibration = new System.Windows.Forms.Button();
            this.txtCalibrationTime = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.grpManualCalibration = new System.Windows.Forms.GroupBox();
            this.txtDriverCurrentMaxTime = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtDriverCurrentMaxLevel = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txtToleranceLevel = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtBaselineLastPeriod = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtBaselineAutocalibrated = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.groupBox1.SuspendLayout();
            this.gbxMessage.SuspendLayout();
            this.grpAutoCalibration.SuspendLayout();
            this.grpManualCalibration.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cboCurrentControlType);
            this.groupBox1.Controls.Add(this.cboMeterErosionMonitor);
            this.groupBox1.Location = new System.Drawing.Point(13, 231);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(842, 57);
            this.groupBox1.TabIndex = 7;
            this.groupBox1.TabStop = false;
            // 
            // cboCurrentControlType
            // 
            this.cboCurrentControlType.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboCurrentControlType.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboCurrentControlType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cboCurrentControlType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cboCurrentControlType.BackColorControl = System.Drawing.SystemColors.Window;
            this.cboCurrentControlType.CaptionLabel = "Type of tolerance level configuration";
            this.cboCurrentControlType.CaptionUnit = null;
            this.cboCurrentControlType.ComboWidth = 324;
            cboCurrentControlType.CycleTimeCombo = 0;
            this.cboCurrentControlType.DataSource = null;
            this.cboCurrentControlType.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboCurrentControlType.DropDownHeight = 106;
            this.cboCurrentControlType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCurrentControlType.DropDownWidth = 100;
            this.cboCurrentControlType.Editable = true;
            this.cboCurrentControlType.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cboCurrentControlType.FormatInfo = null;
            this.cboCurrentControlType.FormattingEnabled = true;
            this.cboCurrentControlType.IntegralHeight = true;
            this.cboCurrentControlType.ItemHeight = 13;
            cboCurrentControlType.LabelTextId = "TOLERANCELEVELCONFIGURATION";
            this.cboCurrentControlType.LeftCombo = 230;
            this.cboCurrentControlType.LeftLabel = 0;
            this.cboCurrentControlType.LeftUnit = 560;
            this.cboCurrentControlType.Location = new System.Drawing.Point(361, 19);
            this.cboCurrentControlType.MaxDropDownItems = 8;
            this.cboCurrentControlType.MaxLength = 0;
            this.cboCurrentControlType.Name = "cboCurrentControlType";
            cboCurrentControlType.ObjectNameCombo = "PrimaryCalcs_SxDriverCurrentControlType";
            cboCurrentControlType.ObjectNameUnit = "";
            cboCurrentControlType.RegisterStatusCombo = false;
            cboCurrentControlType.RegisterStatusUnit = false;
            this.cboCurrentControlType.SelectedIndex = -1;
            this.cboCurrentControlType.SelectedItem = null;
            this.cboCurrentControlType.SelectedValue = null;
            this.cboCurrentControlType.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.None;
            this.cboCurrentControlType.ShowIcon = true;
            this.cboCurrentControlType.Size = new System.Drawing.Size(575, 21);
            this.cboCurrentControlType.Sorted = false;
            this.cboCurrentControlType.SuppressResize = true;
            this.cboCurrentControlType.TabIndex = 22;
            this.cboCurrentControlType.Tag = "1";
            cboCurrentControlType.ToolTipIcon = null;
            cboCurrentControlType.ToolTipText = "";
            cboCurrentControlType.UnitTextId = "";
            this.cboCurrentControlType.VisibleLabel = true;
            this.cboCurrentControlType.VisibleUnit = true;
            this.cboCurrentControlType.WidthLabel = 200;
            this.cboCurrentControlType.WidthUnit = 15;
            // 
            // cboMeterErosionMonitor
            // 
            this.cboMeterErosionMonitor.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboMeterErosionMonitor.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboMeterErosionMonitor.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cboMeterErosionMonitor.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cboMeterErosionMonitor.BackColorControl = System.Drawing.SystemColors.Window;
            this.cboMeterErosionMonitor.CaptionLabel = COMPONENT_NAME;
            this.cboMeterErosionMonitor.CaptionUnit = null;
            this.cboMeterErosionMonitor.ComboWidth = 218;
            cboMeterErosionMonitor.CycleTimeCombo = 0;
            this.cboMeterErosionMonitor.DataSource = null;
            this.cboMeterErosionMonitor.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboMeterErosionMonitor.DropDownHeight = 106;
            this.cboMeterErosionMonitor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMeterErosionMonitor.DropDownWidth = 100;
            this.cboMeterErosionMonitor.Editable = true;
            this.cboMeterErosionMonitor.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cboMeterErosionMonitor.FormatInfo = null;
            this.cboMeterErosionMonitor.FormattingEnabled = true;
            this.cboMeterErosionMonitor.IntegralHeight = true;
            this.cboMeterErosionMonitor.ItemHeight = 13;
            cboMeterErosionMonitor.LabelTextId = "METEREROSIONMONITOR";
            this.cboMeterErosionMonitor.LeftCombo = 160;
            this.cboMeterErosionMonitor.LeftLabel = 0;
            this.cboMeterErosionMonitor.LeftUnit = 384;
            this.cboMeterErosionMonitor.Location = new System.Drawing.Point(5, 19);
            this.cboMeterErosionMonitor.MaxDropDownItems = 8;
            this.cboMeterErosionMonitor.MaxLength = 0;
            this.cboMeterErosionMonitor.Name = "cboMeterErosionMonitor";
            cboMeterErosionMonitor.ObjectNameCombo = "MeterErosionMonitor";
            cboMeterErosionMonitor.ObjectNameUnit = "";
            cboMeterErosionMonitor.RegisterStatusCombo = false;
            cboMeterErosionMonitor.RegisterStatusUnit = false;
            this.cboMeterErosionMonitor.SelectedIndex = -1;
            this.cboMeterErosionMonitor.SelectedItem = null;
            this.cboMeterErosionMonitor.SelectedValue = null;
            this.cboMeterErosionMonitor.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.None;
            this.cboMeterErosionMonitor.ShowIcon = true;
            this.cboMeterErosionMonitor.Size = new System.Drawing.Size(400, 21);
            this.cboMeterErosionMonitor.Sorted = false;
            this.cboMeterErosionMonitor.SuppressResize = true;
            this.cboMeterErosionMonitor.TabIndex = 21;
            this.cboMeterErosionMonitor.Tag = "1";
            cboMeterErosionMonitor.ToolTipIcon = null;
            cboMeterErosionMonitor.ToolTipText = "";
            cboMeterErosionMonitor.UnitTextId = "";
            this.cboMeterErosionMonitor.VisibleLabel = true;
            this.cboMeterErosionMonitor.VisibleUnit = true;
            this.cboMeterErosionMonitor.WidthLabel = COMBO_WIDTH;
            this.cboMeterErosionMonitor.WidthUnit = 15;
            // 
            // gbxMessage
            // 
            this.gbxMessage.Controls.Add(this.rtbConfirmVerification);
            this.gbxMessage.Location = new System.Drawing.Point(13, 19);
            this.gbxMessage.Name = "gbxMessage";
            this.gbxMessage.Size = new System.Drawing.Size(842, 207);
            this.gbxMessage.TabIndex = 8;
            this.gbxMessage.TabStop = false;
            this.gbxMessage.Text = "Info Box";
            // 
            // rtbConfirmVerification
            // 
            this.rtbConfirmVerification.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.rtbConfirmVerification.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtbConfirmVerification.Location = new System.Drawing.Point(11, 20);
            this.rtbConfirmVerification.Name = "rtbConfirmVerification";
            this.rtbConfirmVerification.ReadOnly = true;
            this.rtbConfirmVerification.Size = new System.Drawing.Size(666, 170);
            this.rtbConfirmVerification.TabIndex = 8;
            this.rtbConfirmVerification.Text = resources.GetString("rtbConfirmVerification.Text");
            // 
            // grpAutoCalibration
            // 
            this.grpAutoCalibration.Controls.Add(this.lblCalibrationTimeLeft);
            this.grpAutoCalibration.Controls.Add(this.lblCalibrationStarted);
            this.grpAutoCalibration.Controls.Add(this.txtCalibrationTimeLeft);
            this.grpAutoCalibration.Controls.Add(this.txtCalibrationStartTime);
            this.grpAutoCalibration.Controls.Add(this.cboStatusCalibration);
            this.grpAutoCalibration.Controls.Add(this.btnStartCalibration);
            this.grpAutoCalibration.Controls.Add(this.txtCalibrationTime);
            this.grpAutoCalibration.Location = new System.Drawing.Point(13, 291);
            this.grpAutoCalibration.Name = "grpAutoCalibration";
            this.grpAutoCalibration.Size = new System.Drawing.Size(418, 198);
            this.grpAutoCalibration.TabIndex = 9;
            this.grpAutoCalibration.TabStop = false;
            this.grpAutoCalibration.Text = "Automatic calibration of tolerance level";
            // 
            // lblCalibrationTimeLeft
            // 
            this.lblCalibrationTimeLeft.AutoSize = true;
            this.lblCalibrationTimeLeft.Location = new System.Drawing.Point(6, 143);
            this.lblCalibrationTimeLeft.Name = "lblCalibrationTimeLeft";
            this.lblCalibrationTimeLeft.Size = new System.Drawing.Size(95, 13);
            this.lblCalibrationTimeLeft.TabIndex = 32;
            this.lblCalibrationTimeLeft.Text = "Calibration time left";
            // 
            // lblCalibrationStarted
            // 
            this.lblCalibrationStarted.AutoSize = true;
            this.lblCalibrationStarted.Location = new System.Drawing.Point(6, 120);
            this.lblCalibrationStarted.Name = "lblCalibrationStarted";
            this.lblCalibrationStarted.Size = new System.Drawing.Size(91, 13);
            this.lblCalibrationStarted.TabIndex = 31;
            this.lblCalibrationStarted.Text = "Calibration started";
            // 
            // txtCalibrationTimeLeft
            // 
            this.txtCalibrationTimeLeft.AcceptsReturn = false;
            this.txtCalibrationTimeLeft.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtCalibrationTimeLeft.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtCalibrationTimeLeft.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtCalibrationTimeLeft.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtCalibrationTimeLeft.AutoSize = true;
            this.txtCalibrationTimeLeft.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtCalibrationTimeLeft.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtCalibrationTimeLeft.CaptionLabel = "";
            this.txtCalibrationTimeLeft.CaptionUnit = "";
            this.txtCalibrationTimeLeft.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            txtCalibrationTimeLeft.CycleTimeText = ((short)(0));
            txtCalibrationTimeLeft.CycleTimeUnit = ((short)(0));
            this.txtCalibrationTimeLeft.HideSelection = true;
            this.txtCalibrationTimeLeft.LabelTextId = "";
            this.txtCalibrationTimeLeft.LeftLabel = 0;
            this.txtCalibrationTimeLeft.LeftText = 31;

            this.txtCalibrationTimeLeft.LeftUnit = 237;
            this.txtCalibrationTimeLeft.Lines = new string[0];
            this.txtCalibrationTimeLeft.Location = new System.Drawing.Point(135, 147);
            this.txtCalibrationTimeLeft.MaxLength = 32767;
            txtCalibrationTimeLeft.MaxLimt = "";
            txtCalibrationTimeLeft.MinLimt = "";
            this.txtCalibrationTimeLeft.Multiline = false;
            this.txtCalibrationTimeLeft.Name = "txtCalibrationTimeLeft";
            txtCalibrationTimeLeft.ObjectNameDispVal = "";
            txtCalibrationTimeLeft.ObjectNameText = "CalibrationTimeLeft";
            txtCalibrationTimeLeft.ObjectNameUnit = "";
            this.txtCalibrationTimeLeft.PasswordChar = '\0';
            this.txtCalibrationTimeLeft.ReadOnly = false;
            txtCalibrationTimeLeft.RegisterStatusText = false;
            txtCalibrationTimeLeft.RegisterStatusUnit = false;
            this.txtCalibrationTimeLeft.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtCalibrationTimeLeft.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.None;
            this.txtCalibrationTimeLeft.SetPrecision = 2;
            this.txtCalibrationTimeLeft.ShowIcon = true;
            this.txtCalibrationTimeLeft.Size = new System.Drawing.Size(269, 20);
            this.txtCalibrationTimeLeft.SuppressResize = true;
            this.txtCalibrationTimeLeft.TabIndex = 30;
            this.txtCalibrationTimeLeft.Tag = "1";
            this.txtCalibrationTimeLeft.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtCalibrationTimeLeft.TextWidth = 200;
            txtCalibrationTimeLeft.ToolTipIcon = null;
            txtCalibrationTimeLeft.ToolTipText = "";
            txtCalibrationTimeLeft.UnitTextId = "";
            this.txtCalibrationTimeLeft.UseSystemPasswordChar = false;
            this.txtCalibrationTimeLeft.VisibleLabel = true;
            this.txtCalibrationTimeLeft.VisibleUnit = true;
            this.txtCalibrationTimeLeft.WidthLabel = 1;
            this.txtCalibrationTimeLeft.WidthUnit = 30;
            this.txtCalibrationTimeLeft.WordWrap = true;
            // 
            // txtCalibrationStartTime
            // 
            this.txtCalibrationStartTime.AcceptsReturn = false;
            this.txtCalibrationStartTime.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtCalibrationStartTime.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtCalibrationStartTime.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtCalibrationStartTime.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtCalibrationStartTime.AutoSize = true;
            this.txtCalibrationStartTime.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtCalibrationStartTime.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtCalibrationStartTime.CaptionLabel = "";
            this.txtCalibrationStartTime.CaptionUnit = "";
            this.txtCalibrationStartTime.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            txtCalibrationStartTime.CycleTimeText = ((short)(0));
            txtCalibrationStartTime.CycleTimeUnit = ((short)(0));
            this.txtCalibrationStartTime.HideSelection = true;
            this.txtCalibrationStartTime.LabelTextId = "";
            this.txtCalibrationStartTime.LeftLabel = 0;
            this.txtCalibrationStartTime.LeftText = 31;

            this.txtCalibrationStartTime.LeftUnit = 237;
            this.txtCalibrationStartTime.Lines = new string[0];
            this.txtCalibrationStartTime.Location = new System.Drawing.Point(135, 121);
            this.txtCalibrationStartTime.MaxLength = 32767;
            txtCalibrationStartTime.MaxLimt = "";
            txtCalibrationStartTime.MinLimt = "";
            this.txtCalibrationStartTime.Multiline = false;
            this.txtCalibrationStartTime.Name = "txtCalibrationStartTime";
            txtCalibrationStartTime.ObjectNameDispVal = "";
            txtCalibrationStartTime.ObjectNameText = "CalibrationStarted";
            txtCalibrationStartTime.ObjectNameUnit = "";
            this.txtCalibrationStartTime.PasswordChar = '\0';
            this.txtCalibrationStartTime.ReadOnly = false;
            txtCalibrationStartTime.RegisterStatusText = false;
            txtCalibrationStartTime.RegisterStatusUnit = false;
            this.txtCalibrationStartTime.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtCalibrationStartTime.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.None;
            this.txtCalibrationStartTime.SetPrecision = 2;
            this.txtCalibrationStartTime.ShowIcon = true;
            this.txtCalibrationStartTime.Size = new System.Drawing.Size(269, 20);
            this.txtCalibrationStartTime.SuppressResize = true;
            this.txtCalibrationStartTime.TabIndex = 29;
            this.txtCalibrationStartTime.Tag = "1";
            this.txtCalibrationStartTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtCalibrationStartTime.TextWidth = 200;
            txtCalibrationStartTime.ToolTipIcon = null;
            txtCalibrationStartTime.ToolTipText = "";
            txtCalibrationStartTime.UnitTextId = "";
            this.txtCalibrationStartTime.UseSystemPasswordChar = false;
            this.txtCalibrationStartTime.VisibleLabel = true;
            this.txtCalibrationStartTime.VisibleUnit = true;
            this.txtCalibrationStartTime.WidthLabel = 1;
            this.txtCalibrationStartTime.WidthUnit = 30;
            this.txtCalibrationStartTime.WordWrap = true;
            // 
            // cboStatusCalibration
            // 
            this.cboStatusCalibration.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboStatusCalibration.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboStatusCalibration.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cboStatusCalibration.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cboStatusCalibration.BackColorControl = System.Drawing.SystemColors.Window;
            this.cboStatusCalibration.CaptionLabel = "Status Calibration";
            this.cboStatusCalibration.CaptionUnit = null;
            this.cboStatusCalibration.ComboWidth = 218;
            cboStatusCalibration.CycleTimeCombo = 10;
            this.cboStatusCalibration.DataSource = null;
            this.cboStatusCalibration.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboStatusCalibration.DropDownHeight = 106;
            this.cboStatusCalibration.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboStatusCalibration.DropDownWidth = 100;
            this.cboStatusCalibration.Editable = true;
            this.cboStatusCalibration.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cboStatusCalibration.FormatInfo = null;
            this.cboStatusCalibration.FormattingEnabled = true;
            this.cboStatusCalibration.IntegralHeight = true;
            this.cboStatusCalibration.ItemHeight = 13;
            cboStatusCalibration.LabelTextId = "STATUSCALIBRATION";
            this.cboStatusCalibration.LeftCombo = 160;
            this.cboStatusCalibration.LeftLabel = 0;
            this.cboStatusCalibration.LeftUnit = 384;
            this.cboStatusCalibration.Location = new System.Drawing.Point(6, 90);
            this.cboStatusCalibration.MaxDropDownItems = 8;
            this.cboStatusCalibration.MaxLength = 0;
            this.cboStatusCalibration.Name = "cboStatusCalibration";
            cboStatusCalibration.ObjectNameCombo = "PrimaryCalcs_SxDriverCurrentBaseLineCalibrationState";
            cboStatusCalibration.ObjectNameUnit = "";
            cboStatusCalibration.RegisterStatusCombo = false;
            cboStatusCalibration.RegisterStatusUnit = false;
            this.cboStatusCalibration.SelectedIndex = -1;
            this.cboStatusCalibration.SelectedItem = null;
            this.cboStatusCalibration.SelectedValue = null;
            this.cboStatusCalibration.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.None;
            this.cboStatusCalibration.ShowIcon = true;
            this.cboStatusCalibration.Size = new System.Drawing.Size(400, 21);
            this.cboStatusCalibration.Sorted = false;
            this.cboStatusCalibration.SuppressResize = true;
            this.cboStatusCalibration.TabIndex = 28;
            this.cboStatusCalibration.Tag = "1";
            cboStatusCalibration.ToolTipIcon = null;
            cboStatusCalibration.ToolTipText = "";
            cboStatusCalibration.UnitTextId = "";
            this.cboStatusCalibration.VisibleLabel = true;
            this.cboStatusCalibration.VisibleUnit = true;
            this.cboStatusCalibration.WidthLabel = COMBO_WIDTH;
            this.cboStatusCalibration.WidthUnit = 15;
            // 
            // btnStartCalibration
            // 
            this.btnStartCalibration.Location = new System.Drawing.Point(165, 53);
            this.btnStartCalibration.Name = "btnStartCalibration";
            this.btnStartCalibration.Size = new System.Drawing.Size(180, 23);
            this.btnStartCalibration.TabIndex = 26;
            this.btnStartCalibration.Text = "Start Automatic Calibration";
            this.btnStartCalibration.UseVisualStyleBackColor = true;
            this.btnStartCalibration.Click += new System.EventHandler(this.btnStartCalibration_Click);
            // 
            // txtCalibrationTime
            // 
            this.txtCalibrationTime.AcceptsReturn = false;
            this.txtCalibrationTime.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtCalibrationTime.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtCalibrationTime.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtCalibrationTime.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtCalibrationTime.AutoSize = true;
            this.txtCalibrationTime.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtCalibrationTime.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtCalibrationTime.CaptionLabel = "Calibration Time";
            this.txtCalibrationTime.CaptionUnit = "days";
            this.txtCalibrationTime.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            txtCalibrationTime.CycleTimeText = ((short)(0));
            txtCalibrationTime.CycleTimeUnit = ((short)(0));
            this.txtCalibrationTime.HideSelection = true;
            this.txtCalibrationTime.LabelTextId = "CALIBRATIONTIME";
            this.txtCalibrationTime.LeftLabel = 0;
            this.txtCalibrationTime.LeftText = 160;
            this.txtCalibrationTime.LeftUnit = 296;
            this.txtCalibrationTime.Lines = new string[0];
            this.txtCalibrationTime.Location = new System.Drawing.Point(6, 19);
            this.txtCalibrationTime.MaxLength = 32767;
            txtCalibrationTime.MaxLimt = "";
            txtCalibrationTime.MinLimt = "";
            this.txtCalibrationTime.Multiline = false;
            this.txtCalibrationTime.Name = "txtCalibrationTime";
            txtCalibrationTime.ObjectNameDispVal = "";
            txtCalibrationTime.ObjectNameText = "PrimaryCalcs_SxDriverCurrentBaseLineAdjustTime";
            txtCalibrationTime.ObjectNameUnit = "";
            this.txtCalibrationTime.PasswordChar = '\0';
            this.txtCalibrationTime.ReadOnly = false;
            txtCalibrationTime.RegisterStatusText = false;
            txtCalibrationTime.RegisterStatusUnit = false;
            this.txtCalibrationTime.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtCalibrationTime.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.None;
            this.txtCalibrationTime.SetPrecision = 3;
            this.txtCalibrationTime.ShowIcon = true;
            this.txtCalibrationTime.Size = new System.Drawing.Size(357, 20);
            this.txtCalibrationTime.SuppressResize = true;
            this.txtCalibrationTime.TabIndex = 25;
            this.txtCalibrationTime.Tag = "1";
            this.txtCalibrationTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtCalibrationTime.TextWidth = COMBO_WIDTH;
            txtCalibrationTime.ToolTipIcon = null;
            txtCalibrationTime.ToolTipText = "0...100";
            txtCalibrationTime.UnitTextId = "days";
            this.txtCalibrationTime.UseSystemPasswordChar = false;
            this.txtCalibrationTime.VisibleLabel = true;
            this.txtCalibrationTime.VisibleUnit = true;
            this.txtCalibrationTime.WidthLabel = COMBO_WIDTH;
            this.txtCalibrationTime.WidthUnit = 60;
            this.txtCalibrationTime.WordWrap = true;
            // 
            // grpManualCalibration
            // 
            this.grpManualCalibration.Controls.Add(this.txtDriverCurrentMaxTime);
            this.grpManualCalibration.Controls.Add(this.txtDriverCurrentMaxLevel);
            this.grpManualCalibration.Location = new System.Drawing.Point(437, 291);
            this.grpManualCalibration.Name = "grpManualCalibration";
            this.grpManualCalibration.Size = new System.Drawing.Size(418, 81);
            this.grpManualCalibration.TabIndex = 10;
            this.grpManualCalibration.TabStop = false;
            this.grpManualCalibration.Text = "Configuration of Tolerance level";
            // 
            // txtDriverCurrentMaxTime
            // 
            this.txtDriverCurrentMaxTime.AcceptsReturn = false;
            this.txtDriverCurrentMaxTime.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtDriverCurrentMaxTime.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtDriverCurrentMaxTime.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtDriverCurrentMaxTime.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtDriverCurrentMaxTime.AutoSize = true;
            this.txtDriverCurrentMaxTime.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtDriverCurrentMaxTime.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtDriverCurrentMaxTime.CaptionLabel = "Driver current max time";
            this.txtDriverCurrentMaxTime.CaptionUnit = "sec";
            this.txtDriverCurrentMaxTime.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            txtDriverCurrentMaxTime.CycleTimeText = ((short)(0));
            txtDriverCurrentMaxTime.CycleTimeUnit = ((short)(0));
            this.txtDriverCurrentMaxTime.HideSelection = true;
            this.txtDriverCurrentMaxTime.LabelTextId = "Driver current max time";
            this.txtDriverCurrentMaxTime.LeftLabel = 0;
            this.txtDriverCurrentMaxTime.LeftText = 160;
            this.txtDriverCurrentMaxTime.LeftUnit = 296;
            this.txtDriverCurrentMaxTime.Lines = new string[0];
            this.txtDriverCurrentMaxTime.Location = new System.Drawing.Point(6, 45);
            this.txtDriverCurrentMaxTime.MaxLength = 32767;
            txtDriverCurrentMaxTime.MaxLimt = "";
            txtDriverCurrentMaxTime.MinLimt = "";
            this.txtDriverCurrentMaxTime.Multiline = false;
            this.txtDriverCurrentMaxTime.Name = "txtDriverCurrentMaxTime";
            txtDriverCurrentMaxTime.ObjectNameDispVal = "";
            txtDriverCurrentMaxTime.ObjectNameText = "PrimaryCalcs_SxDriverCurrentMaxAlarmTime";
            txtDriverCurrentMaxTime.ObjectNameUnit = "";
            this.txtDriverCurrentMaxTime.PasswordChar = '\0';
            this.txtDriverCurrentMaxTime.ReadOnly = false;
            txtDriverCurrentMaxTime.RegisterStatusText = false;
            txtDriverCurrentMaxTime.RegisterStatusUnit = false;
            this.txtDriverCurrentMaxTime.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtDriverCurrentMaxTime.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.None;
            this.txtDriverCurrentMaxTime.SetPrecision = 2;
            this.txtDriverCurrentMaxTime.ShowIcon = true;
            this.txtDriverCurrentMaxTime.Size = new System.Drawing.Size(357, 20);
            this.txtDriverCurrentMaxTime.SuppressResize = true;
            this.txtDriverCurrentMaxTime.TabIndex = 26;
            this.txtDriverCurrentMaxTime.Tag = "1";
            this.txtDriverCurrentMaxTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtDriverCurrentMaxTime.TextWidth = COMBO_WIDTH;
            txtDriverCurrentMaxTime.ToolTipIcon = null;
            txtDriverCurrentMaxTime.ToolTipText = "5...864000";
            txtDriverCurrentMaxTime.UnitTextId = "sec";
            this.txtDriverCurrentMaxTime.UseSystemPasswordChar = false;
            this.txtDriverCurrentMaxTime.VisibleLabel = true;
            this.txtDriverCurrentMaxTime.VisibleUnit = true;
            this.txtDriverCurrentMaxTime.WidthLabel = COMBO_WIDTH;
            this.txtDriverCurrentMaxTime.WidthUnit = 60;
            this.txtDriverCurrentMaxTime.WordWrap = true;
            // 
            // txtDriverCurrentMaxLevel
            // 
            this.txtDriverCurrentMaxLevel.AcceptsReturn = false;
            this.txtDriverCurrentMaxLevel.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtDriverCurrentMaxLevel.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtDriverCurrentMaxLevel.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtDriverCurrentMaxLevel.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtDriverCurrentMaxLevel.AutoSize = true;
            this.txtDriverCurrentMaxLevel.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtDriverCurrentMaxLevel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtDriverCurrentMaxLevel.CaptionLabel = "Driver current max level";
            this.txtDriverCurrentMaxLevel.CaptionUnit = "mA";
            this.txtDriverCurrentMaxLevel.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            txtDriverCurrentMaxLevel.CycleTimeText = ((short)(0));
            txtDriverCurrentMaxLevel.CycleTimeUnit = ((short)(0));
            this.txtDriverCurrentMaxLevel.HideSelection = true;
            this.txtDriverCurrentMaxLevel.LabelTextId = "Driver current max level";
            this.txtDriverCurrentMaxLevel.LeftLabel = 0;
            this.txtDriverCurrentMaxLevel.LeftText = 160;
            this.txtDriverCurrentMaxLevel.LeftUnit = 296;
            this.txtDriverCurrentMaxLevel.Lines = new string[0];
            this.txtDriverCurrentMaxLevel.Location = new System.Drawing.Point(6, 19);
            this.txtDriverCurrentMaxLevel.MaxLength = 32767;
            txtDriverCurrentMaxLevel.MaxLimt = "";
            txtDriverCurrentMaxLevel.MinLimt = "";
            this.txtDriverCurrentMaxLevel.Multiline = false;
            this.txtDriverCurrentMaxLevel.Name = "txtDriverCurrentMaxLevel";
            txtDriverCurrentMaxLevel.ObjectNameDispVal = "";
            txtDriverCurrentMaxLevel.ObjectNameText = "PrimaryCalcs_SxDriverCurrentMaxAlarm";
            txtDriverCurrentMaxLevel.ObjectNameUnit = "";
            this.txtDriverCurrentMaxLevel.PasswordChar = '\0';
            this.txtDriverCurrentMaxLevel.ReadOnly = false;
            txtDriverCurrentMaxLevel.RegisterStatusText = false;
            txtDriverCurrentMaxLevel.RegisterStatusUnit = false;
            this.txtDriverCurrentMaxLevel.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtDriverCurrentMaxLevel.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.None;
            this.txtDriverCurrentMaxLevel.SetPrecision = 2;
            this.txtDriverCurrentMaxLevel.ShowIcon = true;
            this.txtDriverCurrentMaxLevel.Size = new System.Drawing.Size(357, 20);
            this.txtDriverCurrentMaxLevel.SuppressResize = true;
            this.txtDriverCurrentMaxLevel.TabIndex = 25;
            this.txtDriverCurrentMaxLevel.Tag = "1";
            this.txtDriverCurrentMaxLevel.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtDriverCurrentMaxLevel.TextWidth = COMBO_WIDTH;
            txtDriverCurrentMaxLevel.ToolTipIcon = null;
            txtDriverCurrentMaxLevel.ToolTipText = "0...100";
            txtDriverCurrentMaxLevel.UnitTextId = "mA";
            this.txtDriverCurrentMaxLevel.UseSystemPasswordChar = false;
            this.txtDriverCurrentMaxLevel.VisibleLabel = true;
            this.txtDriverCurrentMaxLevel.VisibleUnit = true;
            this.txtDriverCurrentMaxLevel.WidthLabel = COMBO_WIDTH;
            this.txtDriverCurrentMaxLevel.WidthUnit = 60;
            this.txtDriverCurrentMaxLevel.WordWrap = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.txtToleranceLevel);
            this.groupBox2.Controls.Add(this.txtBaselineLastPeriod);
            this.groupBox2.Controls.Add(this.txtBaselineAutocalibrated);
            this.groupBox2.Location = new System.Drawing.Point(437, 374);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(418, 115);
            this.groupBox2.TabIndex = 11;
            this.groupBox2.TabStop = false;
            // 
            // txtToleranceLevel
            // 
            this.txtToleranceLevel.AcceptsReturn = false;
            this.txtToleranceLevel.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtToleranceLevel.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtToleranceLevel.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtToleranceLevel.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtToleranceLevel.AutoSize = true;
            this.txtToleranceLevel.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtToleranceLevel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtToleranceLevel.CaptionLabel = "Meter erosion level";
            this.txtToleranceLevel.CaptionUnit = "mA";
            this.txtToleranceLevel.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            txtToleranceLevel.CycleTimeText = ((short)(0));
            txtToleranceLevel.CycleTimeUnit = ((short)(0));
            this.txtToleranceLevel.HideSelection = true;
            this.txtToleranceLevel.LabelTextId = "Meter erosion level";
            this.txtToleranceLevel.LeftLabel = 0;
            this.txtToleranceLevel.LeftText = 160;
            this.txtToleranceLevel.LeftUnit = 296;
            this.txtToleranceLevel.Lines = new string[0];
            this.txtToleranceLevel.Location = new System.Drawing.Point(6, 73);
            this.txtToleranceLevel.MaxLength = 32767;
            txtToleranceLevel.MaxLimt = "";
            txtToleranceLevel.MinLimt = "";
            this.txtToleranceLevel.Multiline = false;
            this.txtToleranceLevel.Name = "txtToleranceLevel";
            txtToleranceLevel.ObjectNameDispVal = "";
            txtToleranceLevel.ObjectNameText = "PrimaryCalcs_SxDriverCurrentMaxAlarm_Dummy";
            txtToleranceLevel.ObjectNameUnit = "";
            this.txtToleranceLevel.PasswordChar = '\0';
            this.txtToleranceLevel.ReadOnly = false;
            txtToleranceLevel.RegisterStatusText = false;
            txtToleranceLevel.RegisterStatusUnit = false;
            this.txtToleranceLevel.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtToleranceLevel.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.None;
            this.txtToleranceLevel.SetPrecision = 2;
            this.txtToleranceLevel.ShowIcon = false;
            this.txtToleranceLevel.Size = new System.Drawing.Size(357, 20);
            this.txtToleranceLevel.SuppressResize = true;
            this.txtToleranceLevel.TabIndex = 29;
            this.txtToleranceLevel.Tag = "1";
            this.txtToleranceLevel.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtToleranceLevel.TextWidth = COMBO_WIDTH;
            txtToleranceLevel.ToolTipIcon = null;
            txtToleranceLevel.ToolTipText = "";
            txtToleranceLevel.UnitTextId = "mA";
            this.txtToleranceLevel.UseSystemPasswordChar = false;
            this.txtToleranceLevel.VisibleLabel = true;
            this.txtToleranceLevel.VisibleUnit = true;
            this.txtToleranceLevel.WidthLabel = COMBO_WIDTH;
            this.txtToleranceLevel.WidthUnit = 60;
            this.txtToleranceLevel.WordWrap = true;
            // 
            // txtBaselineLastPeriod
            // 
            this.txtBaselineLastPeriod.AcceptsReturn = false;
            this.txtBaselineLastPeriod.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtBaselineLastPeriod.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtBaselineLastPeriod.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtBaselineLastPeriod.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtBaselineLastPeriod.AutoSize = true;
            this.txtBaselineLastPeriod.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtBaselineLastPeriod.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtBaselineLastPeriod.CaptionLabel = "Actual limit";
            this.txtBaselineLastPeriod.CaptionUnit = "mA";
            this.txtBaselineLastPeriod.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            txtBaselineLastPeriod.CycleTimeText = ((short)(0));
            txtBaselineLastPeriod.CycleTimeUnit = ((short)(0));
            this.txtBaselineLastPeriod.HideSelection = true;
            this.txtBaselineLastPeriod.LabelTextId = "Actual limit";
            this.txtBaselineLastPeriod.LeftLabel = 0;
            this.txtBaselineLastPeriod.LeftText = 160;
            this.txtBaselineLastPeriod.LeftUnit = 296;
            this.txtBaselineLastPeriod.Lines = new string[0];
            this.txtBaselineLastPeriod.Location = new System.Drawing.Point(6, 46);
            this.txtBaselineLastPeriod.MaxLength = 32767;
            txtBaselineLastPeriod.MaxLimt = "";
            txtBaselineLastPeriod.MinLimt = "";
            this.txtBaselineLastPeriod.Multiline = false;
            this.txtBaselineLastPeriod.Name = "txtBaselineLastPeriod";
            txtBaselineLastPeriod.ObjectNameDispVal = "";
            txtBaselineLastPeriod.ObjectNameText = "PrimaryCalcs_SxDriverCurrentBaseLineCalculated_Dummy";
            txtBaselineLastPeriod.ObjectNameUnit = "";
            this.txtBaselineLastPeriod.PasswordChar = '\0';
            this.txtBaselineLastPeriod.ReadOnly = false;
            txtBaselineLastPeriod.RegisterStatusText = false;
            txtBaselineLastPeriod.RegisterStatusUnit = false;
            this.txtBaselineLastPeriod.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtBaselineLastPeriod.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.None;
            this.txtBaselineLastPeriod.SetPrecision = 2;
            this.txtBaselineLastPeriod.ShowIcon = false;
            this.txtBaselineLastPeriod.Size = new System.Drawing.Size(357, 20);
            this.txtBaselineLastPeriod.SuppressResize = true;
            this.txtBaselineLastPeriod.TabIndex = 28;
            this.txtBaselineLastPeriod.Tag = "1";
            this.txtBaselineLastPeriod.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtBaselineLastPeriod.TextWidth = COMBO_WIDTH;
            txtBaselineLastPeriod.ToolTipIcon = null;
            txtBaselineLastPeriod.ToolTipText = "";
            txtBaselineLastPeriod.UnitTextId = "mA";
            this.txtBaselineLastPeriod.UseSystemPasswordChar = false;
            this.txtBaselineLastPeriod.VisibleLabel = true;
            this.txtBaselineLastPeriod.VisibleUnit = true;
            this.txtBaselineLastPeriod.WidthLabel = COMBO_WIDTH;
            this.txtBaselineLastPeriod.WidthUnit = 60;
            this.txtBaselineLastPeriod.WordWrap = true;
            // 
            // txtBaselineAutocalibrated
            // 
            this.txtBaselineAutocalibrated.AcceptsReturn = false;
            this.txtBaselineAutocalibrated.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtBaselineAutocalibrated.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtBaselineAutocalibrated.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtBaselineAutocalibrated.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtBaselineAutocalibrated.AutoSize = true;
            this.txtBaselineAutocalibrated.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtBaselineAutocalibrated.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtBaselineAutocalibrated.CaptionLabel = "Adjusted limit";
            this.txtBaselineAutocalibrated.CaptionUnit = "mA";
            this.txtBaselineAutocalibrated.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            txtBaselineAutocalibrated.CycleTimeText = ((short)(0));
            txtBaselineAutocalibrated.CycleTimeUnit = ((short)(0));
            this.txtBaselineAutocalibrated.HideSelection = true;
            this.txtBaselineAutocalibrated.LabelTextId = "Adjusted limit";
            this.txtBaselineAutocalibrated.LeftLabel = 0;
            this.txtBaselineAutocalibrated.LeftText = 160;
            this.txtBaselineAutocalibrated.LeftUnit = 296;
            this.txtBaselineAutocalibrated.Lines = new string[0];
            this.txtBaselineAutocalibrated.Location = new System.Drawing.Point(6, 19);
            this.txtBaselineAutocalibrated.MaxLength = 32767;
            txtBaselineAutocalibrated.MaxLimt = "";
            txtBaselineAutocalibrated.MinLimt = "";
            this.txtBaselineAutocalibrated.Multiline = false;
            this.txtBaselineAutocalibrated.Name = "txtBaselineAutocalibrated";
            txtBaselineAutocalibrated.ObjectNameDispVal = "";
            txtBaselineAutocalibrated.ObjectNameText = "PrimaryCalcs_SxDriverCurrentBaseLineCalibrated_Dummy";
            txtBaselineAutocalibrated.ObjectNameUnit = "";
            this.txtBaselineAutocalibrated.PasswordChar = '\0';
            this.txtBaselineAutocalibrated.ReadOnly = false;
            txtBaselineAutocalibrated.RegisterStatusText = false;
            txtBaselineAutocalibrated.RegisterStatusUnit = false;
            this.txtBaselineAutocalibrated.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtBaselineAutocalibrated.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.None;
            this.txtBaselineAutocalibrated.SetPrecision = 2;
            this.txtBaselineAutocalibrated.ShowIcon = false;
            this.txtBaselineAutocalibrated.Size = new System.Drawing.Size(357, 20);
            this.txtBaselineAutocalibrated.SuppressResize = true;
            this.txtBaselineAutocalibrated.TabIndex = 27;
            this.txtBaselineAutocalibrated.Tag = "1";
            this.txtBaselineAutocalibrated.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtBaselineAutocalibrated.TextWidth = COMBO_WIDTH;
            txtBaselineAutocalibrated.ToolTipIcon = null;
            txtBaselineAutocalibrated.ToolTipText = "";
            txtBaselineAutocalibrated.UnitTextId = "mA";
            this.txtBaselineAutocalibrated.UseSystemPasswordChar = false;
            this.txtBaselineAutocalibrated.VisibleLabel = true;
            this.txtBaselineAutocalibrated.VisibleUnit = true;
            this.txtBaselineAutocalibrated.WidthLabel = COMBO_WIDTH;
            this.txtBaselineAutocalibrated.WidthUnit = 60;
            this.txtBaselineAutocalibrated.WordWrap = true;
            // 
            // MeterErosionMonitor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoScrollMargin = new System.Drawing.Size(20, 20);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.grpManualCalibration);
            this.Controls.Add(this.grpAutoCalibration);
            this.Controls.Add(this.gbxMessage);
            this.Controls.Add(this.groupBox1);
            this.Name = "MeterErosionMonitor";
            this.Size = new System.Drawing.Size(880, 520);
            this.groupBox1.ResumeLayout(false);
            this.gbxMessage.ResumeLayout(false);
            this.grpAutoCalibration.ResumeLayout(false);
            this.grpAutoCalibration.PerformLayout();
            this.grpManualCalibration.ResumeLayout(false);
            this.grpManualCalibration.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox gbxMessage;
        private System.Windows.Forms.RichTextBox rtbConfirmVerification;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cboCurrentControlType;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cboMeterErosionMonitor;
        private System.Windows.Forms.GroupBox grpAutoCalibration;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtCalibrationTime;
        private System.Windows.Forms.Button btnStartCalibration;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cboStatusCalibration;
        private System.Windows.Forms.GroupBox grpManualCalibration;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtDriverCurrentMaxLevel;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtDriverCurrentMaxTime;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtCalibrationTimeLeft;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtCalibrationStartTime;
        private System.Windows.Forms.Label lblCalibrationTimeLeft;
        private System.Windows.Forms.Label lblCalibrationStarted;
        private System.Windows.Forms.GroupBox groupBox2;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtToleranceLevel;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtBaselineLastPeriod;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtBaselineAutocalibrated;
    }
}
