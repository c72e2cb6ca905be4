namespace FENRANIA.Src.Parameterize
{
    partial class DeviceSetupSensor
    {
        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpSensor = new System.Windows.Forms.GroupBox();
            this.txtSensorTag = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtSensorLocationTag = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.grpOperatingMode = new System.Windows.Forms.GroupBox();
            this.cboFlowDirection = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.cboFlowIndication = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.cboRangeModeConfig = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cboQmRangeMode = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.txtQmMaxDN = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtQmMax = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtQmMaxmin = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtQmMaxmax = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtQmMax2 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtQmMaxmin2 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtQmMaxmax2 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.cboQvRangeMode = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.txtQvMaxDN = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtQvMax = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtQvMaxmin = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtQvMaxmax = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtQvMax2 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtQvMaxmin2 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtQvMaxmax2 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtQvatTrefMax = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtNetQvMax = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtNetQmMax = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtDensityMin = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtDensityMax = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtDensityatTrefMin = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtDensityatTrefMax = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtTempMax = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtConcMin = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtConcMax = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.grpSensor.SuspendLayout();
            this.grpOperatingMode.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpSensor
            // 
            this.grpSensor.Controls.Add(this.txtSensorTag);
            this.grpSensor.Controls.Add(this.txtSensorLocationTag);
            this.grpSensor.Controls.Add(this.grpOperatingMode);
            this.grpSensor.Controls.Add(this.groupBox3);
            this.grpSensor.Controls.Add(this.groupBox1);
            this.grpSensor.Controls.Add(this.groupBox2);
            this.grpSensor.Controls.Add(this.txtDensityMin);
            this.grpSensor.Controls.Add(this.txtDensityMax);
            this.grpSensor.Controls.Add(this.txtDensityatTrefMin);
            this.grpSensor.Controls.Add(this.txtDensityatTrefMax);
            this.grpSensor.Controls.Add(this.txtTempMax);
            this.grpSensor.Controls.Add(this.txtConcMin);
            this.grpSensor.Controls.Add(this.txtConcMax);
            this.grpSensor.Location = new System.Drawing.Point(12, 12);
            this.grpSensor.Name = "grpSensor";
            this.grpSensor.Size = new System.Drawing.Size(520, 970);
            this.grpSensor.TabIndex = 0;
            this.grpSensor.TabStop = false;
            this.grpSensor.Text = "Sensor";
            // 
            // txtSensorTag
            // 
            this.txtSensorTag.CaptionLabel = "Sensor TAG";
            this.txtSensorTag.LeftText = 200;
            this.txtSensorTag.TextWidth = 120;
            this.txtSensorTag.LeftUnit = 330;
            this.txtSensorTag.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSensorTag.Location = new System.Drawing.Point(10, 20);
            this.txtSensorTag.Name = "txtSensorTag";
            this.txtSensorTag.Size = new System.Drawing.Size(460, 21);
            this.txtSensorTag.TabIndex = 1;
            this.txtSensorTag.WidthLabel = 190;
            // 
            // txtSensorLocationTag
            // 
            this.txtSensorLocationTag.CaptionLabel = "Sensor location TAG";
            this.txtSensorLocationTag.LeftText = 200;
            this.txtSensorLocationTag.TextWidth = 120;
            this.txtSensorLocationTag.LeftUnit = 330;
            this.txtSensorLocationTag.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSensorLocationTag.Location = new System.Drawing.Point(10, 46);
            this.txtSensorLocationTag.Name = "txtSensorLocationTag";
            this.txtSensorLocationTag.Size = new System.Drawing.Size(460, 21);
            this.txtSensorLocationTag.TabIndex = 2;
            this.txtSensorLocationTag.WidthLabel = 190;
            // 
            // grpOperatingMode
            // 
            this.grpOperatingMode.Controls.Add(this.cboFlowDirection);
            this.grpOperatingMode.Controls.Add(this.cboFlowIndication);
            this.grpOperatingMode.Location = new System.Drawing.Point(10, 72);
            this.grpOperatingMode.Name = "grpOperatingMode";
            this.grpOperatingMode.Size = new System.Drawing.Size(500, 80);
            this.grpOperatingMode.TabIndex = 3;
            this.grpOperatingMode.TabStop = false;
            this.grpOperatingMode.Text = "Operating mode";
            // 
            // cboFlowDirection
            // 
            this.cboFlowDirection.CaptionLabel = "Flow direction";
            this.cboFlowDirection.LeftCombo = 200;
            this.cboFlowDirection.Location = new System.Drawing.Point(10, 20);
            this.cboFlowDirection.Name = "cboFlowDirection";
            this.cboFlowDirection.Size = new System.Drawing.Size(460, 21);
            this.cboFlowDirection.TabIndex = 4;
            this.cboFlowDirection.WidthLabel = 190;
            // 
            // cboFlowIndication
            // 
            this.cboFlowIndication.CaptionLabel = "Flow indication";
            this.cboFlowIndication.LeftCombo = 200;
            this.cboFlowIndication.Location = new System.Drawing.Point(10, 46);
            this.cboFlowIndication.Name = "cboFlowIndication";
            this.cboFlowIndication.Size = new System.Drawing.Size(460, 21);
            this.cboFlowIndication.TabIndex = 5;
            this.cboFlowIndication.WidthLabel = 190;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.cboRangeModeConfig);
            this.groupBox3.Location = new System.Drawing.Point(10, 158);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(500, 54);
            this.groupBox3.TabIndex = 6;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Range mode";
            // 
            // cboRangeModeConfig
            // 
            this.cboRangeModeConfig.CaptionLabel = "Range mode configuration";
            this.cboRangeModeConfig.LeftCombo = 200;
            this.cboRangeModeConfig.Location = new System.Drawing.Point(10, 20);
            this.cboRangeModeConfig.Name = "cboRangeModeConfig";
            this.cboRangeModeConfig.ObjectNameCombo = "FrontendCalcs_DualScaleConfig";
            this.cboRangeModeConfig.Size = new System.Drawing.Size(460, 21);
            this.cboRangeModeConfig.TabIndex = 7;
            this.cboRangeModeConfig.WidthLabel = 190;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cboQmRangeMode);
            this.groupBox1.Controls.Add(this.txtQmMaxDN);
            this.groupBox1.Controls.Add(this.txtQmMax);
            this.groupBox1.Controls.Add(this.txtQmMaxmin);
            this.groupBox1.Controls.Add(this.txtQmMaxmax);
            this.groupBox1.Controls.Add(this.txtQmMax2);
            this.groupBox1.Controls.Add(this.txtQmMaxmin2);
            this.groupBox1.Controls.Add(this.txtQmMaxmax2);
            this.groupBox1.Location = new System.Drawing.Point(10, 218);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(500, 236);
            this.groupBox1.TabIndex = 8;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Mass flow";
            // 
            // cboQmRangeMode
            // 
            this.cboQmRangeMode.CaptionLabel = "Qm range mode";
            this.cboQmRangeMode.LeftCombo = 200;
            this.cboQmRangeMode.Location = new System.Drawing.Point(10, 20);
            this.cboQmRangeMode.Name = "cboQmRangeMode";
            this.cboQmRangeMode.ObjectNameCombo = "FrontendCalcs_DualScaleQMAXSelectionMass";
            this.cboQmRangeMode.Size = new System.Drawing.Size(460, 21);
            this.cboQmRangeMode.TabIndex = 9;
            this.cboQmRangeMode.WidthLabel = 190;
            // 
            // txtQmMaxDN
            // 
            this.txtQmMaxDN.CaptionLabel = "Qm max DN";
            this.txtQmMaxDN.LeftText = 200;
            this.txtQmMaxDN.TextWidth = 120;
            this.txtQmMaxDN.LeftUnit = 330;
            this.txtQmMaxDN.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtQmMaxDN.Location = new System.Drawing.Point(10, 46);
            this.txtQmMaxDN.Name = "txtQmMaxDN";
            this.txtQmMaxDN.ObjectNameUnit = "CustomUnit_Qm";
            this.txtQmMaxDN.Size = new System.Drawing.Size(460, 21);
            this.txtQmMaxDN.TabIndex = 10;
            this.txtQmMaxDN.WidthLabel = 190;
            // 
            // txtQmMax
            // 
            this.txtQmMax.CaptionLabel = "Qm max";
            this.txtQmMax.LeftText = 200;
            this.txtQmMax.TextWidth = 120;
            this.txtQmMax.LeftUnit = 330;
            this.txtQmMax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtQmMax.Location = new System.Drawing.Point(10, 72);
            this.txtQmMax.MaxLimt = "FrontendCalcs_MassFlowValuesRangeInUserUnit_max";
            this.txtQmMax.MinLimt = "FrontendCalcs_MassFlowValuesRangeInUserUnit_min";
            this.txtQmMax.Name = "txtQmMax";
            this.txtQmMax.ObjectNameText = "FrontendCalcs_QmMax1";
            this.txtQmMax.ObjectNameUnit = "CustomUnit_Qm";
            this.txtQmMax.Size = new System.Drawing.Size(460, 21);
            this.txtQmMax.TabIndex = 11;
            this.txtQmMax.WidthLabel = 190;
            // 
            // txtQmMaxmin
            // 
            this.txtQmMaxmin.CaptionLabel = "Qm max min";
            this.txtQmMaxmin.LeftText = 200;
            this.txtQmMaxmin.TextWidth = 120;
            this.txtQmMaxmin.LeftUnit = 330;
            this.txtQmMaxmin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtQmMaxmin.Location = new System.Drawing.Point(10, 98);
            this.txtQmMaxmin.Name = "txtQmMaxmin";
            this.txtQmMaxmin.ObjectNameText = "FrontendCalcs_MassFlowValuesRangeInUserUnit_min";
            this.txtQmMaxmin.ObjectNameUnit = "CustomUnit_Qm";
            this.txtQmMaxmin.Size = new System.Drawing.Size(460, 21);
            this.txtQmMaxmin.TabIndex = 12;
            this.txtQmMaxmin.WidthLabel = 190;
            // 
            // txtQmMaxmax
            // 
            this.txtQmMaxmax.CaptionLabel = "Qm max max";
            this.txtQmMaxmax.LeftText = 200;
            this.txtQmMaxmax.TextWidth = 120;
            this.txtQmMaxmax.LeftUnit = 330;
            this.txtQmMaxmax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtQmMaxmax.Location = new System.Drawing.Point(10, 124);
            this.txtQmMaxmax.Name = "txtQmMaxmax";
            this.txtQmMaxmax.ObjectNameText = "FrontendCalcs_MassFlowValuesRangeInUserUnit_max";
            this.txtQmMaxmax.ObjectNameUnit = "CustomUnit_Qm";
            this.txtQmMaxmax.Size = new System.Drawing.Size(460, 21);
            this.txtQmMaxmax.TabIndex = 13;
            this.txtQmMaxmax.WidthLabel = 190;
            // 
            // txtQmMax2
            // 
            this.txtQmMax2.CaptionLabel = "Qm max 2";
            this.txtQmMax2.LeftText = 200;
            this.txtQmMax2.TextWidth = 120;
            this.txtQmMax2.LeftUnit = 330;
            this.txtQmMax2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtQmMax2.Location = new System.Drawing.Point(10, 150);
            this.txtQmMax2.Name = "txtQmMax2";
            this.txtQmMax2.ObjectNameUnit = "CustomUnit_Qm";
            this.txtQmMax2.Size = new System.Drawing.Size(460, 21);
            this.txtQmMax2.TabIndex = 14;
            this.txtQmMax2.WidthLabel = 190;
            // 
            // txtQmMaxmin2
            // 
            this.txtQmMaxmin2.CaptionLabel = "Qm max 2 min";
            this.txtQmMaxmin2.LeftText = 200;
            this.txtQmMaxmin2.TextWidth = 120;
            this.txtQmMaxmin2.LeftUnit = 330;
            this.txtQmMaxmin2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtQmMaxmin2.Location = new System.Drawing.Point(10, 176);
            this.txtQmMaxmin2.Name = "txtQmMaxmin2";
            this.txtQmMaxmin2.ObjectNameUnit = "CustomUnit_Qm";
            this.txtQmMaxmin2.Size = new System.Drawing.Size(460, 21);
            this.txtQmMaxmin2.TabIndex = 15;
            this.txtQmMaxmin2.WidthLabel = 190;
            // 
            // txtQmMaxmax2
            // 
            this.txtQmMaxmax2.CaptionLabel = "Qm max 2 max";
            this.txtQmMaxmax2.LeftText = 200;
            this.txtQmMaxmax2.TextWidth = 120;
            this.txtQmMaxmax2.LeftUnit = 330;
            this.txtQmMaxmax2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtQmMaxmax2.Location = new System.Drawing.Point(10, 202);
            this.txtQmMaxmax2.Name = "txtQmMaxmax2";
            this.txtQmMaxmax2.ObjectNameUnit = "CustomUnit_Qm";
            this.txtQmMaxmax2.Size = new System.Drawing.Size(460, 21);
            this.txtQmMaxmax2.TabIndex = 16;
            this.txtQmMaxmax2.WidthLabel = 190;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.cboQvRangeMode);
            this.groupBox2.Controls.Add(this.txtQvMaxDN);
            this.groupBox2.Controls.Add(this.txtQvMax);
            this.groupBox2.Controls.Add(this.txtQvMaxmin);
            this.groupBox2.Controls.Add(this.txtQvMaxmax);
            this.groupBox2.Controls.Add(this.txtQvMax2);
            this.groupBox2.Controls.Add(this.txtQvMaxmin2);
            this.groupBox2.Controls.Add(this.txtQvMaxmax2);
            this.groupBox2.Controls.Add(this.txtQvatTrefMax);
            this.groupBox2.Controls.Add(this.txtNetQvMax);
            this.groupBox2.Controls.Add(this.txtNetQmMax);
            this.groupBox2.Location = new System.Drawing.Point(10, 460);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(500, 314);
            this.groupBox2.TabIndex = 17;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Volume flow";
            // 
            // cboQvRangeMode
            // 
            this.cboQvRangeMode.CaptionLabel = "Qv range mode";
            this.cboQvRangeMode.LeftCombo = 200;
            this.cboQvRangeMode.Location = new System.Drawing.Point(10, 20);
            this.cboQvRangeMode.Name = "cboQvRangeMode";
            this.cboQvRangeMode.ObjectNameCombo = "FrontendCalcs_DualScaleQMAXSelectionVolume";
            this.cboQvRangeMode.Size = new System.Drawing.Size(460, 21);
            this.cboQvRangeMode.TabIndex = 18;
            this.cboQvRangeMode.WidthLabel = 190;
            // 
            // txtQvMaxDN
            // 
            this.txtQvMaxDN.CaptionLabel = "Qv max DN";
            this.txtQvMaxDN.LeftText = 200;
            this.txtQvMaxDN.TextWidth = 120;
            this.txtQvMaxDN.LeftUnit = 330;
            this.txtQvMaxDN.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtQvMaxDN.Location = new System.Drawing.Point(10, 46);
            this.txtQvMaxDN.Name = "txtQvMaxDN";
            this.txtQvMaxDN.ObjectNameUnit = "CustomUnit_Qv";
            this.txtQvMaxDN.Size = new System.Drawing.Size(460, 21);
            this.txtQvMaxDN.TabIndex = 19;
            this.txtQvMaxDN.WidthLabel = 190;
            // 
            // txtQvMax
            // 
            this.txtQvMax.CaptionLabel = "Qv max";
            this.txtQvMax.LeftText = 200;
            this.txtQvMax.TextWidth = 120;
            this.txtQvMax.LeftUnit = 330;
            this.txtQvMax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtQvMax.Location = new System.Drawing.Point(10, 72);
            this.txtQvMax.MaxLimt = "FrontendCalcs_VolFlowValuesRangeInUserUnit_max";
            this.txtQvMax.MinLimt = "FrontendCalcs_VolFlowValuesRangeInUserUnit_min";
            this.txtQvMax.Name = "txtQvMax";
            this.txtQvMax.ObjectNameText = "FrontendCalcs_QvMax1";
            this.txtQvMax.ObjectNameUnit = "CustomUnit_Qv";
            this.txtQvMax.Size = new System.Drawing.Size(460, 21);
            this.txtQvMax.TabIndex = 20;
            this.txtQvMax.WidthLabel = 190;
            // 
            // txtQvMaxmin
            // 
            this.txtQvMaxmin.CaptionLabel = "Qv max min";
            this.txtQvMaxmin.LeftText = 200;
            this.txtQvMaxmin.TextWidth = 120;
            this.txtQvMaxmin.LeftUnit = 330;
            this.txtQvMaxmin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtQvMaxmin.Location = new System.Drawing.Point(10, 98);
            this.txtQvMaxmin.Name = "txtQvMaxmin";
            this.txtQvMaxmin.ObjectNameText = "FrontendCalcs_VolFlowValuesRangeInUserUnit_min";
            this.txtQvMaxmin.ObjectNameUnit = "CustomUnit_Qv";
            this.txtQvMaxmin.Size = new System.Drawing.Size(460, 21);
            this.txtQvMaxmin.TabIndex = 21;
            this.txtQvMaxmin.WidthLabel = 190;
            // 
            // txtQvMaxmax
            // 
            this.txtQvMaxmax.CaptionLabel = "Qv max max";
            this.txtQvMaxmax.LeftText = 200;
            this.txtQvMaxmax.TextWidth = 120;
            this.txtQvMaxmax.LeftUnit = 330;
            this.txtQvMaxmax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtQvMaxmax.Location = new System.Drawing.Point(10, 124);
            this.txtQvMaxmax.Name = "txtQvMaxmax";
            this.txtQvMaxmax.ObjectNameText = "FrontendCalcs_VolFlowValuesRangeInUserUnit_max";
            this.txtQvMaxmax.ObjectNameUnit = "CustomUnit_Qv";
            this.txtQvMaxmax.Size = new System.Drawing.Size(460, 21);
            this.txtQvMaxmax.TabIndex = 22;
            this.txtQvMaxmax.WidthLabel = 190;
            // 
            // txtQvMax2
            // 
            this.txtQvMax2.CaptionLabel = "Qv max 2";
            this.txtQvMax2.LeftText = 200;
            this.txtQvMax2.TextWidth = 120;
            this.txtQvMax2.LeftUnit = 330;
            this.txtQvMax2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtQvMax2.Location = new System.Drawing.Point(10, 150);
            this.txtQvMax2.Name = "txtQvMax2";
            this.txtQvMax2.ObjectNameUnit = "CustomUnit_Qv";
            this.txtQvMax2.Size = new System.Drawing.Size(460, 21);
            this.txtQvMax2.TabIndex = 23;
            this.txtQvMax2.WidthLabel = 190;
            // 
            // txtQvMaxmin2
            // 
            this.txtQvMaxmin2.CaptionLabel = "Qv max 2 min";
            this.txtQvMaxmin2.LeftText = 200;
            this.txtQvMaxmin2.TextWidth = 120;
            this.txtQvMaxmin2.LeftUnit = 330;
            this.txtQvMaxmin2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtQvMaxmin2.Location = new System.Drawing.Point(10, 176);
            this.txtQvMaxmin2.Name = "txtQvMaxmin2";
            this.txtQvMaxmin2.ObjectNameUnit = "CustomUnit_Qv";
            this.txtQvMaxmin2.Size = new System.Drawing.Size(460, 21);
            this.txtQvMaxmin2.TabIndex = 24;
            this.txtQvMaxmin2.WidthLabel = 190;
            // 
            // txtQvMaxmax2
            // 
            this.txtQvMaxmax2.CaptionLabel = "Qv max 2 max";
            this.txtQvMaxmax2.LeftText = 200;
            this.txtQvMaxmax2.TextWidth = 120;
            this.txtQvMaxmax2.LeftUnit = 330;
            this.txtQvMaxmax2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtQvMaxmax2.Location = new System.Drawing.Point(10, 202);
            this.txtQvMaxmax2.Name = "txtQvMaxmax2";
            this.txtQvMaxmax2.ObjectNameUnit = "CustomUnit_Qv";
            this.txtQvMaxmax2.Size = new System.Drawing.Size(460, 21);
            this.txtQvMaxmax2.TabIndex = 25;
            this.txtQvMaxmax2.WidthLabel = 190;
            // 
            // txtQvatTrefMax
            // 
            this.txtQvatTrefMax.CaptionLabel = "Qv at Tref max";
            this.txtQvatTrefMax.LeftText = 200;
            this.txtQvatTrefMax.TextWidth = 120;
            this.txtQvatTrefMax.LeftUnit = 330;
            this.txtQvatTrefMax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtQvatTrefMax.Location = new System.Drawing.Point(10, 228);
            this.txtQvatTrefMax.Name = "txtQvatTrefMax";
            this.txtQvatTrefMax.ObjectNameUnit = "CustomUnit_Qv";
            this.txtQvatTrefMax.Size = new System.Drawing.Size(460, 21);
            this.txtQvatTrefMax.TabIndex = 26;
            this.txtQvatTrefMax.WidthLabel = 190;
            // 
            // txtNetQvMax
            // 
            this.txtNetQvMax.CaptionLabel = "Net Qv max";
            this.txtNetQvMax.LeftText = 200;
            this.txtNetQvMax.TextWidth = 120;
            this.txtNetQvMax.LeftUnit = 330;
            this.txtNetQvMax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNetQvMax.Location = new System.Drawing.Point(10, 254);
            this.txtNetQvMax.Name = "txtNetQvMax";
            this.txtNetQvMax.ObjectNameUnit = "CustomUnit_Qv";
            this.txtNetQvMax.Size = new System.Drawing.Size(460, 21);
            this.txtNetQvMax.TabIndex = 27;
            this.txtNetQvMax.WidthLabel = 190;
            // 
            // txtNetQmMax
            // 
            this.txtNetQmMax.CaptionLabel = "Net Qm max";
            this.txtNetQmMax.LeftText = 200;
            this.txtNetQmMax.TextWidth = 120;
            this.txtNetQmMax.LeftUnit = 330;
            this.txtNetQmMax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNetQmMax.Location = new System.Drawing.Point(10, 280);
            this.txtNetQmMax.Name = "txtNetQmMax";
            this.txtNetQmMax.ObjectNameUnit = "CustomUnit_Qm";
            this.txtNetQmMax.Size = new System.Drawing.Size(460, 21);
            this.txtNetQmMax.TabIndex = 28;
            this.txtNetQmMax.WidthLabel = 190;
            // 
            // txtDensityMin
            // 
            this.txtDensityMin.CaptionLabel = "Density min";
            this.txtDensityMin.LeftText = 200;
            this.txtDensityMin.TextWidth = 120;
            this.txtDensityMin.LeftUnit = 330;
            this.txtDensityMin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDensityMin.Location = new System.Drawing.Point(10, 780);
            this.txtDensityMin.Name = "txtDensityMin";
            this.txtDensityMin.ObjectNameText = "FrontendCalcs_DensityMinScaling";
            this.txtDensityMin.ObjectNameUnit = "CustomUnit_Density";
            this.txtDensityMin.Size = new System.Drawing.Size(460, 21);
            this.txtDensityMin.TabIndex = 29;
            this.txtDensityMin.WidthLabel = 190;
            // 
            // txtDensityMax
            // 
            this.txtDensityMax.CaptionLabel = "Density max";
            this.txtDensityMax.LeftText = 200;
            this.txtDensityMax.TextWidth = 120;
            this.txtDensityMax.LeftUnit = 330;
            this.txtDensityMax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDensityMax.Location = new System.Drawing.Point(10, 806);
            this.txtDensityMax.Name = "txtDensityMax";
            this.txtDensityMax.ObjectNameText = "FrontendCalcs_DensityMaxScaling";
            this.txtDensityMax.ObjectNameUnit = "CustomUnit_Density";
            this.txtDensityMax.Size = new System.Drawing.Size(460, 21);
            this.txtDensityMax.TabIndex = 30;
            this.txtDensityMax.WidthLabel = 190;
            // 
            // txtDensityatTrefMin
            // 
            this.txtDensityatTrefMin.CaptionLabel = "Density at Tref min";
            this.txtDensityatTrefMin.LeftText = 200;
            this.txtDensityatTrefMin.TextWidth = 120;
            this.txtDensityatTrefMin.LeftUnit = 330;
            this.txtDensityatTrefMin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDensityatTrefMin.Location = new System.Drawing.Point(10, 832);
            this.txtDensityatTrefMin.Name = "txtDensityatTrefMin";
            this.txtDensityatTrefMin.ObjectNameUnit = "CustomUnit_Density";
            this.txtDensityatTrefMin.Size = new System.Drawing.Size(460, 21);
            this.txtDensityatTrefMin.TabIndex = 31;
            this.txtDensityatTrefMin.WidthLabel = 190;
            // 
            // txtDensityatTrefMax
            // 
            this.txtDensityatTrefMax.CaptionLabel = "Density at Tref max";
            this.txtDensityatTrefMax.LeftText = 200;
            this.txtDensityatTrefMax.TextWidth = 120;
            this.txtDensityatTrefMax.LeftUnit = 330;
            this.txtDensityatTrefMax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDensityatTrefMax.Location = new System.Drawing.Point(10, 858);
            this.txtDensityatTrefMax.Name = "txtDensityatTrefMax";
            this.txtDensityatTrefMax.ObjectNameUnit = "CustomUnit_Density";
            this.txtDensityatTrefMax.Size = new System.Drawing.Size(460, 21);
            this.txtDensityatTrefMax.TabIndex = 32;
            this.txtDensityatTrefMax.WidthLabel = 190;
            // 
            // txtTempMax
            // 
            this.txtTempMax.CaptionLabel = "Temperature max";
            this.txtTempMax.LeftText = 200;
            this.txtTempMax.TextWidth = 120;
            this.txtTempMax.LeftUnit = 330;
            this.txtTempMax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTempMax.Location = new System.Drawing.Point(10, 884);
            this.txtTempMax.Name = "txtTempMax";
            this.txtTempMax.ObjectNameText = "FrontendCalcs_TempMaxScaling";
            this.txtTempMax.Size = new System.Drawing.Size(460, 21);
            this.txtTempMax.TabIndex = 33;
            this.txtTempMax.WidthLabel = 190;
            // 
            // txtConcMin
            // 
            this.txtConcMin.CaptionLabel = "Concentration min";
            this.txtConcMin.LeftText = 200;
            this.txtConcMin.TextWidth = 120;
            this.txtConcMin.LeftUnit = 330;
            this.txtConcMin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtConcMin.Location = new System.Drawing.Point(10, 910);
            this.txtConcMin.Name = "txtConcMin";
            this.txtConcMin.Size = new System.Drawing.Size(460, 21);
            this.txtConcMin.TabIndex = 34;
            this.txtConcMin.WidthLabel = 190;
            // 
            // txtConcMax
            // 
            this.txtConcMax.CaptionLabel = "Concentration max";
            this.txtConcMax.LeftText = 200;
            this.txtConcMax.TextWidth = 120;
            this.txtConcMax.LeftUnit = 330;
            this.txtConcMax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtConcMax.Location = new System.Drawing.Point(10, 936);
            this.txtConcMax.Name = "txtConcMax";
            this.txtConcMax.Size = new System.Drawing.Size(460, 21);
            this.txtConcMax.TabIndex = 35;
            this.txtConcMax.WidthLabel = 190;
            // 
            // DeviceSetupSensor
            // 
            this.AutoScroll = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grpSensor);
            this.Name = "DeviceSetupSensor";
            this.Size = new System.Drawing.Size(544, 1000);
            this.grpSensor.ResumeLayout(false);
            this.grpOperatingMode.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
