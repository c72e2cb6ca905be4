namespace FENRANIA.Src.Diagnosis
{
    public sealed partial class SlotConfiguration
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.GroupBox grpNamurConfig;
        private System.Windows.Forms.GroupBox grpSensor;
        private System.Windows.Forms.GroupBox grpConfiguration;
        private System.Windows.Forms.GroupBox GrpElectronics;
        private System.Windows.Forms.GroupBox grpOperation;
        private System.Windows.Forms.PictureBox pictureBox20;
        private System.Windows.Forms.PictureBox pictureBox21;
        private System.Windows.Forms.PictureBox pictureBox22;
        private System.Windows.Forms.PictureBox pictureBox23;
        private System.Windows.Forms.PictureBox pictureBox16;
        private System.Windows.Forms.PictureBox pictureBox17;
        private System.Windows.Forms.PictureBox pictureBox18;
        private System.Windows.Forms.PictureBox pictureBox19;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.PictureBox pictureBox6;
        private System.Windows.Forms.PictureBox pictureBox7;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.PictureBox pictureBox9;
        private System.Windows.Forms.PictureBox pictureBox24;
        private SlotConfigurator Slott0;
        private SlotConfigurator Slott1;
        private SlotConfigurator Slott4;
        private SlotConfigurator Slott15;
        private SlotConfigurator Slott16;
        private SlotConfigurator Slott17;
        private SlotConfigurator Slott37;
        private SlotConfigurator Slott35;
        private SlotConfigurator Slott40;
        private SlotConfigurator Slott39;
        private SlotConfigurator Slott11;
        private SlotConfigurator Slott10;
        private SlotConfigurator Slott12;
        private SlotConfigurator Slott9;
        private SlotConfigurator Slott14;
        private SlotConfigurator Slott13;
        private SlotConfigurator Slott29;
        private SlotConfigurator Slott25;
        private SlotConfigurator Slott21;
        private SlotConfigurator Slott20;
        private SlotConfigurator Slott19;
        private SlotConfigurator Slott18;
        private SlotConfigurator Slott41;
        private SlotConfigurator Slott32;
        private SlotConfigurator Slott2;
        private SlotConfigurator Slott23;
        private SlotConfigurator Slott22;
        private SlotConfigurator Slott8;
        private SlotConfigurator Slott7;
        private SlotConfigurator Slott6;
        private SlotConfigurator Slott5;
        private SlotConfigurator Slott3;
        private SlotConfigurator Slott26;
        private SlotConfigurator Slott24;
        private SlotConfigurator Slot38;
        private SlotConfigurator Slott30;
        private SlotConfigurator Slott34;
        private SlotConfigurator Slott33;
        private SlotConfigurator Slott31;
        private SlotConfigurator Slott36;
        private SlotConfigurator Slott27;
        private SlotConfigurator slot42;
        private SlotConfigurator slot28;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        private static void InitSlot(SlotConfigurator slot, string alarmName, int x, int y, string name, string objectName, int tabIndex, bool enabled)
        {
            slot.AlarmName = alarmName;
            slot.DiagRB1ChkState = false;
            slot.DiagRB2ChkState = false;
            slot.DiagRB3ChkState = false;
            slot.DiagRB4ChkState = false;
            slot.DiagRB5ChkState = false;
            if (!enabled)
            {
                slot.Enabled = false;
            }

            slot.Location = new System.Drawing.Point(x, y);
            slot.Name = name;
            slot.ObjectName = objectName;
            slot.Size = new System.Drawing.Size(417, 35);
            slot.TabIndex = tabIndex;
            slot.Tag = "9";
        }

        private static void InitPicture(System.Windows.Forms.PictureBox picture, System.ComponentModel.ComponentResourceManager resources, string name, int x, int y, int tabIndex)
        {
            picture.Image = (System.Drawing.Image)resources.GetObject(name + ".Image");
            picture.Location = new System.Drawing.Point(x, y);
            picture.Name = name;
            picture.Size = new System.Drawing.Size(20, 24);
            picture.TabIndex = tabIndex;
            picture.TabStop = false;
        }

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SlotConfiguration));
            this.grpNamurConfig = new System.Windows.Forms.GroupBox();
            this.grpOperation = new System.Windows.Forms.GroupBox();
            this.slot42 = new SlotConfigurator();
            this.Slott36 = new SlotConfigurator();
            this.Slott40 = new SlotConfigurator();
            this.Slott39 = new SlotConfigurator();
            this.Slott37 = new SlotConfigurator();
            this.Slott35 = new SlotConfigurator();
            this.Slott17 = new SlotConfigurator();
            this.Slott16 = new SlotConfigurator();
            this.Slott15 = new SlotConfigurator();
            this.Slott4 = new SlotConfigurator();
            this.Slott1 = new SlotConfigurator();
            this.pictureBox20 = new System.Windows.Forms.PictureBox();
            this.pictureBox21 = new System.Windows.Forms.PictureBox();
            this.pictureBox22 = new System.Windows.Forms.PictureBox();
            this.pictureBox23 = new System.Windows.Forms.PictureBox();
            this.Slott0 = new SlotConfigurator();
            this.GrpElectronics = new System.Windows.Forms.GroupBox();
            this.slot28 = new SlotConfigurator();
            this.Slott27 = new SlotConfigurator();
            this.Slott41 = new SlotConfigurator();
            this.Slott32 = new SlotConfigurator();
            this.Slott29 = new SlotConfigurator();
            this.Slott25 = new SlotConfigurator();
            this.Slott21 = new SlotConfigurator();
            this.Slott20 = new SlotConfigurator();
            this.Slott19 = new SlotConfigurator();
            this.Slott18 = new SlotConfigurator();
            this.Slott14 = new SlotConfigurator();
            this.Slott13 = new SlotConfigurator();
            this.Slott11 = new SlotConfigurator();
            this.Slott10 = new SlotConfigurator();
            this.Slott12 = new SlotConfigurator();
            this.Slott9 = new SlotConfigurator();
            this.pictureBox16 = new System.Windows.Forms.PictureBox();
            this.pictureBox17 = new System.Windows.Forms.PictureBox();
            this.pictureBox18 = new System.Windows.Forms.PictureBox();
            this.pictureBox19 = new System.Windows.Forms.PictureBox();
            this.grpConfiguration = new System.Windows.Forms.GroupBox();
            this.Slot38 = new SlotConfigurator();
            this.Slott26 = new SlotConfigurator();
            this.Slott24 = new SlotConfigurator();
            this.Slott23 = new SlotConfigurator();
            this.Slott22 = new SlotConfigurator();
            this.Slott8 = new SlotConfigurator();
            this.Slott7 = new SlotConfigurator();
            this.Slott6 = new SlotConfigurator();
            this.Slott5 = new SlotConfigurator();
            this.Slott3 = new SlotConfigurator();
            this.Slott2 = new SlotConfigurator();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.grpSensor = new System.Windows.Forms.GroupBox();
            this.Slott34 = new SlotConfigurator();
            this.Slott33 = new SlotConfigurator();
            this.Slott31 = new SlotConfigurator();
            this.Slott30 = new SlotConfigurator();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.pictureBox9 = new System.Windows.Forms.PictureBox();
            this.pictureBox24 = new System.Windows.Forms.PictureBox();

            System.Windows.Forms.PictureBox[] pictures = new System.Windows.Forms.PictureBox[]
            {
                this.pictureBox20, this.pictureBox21, this.pictureBox22, this.pictureBox23,
                this.pictureBox16, this.pictureBox17, this.pictureBox18, this.pictureBox19,
                this.pictureBox4, this.pictureBox5, this.pictureBox6, this.pictureBox7,
                this.pictureBox2, this.pictureBox3, this.pictureBox9, this.pictureBox24
            };

            this.grpNamurConfig.SuspendLayout();
            this.grpOperation.SuspendLayout();
            this.GrpElectronics.SuspendLayout();
            this.grpConfiguration.SuspendLayout();
            this.grpSensor.SuspendLayout();
            foreach (System.Windows.Forms.PictureBox picture in pictures)
            {
                ((System.ComponentModel.ISupportInitialize)picture).BeginInit();
            }

            this.SuspendLayout();

            // grpNamurConfig
            this.grpNamurConfig.Controls.Add(this.grpOperation);
            this.grpNamurConfig.Controls.Add(this.GrpElectronics);
            this.grpNamurConfig.Controls.Add(this.grpConfiguration);
            this.grpNamurConfig.Controls.Add(this.grpSensor);
            this.grpNamurConfig.Location = new System.Drawing.Point(12, 14);
            this.grpNamurConfig.Name = "grpNamurConfig";
            this.grpNamurConfig.Size = new System.Drawing.Size(897, 784);
            this.grpNamurConfig.TabIndex = 0;
            this.grpNamurConfig.TabStop = false;

            // grpOperation
            this.grpOperation.Controls.Add(this.slot42);
            this.grpOperation.Controls.Add(this.Slott36);
            this.grpOperation.Controls.Add(this.Slott40);
            this.grpOperation.Controls.Add(this.Slott39);
            this.grpOperation.Controls.Add(this.Slott37);
            this.grpOperation.Controls.Add(this.Slott35);
            this.grpOperation.Controls.Add(this.Slott17);
            this.grpOperation.Controls.Add(this.Slott16);
            this.grpOperation.Controls.Add(this.Slott15);
            this.grpOperation.Controls.Add(this.Slott4);
            this.grpOperation.Controls.Add(this.Slott1);
            this.grpOperation.Controls.Add(this.pictureBox20);
            this.grpOperation.Controls.Add(this.pictureBox21);
            this.grpOperation.Controls.Add(this.pictureBox22);
            this.grpOperation.Controls.Add(this.pictureBox23);
            this.grpOperation.Controls.Add(this.Slott0);
            this.grpOperation.Location = new System.Drawing.Point(456, 386);
            this.grpOperation.Name = "grpOperation";
            this.grpOperation.Size = new System.Drawing.Size(427, 392);
            this.grpOperation.TabIndex = 29;
            this.grpOperation.TabStop = false;
            this.grpOperation.Text = "DIAG_OPERATION";

            InitSlot(this.slot42, "SENSOR_AMPLITUDE_BELOWLIMIT", 5, 340, "slot42", "NamurConfiguration42", 58, true);
            InitSlot(this.Slott36, "Density exceeds min/max limits", 5, 234, "Slott36", "NamurConfiguration36", 57, true);
            InitSlot(this.Slott40, "CONCENTRATION_UNSCALED_MAX_MIN", 5, 315, "Slott40", "NamurConfiguration40", 56, true);
            InitSlot(this.Slott39, "CONCENTRATION_SCALED_MAX_MIN", 5, 288, "Slott39", "NamurConfiguration39", 55, true);
            InitSlot(this.Slott37, "FLOW_TEMP_REACHED", 5, 262, "Slott37", "NamurConfiguration37", 54, true);
            InitSlot(this.Slott35, "ALARM_DENSITY_TOO_LOW", 5, 207, "Slott35", "NamurConfiguration35", 52, true);
            InitSlot(this.Slott17, "CURRENTOUTPUT_V1V2SATURATED", 5, 180, "Slott17", "NamurConfiguration17", 51, true);
            InitSlot(this.Slott16, "CURRENTOUTPUT_3132SATURATED", 5, 153, "Slott16", "NamurConfiguration16", 50, true);
            InitSlot(this.Slott15, "DO1_PULSENUMMAXALARM", 5, 128, "Slott15", "NamurConfiguration15", 49, true);
            InitSlot(this.Slott4, "ALARM_MAINTENANCE_CYCLE_TIME_EXEED", 5, 99, "Slott4", "NamurConfiguration4", 48, true);
            InitSlot(this.Slott1, "FLOW_VOLUME_REACHED", 5, 72, "Slott1", "NamurConfiguration1", 47, true);
            InitPicture(this.pictureBox20, resources, "pictureBox20", 309, 16, 46);
            InitPicture(this.pictureBox21, resources, "pictureBox21", 277, 17, 43);
            InitPicture(this.pictureBox22, resources, "pictureBox22", 340, 16, 44);
            InitPicture(this.pictureBox23, resources, "pictureBox23", 370, 17, 45);
            InitSlot(this.Slott0, "FLOW_MASS_REACHED", 5, 45, "Slott0", "NamurConfiguration0", 2, true);

            // GrpElectronics
            this.GrpElectronics.Controls.Add(this.slot28);
            this.GrpElectronics.Controls.Add(this.Slott27);
            this.GrpElectronics.Controls.Add(this.Slott41);
            this.GrpElectronics.Controls.Add(this.Slott32);
            this.GrpElectronics.Controls.Add(this.Slott29);
            this.GrpElectronics.Controls.Add(this.Slott25);
            this.GrpElectronics.Controls.Add(this.Slott21);
            this.GrpElectronics.Controls.Add(this.Slott20);
            this.GrpElectronics.Controls.Add(this.Slott19);
            this.GrpElectronics.Controls.Add(this.Slott18);
            this.GrpElectronics.Controls.Add(this.Slott14);
            this.GrpElectronics.Controls.Add(this.Slott13);
            this.GrpElectronics.Controls.Add(this.Slott11);
            this.GrpElectronics.Controls.Add(this.Slott10);
            this.GrpElectronics.Controls.Add(this.Slott12);
            this.GrpElectronics.Controls.Add(this.Slott9);
            this.GrpElectronics.Controls.Add(this.pictureBox16);
            this.GrpElectronics.Controls.Add(this.pictureBox17);
            this.GrpElectronics.Controls.Add(this.pictureBox18);
            this.GrpElectronics.Controls.Add(this.pictureBox19);
            this.GrpElectronics.Location = new System.Drawing.Point(14, 183);
            this.GrpElectronics.Name = "GrpElectronics";
            this.GrpElectronics.Size = new System.Drawing.Size(433, 510);
            this.GrpElectronics.TabIndex = 28;
            this.GrpElectronics.TabStop = false;
            this.GrpElectronics.Text = "DIAG_ELECTRONICS";

            InitSlot(this.slot28, "CURRENT_LOOP", 5, 448, "slot28", "NamurConfiguration28", 62, true);
            InitSlot(this.Slott27, "FIELDBUS_CARD_DEFECTIVE", 5, 423, "Slott27", "NamurConfiguration27", 61, true);
            InitSlot(this.Slott41, "VOLTAGE_MONITORING_ALARM_FEB", 5, 396, "Slott41", "NamurConfiguration41", 60, false);
            InitSlot(this.Slott32, "SENSOR_TEMP_MEASUREERROR", 5, 369, "Slott32", "NamurConfiguration32", 59, false);
            InitSlot(this.Slott29, "DSP_FAILURE", 5, 342, "Slott29", "NamurConfiguration29", 58, true);
            InitSlot(this.Slott25, "MBVOLTAGES_OUTSIDERANGE", 5, 315, "Slott25", "NamurConfiguration25", 57, false);
            InitSlot(this.Slott21, "SAFETYALARM_CURRENTOUT", 5, 288, "Slott21", "NamurConfiguration21", 56, false);
            InitSlot(this.Slott20, "OPTIONCARD2_COMMERROR", 5, 261, "Slott20", "NamurConfiguration20", 55, true);
            InitSlot(this.Slott19, "OPTIONCARD1_COMMERROR", 5, 234, "Slott19", "NamurConfiguration19", 54, true);
            InitSlot(this.Slott18, "CURRENTOUTPUT_3132COMMERROR", 5, 207, "Slott18", "NamurConfiguration18", 53, false);
            InitSlot(this.Slott14, "NV_CHIP_DEFECT_MB", 5, 180, "Slott14", "NamurConfiguration14", 52, true);
            InitSlot(this.Slott13, "INCOMPATIBLE_FE_BOARD", 5, 153, "Slott13", "NamurConfiguration13", 51, false);
            InitSlot(this.Slott11, "FE_BOARD_NOT_DETECTED", 5, 99, "Slott11", "NamurConfiguration11", 50, false);
            InitSlot(this.Slott10, "NV_DATA_DEFECT", 5, 72, "Slott10", "NamurConfiguration10", 49, true);
            InitSlot(this.Slott12, "FE_BOARD_COMM_ERROR", 5, 127, "Slott12", "NamurConfiguration12", 48, false);
            InitSlot(this.Slott9, "SENSOR_MEMORY_DEFECTIVE", 5, 45, "Slott9", "NamurConfiguration9", 47, true);
            InitPicture(this.pictureBox16, resources, "pictureBox16", 308, 15, 46);
            InitPicture(this.pictureBox17, resources, "pictureBox17", 278, 16, 43);
            InitPicture(this.pictureBox18, resources, "pictureBox18", 340, 15, 44);
            InitPicture(this.pictureBox19, resources, "pictureBox19", 370, 16, 45);

            // grpConfiguration
            this.grpConfiguration.Controls.Add(this.Slot38);
            this.grpConfiguration.Controls.Add(this.Slott26);
            this.grpConfiguration.Controls.Add(this.Slott24);
            this.grpConfiguration.Controls.Add(this.Slott23);
            this.grpConfiguration.Controls.Add(this.Slott22);
            this.grpConfiguration.Controls.Add(this.Slott8);
            this.grpConfiguration.Controls.Add(this.Slott7);
            this.grpConfiguration.Controls.Add(this.Slott6);
            this.grpConfiguration.Controls.Add(this.Slott5);
            this.grpConfiguration.Controls.Add(this.Slott3);
            this.grpConfiguration.Controls.Add(this.Slott2);
            this.grpConfiguration.Controls.Add(this.pictureBox4);
            this.grpConfiguration.Controls.Add(this.pictureBox5);
            this.grpConfiguration.Controls.Add(this.pictureBox6);
            this.grpConfiguration.Controls.Add(this.pictureBox7);
            this.grpConfiguration.Location = new System.Drawing.Point(456, 14);
            this.grpConfiguration.Name = "grpConfiguration";
            this.grpConfiguration.Size = new System.Drawing.Size(427, 370);
            this.grpConfiguration.TabIndex = 26;
            this.grpConfiguration.TabStop = false;
            this.grpConfiguration.Text = " DIAG_CONFIGURATION";

            InitSlot(this.Slot38, "DENSITY_TO_ONE", 5, 321, "Slot38", "NamurConfiguration38", 58, true);
            InitSlot(this.Slott26, "ALARMISSIMULATED", 5, 293, "Slott26", "NamurConfiguration26", 57, true);
            InitSlot(this.Slott24, "CURROUTPUTV3V4_NOTCALIBRATED", 5, 262, "Slott24", "NamurConfiguration24", 56, true);
            InitSlot(this.Slott23, "CURROUTPUTV1V2_NOTCALIBRATED", 5, 231, "Slott23", "NamurConfiguration23", 55, true);
            InitSlot(this.Slott22, "CURROUTPUT3132_NOTCALIBRATED", 5, 204, "Slott22", "NamurConfiguration22", 54, true);
            InitSlot(this.Slott8, "DEVICE_NOT_CALIBRATED_ALARM", 5, 177, "Slott8", "NamurConfiguration8", 53, true);
            InitSlot(this.Slott7, "DISPLAY_TOTALIZER_ROLLOVER", 5, 150, "Slott7", "NamurConfiguration7", 52, true);
            InitSlot(this.Slott6, "TOTALIZER_RESET_ALARM", 5, 123, "Slott6", "NamurConfiguration6", 51, true);
            InitSlot(this.Slott5, "TOTALIZER_STOP_ALARM", 5, 96, "Slott5", "NamurConfiguration5", 50, true);
            InitSlot(this.Slott3, "FLOWRATE_TO_ZERO", 5, 69, "Slott3", "NamurConfiguration3", 49, true);
            InitSlot(this.Slott2, "SIMUALTION_ALARM", 5, 42, "Slott2", "NamurConfiguration2", 48, true);
            InitPicture(this.pictureBox4, resources, "pictureBox4", 309, 13, 46);
            InitPicture(this.pictureBox5, resources, "pictureBox5", 277, 14, 43);
            InitPicture(this.pictureBox6, resources, "pictureBox6", 340, 13, 44);
            InitPicture(this.pictureBox7, resources, "pictureBox7", 370, 14, 45);

            // grpSensor
            this.grpSensor.Controls.Add(this.Slott34);
            this.grpSensor.Controls.Add(this.Slott33);
            this.grpSensor.Controls.Add(this.Slott31);
            this.grpSensor.Controls.Add(this.Slott30);
            this.grpSensor.Controls.Add(this.pictureBox2);
            this.grpSensor.Controls.Add(this.pictureBox3);
            this.grpSensor.Controls.Add(this.pictureBox9);
            this.grpSensor.Controls.Add(this.pictureBox24);
            this.grpSensor.Location = new System.Drawing.Point(14, 14);
            this.grpSensor.Name = "grpSensor";
            this.grpSensor.Size = new System.Drawing.Size(433, 167);
            this.grpSensor.TabIndex = 24;
            this.grpSensor.TabStop = false;
            this.grpSensor.Text = "DIAG_SENSOR";

            InitSlot(this.Slott34, "SENSOR_DRIVER_CURRENT_FAILURE", 5, 124, "Slott34", "NamurConfiguration34", 52, true);
            InitSlot(this.Slott33, "SENSOR_AMPLITUDE_OUTOFRANGE", 5, 97, "Slott33", "NamurConfiguration33", 51, false);
            InitSlot(this.Slott31, "SENSOR_TEMP_MAXRANGE", 5, 70, "Slott31", "NamurConfiguration31", 50, true);
            InitSlot(this.Slott30, "DENSITY_FAILURE", 5, 43, "Slott30", "NamurConfiguration30", 49, false);
            InitPicture(this.pictureBox2, resources, "pictureBox2", 308, 12, 46);
            InitPicture(this.pictureBox3, resources, "pictureBox3", 278, 13, 43);
            InitPicture(this.pictureBox9, resources, "pictureBox9", 340, 12, 44);
            InitPicture(this.pictureBox24, resources, "pictureBox24", 370, 13, 45);

            // SlotConfiguration
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScrollMargin = new System.Drawing.Size(20, 20);
            this.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.Controls.Add(this.grpNamurConfig);
            this.Name = "SlotConfiguration";
            this.Size = new System.Drawing.Size(949, 835);

            this.grpNamurConfig.ResumeLayout(false);
            this.grpOperation.ResumeLayout(false);
            this.GrpElectronics.ResumeLayout(false);
            this.grpConfiguration.ResumeLayout(false);
            this.grpSensor.ResumeLayout(false);
            foreach (System.Windows.Forms.PictureBox picture in pictures)
            {
                ((System.ComponentModel.ISupportInitialize)picture).EndInit();
            }

            this.ResumeLayout(false);
        }
    }
}
