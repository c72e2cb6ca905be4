using System.ComponentModel;
using System.Windows.Forms;
using DRAVEVIO;
using DRAVEVIO.DTM500.Library;

namespace FENRANIA.Src.Parameterize
{
    partial class DigitalOutput
    {
        void OptionCardSlotChanged()
        {
            uint optionCard3 = DTMHelper.GetUIntObjectValue("PhysicalBlock_optioncardSlot1", false);
            uint optionCard4 = DTMHelper.GetUIntObjectValue("PhysicalBlock_optioncardSlot2", false);
            grpDigOut3.Visible = true;
            if (optionCard3 == 3)
            {
                grpDigOut3.Text = _objAlwaysView.LoadResString("DIGITALOUTPUT3");
            }
            else if (optionCard4 == 3)
            {
                grpDigOut3.Text = _objAlwaysView.LoadResString("DIGITALOUTPUT3OPCARD2");
            }
            else
            {
                grpDigOut3.Visible = false;
            }
        }

        void FrequencyOutputValueChanged()
        {
            uint outputMappingFreDO1 = DTMHelper.GetUIntObjectValue("Coordinator_outputMappingFreqDO1", false);
            txtUpperFrequency.Enabled = true;
            if (outputMappingFreDO1 == 0)
            {
                txtUpperFrequency.Enabled = false;
            }
        }

        void PulseOutputValueChanged()
        {
            string strUnit = "";
            uint outputMappingPulseDO1 = DTMHelper.GetUIntObjectValue("Coordinator_outputMappingPulseDO1", false);
            txtPulseWidth.Enabled = true;
            txtPulseWidthMax.Enabled = true;
            txtPulseWidthMin.Enabled = true;
            txtPulsesPerUnit.Enabled = true;
            txtPulsesPerUnitMax.Enabled = true;
            txtPulsesPerUnitMin.Enabled = true;
            switch (outputMappingPulseDO1)
            {
                case 0:
                    lblUnitForPulses.Text = "";
                    lblUnitForMin.Text = "";
                    lblUnitForMax.Text = "";
                    txtPulseWidth.Enabled = false;
                    txtPulseWidthMax.Enabled = false;
                    txtPulseWidthMin.Enabled = false;
                    txtPulsesPerUnit.Enabled = false;
                    txtPulsesPerUnitMax.Enabled = false;
                    txtPulsesPerUnitMin.Enabled = false;
                    break;
                case 1:
                case 8:
                    strUnit = DTMHelper.GetStringObjectValue("CustomUnit_MassTotalizer", false);
                    lblUnitForPulses.Text = "/" + strUnit;
                    lblUnitForMin.Text = "/" + strUnit;
                    lblUnitForMax.Text = "/" + strUnit;
                    break;
                case 2:
                case 9:
                case 10:
                    strUnit = DTMHelper.GetStringObjectValue("CustomUnit_VolumeTotalizer", false);
                    lblUnitForPulses.Text = "/" + strUnit;
                    lblUnitForMin.Text = "/" + strUnit;
                    lblUnitForMax.Text = "/" + strUnit;
                    break;
            }
            DTMHelper.UpdateStringSVDObject("DummyUnitForPulsesPerUnit", lblUnitForPulses.Text);
        }

        void TransmitterTypeChanged()
        {
            uint transmitterType = DTMHelper.GetUIntObjectValue("PhysicalBlockFEB_transmType", false);
            uint optionCard3 = DTMHelper.GetUIntObjectValue("PhysicalBlock_optioncardSlot1", false);
            uint optionCard4 = DTMHelper.GetUIntObjectValue("PhysicalBlock_optioncardSlot2", false);
            grpDigitalOutput1.Visible = true;
            grpDigitalOutput2.Visible = true;
            grpDigOut3.Visible = true;
            if (transmitterType == 4)
            {
                grpDigOut3.Visible = false;
            }
            if (optionCard3 != 3 && optionCard4 != 3)
            {
                grpDigOut3.Visible = false;
            }
        }

        internal void RefreshUI(DORMEVIA.Src.IAlwaysView objAlwaysView)
        {
            if (objAlwaysView == null) return;
            grpDigitalOutput1.Text = objAlwaysView.LoadResString("DIGITALOUTPUT1");
            grpDigitalOutput2.Text = objAlwaysView.LoadResString("DIGITALOUTPUT2");
            grpSetupPulseOutput.Text = objAlwaysView.LoadResString("SETUPPULSEOUTPUT");
            grpSetupFrequencyOutput.Text = objAlwaysView.LoadResString("SETUPFREQUENCYOUTPUT");
            grpSetupLogicalOutput1.Text = objAlwaysView.LoadResString("SETUPLOGICOUTPUT");
            grpSetupLogicalOutput2.Text = objAlwaysView.LoadResString("SETUPLOGICOUTPUT");
            grpSetupLogicalOutput3.Text = objAlwaysView.LoadResString("SETUPLOGICOUTPUT");
            grpAlarmConfig1.Text = objAlwaysView.LoadResString("ALARMCONFIG");
            grpAlarmConfig2.Text = objAlwaysView.LoadResString("ALARMCONFIG");
            grpAlarmConfig3.Text = objAlwaysView.LoadResString("ALARMCONFIG");
        }

        #region Component Designer generated code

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

        /// <summary>
        /// Lays out the three outputs' group boxes and their controls, bound to the device's items.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpDigitalOutput1 = new System.Windows.Forms.GroupBox();
            this.cboDO1Mode = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.txtDO1ActualState = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.grpSetupPulseOutput = new System.Windows.Forms.GroupBox();
            this.cboDO1PulseOutputValue = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.cboDO1PulseOutputFlow = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.txtPulsesPerUnit = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.lblUnitForPulses = new System.Windows.Forms.Label();
            this.txtPulsesPerUnitMin = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.lblUnitForMin = new System.Windows.Forms.Label();
            this.txtPulsesPerUnitMax = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.lblUnitForMax = new System.Windows.Forms.Label();
            this.txtPulseWidth = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtPulseWidthMin = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtPulseWidthMax = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.grpSetupFrequencyOutput = new System.Windows.Forms.GroupBox();
            this.cboDO1FrequencyOutputValue = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.txtUpperFrequency = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.grpSetupLogicalOutput1 = new System.Windows.Forms.GroupBox();
            this.cboDO1OutputValueLogic = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.cboDO1ActiveMode = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.grpAlarmConfig1 = new System.Windows.Forms.GroupBox();
            this.cboDO1GeneralAlarm = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.cboDO1MaxAlarm = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.cboDO1QmMinAlarm = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.cboDO1MinDensityAlarm = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.cboDO1SensorVoltageMin = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.cboDO1DriverCurrentMax = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.grpDigitalOutput2 = new System.Windows.Forms.GroupBox();
            this.cboDO2Mode = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.txtDO2ActualState = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.cboDO2OutputFlow = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.grpSetupLogicalOutput2 = new System.Windows.Forms.GroupBox();
            this.cboDO2LogicOutputAction = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.cboDO2ActiveMode = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.grpAlarmConfig2 = new System.Windows.Forms.GroupBox();
            this.cboDO2GeneralAlarm = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.cboDO2QmMaxAlarm = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.cboDO2QmMinAlarm = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.cboDO2MinDensityAlarm = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.cboDO2SensorVoltageMin = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.cboDO2DriverCurrentMax = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.grpDigOut3 = new System.Windows.Forms.GroupBox();
            this.cboDO3Mode = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.txtDO3ActualState = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.grpSetupLogicalOutput3 = new System.Windows.Forms.GroupBox();
            this.cboDO3LogicOutputAction = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.cboDO3ActiveMode = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.grpAlarmConfig3 = new System.Windows.Forms.GroupBox();
            this.cboDO3GeneralAlarm = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.cboDO3QmMaxAlarm = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.cboDO3QmMinAlarm = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.cboDO3MinDensityAlarm = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.cboDO3SensorVoltageMin = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.cboDO3DriverCurrentMax = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.grpDigitalOutput1.SuspendLayout();
            this.grpSetupPulseOutput.SuspendLayout();
            this.grpSetupFrequencyOutput.SuspendLayout();
            this.grpSetupLogicalOutput1.SuspendLayout();
            this.grpAlarmConfig1.SuspendLayout();
            this.grpDigitalOutput2.SuspendLayout();
            this.grpSetupLogicalOutput2.SuspendLayout();
            this.grpAlarmConfig2.SuspendLayout();
            this.grpDigOut3.SuspendLayout();
            this.grpSetupLogicalOutput3.SuspendLayout();
            this.grpAlarmConfig3.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpDigitalOutput1
            // 
            this.grpDigitalOutput1.Controls.Add(this.cboDO1Mode);
            this.grpDigitalOutput1.Controls.Add(this.txtDO1ActualState);
            this.grpDigitalOutput1.Controls.Add(this.grpSetupPulseOutput);
            this.grpDigitalOutput1.Controls.Add(this.grpSetupFrequencyOutput);
            this.grpDigitalOutput1.Controls.Add(this.grpSetupLogicalOutput1);
            this.grpDigitalOutput1.Location = new System.Drawing.Point(12, 12);
            this.grpDigitalOutput1.Name = "grpDigitalOutput1";
            this.grpDigitalOutput1.Size = new System.Drawing.Size(560, 684);
            this.grpDigitalOutput1.TabIndex = 0;
            this.grpDigitalOutput1.TabStop = false;
            this.grpDigitalOutput1.Text = "Digital output 1";
            // 
            // cboDO1Mode
            // 
            this.cboDO1Mode.CaptionLabel = "Mode";
            this.cboDO1Mode.LeftCombo = 200;
            this.cboDO1Mode.Location = new System.Drawing.Point(10, 20);
            this.cboDO1Mode.Name = "cboDO1Mode";
            this.cboDO1Mode.ObjectNameCombo = "Coordinator_digitalOut1Mode";
            this.cboDO1Mode.Size = new System.Drawing.Size(460, 21);
            this.cboDO1Mode.TabIndex = 1;
            this.cboDO1Mode.WidthLabel = 190;
            // 
            // txtDO1ActualState
            // 
            this.txtDO1ActualState.CaptionLabel = "Actual state";
            this.txtDO1ActualState.LeftText = 200;
            this.txtDO1ActualState.TextWidth = 120;
            this.txtDO1ActualState.LeftUnit = 330;
            this.txtDO1ActualState.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDO1ActualState.Location = new System.Drawing.Point(10, 46);
            this.txtDO1ActualState.Name = "txtDO1ActualState";
            this.txtDO1ActualState.Size = new System.Drawing.Size(460, 21);
            this.txtDO1ActualState.TabIndex = 2;
            this.txtDO1ActualState.WidthLabel = 190;
            // 
            // grpSetupPulseOutput
            // 
            this.grpSetupPulseOutput.Controls.Add(this.cboDO1PulseOutputValue);
            this.grpSetupPulseOutput.Controls.Add(this.cboDO1PulseOutputFlow);
            this.grpSetupPulseOutput.Controls.Add(this.txtPulsesPerUnit);
            this.grpSetupPulseOutput.Controls.Add(this.lblUnitForPulses);
            this.grpSetupPulseOutput.Controls.Add(this.txtPulsesPerUnitMin);
            this.grpSetupPulseOutput.Controls.Add(this.lblUnitForMin);
            this.grpSetupPulseOutput.Controls.Add(this.txtPulsesPerUnitMax);
            this.grpSetupPulseOutput.Controls.Add(this.lblUnitForMax);
            this.grpSetupPulseOutput.Controls.Add(this.txtPulseWidth);
            this.grpSetupPulseOutput.Controls.Add(this.txtPulseWidthMin);
            this.grpSetupPulseOutput.Controls.Add(this.txtPulseWidthMax);
            this.grpSetupPulseOutput.Location = new System.Drawing.Point(10, 72);
            this.grpSetupPulseOutput.Name = "grpSetupPulseOutput";
            this.grpSetupPulseOutput.Size = new System.Drawing.Size(540, 236);
            this.grpSetupPulseOutput.TabIndex = 3;
            this.grpSetupPulseOutput.TabStop = false;
            this.grpSetupPulseOutput.Text = "Setup pulse output";
            // 
            // cboDO1PulseOutputValue
            // 
            this.cboDO1PulseOutputValue.CaptionLabel = "Output value";
            this.cboDO1PulseOutputValue.LeftCombo = 200;
            this.cboDO1PulseOutputValue.Location = new System.Drawing.Point(10, 20);
            this.cboDO1PulseOutputValue.Name = "cboDO1PulseOutputValue";
            this.cboDO1PulseOutputValue.ObjectNameCombo = "Coordinator_outputMappingPulseDO1";
            this.cboDO1PulseOutputValue.Size = new System.Drawing.Size(460, 21);
            this.cboDO1PulseOutputValue.TabIndex = 4;
            this.cboDO1PulseOutputValue.WidthLabel = 190;
            // 
            // cboDO1PulseOutputFlow
            // 
            this.cboDO1PulseOutputFlow.CaptionLabel = "Flow direction";
            this.cboDO1PulseOutputFlow.LeftCombo = 200;
            this.cboDO1PulseOutputFlow.Location = new System.Drawing.Point(10, 46);
            this.cboDO1PulseOutputFlow.Name = "cboDO1PulseOutputFlow";
            this.cboDO1PulseOutputFlow.Size = new System.Drawing.Size(460, 21);
            this.cboDO1PulseOutputFlow.TabIndex = 5;
            this.cboDO1PulseOutputFlow.WidthLabel = 190;
            // 
            // txtPulsesPerUnit
            // 
            this.txtPulsesPerUnit.CaptionLabel = "Pulses per unit";
            this.txtPulsesPerUnit.LeftText = 200;
            this.txtPulsesPerUnit.TextWidth = 120;
            this.txtPulsesPerUnit.LeftUnit = 330;
            this.txtPulsesPerUnit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPulsesPerUnit.Location = new System.Drawing.Point(10, 72);
            this.txtPulsesPerUnit.MaxLimt = "DigitalOutput_DO1_PulseFactor_MAX";
            this.txtPulsesPerUnit.MinLimt = "DigitalOutput_DO1_PulseFactor_MIN";
            this.txtPulsesPerUnit.Name = "txtPulsesPerUnit";
            this.txtPulsesPerUnit.ObjectNameText = "DigitalOutput_DO1_PulseFactor";
            this.txtPulsesPerUnit.Size = new System.Drawing.Size(460, 21);
            this.txtPulsesPerUnit.TabIndex = 6;
            this.txtPulsesPerUnit.WidthLabel = 190;
            // 
            // lblUnitForPulses
            // 
            this.lblUnitForPulses.Location = new System.Drawing.Point(472, 75);
            this.lblUnitForPulses.Name = "lblUnitForPulses";
            this.lblUnitForPulses.Size = new System.Drawing.Size(50, 20);
            this.lblUnitForPulses.TabIndex = 7;
            this.lblUnitForPulses.Text = "";
            // 
            // txtPulsesPerUnitMin
            // 
            this.txtPulsesPerUnitMin.CaptionLabel = "Pulses per unit min";
            this.txtPulsesPerUnitMin.LeftText = 200;
            this.txtPulsesPerUnitMin.TextWidth = 120;
            this.txtPulsesPerUnitMin.LeftUnit = 330;
            this.txtPulsesPerUnitMin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPulsesPerUnitMin.Location = new System.Drawing.Point(10, 98);
            this.txtPulsesPerUnitMin.Name = "txtPulsesPerUnitMin";
            this.txtPulsesPerUnitMin.ObjectNameText = "DigitalOutput_DO1_PulseFactor_MIN";
            this.txtPulsesPerUnitMin.Size = new System.Drawing.Size(460, 21);
            this.txtPulsesPerUnitMin.TabIndex = 8;
            this.txtPulsesPerUnitMin.WidthLabel = 190;
            // 
            // lblUnitForMin
            // 
            this.lblUnitForMin.Location = new System.Drawing.Point(472, 101);
            this.lblUnitForMin.Name = "lblUnitForMin";
            this.lblUnitForMin.Size = new System.Drawing.Size(50, 20);
            this.lblUnitForMin.TabIndex = 9;
            this.lblUnitForMin.Text = "";
            // 
            // txtPulsesPerUnitMax
            // 
            this.txtPulsesPerUnitMax.CaptionLabel = "Pulses per unit max";
            this.txtPulsesPerUnitMax.LeftText = 200;
            this.txtPulsesPerUnitMax.TextWidth = 120;
            this.txtPulsesPerUnitMax.LeftUnit = 330;
            this.txtPulsesPerUnitMax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPulsesPerUnitMax.Location = new System.Drawing.Point(10, 124);
            this.txtPulsesPerUnitMax.Name = "txtPulsesPerUnitMax";
            this.txtPulsesPerUnitMax.ObjectNameText = "DigitalOutput_DO1_PulseFactor_MAX";
            this.txtPulsesPerUnitMax.Size = new System.Drawing.Size(460, 21);
            this.txtPulsesPerUnitMax.TabIndex = 10;
            this.txtPulsesPerUnitMax.WidthLabel = 190;
            // 
            // lblUnitForMax
            // 
            this.lblUnitForMax.Location = new System.Drawing.Point(472, 127);
            this.lblUnitForMax.Name = "lblUnitForMax";
            this.lblUnitForMax.Size = new System.Drawing.Size(50, 20);
            this.lblUnitForMax.TabIndex = 11;
            this.lblUnitForMax.Text = "";
            // 
            // txtPulseWidth
            // 
            this.txtPulseWidth.CaptionLabel = "Pulse width";
            this.txtPulseWidth.LeftText = 200;
            this.txtPulseWidth.TextWidth = 120;
            this.txtPulseWidth.LeftUnit = 330;
            this.txtPulseWidth.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPulseWidth.Location = new System.Drawing.Point(10, 150);
            this.txtPulseWidth.MaxLimt = "DigitalOutput_DO1_PulseWidth_MAX";
            this.txtPulseWidth.MinLimt = "DigitalOutput_DO1_PulseWidth_MIN";
            this.txtPulseWidth.Name = "txtPulseWidth";
            this.txtPulseWidth.ObjectNameText = "DigitalOutput_DO1_PulseWidth";
            this.txtPulseWidth.Size = new System.Drawing.Size(460, 21);
            this.txtPulseWidth.TabIndex = 12;
            this.txtPulseWidth.WidthLabel = 190;
            // 
            // txtPulseWidthMin
            // 
            this.txtPulseWidthMin.CaptionLabel = "Pulse width min";
            this.txtPulseWidthMin.LeftText = 200;
            this.txtPulseWidthMin.TextWidth = 120;
            this.txtPulseWidthMin.LeftUnit = 330;
            this.txtPulseWidthMin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPulseWidthMin.Location = new System.Drawing.Point(10, 176);
            this.txtPulseWidthMin.Name = "txtPulseWidthMin";
            this.txtPulseWidthMin.ObjectNameText = "DigitalOutput_DO1_PulseWidth_MIN";
            this.txtPulseWidthMin.Size = new System.Drawing.Size(460, 21);
            this.txtPulseWidthMin.TabIndex = 13;
            this.txtPulseWidthMin.WidthLabel = 190;
            // 
            // txtPulseWidthMax
            // 
            this.txtPulseWidthMax.CaptionLabel = "Pulse width max";
            this.txtPulseWidthMax.LeftText = 200;
            this.txtPulseWidthMax.TextWidth = 120;
            this.txtPulseWidthMax.LeftUnit = 330;
            this.txtPulseWidthMax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPulseWidthMax.Location = new System.Drawing.Point(10, 202);
            this.txtPulseWidthMax.Name = "txtPulseWidthMax";
            this.txtPulseWidthMax.ObjectNameText = "DigitalOutput_DO1_PulseWidth_MAX";
            this.txtPulseWidthMax.Size = new System.Drawing.Size(460, 21);
            this.txtPulseWidthMax.TabIndex = 14;
            this.txtPulseWidthMax.WidthLabel = 190;
            // 
            // grpSetupFrequencyOutput
            // 
            this.grpSetupFrequencyOutput.Controls.Add(this.cboDO1FrequencyOutputValue);
            this.grpSetupFrequencyOutput.Controls.Add(this.txtUpperFrequency);
            this.grpSetupFrequencyOutput.Location = new System.Drawing.Point(10, 314);
            this.grpSetupFrequencyOutput.Name = "grpSetupFrequencyOutput";
            this.grpSetupFrequencyOutput.Size = new System.Drawing.Size(540, 80);
            this.grpSetupFrequencyOutput.TabIndex = 15;
            this.grpSetupFrequencyOutput.TabStop = false;
            this.grpSetupFrequencyOutput.Text = "Setup frequency output";
            // 
            // cboDO1FrequencyOutputValue
            // 
            this.cboDO1FrequencyOutputValue.CaptionLabel = "Output value";
            this.cboDO1FrequencyOutputValue.LeftCombo = 200;
            this.cboDO1FrequencyOutputValue.Location = new System.Drawing.Point(10, 20);
            this.cboDO1FrequencyOutputValue.Name = "cboDO1FrequencyOutputValue";
            this.cboDO1FrequencyOutputValue.ObjectNameCombo = "Coordinator_outputMappingFreqDO1";
            this.cboDO1FrequencyOutputValue.Size = new System.Drawing.Size(460, 21);
            this.cboDO1FrequencyOutputValue.TabIndex = 16;
            this.cboDO1FrequencyOutputValue.WidthLabel = 190;
            // 
            // txtUpperFrequency
            // 
            this.txtUpperFrequency.CaptionLabel = "Upper frequency";
            this.txtUpperFrequency.LeftText = 200;
            this.txtUpperFrequency.TextWidth = 120;
            this.txtUpperFrequency.LeftUnit = 330;
            this.txtUpperFrequency.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtUpperFrequency.Location = new System.Drawing.Point(10, 46);
            this.txtUpperFrequency.Name = "txtUpperFrequency";
            this.txtUpperFrequency.ObjectNameText = "DigitalOutput_DO1_MaxFrequency";
            this.txtUpperFrequency.Size = new System.Drawing.Size(460, 21);
            this.txtUpperFrequency.TabIndex = 17;
            this.txtUpperFrequency.WidthLabel = 190;
            // 
            // grpSetupLogicalOutput1
            // 
            this.grpSetupLogicalOutput1.Controls.Add(this.cboDO1OutputValueLogic);
            this.grpSetupLogicalOutput1.Controls.Add(this.cboDO1ActiveMode);
            this.grpSetupLogicalOutput1.Controls.Add(this.grpAlarmConfig1);
            this.grpSetupLogicalOutput1.Location = new System.Drawing.Point(10, 400);
            this.grpSetupLogicalOutput1.Name = "grpSetupLogicalOutput1";
            this.grpSetupLogicalOutput1.Size = new System.Drawing.Size(540, 270);
            this.grpSetupLogicalOutput1.TabIndex = 18;
            this.grpSetupLogicalOutput1.TabStop = false;
            this.grpSetupLogicalOutput1.Text = "Setup logic output";
            // 
            // cboDO1OutputValueLogic
            // 
            this.cboDO1OutputValueLogic.CaptionLabel = "Output value";
            this.cboDO1OutputValueLogic.LeftCombo = 200;
            this.cboDO1OutputValueLogic.Location = new System.Drawing.Point(10, 20);
            this.cboDO1OutputValueLogic.Name = "cboDO1OutputValueLogic";
            this.cboDO1OutputValueLogic.ObjectNameCombo = "Coordinator_outputMappingLogicDO1";
            this.cboDO1OutputValueLogic.Size = new System.Drawing.Size(460, 21);
            this.cboDO1OutputValueLogic.TabIndex = 19;
            this.cboDO1OutputValueLogic.WidthLabel = 190;
            // 
            // cboDO1ActiveMode
            // 
            this.cboDO1ActiveMode.CaptionLabel = "Active mode";
            this.cboDO1ActiveMode.LeftCombo = 200;
            this.cboDO1ActiveMode.Location = new System.Drawing.Point(10, 46);
            this.cboDO1ActiveMode.Name = "cboDO1ActiveMode";
            this.cboDO1ActiveMode.Size = new System.Drawing.Size(460, 21);
            this.cboDO1ActiveMode.TabIndex = 20;
            this.cboDO1ActiveMode.WidthLabel = 190;
            // 
            // grpAlarmConfig1
            // 
            this.grpAlarmConfig1.Controls.Add(this.cboDO1GeneralAlarm);
            this.grpAlarmConfig1.Controls.Add(this.cboDO1MaxAlarm);
            this.grpAlarmConfig1.Controls.Add(this.cboDO1QmMinAlarm);
            this.grpAlarmConfig1.Controls.Add(this.cboDO1MinDensityAlarm);
            this.grpAlarmConfig1.Controls.Add(this.cboDO1SensorVoltageMin);
            this.grpAlarmConfig1.Controls.Add(this.cboDO1DriverCurrentMax);
            this.grpAlarmConfig1.Location = new System.Drawing.Point(10, 72);
            this.grpAlarmConfig1.Name = "grpAlarmConfig1";
            this.grpAlarmConfig1.Size = new System.Drawing.Size(520, 184);
            this.grpAlarmConfig1.TabIndex = 21;
            this.grpAlarmConfig1.TabStop = false;
            this.grpAlarmConfig1.Text = "Alarm configuration";
            // 
            // cboDO1GeneralAlarm
            // 
            this.cboDO1GeneralAlarm.CaptionLabel = "General alarm";
            this.cboDO1GeneralAlarm.LeftCombo = 200;
            this.cboDO1GeneralAlarm.Location = new System.Drawing.Point(10, 20);
            this.cboDO1GeneralAlarm.Name = "cboDO1GeneralAlarm";
            this.cboDO1GeneralAlarm.Size = new System.Drawing.Size(460, 21);
            this.cboDO1GeneralAlarm.TabIndex = 22;
            this.cboDO1GeneralAlarm.WidthLabel = 190;
            // 
            // cboDO1MaxAlarm
            // 
            this.cboDO1MaxAlarm.CaptionLabel = "Qm max alarm";
            this.cboDO1MaxAlarm.LeftCombo = 200;
            this.cboDO1MaxAlarm.Location = new System.Drawing.Point(10, 46);
            this.cboDO1MaxAlarm.Name = "cboDO1MaxAlarm";
            this.cboDO1MaxAlarm.Size = new System.Drawing.Size(460, 21);
            this.cboDO1MaxAlarm.TabIndex = 23;
            this.cboDO1MaxAlarm.WidthLabel = 190;
            // 
            // cboDO1QmMinAlarm
            // 
            this.cboDO1QmMinAlarm.CaptionLabel = "Qm min alarm";
            this.cboDO1QmMinAlarm.LeftCombo = 200;
            this.cboDO1QmMinAlarm.Location = new System.Drawing.Point(10, 72);
            this.cboDO1QmMinAlarm.Name = "cboDO1QmMinAlarm";
            this.cboDO1QmMinAlarm.Size = new System.Drawing.Size(460, 21);
            this.cboDO1QmMinAlarm.TabIndex = 24;
            this.cboDO1QmMinAlarm.WidthLabel = 190;
            // 
            // cboDO1MinDensityAlarm
            // 
            this.cboDO1MinDensityAlarm.CaptionLabel = "Min density alarm";
            this.cboDO1MinDensityAlarm.LeftCombo = 200;
            this.cboDO1MinDensityAlarm.Location = new System.Drawing.Point(10, 98);
            this.cboDO1MinDensityAlarm.Name = "cboDO1MinDensityAlarm";
            this.cboDO1MinDensityAlarm.Size = new System.Drawing.Size(460, 21);
            this.cboDO1MinDensityAlarm.TabIndex = 25;
            this.cboDO1MinDensityAlarm.WidthLabel = 190;
            // 
            // cboDO1SensorVoltageMin
            // 
            this.cboDO1SensorVoltageMin.CaptionLabel = "Sensor voltage min";
            this.cboDO1SensorVoltageMin.LeftCombo = 200;
            this.cboDO1SensorVoltageMin.Location = new System.Drawing.Point(10, 124);
            this.cboDO1SensorVoltageMin.Name = "cboDO1SensorVoltageMin";
            this.cboDO1SensorVoltageMin.Size = new System.Drawing.Size(460, 21);
            this.cboDO1SensorVoltageMin.TabIndex = 26;
            this.cboDO1SensorVoltageMin.WidthLabel = 190;
            // 
            // cboDO1DriverCurrentMax
            // 
            this.cboDO1DriverCurrentMax.CaptionLabel = "Driver current max";
            this.cboDO1DriverCurrentMax.LeftCombo = 200;
            this.cboDO1DriverCurrentMax.Location = new System.Drawing.Point(10, 150);
            this.cboDO1DriverCurrentMax.Name = "cboDO1DriverCurrentMax";
            this.cboDO1DriverCurrentMax.Size = new System.Drawing.Size(460, 21);
            this.cboDO1DriverCurrentMax.TabIndex = 27;
            this.cboDO1DriverCurrentMax.WidthLabel = 190;
            // 
            // grpDigitalOutput2
            // 
            this.grpDigitalOutput2.Controls.Add(this.cboDO2Mode);
            this.grpDigitalOutput2.Controls.Add(this.txtDO2ActualState);
            this.grpDigitalOutput2.Controls.Add(this.cboDO2OutputFlow);
            this.grpDigitalOutput2.Controls.Add(this.grpSetupLogicalOutput2);
            this.grpDigitalOutput2.Location = new System.Drawing.Point(12, 702);
            this.grpDigitalOutput2.Name = "grpDigitalOutput2";
            this.grpDigitalOutput2.Size = new System.Drawing.Size(560, 382);
            this.grpDigitalOutput2.TabIndex = 28;
            this.grpDigitalOutput2.TabStop = false;
            this.grpDigitalOutput2.Text = "Digital output 2";
            // 
            // cboDO2Mode
            // 
            this.cboDO2Mode.CaptionLabel = "Mode";
            this.cboDO2Mode.LeftCombo = 200;
            this.cboDO2Mode.Location = new System.Drawing.Point(10, 20);
            this.cboDO2Mode.Name = "cboDO2Mode";
            this.cboDO2Mode.ObjectNameCombo = "DigitalOutput_DO2_Mode";
            this.cboDO2Mode.Size = new System.Drawing.Size(460, 21);
            this.cboDO2Mode.TabIndex = 29;
            this.cboDO2Mode.WidthLabel = 190;
            // 
            // txtDO2ActualState
            // 
            this.txtDO2ActualState.CaptionLabel = "Actual state";
            this.txtDO2ActualState.LeftText = 200;
            this.txtDO2ActualState.TextWidth = 120;
            this.txtDO2ActualState.LeftUnit = 330;
            this.txtDO2ActualState.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDO2ActualState.Location = new System.Drawing.Point(10, 46);
            this.txtDO2ActualState.Name = "txtDO2ActualState";
            this.txtDO2ActualState.Size = new System.Drawing.Size(460, 21);
            this.txtDO2ActualState.TabIndex = 30;
            this.txtDO2ActualState.WidthLabel = 190;
            // 
            // cboDO2OutputFlow
            // 
            this.cboDO2OutputFlow.CaptionLabel = "Flow direction";
            this.cboDO2OutputFlow.LeftCombo = 200;
            this.cboDO2OutputFlow.Location = new System.Drawing.Point(10, 72);
            this.cboDO2OutputFlow.Name = "cboDO2OutputFlow";
            this.cboDO2OutputFlow.Size = new System.Drawing.Size(460, 21);
            this.cboDO2OutputFlow.TabIndex = 31;
            this.cboDO2OutputFlow.WidthLabel = 190;
            // 
            // grpSetupLogicalOutput2
            // 
            this.grpSetupLogicalOutput2.Controls.Add(this.cboDO2LogicOutputAction);
            this.grpSetupLogicalOutput2.Controls.Add(this.cboDO2ActiveMode);
            this.grpSetupLogicalOutput2.Controls.Add(this.grpAlarmConfig2);
            this.grpSetupLogicalOutput2.Location = new System.Drawing.Point(10, 98);
            this.grpSetupLogicalOutput2.Name = "grpSetupLogicalOutput2";
            this.grpSetupLogicalOutput2.Size = new System.Drawing.Size(540, 270);
            this.grpSetupLogicalOutput2.TabIndex = 32;
            this.grpSetupLogicalOutput2.TabStop = false;
            this.grpSetupLogicalOutput2.Text = "Setup logic output";
            // 
            // cboDO2LogicOutputAction
            // 
            this.cboDO2LogicOutputAction.CaptionLabel = "Output value";
            this.cboDO2LogicOutputAction.LeftCombo = 200;
            this.cboDO2LogicOutputAction.Location = new System.Drawing.Point(10, 20);
            this.cboDO2LogicOutputAction.Name = "cboDO2LogicOutputAction";
            this.cboDO2LogicOutputAction.ObjectNameCombo = "Coordinator_outputMappingLogicDO2";
            this.cboDO2LogicOutputAction.Size = new System.Drawing.Size(460, 21);
            this.cboDO2LogicOutputAction.TabIndex = 33;
            this.cboDO2LogicOutputAction.WidthLabel = 190;
            // 
            // cboDO2ActiveMode
            // 
            this.cboDO2ActiveMode.CaptionLabel = "Active mode";
            this.cboDO2ActiveMode.LeftCombo = 200;
            this.cboDO2ActiveMode.Location = new System.Drawing.Point(10, 46);
            this.cboDO2ActiveMode.Name = "cboDO2ActiveMode";
            this.cboDO2ActiveMode.Size = new System.Drawing.Size(460, 21);
            this.cboDO2ActiveMode.TabIndex = 34;
            this.cboDO2ActiveMode.WidthLabel = 190;
            // 
            // grpAlarmConfig2
            // 
            this.grpAlarmConfig2.Controls.Add(this.cboDO2GeneralAlarm);
            this.grpAlarmConfig2.Controls.Add(this.cboDO2QmMaxAlarm);
            this.grpAlarmConfig2.Controls.Add(this.cboDO2QmMinAlarm);
            this.grpAlarmConfig2.Controls.Add(this.cboDO2MinDensityAlarm);
            this.grpAlarmConfig2.Controls.Add(this.cboDO2SensorVoltageMin);
            this.grpAlarmConfig2.Controls.Add(this.cboDO2DriverCurrentMax);
            this.grpAlarmConfig2.Location = new System.Drawing.Point(10, 72);
            this.grpAlarmConfig2.Name = "grpAlarmConfig2";
            this.grpAlarmConfig2.Size = new System.Drawing.Size(520, 184);
            this.grpAlarmConfig2.TabIndex = 35;
            this.grpAlarmConfig2.TabStop = false;
            this.grpAlarmConfig2.Text = "Alarm configuration";
            // 
            // cboDO2GeneralAlarm
            // 
            this.cboDO2GeneralAlarm.CaptionLabel = "General alarm";
            this.cboDO2GeneralAlarm.LeftCombo = 200;
            this.cboDO2GeneralAlarm.Location = new System.Drawing.Point(10, 20);
            this.cboDO2GeneralAlarm.Name = "cboDO2GeneralAlarm";
            this.cboDO2GeneralAlarm.Size = new System.Drawing.Size(460, 21);
            this.cboDO2GeneralAlarm.TabIndex = 36;
            this.cboDO2GeneralAlarm.WidthLabel = 190;
            // 
            // cboDO2QmMaxAlarm
            // 
            this.cboDO2QmMaxAlarm.CaptionLabel = "Qm max alarm";
            this.cboDO2QmMaxAlarm.LeftCombo = 200;
            this.cboDO2QmMaxAlarm.Location = new System.Drawing.Point(10, 46);
            this.cboDO2QmMaxAlarm.Name = "cboDO2QmMaxAlarm";
            this.cboDO2QmMaxAlarm.Size = new System.Drawing.Size(460, 21);
            this.cboDO2QmMaxAlarm.TabIndex = 37;
            this.cboDO2QmMaxAlarm.WidthLabel = 190;
            // 
            // cboDO2QmMinAlarm
            // 
            this.cboDO2QmMinAlarm.CaptionLabel = "Qm min alarm";
            this.cboDO2QmMinAlarm.LeftCombo = 200;
            this.cboDO2QmMinAlarm.Location = new System.Drawing.Point(10, 72);
            this.cboDO2QmMinAlarm.Name = "cboDO2QmMinAlarm";
            this.cboDO2QmMinAlarm.Size = new System.Drawing.Size(460, 21);
            this.cboDO2QmMinAlarm.TabIndex = 38;
            this.cboDO2QmMinAlarm.WidthLabel = 190;
            // 
            // cboDO2MinDensityAlarm
            // 
            this.cboDO2MinDensityAlarm.CaptionLabel = "Min density alarm";
            this.cboDO2MinDensityAlarm.LeftCombo = 200;
            this.cboDO2MinDensityAlarm.Location = new System.Drawing.Point(10, 98);
            this.cboDO2MinDensityAlarm.Name = "cboDO2MinDensityAlarm";
            this.cboDO2MinDensityAlarm.Size = new System.Drawing.Size(460, 21);
            this.cboDO2MinDensityAlarm.TabIndex = 39;
            this.cboDO2MinDensityAlarm.WidthLabel = 190;
            // 
            // cboDO2SensorVoltageMin
            // 
            this.cboDO2SensorVoltageMin.CaptionLabel = "Sensor voltage min";
            this.cboDO2SensorVoltageMin.LeftCombo = 200;
            this.cboDO2SensorVoltageMin.Location = new System.Drawing.Point(10, 124);
            this.cboDO2SensorVoltageMin.Name = "cboDO2SensorVoltageMin";
            this.cboDO2SensorVoltageMin.Size = new System.Drawing.Size(460, 21);
            this.cboDO2SensorVoltageMin.TabIndex = 40;
            this.cboDO2SensorVoltageMin.WidthLabel = 190;
            // 
            // cboDO2DriverCurrentMax
            // 
            this.cboDO2DriverCurrentMax.CaptionLabel = "Driver current max";
            this.cboDO2DriverCurrentMax.LeftCombo = 200;
            this.cboDO2DriverCurrentMax.Location = new System.Drawing.Point(10, 150);
            this.cboDO2DriverCurrentMax.Name = "cboDO2DriverCurrentMax";
            this.cboDO2DriverCurrentMax.Size = new System.Drawing.Size(460, 21);
            this.cboDO2DriverCurrentMax.TabIndex = 41;
            this.cboDO2DriverCurrentMax.WidthLabel = 190;
            // 
            // grpDigOut3
            // 
            this.grpDigOut3.Controls.Add(this.cboDO3Mode);
            this.grpDigOut3.Controls.Add(this.txtDO3ActualState);
            this.grpDigOut3.Controls.Add(this.grpSetupLogicalOutput3);
            this.grpDigOut3.Location = new System.Drawing.Point(12, 1090);
            this.grpDigOut3.Name = "grpDigOut3";
            this.grpDigOut3.Size = new System.Drawing.Size(560, 356);
            this.grpDigOut3.TabIndex = 42;
            this.grpDigOut3.TabStop = false;
            this.grpDigOut3.Text = "Digital output 3";
            // 
            // cboDO3Mode
            // 
            this.cboDO3Mode.CaptionLabel = "Mode";
            this.cboDO3Mode.LeftCombo = 200;
            this.cboDO3Mode.Location = new System.Drawing.Point(10, 20);
            this.cboDO3Mode.Name = "cboDO3Mode";
            this.cboDO3Mode.ObjectNameCombo = "DigitalOutput_DO3_Mode";
            this.cboDO3Mode.Size = new System.Drawing.Size(460, 21);
            this.cboDO3Mode.TabIndex = 43;
            this.cboDO3Mode.WidthLabel = 190;
            // 
            // txtDO3ActualState
            // 
            this.txtDO3ActualState.CaptionLabel = "Actual state";
            this.txtDO3ActualState.LeftText = 200;
            this.txtDO3ActualState.TextWidth = 120;
            this.txtDO3ActualState.LeftUnit = 330;
            this.txtDO3ActualState.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDO3ActualState.Location = new System.Drawing.Point(10, 46);
            this.txtDO3ActualState.Name = "txtDO3ActualState";
            this.txtDO3ActualState.Size = new System.Drawing.Size(460, 21);
            this.txtDO3ActualState.TabIndex = 44;
            this.txtDO3ActualState.WidthLabel = 190;
            // 
            // grpSetupLogicalOutput3
            // 
            this.grpSetupLogicalOutput3.Controls.Add(this.cboDO3LogicOutputAction);
            this.grpSetupLogicalOutput3.Controls.Add(this.cboDO3ActiveMode);
            this.grpSetupLogicalOutput3.Controls.Add(this.grpAlarmConfig3);
            this.grpSetupLogicalOutput3.Location = new System.Drawing.Point(10, 72);
            this.grpSetupLogicalOutput3.Name = "grpSetupLogicalOutput3";
            this.grpSetupLogicalOutput3.Size = new System.Drawing.Size(540, 270);
            this.grpSetupLogicalOutput3.TabIndex = 45;
            this.grpSetupLogicalOutput3.TabStop = false;
            this.grpSetupLogicalOutput3.Text = "Setup logic output";
            // 
            // cboDO3LogicOutputAction
            // 
            this.cboDO3LogicOutputAction.CaptionLabel = "Output value";
            this.cboDO3LogicOutputAction.LeftCombo = 200;
            this.cboDO3LogicOutputAction.Location = new System.Drawing.Point(10, 20);
            this.cboDO3LogicOutputAction.Name = "cboDO3LogicOutputAction";
            this.cboDO3LogicOutputAction.ObjectNameCombo = "Coordinator_outputMappingLogicDO3";
            this.cboDO3LogicOutputAction.Size = new System.Drawing.Size(460, 21);
            this.cboDO3LogicOutputAction.TabIndex = 46;
            this.cboDO3LogicOutputAction.WidthLabel = 190;
            // 
            // cboDO3ActiveMode
            // 
            this.cboDO3ActiveMode.CaptionLabel = "Active mode";
            this.cboDO3ActiveMode.LeftCombo = 200;
            this.cboDO3ActiveMode.Location = new System.Drawing.Point(10, 46);
            this.cboDO3ActiveMode.Name = "cboDO3ActiveMode";
            this.cboDO3ActiveMode.Size = new System.Drawing.Size(460, 21);
            this.cboDO3ActiveMode.TabIndex = 47;
            this.cboDO3ActiveMode.WidthLabel = 190;
            // 
            // grpAlarmConfig3
            // 
            this.grpAlarmConfig3.Controls.Add(this.cboDO3GeneralAlarm);
            this.grpAlarmConfig3.Controls.Add(this.cboDO3QmMaxAlarm);
            this.grpAlarmConfig3.Controls.Add(this.cboDO3QmMinAlarm);
            this.grpAlarmConfig3.Controls.Add(this.cboDO3MinDensityAlarm);
            this.grpAlarmConfig3.Controls.Add(this.cboDO3SensorVoltageMin);
            this.grpAlarmConfig3.Controls.Add(this.cboDO3DriverCurrentMax);
            this.grpAlarmConfig3.Location = new System.Drawing.Point(10, 72);
            this.grpAlarmConfig3.Name = "grpAlarmConfig3";
            this.grpAlarmConfig3.Size = new System.Drawing.Size(520, 184);
            this.grpAlarmConfig3.TabIndex = 48;
            this.grpAlarmConfig3.TabStop = false;
            this.grpAlarmConfig3.Text = "Alarm configuration";
            // 
            // cboDO3GeneralAlarm
            // 
            this.cboDO3GeneralAlarm.CaptionLabel = "General alarm";
            this.cboDO3GeneralAlarm.LeftCombo = 200;
            this.cboDO3GeneralAlarm.Location = new System.Drawing.Point(10, 20);
            this.cboDO3GeneralAlarm.Name = "cboDO3GeneralAlarm";
            this.cboDO3GeneralAlarm.Size = new System.Drawing.Size(460, 21);
            this.cboDO3GeneralAlarm.TabIndex = 49;
            this.cboDO3GeneralAlarm.WidthLabel = 190;
            // 
            // cboDO3QmMaxAlarm
            // 
            this.cboDO3QmMaxAlarm.CaptionLabel = "Qm max alarm";
            this.cboDO3QmMaxAlarm.LeftCombo = 200;
            this.cboDO3QmMaxAlarm.Location = new System.Drawing.Point(10, 46);
            this.cboDO3QmMaxAlarm.Name = "cboDO3QmMaxAlarm";
            this.cboDO3QmMaxAlarm.Size = new System.Drawing.Size(460, 21);
            this.cboDO3QmMaxAlarm.TabIndex = 50;
            this.cboDO3QmMaxAlarm.WidthLabel = 190;
            // 
            // cboDO3QmMinAlarm
            // 
            this.cboDO3QmMinAlarm.CaptionLabel = "Qm min alarm";
            this.cboDO3QmMinAlarm.LeftCombo = 200;
            this.cboDO3QmMinAlarm.Location = new System.Drawing.Point(10, 72);
            this.cboDO3QmMinAlarm.Name = "cboDO3QmMinAlarm";
            this.cboDO3QmMinAlarm.Size = new System.Drawing.Size(460, 21);
            this.cboDO3QmMinAlarm.TabIndex = 51;
            this.cboDO3QmMinAlarm.WidthLabel = 190;
            // 
            // cboDO3MinDensityAlarm
            // 
            this.cboDO3MinDensityAlarm.CaptionLabel = "Min density alarm";
            this.cboDO3MinDensityAlarm.LeftCombo = 200;
            this.cboDO3MinDensityAlarm.Location = new System.Drawing.Point(10, 98);
            this.cboDO3MinDensityAlarm.Name = "cboDO3MinDensityAlarm";
            this.cboDO3MinDensityAlarm.Size = new System.Drawing.Size(460, 21);
            this.cboDO3MinDensityAlarm.TabIndex = 52;
            this.cboDO3MinDensityAlarm.WidthLabel = 190;
            // 
            // cboDO3SensorVoltageMin
            // 
            this.cboDO3SensorVoltageMin.CaptionLabel = "Sensor voltage min";
            this.cboDO3SensorVoltageMin.LeftCombo = 200;
            this.cboDO3SensorVoltageMin.Location = new System.Drawing.Point(10, 124);
            this.cboDO3SensorVoltageMin.Name = "cboDO3SensorVoltageMin";
            this.cboDO3SensorVoltageMin.Size = new System.Drawing.Size(460, 21);
            this.cboDO3SensorVoltageMin.TabIndex = 53;
            this.cboDO3SensorVoltageMin.WidthLabel = 190;
            // 
            // cboDO3DriverCurrentMax
            // 
            this.cboDO3DriverCurrentMax.CaptionLabel = "Driver current max";
            this.cboDO3DriverCurrentMax.LeftCombo = 200;
            this.cboDO3DriverCurrentMax.Location = new System.Drawing.Point(10, 150);
            this.cboDO3DriverCurrentMax.Name = "cboDO3DriverCurrentMax";
            this.cboDO3DriverCurrentMax.Size = new System.Drawing.Size(460, 21);
            this.cboDO3DriverCurrentMax.TabIndex = 54;
            this.cboDO3DriverCurrentMax.WidthLabel = 190;
            // 
            // DigitalOutput
            // 
            this.AutoScroll = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grpDigitalOutput1);
            this.Controls.Add(this.grpDigitalOutput2);
            this.Controls.Add(this.grpDigOut3);
            this.Name = "DigitalOutput";
            this.Size = new System.Drawing.Size(584, 1464);
            this.grpDigitalOutput1.ResumeLayout(false);
            this.grpSetupPulseOutput.ResumeLayout(false);
            this.grpSetupFrequencyOutput.ResumeLayout(false);
            this.grpSetupLogicalOutput1.ResumeLayout(false);
            this.grpAlarmConfig1.ResumeLayout(false);
            this.grpDigitalOutput2.ResumeLayout(false);
            this.grpSetupLogicalOutput2.ResumeLayout(false);
            this.grpAlarmConfig2.ResumeLayout(false);
            this.grpDigOut3.ResumeLayout(false);
            this.grpSetupLogicalOutput3.ResumeLayout(false);
            this.grpAlarmConfig3.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
