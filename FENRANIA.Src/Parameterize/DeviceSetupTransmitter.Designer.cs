namespace FENRANIA.Src.Parameterize
{
    partial class DeviceSetupTransmitter
    {
        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpTransmitter = new System.Windows.Forms.GroupBox();
            this.txtTXTAG = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtTXLocationTAG = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.cboPlantDataSync = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.grpUnits = new System.Windows.Forms.GroupBox();
            this.cboUnitQm = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.cboUnitQv = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.cboUnitDensity = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.cboUnitTemperature = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.cboUnitMassTotalizer = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.cboUnitVolumeTotalizer = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.cboUnitConcentration = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.cboPressureUnit = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.grpProgUnitQm = new System.Windows.Forms.GroupBox();
            this.txtProgUnitNameQm = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtProgUnitFactorQm = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.grpProgUnitQv = new System.Windows.Forms.GroupBox();
            this.txtProgUnitNameQv = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtProgUnitFactorQv = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.grpProgUnitDensity = new System.Windows.Forms.GroupBox();
            this.txtProgUnitNameDensity = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtProgUnitFactorDensity = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.grpProgUnitMassTotalizer = new System.Windows.Forms.GroupBox();
            this.txtProgUnitNameMassTot = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtProgUnitFactorMassTot = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.grpProgUnitVolTotalizer = new System.Windows.Forms.GroupBox();
            this.txtProgUnitNameVolTot = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtProgUnitFactorVolTot = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.grpDensity = new System.Windows.Forms.GroupBox();
            this.cboDensityMode = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.txtDensityFixedValue = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.grpDamping = new System.Windows.Forms.GroupBox();
            this.txtDampingQm = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtDampingDensity = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.grpCutOffs = new System.Windows.Forms.GroupBox();
            this.txtLowFlowCutOff = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtLowFlowHysteresis = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtDensityCutOff = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.grpFeatureSettings = new System.Windows.Forms.GroupBox();
            this.cboDensiMassOnOff = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.txtDensiMassCode = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.cboFillMassOnOff = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.txtFillMassCode = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.cboVerificationOnOff = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.txtVeriMassCode = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.grpConcentration = new System.Windows.Forms.GroupBox();
            this.cboMedium = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.cboSubMatrixSelection = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.txtConcZeroMatrix1 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtConcZeroMatrix2 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtReferenceTemperature = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.grpFieldOptimization = new System.Windows.Forms.GroupBox();
            this.txtDensityCorrection = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtQmCorrection = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.grpPressureCorrection = new System.Windows.Forms.GroupBox();
            this.txtPressureLevel = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.grpHoldLastGoodVal = new System.Windows.Forms.GroupBox();
            this.txtThresholdHold = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtThresholdRelease = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtHoldTime = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.grpTransmitter.SuspendLayout();
            this.grpUnits.SuspendLayout();
            this.grpProgUnitQm.SuspendLayout();
            this.grpProgUnitQv.SuspendLayout();
            this.grpProgUnitDensity.SuspendLayout();
            this.grpProgUnitMassTotalizer.SuspendLayout();
            this.grpProgUnitVolTotalizer.SuspendLayout();
            this.grpDensity.SuspendLayout();
            this.grpDamping.SuspendLayout();
            this.grpCutOffs.SuspendLayout();
            this.grpFeatureSettings.SuspendLayout();
            this.grpConcentration.SuspendLayout();
            this.grpFieldOptimization.SuspendLayout();
            this.grpPressureCorrection.SuspendLayout();
            this.grpHoldLastGoodVal.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpTransmitter
            // 
            this.grpTransmitter.Controls.Add(this.txtTXTAG);
            this.grpTransmitter.Controls.Add(this.txtTXLocationTAG);
            this.grpTransmitter.Controls.Add(this.cboPlantDataSync);
            this.grpTransmitter.Location = new System.Drawing.Point(12, 12);
            this.grpTransmitter.Name = "grpTransmitter";
            this.grpTransmitter.Size = new System.Drawing.Size(520, 106);
            this.grpTransmitter.TabIndex = 0;
            this.grpTransmitter.TabStop = false;
            this.grpTransmitter.Text = "Transmitter";
            // 
            // txtTXTAG
            // 
            this.txtTXTAG.CaptionLabel = "TAG";
            this.txtTXTAG.LeftText = 200;
            this.txtTXTAG.TextWidth = 120;
            this.txtTXTAG.LeftUnit = 330;
            this.txtTXTAG.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTXTAG.Location = new System.Drawing.Point(10, 20);
            this.txtTXTAG.Name = "txtTXTAG";
            this.txtTXTAG.ObjectNameText = "TAG";
            this.txtTXTAG.Size = new System.Drawing.Size(460, 21);
            this.txtTXTAG.TabIndex = 1;
            this.txtTXTAG.WidthLabel = 190;
            // 
            // txtTXLocationTAG
            // 
            this.txtTXLocationTAG.CaptionLabel = "Location TAG";
            this.txtTXLocationTAG.LeftText = 200;
            this.txtTXLocationTAG.TextWidth = 120;
            this.txtTXLocationTAG.LeftUnit = 330;
            this.txtTXLocationTAG.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTXLocationTAG.Location = new System.Drawing.Point(10, 46);
            this.txtTXLocationTAG.Name = "txtTXLocationTAG";
            this.txtTXLocationTAG.Size = new System.Drawing.Size(460, 21);
            this.txtTXLocationTAG.TabIndex = 2;
            this.txtTXLocationTAG.WidthLabel = 190;
            // 
            // cboPlantDataSync
            // 
            this.cboPlantDataSync.CaptionLabel = "Plant data sync";
            this.cboPlantDataSync.LeftCombo = 200;
            this.cboPlantDataSync.Location = new System.Drawing.Point(10, 72);
            this.cboPlantDataSync.Name = "cboPlantDataSync";
            this.cboPlantDataSync.Size = new System.Drawing.Size(460, 21);
            this.cboPlantDataSync.TabIndex = 3;
            this.cboPlantDataSync.WidthLabel = 190;
            // 
            // grpUnits
            // 
            this.grpUnits.Controls.Add(this.cboUnitQm);
            this.grpUnits.Controls.Add(this.cboUnitQv);
            this.grpUnits.Controls.Add(this.cboUnitDensity);
            this.grpUnits.Controls.Add(this.cboUnitTemperature);
            this.grpUnits.Controls.Add(this.cboUnitMassTotalizer);
            this.grpUnits.Controls.Add(this.cboUnitVolumeTotalizer);
            this.grpUnits.Controls.Add(this.cboUnitConcentration);
            this.grpUnits.Controls.Add(this.cboPressureUnit);
            this.grpUnits.Location = new System.Drawing.Point(12, 124);
            this.grpUnits.Name = "grpUnits";
            this.grpUnits.Size = new System.Drawing.Size(520, 236);
            this.grpUnits.TabIndex = 4;
            this.grpUnits.TabStop = false;
            this.grpUnits.Text = "Units";
            // 
            // cboUnitQm
            // 
            this.cboUnitQm.CaptionLabel = "Mass flow";
            this.cboUnitQm.LeftCombo = 200;
            this.cboUnitQm.Location = new System.Drawing.Point(10, 20);
            this.cboUnitQm.Name = "cboUnitQm";
            this.cboUnitQm.ObjectNameCombo = "FrontendCalcs_MassFlowValuesUnits";
            this.cboUnitQm.Size = new System.Drawing.Size(460, 21);
            this.cboUnitQm.TabIndex = 5;
            this.cboUnitQm.WidthLabel = 190;
            // 
            // cboUnitQv
            // 
            this.cboUnitQv.CaptionLabel = "Volume flow";
            this.cboUnitQv.LeftCombo = 200;
            this.cboUnitQv.Location = new System.Drawing.Point(10, 46);
            this.cboUnitQv.Name = "cboUnitQv";
            this.cboUnitQv.ObjectNameCombo = "FrontendCalcs_VolFlowValuesUnits";
            this.cboUnitQv.Size = new System.Drawing.Size(460, 21);
            this.cboUnitQv.TabIndex = 6;
            this.cboUnitQv.WidthLabel = 190;
            // 
            // cboUnitDensity
            // 
            this.cboUnitDensity.CaptionLabel = "Density";
            this.cboUnitDensity.LeftCombo = 200;
            this.cboUnitDensity.Location = new System.Drawing.Point(10, 72);
            this.cboUnitDensity.Name = "cboUnitDensity";
            this.cboUnitDensity.ObjectNameCombo = "FrontendCalcs_DensityValuesUnits";
            this.cboUnitDensity.Size = new System.Drawing.Size(460, 21);
            this.cboUnitDensity.TabIndex = 7;
            this.cboUnitDensity.WidthLabel = 190;
            // 
            // cboUnitTemperature
            // 
            this.cboUnitTemperature.CaptionLabel = "Temperature";
            this.cboUnitTemperature.LeftCombo = 200;
            this.cboUnitTemperature.Location = new System.Drawing.Point(10, 98);
            this.cboUnitTemperature.Name = "cboUnitTemperature";
            this.cboUnitTemperature.ObjectNameCombo = "FrontendCalcs_TemperatureValuesUnits";
            this.cboUnitTemperature.Size = new System.Drawing.Size(460, 21);
            this.cboUnitTemperature.TabIndex = 8;
            this.cboUnitTemperature.WidthLabel = 190;
            // 
            // cboUnitMassTotalizer
            // 
            this.cboUnitMassTotalizer.CaptionLabel = "Mass totalizer";
            this.cboUnitMassTotalizer.LeftCombo = 200;
            this.cboUnitMassTotalizer.Location = new System.Drawing.Point(10, 124);
            this.cboUnitMassTotalizer.Name = "cboUnitMassTotalizer";
            this.cboUnitMassTotalizer.ObjectNameCombo = "Totalizer_totQmUnitCode";
            this.cboUnitMassTotalizer.Size = new System.Drawing.Size(460, 21);
            this.cboUnitMassTotalizer.TabIndex = 9;
            this.cboUnitMassTotalizer.WidthLabel = 190;
            // 
            // cboUnitVolumeTotalizer
            // 
            this.cboUnitVolumeTotalizer.CaptionLabel = "Volume totalizer";
            this.cboUnitVolumeTotalizer.LeftCombo = 200;
            this.cboUnitVolumeTotalizer.Location = new System.Drawing.Point(10, 150);
            this.cboUnitVolumeTotalizer.Name = "cboUnitVolumeTotalizer";
            this.cboUnitVolumeTotalizer.ObjectNameCombo = "Totalizer_totQvUnitCode";
            this.cboUnitVolumeTotalizer.Size = new System.Drawing.Size(460, 21);
            this.cboUnitVolumeTotalizer.TabIndex = 10;
            this.cboUnitVolumeTotalizer.WidthLabel = 190;
            // 
            // cboUnitConcentration
            // 
            this.cboUnitConcentration.CaptionLabel = "Concentration";
            this.cboUnitConcentration.LeftCombo = 200;
            this.cboUnitConcentration.Location = new System.Drawing.Point(10, 176);
            this.cboUnitConcentration.Name = "cboUnitConcentration";
            this.cboUnitConcentration.ObjectNameCombo = "DensiMassCalc_concUnitSelection";
            this.cboUnitConcentration.Size = new System.Drawing.Size(460, 21);
            this.cboUnitConcentration.TabIndex = 11;
            this.cboUnitConcentration.WidthLabel = 190;
            // 
            // cboPressureUnit
            // 
            this.cboPressureUnit.CaptionLabel = "Pressure";
            this.cboPressureUnit.LeftCombo = 200;
            this.cboPressureUnit.Location = new System.Drawing.Point(10, 202);
            this.cboPressureUnit.Name = "cboPressureUnit";
            this.cboPressureUnit.Size = new System.Drawing.Size(460, 21);
            this.cboPressureUnit.TabIndex = 12;
            this.cboPressureUnit.WidthLabel = 190;
            // 
            // grpProgUnitQm
            // 
            this.grpProgUnitQm.Controls.Add(this.txtProgUnitNameQm);
            this.grpProgUnitQm.Controls.Add(this.txtProgUnitFactorQm);
            this.grpProgUnitQm.Location = new System.Drawing.Point(12, 366);
            this.grpProgUnitQm.Name = "grpProgUnitQm";
            this.grpProgUnitQm.Size = new System.Drawing.Size(520, 80);
            this.grpProgUnitQm.TabIndex = 13;
            this.grpProgUnitQm.TabStop = false;
            this.grpProgUnitQm.Text = "Programmable unit Qm";
            // 
            // txtProgUnitNameQm
            // 
            this.txtProgUnitNameQm.CaptionLabel = "Unit name";
            this.txtProgUnitNameQm.LeftText = 200;
            this.txtProgUnitNameQm.TextWidth = 120;
            this.txtProgUnitNameQm.LeftUnit = 330;
            this.txtProgUnitNameQm.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtProgUnitNameQm.Location = new System.Drawing.Point(10, 20);
            this.txtProgUnitNameQm.Name = "txtProgUnitNameQm";
            this.txtProgUnitNameQm.ObjectNameText = "FrontendCalcs_MassFlowCustomUnitsStrg";
            this.txtProgUnitNameQm.Size = new System.Drawing.Size(460, 21);
            this.txtProgUnitNameQm.TabIndex = 14;
            this.txtProgUnitNameQm.WidthLabel = 190;
            // 
            // txtProgUnitFactorQm
            // 
            this.txtProgUnitFactorQm.CaptionLabel = "Unit factor";
            this.txtProgUnitFactorQm.LeftText = 200;
            this.txtProgUnitFactorQm.TextWidth = 120;
            this.txtProgUnitFactorQm.LeftUnit = 330;
            this.txtProgUnitFactorQm.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtProgUnitFactorQm.Location = new System.Drawing.Point(10, 46);
            this.txtProgUnitFactorQm.Name = "txtProgUnitFactorQm";
            this.txtProgUnitFactorQm.ObjectNameText = "FrontendCalcs_MassFlowValuesUserUnitConvFactor";
            this.txtProgUnitFactorQm.Size = new System.Drawing.Size(460, 21);
            this.txtProgUnitFactorQm.TabIndex = 15;
            this.txtProgUnitFactorQm.WidthLabel = 190;
            // 
            // grpProgUnitQv
            // 
            this.grpProgUnitQv.Controls.Add(this.txtProgUnitNameQv);
            this.grpProgUnitQv.Controls.Add(this.txtProgUnitFactorQv);
            this.grpProgUnitQv.Location = new System.Drawing.Point(12, 452);
            this.grpProgUnitQv.Name = "grpProgUnitQv";
            this.grpProgUnitQv.Size = new System.Drawing.Size(520, 80);
            this.grpProgUnitQv.TabIndex = 16;
            this.grpProgUnitQv.TabStop = false;
            this.grpProgUnitQv.Text = "Programmable unit Qv";
            // 
            // txtProgUnitNameQv
            // 
            this.txtProgUnitNameQv.CaptionLabel = "Unit name";
            this.txtProgUnitNameQv.LeftText = 200;
            this.txtProgUnitNameQv.TextWidth = 120;
            this.txtProgUnitNameQv.LeftUnit = 330;
            this.txtProgUnitNameQv.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtProgUnitNameQv.Location = new System.Drawing.Point(10, 20);
            this.txtProgUnitNameQv.Name = "txtProgUnitNameQv";
            this.txtProgUnitNameQv.ObjectNameText = "FrontendCalcs_VolumeFlowCustomUnitsStrg";
            this.txtProgUnitNameQv.Size = new System.Drawing.Size(460, 21);
            this.txtProgUnitNameQv.TabIndex = 17;
            this.txtProgUnitNameQv.WidthLabel = 190;
            // 
            // txtProgUnitFactorQv
            // 
            this.txtProgUnitFactorQv.CaptionLabel = "Unit factor";
            this.txtProgUnitFactorQv.LeftText = 200;
            this.txtProgUnitFactorQv.TextWidth = 120;
            this.txtProgUnitFactorQv.LeftUnit = 330;
            this.txtProgUnitFactorQv.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtProgUnitFactorQv.Location = new System.Drawing.Point(10, 46);
            this.txtProgUnitFactorQv.Name = "txtProgUnitFactorQv";
            this.txtProgUnitFactorQv.ObjectNameText = "FrontendCalcs_VolFlowValuesUserUnitConvFactor";
            this.txtProgUnitFactorQv.Size = new System.Drawing.Size(460, 21);
            this.txtProgUnitFactorQv.TabIndex = 18;
            this.txtProgUnitFactorQv.WidthLabel = 190;
            // 
            // grpProgUnitDensity
            // 
            this.grpProgUnitDensity.Controls.Add(this.txtProgUnitNameDensity);
            this.grpProgUnitDensity.Controls.Add(this.txtProgUnitFactorDensity);
            this.grpProgUnitDensity.Location = new System.Drawing.Point(12, 538);
            this.grpProgUnitDensity.Name = "grpProgUnitDensity";
            this.grpProgUnitDensity.Size = new System.Drawing.Size(520, 80);
            this.grpProgUnitDensity.TabIndex = 19;
            this.grpProgUnitDensity.TabStop = false;
            this.grpProgUnitDensity.Text = "Programmable unit density";
            // 
            // txtProgUnitNameDensity
            // 
            this.txtProgUnitNameDensity.CaptionLabel = "Unit name";
            this.txtProgUnitNameDensity.LeftText = 200;
            this.txtProgUnitNameDensity.TextWidth = 120;
            this.txtProgUnitNameDensity.LeftUnit = 330;
            this.txtProgUnitNameDensity.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtProgUnitNameDensity.Location = new System.Drawing.Point(10, 20);
            this.txtProgUnitNameDensity.Name = "txtProgUnitNameDensity";
            this.txtProgUnitNameDensity.ObjectNameText = "FrontendCalcs_DensityCustomUnitsStrg";
            this.txtProgUnitNameDensity.Size = new System.Drawing.Size(460, 21);
            this.txtProgUnitNameDensity.TabIndex = 20;
            this.txtProgUnitNameDensity.WidthLabel = 190;
            // 
            // txtProgUnitFactorDensity
            // 
            this.txtProgUnitFactorDensity.CaptionLabel = "Unit factor";
            this.txtProgUnitFactorDensity.LeftText = 200;
            this.txtProgUnitFactorDensity.TextWidth = 120;
            this.txtProgUnitFactorDensity.LeftUnit = 330;
            this.txtProgUnitFactorDensity.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtProgUnitFactorDensity.Location = new System.Drawing.Point(10, 46);
            this.txtProgUnitFactorDensity.Name = "txtProgUnitFactorDensity";
            this.txtProgUnitFactorDensity.ObjectNameText = "FrontendCalcs_DensityValuesUserUnitConvFactor";
            this.txtProgUnitFactorDensity.Size = new System.Drawing.Size(460, 21);
            this.txtProgUnitFactorDensity.TabIndex = 21;
            this.txtProgUnitFactorDensity.WidthLabel = 190;
            // 
            // grpProgUnitMassTotalizer
            // 
            this.grpProgUnitMassTotalizer.Controls.Add(this.txtProgUnitNameMassTot);
            this.grpProgUnitMassTotalizer.Controls.Add(this.txtProgUnitFactorMassTot);
            this.grpProgUnitMassTotalizer.Location = new System.Drawing.Point(12, 624);
            this.grpProgUnitMassTotalizer.Name = "grpProgUnitMassTotalizer";
            this.grpProgUnitMassTotalizer.Size = new System.Drawing.Size(520, 80);
            this.grpProgUnitMassTotalizer.TabIndex = 22;
            this.grpProgUnitMassTotalizer.TabStop = false;
            this.grpProgUnitMassTotalizer.Text = "Programmable unit mass totalizer";
            // 
            // txtProgUnitNameMassTot
            // 
            this.txtProgUnitNameMassTot.CaptionLabel = "Unit name";
            this.txtProgUnitNameMassTot.LeftText = 200;
            this.txtProgUnitNameMassTot.TextWidth = 120;
            this.txtProgUnitNameMassTot.LeftUnit = 330;
            this.txtProgUnitNameMassTot.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtProgUnitNameMassTot.Location = new System.Drawing.Point(10, 20);
            this.txtProgUnitNameMassTot.Name = "txtProgUnitNameMassTot";
            this.txtProgUnitNameMassTot.ObjectNameText = "UnitsOfMeasure_massCustomStrg";
            this.txtProgUnitNameMassTot.Size = new System.Drawing.Size(460, 21);
            this.txtProgUnitNameMassTot.TabIndex = 23;
            this.txtProgUnitNameMassTot.WidthLabel = 190;
            // 
            // txtProgUnitFactorMassTot
            // 
            this.txtProgUnitFactorMassTot.CaptionLabel = "Unit factor";
            this.txtProgUnitFactorMassTot.LeftText = 200;
            this.txtProgUnitFactorMassTot.TextWidth = 120;
            this.txtProgUnitFactorMassTot.LeftUnit = 330;
            this.txtProgUnitFactorMassTot.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtProgUnitFactorMassTot.Location = new System.Drawing.Point(10, 46);
            this.txtProgUnitFactorMassTot.Name = "txtProgUnitFactorMassTot";
            this.txtProgUnitFactorMassTot.ObjectNameText = "UnitsOfMeasure_MassConversionFactor";
            this.txtProgUnitFactorMassTot.Size = new System.Drawing.Size(460, 21);
            this.txtProgUnitFactorMassTot.TabIndex = 24;
            this.txtProgUnitFactorMassTot.WidthLabel = 190;
            // 
            // grpProgUnitVolTotalizer
            // 
            this.grpProgUnitVolTotalizer.Controls.Add(this.txtProgUnitNameVolTot);
            this.grpProgUnitVolTotalizer.Controls.Add(this.txtProgUnitFactorVolTot);
            this.grpProgUnitVolTotalizer.Location = new System.Drawing.Point(12, 710);
            this.grpProgUnitVolTotalizer.Name = "grpProgUnitVolTotalizer";
            this.grpProgUnitVolTotalizer.Size = new System.Drawing.Size(520, 80);
            this.grpProgUnitVolTotalizer.TabIndex = 25;
            this.grpProgUnitVolTotalizer.TabStop = false;
            this.grpProgUnitVolTotalizer.Text = "Programmable unit volume totalizer";
            // 
            // txtProgUnitNameVolTot
            // 
            this.txtProgUnitNameVolTot.CaptionLabel = "Unit name";
            this.txtProgUnitNameVolTot.LeftText = 200;
            this.txtProgUnitNameVolTot.TextWidth = 120;
            this.txtProgUnitNameVolTot.LeftUnit = 330;
            this.txtProgUnitNameVolTot.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtProgUnitNameVolTot.Location = new System.Drawing.Point(10, 20);
            this.txtProgUnitNameVolTot.Name = "txtProgUnitNameVolTot";
            this.txtProgUnitNameVolTot.ObjectNameText = "UnitsOfMeasure_volumeCustomStrg";
            this.txtProgUnitNameVolTot.Size = new System.Drawing.Size(460, 21);
            this.txtProgUnitNameVolTot.TabIndex = 26;
            this.txtProgUnitNameVolTot.WidthLabel = 190;
            // 
            // txtProgUnitFactorVolTot
            // 
            this.txtProgUnitFactorVolTot.CaptionLabel = "Unit factor";
            this.txtProgUnitFactorVolTot.LeftText = 200;
            this.txtProgUnitFactorVolTot.TextWidth = 120;
            this.txtProgUnitFactorVolTot.LeftUnit = 330;
            this.txtProgUnitFactorVolTot.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtProgUnitFactorVolTot.Location = new System.Drawing.Point(10, 46);
            this.txtProgUnitFactorVolTot.Name = "txtProgUnitFactorVolTot";
            this.txtProgUnitFactorVolTot.ObjectNameText = "UnitsOfMeasure_VolumeConversionFactor";
            this.txtProgUnitFactorVolTot.Size = new System.Drawing.Size(460, 21);
            this.txtProgUnitFactorVolTot.TabIndex = 27;
            this.txtProgUnitFactorVolTot.WidthLabel = 190;
            // 
            // grpDensity
            // 
            this.grpDensity.Controls.Add(this.cboDensityMode);
            this.grpDensity.Controls.Add(this.txtDensityFixedValue);
            this.grpDensity.Location = new System.Drawing.Point(12, 796);
            this.grpDensity.Name = "grpDensity";
            this.grpDensity.Size = new System.Drawing.Size(520, 80);
            this.grpDensity.TabIndex = 28;
            this.grpDensity.TabStop = false;
            this.grpDensity.Text = "Density";
            // 
            // cboDensityMode
            // 
            this.cboDensityMode.CaptionLabel = "Density mode";
            this.cboDensityMode.LeftCombo = 200;
            this.cboDensityMode.Location = new System.Drawing.Point(10, 20);
            this.cboDensityMode.Name = "cboDensityMode";
            this.cboDensityMode.ObjectNameCombo = "FrontendCalcs_DensityMode";
            this.cboDensityMode.Size = new System.Drawing.Size(460, 21);
            this.cboDensityMode.TabIndex = 29;
            this.cboDensityMode.WidthLabel = 190;
            // 
            // txtDensityFixedValue
            // 
            this.txtDensityFixedValue.CaptionLabel = "Fixed density value";
            this.txtDensityFixedValue.LeftText = 200;
            this.txtDensityFixedValue.TextWidth = 120;
            this.txtDensityFixedValue.LeftUnit = 330;
            this.txtDensityFixedValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDensityFixedValue.Location = new System.Drawing.Point(10, 46);
            this.txtDensityFixedValue.Name = "txtDensityFixedValue";
            this.txtDensityFixedValue.ObjectNameUnit = "CustomUnit_Density";
            this.txtDensityFixedValue.Size = new System.Drawing.Size(460, 21);
            this.txtDensityFixedValue.TabIndex = 30;
            this.txtDensityFixedValue.WidthLabel = 190;
            // 
            // grpDamping
            // 
            this.grpDamping.Controls.Add(this.txtDampingQm);
            this.grpDamping.Controls.Add(this.txtDampingDensity);
            this.grpDamping.Location = new System.Drawing.Point(12, 882);
            this.grpDamping.Name = "grpDamping";
            this.grpDamping.Size = new System.Drawing.Size(520, 80);
            this.grpDamping.TabIndex = 31;
            this.grpDamping.TabStop = false;
            this.grpDamping.Text = "Damping";
            // 
            // txtDampingQm
            // 
            this.txtDampingQm.CaptionLabel = "Damping Qm";
            this.txtDampingQm.LeftText = 200;
            this.txtDampingQm.TextWidth = 120;
            this.txtDampingQm.LeftUnit = 330;
            this.txtDampingQm.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDampingQm.Location = new System.Drawing.Point(10, 20);
            this.txtDampingQm.Name = "txtDampingQm";
            this.txtDampingQm.ObjectNameText = "damping";
            this.txtDampingQm.Size = new System.Drawing.Size(460, 21);
            this.txtDampingQm.TabIndex = 32;
            this.txtDampingQm.WidthLabel = 190;
            // 
            // txtDampingDensity
            // 
            this.txtDampingDensity.CaptionLabel = "Damping density";
            this.txtDampingDensity.LeftText = 200;
            this.txtDampingDensity.TextWidth = 120;
            this.txtDampingDensity.LeftUnit = 330;
            this.txtDampingDensity.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDampingDensity.Location = new System.Drawing.Point(10, 46);
            this.txtDampingDensity.Name = "txtDampingDensity";
            this.txtDampingDensity.Size = new System.Drawing.Size(460, 21);
            this.txtDampingDensity.TabIndex = 33;
            this.txtDampingDensity.WidthLabel = 190;
            // 
            // grpCutOffs
            // 
            this.grpCutOffs.Controls.Add(this.txtLowFlowCutOff);
            this.grpCutOffs.Controls.Add(this.txtLowFlowHysteresis);
            this.grpCutOffs.Controls.Add(this.txtDensityCutOff);
            this.grpCutOffs.Location = new System.Drawing.Point(12, 968);
            this.grpCutOffs.Name = "grpCutOffs";
            this.grpCutOffs.Size = new System.Drawing.Size(520, 106);
            this.grpCutOffs.TabIndex = 34;
            this.grpCutOffs.TabStop = false;
            this.grpCutOffs.Text = "Cut-offs";
            // 
            // txtLowFlowCutOff
            // 
            this.txtLowFlowCutOff.CaptionLabel = "Low flow cut-off";
            this.txtLowFlowCutOff.LeftText = 200;
            this.txtLowFlowCutOff.TextWidth = 120;
            this.txtLowFlowCutOff.LeftUnit = 330;
            this.txtLowFlowCutOff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLowFlowCutOff.Location = new System.Drawing.Point(10, 20);
            this.txtLowFlowCutOff.Name = "txtLowFlowCutOff";
            this.txtLowFlowCutOff.Size = new System.Drawing.Size(460, 21);
            this.txtLowFlowCutOff.TabIndex = 35;
            this.txtLowFlowCutOff.WidthLabel = 190;
            // 
            // txtLowFlowHysteresis
            // 
            this.txtLowFlowHysteresis.CaptionLabel = "Low flow hysteresis";
            this.txtLowFlowHysteresis.LeftText = 200;
            this.txtLowFlowHysteresis.TextWidth = 120;
            this.txtLowFlowHysteresis.LeftUnit = 330;
            this.txtLowFlowHysteresis.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLowFlowHysteresis.Location = new System.Drawing.Point(10, 46);
            this.txtLowFlowHysteresis.Name = "txtLowFlowHysteresis";
            this.txtLowFlowHysteresis.Size = new System.Drawing.Size(460, 21);
            this.txtLowFlowHysteresis.TabIndex = 36;
            this.txtLowFlowHysteresis.WidthLabel = 190;
            // 
            // txtDensityCutOff
            // 
            this.txtDensityCutOff.CaptionLabel = "Density cut-off";
            this.txtDensityCutOff.LeftText = 200;
            this.txtDensityCutOff.TextWidth = 120;
            this.txtDensityCutOff.LeftUnit = 330;
            this.txtDensityCutOff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDensityCutOff.Location = new System.Drawing.Point(10, 72);
            this.txtDensityCutOff.Name = "txtDensityCutOff";
            this.txtDensityCutOff.ObjectNameUnit = "CustomUnit_Density";
            this.txtDensityCutOff.Size = new System.Drawing.Size(460, 21);
            this.txtDensityCutOff.TabIndex = 37;
            this.txtDensityCutOff.WidthLabel = 190;
            // 
            // grpFeatureSettings
            // 
            this.grpFeatureSettings.Controls.Add(this.cboDensiMassOnOff);
            this.grpFeatureSettings.Controls.Add(this.txtDensiMassCode);
            this.grpFeatureSettings.Controls.Add(this.cboFillMassOnOff);
            this.grpFeatureSettings.Controls.Add(this.txtFillMassCode);
            this.grpFeatureSettings.Controls.Add(this.cboVerificationOnOff);
            this.grpFeatureSettings.Controls.Add(this.txtVeriMassCode);
            this.grpFeatureSettings.Location = new System.Drawing.Point(12, 1080);
            this.grpFeatureSettings.Name = "grpFeatureSettings";
            this.grpFeatureSettings.Size = new System.Drawing.Size(520, 184);
            this.grpFeatureSettings.TabIndex = 38;
            this.grpFeatureSettings.TabStop = false;
            this.grpFeatureSettings.Text = "Feature settings";
            // 
            // cboDensiMassOnOff
            // 
            this.cboDensiMassOnOff.CaptionLabel = "DensiMass";
            this.cboDensiMassOnOff.LeftCombo = 200;
            this.cboDensiMassOnOff.Location = new System.Drawing.Point(10, 20);
            this.cboDensiMassOnOff.Name = "cboDensiMassOnOff";
            this.cboDensiMassOnOff.ObjectNameCombo = "PrimaryCalcs_DensiMassEnabledState";
            this.cboDensiMassOnOff.Size = new System.Drawing.Size(460, 21);
            this.cboDensiMassOnOff.TabIndex = 39;
            this.cboDensiMassOnOff.WidthLabel = 190;
            // 
            // txtDensiMassCode
            // 
            this.txtDensiMassCode.CaptionLabel = "DensiMass code";
            this.txtDensiMassCode.LeftText = 200;
            this.txtDensiMassCode.TextWidth = 120;
            this.txtDensiMassCode.LeftUnit = 330;
            this.txtDensiMassCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDensiMassCode.Location = new System.Drawing.Point(10, 46);
            this.txtDensiMassCode.Name = "txtDensiMassCode";
            this.txtDensiMassCode.Size = new System.Drawing.Size(460, 21);
            this.txtDensiMassCode.TabIndex = 40;
            this.txtDensiMassCode.WidthLabel = 190;
            // 
            // cboFillMassOnOff
            // 
            this.cboFillMassOnOff.CaptionLabel = "FillMass";
            this.cboFillMassOnOff.LeftCombo = 200;
            this.cboFillMassOnOff.Location = new System.Drawing.Point(10, 72);
            this.cboFillMassOnOff.Name = "cboFillMassOnOff";
            this.cboFillMassOnOff.Size = new System.Drawing.Size(460, 21);
            this.cboFillMassOnOff.TabIndex = 41;
            this.cboFillMassOnOff.WidthLabel = 190;
            // 
            // txtFillMassCode
            // 
            this.txtFillMassCode.CaptionLabel = "FillMass code";
            this.txtFillMassCode.LeftText = 200;
            this.txtFillMassCode.TextWidth = 120;
            this.txtFillMassCode.LeftUnit = 330;
            this.txtFillMassCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFillMassCode.Location = new System.Drawing.Point(10, 98);
            this.txtFillMassCode.Name = "txtFillMassCode";
            this.txtFillMassCode.Size = new System.Drawing.Size(460, 21);
            this.txtFillMassCode.TabIndex = 42;
            this.txtFillMassCode.WidthLabel = 190;
            // 
            // cboVerificationOnOff
            // 
            this.cboVerificationOnOff.CaptionLabel = "Verification";
            this.cboVerificationOnOff.LeftCombo = 200;
            this.cboVerificationOnOff.Location = new System.Drawing.Point(10, 124);
            this.cboVerificationOnOff.Name = "cboVerificationOnOff";
            this.cboVerificationOnOff.ObjectNameCombo = "PrimaryCalcs_VerificationEnabledState";
            this.cboVerificationOnOff.Size = new System.Drawing.Size(460, 21);
            this.cboVerificationOnOff.TabIndex = 43;
            this.cboVerificationOnOff.WidthLabel = 190;
            // 
            // txtVeriMassCode
            // 
            this.txtVeriMassCode.CaptionLabel = "Verification code";
            this.txtVeriMassCode.LeftText = 200;
            this.txtVeriMassCode.TextWidth = 120;
            this.txtVeriMassCode.LeftUnit = 330;
            this.txtVeriMassCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtVeriMassCode.Location = new System.Drawing.Point(10, 150);
            this.txtVeriMassCode.Name = "txtVeriMassCode";
            this.txtVeriMassCode.Size = new System.Drawing.Size(460, 21);
            this.txtVeriMassCode.TabIndex = 44;
            this.txtVeriMassCode.WidthLabel = 190;
            // 
            // grpConcentration
            // 
            this.grpConcentration.Controls.Add(this.cboMedium);
            this.grpConcentration.Controls.Add(this.cboSubMatrixSelection);
            this.grpConcentration.Controls.Add(this.txtConcZeroMatrix1);
            this.grpConcentration.Controls.Add(this.txtConcZeroMatrix2);
            this.grpConcentration.Controls.Add(this.txtReferenceTemperature);
            this.grpConcentration.Location = new System.Drawing.Point(12, 1270);
            this.grpConcentration.Name = "grpConcentration";
            this.grpConcentration.Size = new System.Drawing.Size(520, 158);
            this.grpConcentration.TabIndex = 45;
            this.grpConcentration.TabStop = false;
            this.grpConcentration.Text = "Concentration";
            // 
            // cboMedium
            // 
            this.cboMedium.CaptionLabel = "Medium";
            this.cboMedium.LeftCombo = 200;
            this.cboMedium.Location = new System.Drawing.Point(10, 20);
            this.cboMedium.Name = "cboMedium";
            this.cboMedium.ObjectNameCombo = "DensiMassCalc_matrixSelection";
            this.cboMedium.Size = new System.Drawing.Size(460, 21);
            this.cboMedium.TabIndex = 46;
            this.cboMedium.WidthLabel = 190;
            // 
            // cboSubMatrixSelection
            // 
            this.cboSubMatrixSelection.CaptionLabel = "Sub-matrix";
            this.cboSubMatrixSelection.LeftCombo = 200;
            this.cboSubMatrixSelection.Location = new System.Drawing.Point(10, 46);
            this.cboSubMatrixSelection.Name = "cboSubMatrixSelection";
            this.cboSubMatrixSelection.Size = new System.Drawing.Size(460, 21);
            this.cboSubMatrixSelection.TabIndex = 47;
            this.cboSubMatrixSelection.WidthLabel = 190;
            // 
            // txtConcZeroMatrix1
            // 
            this.txtConcZeroMatrix1.CaptionLabel = "Concentration zero matrix 1";
            this.txtConcZeroMatrix1.LeftText = 200;
            this.txtConcZeroMatrix1.TextWidth = 120;
            this.txtConcZeroMatrix1.LeftUnit = 330;
            this.txtConcZeroMatrix1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtConcZeroMatrix1.Location = new System.Drawing.Point(10, 72);
            this.txtConcZeroMatrix1.Name = "txtConcZeroMatrix1";
            this.txtConcZeroMatrix1.Size = new System.Drawing.Size(460, 21);
            this.txtConcZeroMatrix1.TabIndex = 48;
            this.txtConcZeroMatrix1.WidthLabel = 190;
            // 
            // txtConcZeroMatrix2
            // 
            this.txtConcZeroMatrix2.CaptionLabel = "Concentration zero matrix 2";
            this.txtConcZeroMatrix2.LeftText = 200;
            this.txtConcZeroMatrix2.TextWidth = 120;
            this.txtConcZeroMatrix2.LeftUnit = 330;
            this.txtConcZeroMatrix2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtConcZeroMatrix2.Location = new System.Drawing.Point(10, 98);
            this.txtConcZeroMatrix2.Name = "txtConcZeroMatrix2";
            this.txtConcZeroMatrix2.Size = new System.Drawing.Size(460, 21);
            this.txtConcZeroMatrix2.TabIndex = 49;
            this.txtConcZeroMatrix2.WidthLabel = 190;
            // 
            // txtReferenceTemperature
            // 
            this.txtReferenceTemperature.CaptionLabel = "Reference temperature";
            this.txtReferenceTemperature.LeftText = 200;
            this.txtReferenceTemperature.TextWidth = 120;
            this.txtReferenceTemperature.LeftUnit = 330;
            this.txtReferenceTemperature.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtReferenceTemperature.Location = new System.Drawing.Point(10, 124);
            this.txtReferenceTemperature.Name = "txtReferenceTemperature";
            this.txtReferenceTemperature.Size = new System.Drawing.Size(460, 21);
            this.txtReferenceTemperature.TabIndex = 50;
            this.txtReferenceTemperature.WidthLabel = 190;
            // 
            // grpFieldOptimization
            // 
            this.grpFieldOptimization.Controls.Add(this.txtDensityCorrection);
            this.grpFieldOptimization.Controls.Add(this.txtQmCorrection);
            this.grpFieldOptimization.Location = new System.Drawing.Point(12, 1434);
            this.grpFieldOptimization.Name = "grpFieldOptimization";
            this.grpFieldOptimization.Size = new System.Drawing.Size(520, 80);
            this.grpFieldOptimization.TabIndex = 51;
            this.grpFieldOptimization.TabStop = false;
            this.grpFieldOptimization.Text = "Field optimization";
            // 
            // txtDensityCorrection
            // 
            this.txtDensityCorrection.CaptionLabel = "Density correction";
            this.txtDensityCorrection.LeftText = 200;
            this.txtDensityCorrection.TextWidth = 120;
            this.txtDensityCorrection.LeftUnit = 330;
            this.txtDensityCorrection.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDensityCorrection.Location = new System.Drawing.Point(10, 20);
            this.txtDensityCorrection.Name = "txtDensityCorrection";
            this.txtDensityCorrection.Size = new System.Drawing.Size(460, 21);
            this.txtDensityCorrection.TabIndex = 52;
            this.txtDensityCorrection.WidthLabel = 190;
            // 
            // txtQmCorrection
            // 
            this.txtQmCorrection.CaptionLabel = "Qm correction";
            this.txtQmCorrection.LeftText = 200;
            this.txtQmCorrection.TextWidth = 120;
            this.txtQmCorrection.LeftUnit = 330;
            this.txtQmCorrection.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtQmCorrection.Location = new System.Drawing.Point(10, 46);
            this.txtQmCorrection.Name = "txtQmCorrection";
            this.txtQmCorrection.Size = new System.Drawing.Size(460, 21);
            this.txtQmCorrection.TabIndex = 53;
            this.txtQmCorrection.WidthLabel = 190;
            // 
            // grpPressureCorrection
            // 
            this.grpPressureCorrection.Controls.Add(this.txtPressureLevel);
            this.grpPressureCorrection.Location = new System.Drawing.Point(12, 1520);
            this.grpPressureCorrection.Name = "grpPressureCorrection";
            this.grpPressureCorrection.Size = new System.Drawing.Size(520, 54);
            this.grpPressureCorrection.TabIndex = 54;
            this.grpPressureCorrection.TabStop = false;
            this.grpPressureCorrection.Text = "Pressure correction";
            // 
            // txtPressureLevel
            // 
            this.txtPressureLevel.CaptionLabel = "Pressure level";
            this.txtPressureLevel.LeftText = 200;
            this.txtPressureLevel.TextWidth = 120;
            this.txtPressureLevel.LeftUnit = 330;
            this.txtPressureLevel.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPressureLevel.Location = new System.Drawing.Point(10, 20);
            this.txtPressureLevel.Name = "txtPressureLevel";
            this.txtPressureLevel.Size = new System.Drawing.Size(460, 21);
            this.txtPressureLevel.TabIndex = 55;
            this.txtPressureLevel.WidthLabel = 190;
            // 
            // grpHoldLastGoodVal
            // 
            this.grpHoldLastGoodVal.Controls.Add(this.txtThresholdHold);
            this.grpHoldLastGoodVal.Controls.Add(this.txtThresholdRelease);
            this.grpHoldLastGoodVal.Controls.Add(this.txtHoldTime);
            this.grpHoldLastGoodVal.Location = new System.Drawing.Point(12, 1580);
            this.grpHoldLastGoodVal.Name = "grpHoldLastGoodVal";
            this.grpHoldLastGoodVal.Size = new System.Drawing.Size(520, 106);
            this.grpHoldLastGoodVal.TabIndex = 56;
            this.grpHoldLastGoodVal.TabStop = false;
            this.grpHoldLastGoodVal.Text = "Hold last good value";
            // 
            // txtThresholdHold
            // 
            this.txtThresholdHold.CaptionLabel = "Threshold hold";
            this.txtThresholdHold.LeftText = 200;
            this.txtThresholdHold.TextWidth = 120;
            this.txtThresholdHold.LeftUnit = 330;
            this.txtThresholdHold.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtThresholdHold.Location = new System.Drawing.Point(10, 20);
            this.txtThresholdHold.Name = "txtThresholdHold";
            this.txtThresholdHold.Size = new System.Drawing.Size(460, 21);
            this.txtThresholdHold.TabIndex = 57;
            this.txtThresholdHold.WidthLabel = 190;
            // 
            // txtThresholdRelease
            // 
            this.txtThresholdRelease.CaptionLabel = "Threshold release";
            this.txtThresholdRelease.LeftText = 200;
            this.txtThresholdRelease.TextWidth = 120;
            this.txtThresholdRelease.LeftUnit = 330;
            this.txtThresholdRelease.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtThresholdRelease.Location = new System.Drawing.Point(10, 46);
            this.txtThresholdRelease.Name = "txtThresholdRelease";
            this.txtThresholdRelease.Size = new System.Drawing.Size(460, 21);
            this.txtThresholdRelease.TabIndex = 58;
            this.txtThresholdRelease.WidthLabel = 190;
            // 
            // txtHoldTime
            // 
            this.txtHoldTime.CaptionLabel = "Hold time";
            this.txtHoldTime.LeftText = 200;
            this.txtHoldTime.TextWidth = 120;
            this.txtHoldTime.LeftUnit = 330;
            this.txtHoldTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtHoldTime.Location = new System.Drawing.Point(10, 72);
            this.txtHoldTime.Name = "txtHoldTime";
            this.txtHoldTime.Size = new System.Drawing.Size(460, 21);
            this.txtHoldTime.TabIndex = 59;
            this.txtHoldTime.WidthLabel = 190;
            // 
            // DeviceSetupTransmitter
            // 
            this.AutoScroll = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grpTransmitter);
            this.Controls.Add(this.grpUnits);
            this.Controls.Add(this.grpProgUnitQm);
            this.Controls.Add(this.grpProgUnitQv);
            this.Controls.Add(this.grpProgUnitDensity);
            this.Controls.Add(this.grpProgUnitMassTotalizer);
            this.Controls.Add(this.grpProgUnitVolTotalizer);
            this.Controls.Add(this.grpDensity);
            this.Controls.Add(this.grpDamping);
            this.Controls.Add(this.grpCutOffs);
            this.Controls.Add(this.grpFeatureSettings);
            this.Controls.Add(this.grpConcentration);
            this.Controls.Add(this.grpFieldOptimization);
            this.Controls.Add(this.grpPressureCorrection);
            this.Controls.Add(this.grpHoldLastGoodVal);
            this.Name = "DeviceSetupTransmitter";
            this.Size = new System.Drawing.Size(544, 1704);
            this.grpTransmitter.ResumeLayout(false);
            this.grpUnits.ResumeLayout(false);
            this.grpProgUnitQm.ResumeLayout(false);
            this.grpProgUnitQv.ResumeLayout(false);
            this.grpProgUnitDensity.ResumeLayout(false);
            this.grpProgUnitMassTotalizer.ResumeLayout(false);
            this.grpProgUnitVolTotalizer.ResumeLayout(false);
            this.grpDensity.ResumeLayout(false);
            this.grpDamping.ResumeLayout(false);
            this.grpCutOffs.ResumeLayout(false);
            this.grpFeatureSettings.ResumeLayout(false);
            this.grpConcentration.ResumeLayout(false);
            this.grpFieldOptimization.ResumeLayout(false);
            this.grpPressureCorrection.ResumeLayout(false);
            this.grpHoldLastGoodVal.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
