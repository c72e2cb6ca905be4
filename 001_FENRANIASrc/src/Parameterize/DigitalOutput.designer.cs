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
            grpAlarmConfig1.Text = objAlwaysView.LoadResString("ALARMCONFIG");
            grpAlarmConfig2.Text = objAlwaysView.LoadResString("ALARMCONFIG");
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
        #endregion
    }
}
