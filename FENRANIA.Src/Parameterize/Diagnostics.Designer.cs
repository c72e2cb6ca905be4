namespace FENRANIA.Src.Parameterize
{
    partial class Diagnostics
    {
        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtAlarmSelection = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtAlarmMasking = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtMaintenanceTimer = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.Group.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtAlarmSelection
            // 
            this.txtAlarmSelection.CaptionLabel = "Alarm selection";
            this.txtAlarmSelection.LabelTextId = "DIAG_ALARMSELECTION";
            this.txtAlarmSelection.LeftText = 200;
            this.txtAlarmSelection.LeftUnit = 410;
            this.txtAlarmSelection.Location = new System.Drawing.Point(10, 20);
            this.txtAlarmSelection.Name = "txtAlarmSelection";
            this.txtAlarmSelection.ObjectNameText = "alarmSelection";
            this.txtAlarmSelection.ReadOnly = true;
            this.txtAlarmSelection.Size = new System.Drawing.Size(480, 21);
            this.txtAlarmSelection.TabIndex = 1;
            this.txtAlarmSelection.TextWidth = 200;
            this.txtAlarmSelection.WidthLabel = 190;
            // 
            // txtAlarmMasking
            // 
            this.txtAlarmMasking.CaptionLabel = "Alarm masking";
            this.txtAlarmMasking.LabelTextId = "DIAG_ALARMMASKING";
            this.txtAlarmMasking.LeftText = 200;
            this.txtAlarmMasking.LeftUnit = 410;
            this.txtAlarmMasking.Location = new System.Drawing.Point(10, 46);
            this.txtAlarmMasking.Name = "txtAlarmMasking";
            this.txtAlarmMasking.ObjectNameText = "DiagnosisServices_alarmMasking";
            this.txtAlarmMasking.ReadOnly = true;
            this.txtAlarmMasking.Size = new System.Drawing.Size(480, 21);
            this.txtAlarmMasking.TabIndex = 2;
            this.txtAlarmMasking.TextWidth = 200;
            this.txtAlarmMasking.WidthLabel = 190;
            // 
            // txtMaintenanceTimer
            // 
            this.txtMaintenanceTimer.CaptionLabel = "Maintenance timer";
            this.txtMaintenanceTimer.LabelTextId = "DIAG_MAINTENANCETIMER";
            this.txtMaintenanceTimer.LeftText = 200;
            this.txtMaintenanceTimer.LeftUnit = 410;
            this.txtMaintenanceTimer.Location = new System.Drawing.Point(10, 72);
            this.txtMaintenanceTimer.Name = "txtMaintenanceTimer";
            this.txtMaintenanceTimer.ObjectNameText = "DiagnosisServices_maintenanceTimer";
            this.txtMaintenanceTimer.ReadOnly = true;
            this.txtMaintenanceTimer.Size = new System.Drawing.Size(480, 21);
            this.txtMaintenanceTimer.TabIndex = 3;
            this.txtMaintenanceTimer.TextWidth = 200;
            this.txtMaintenanceTimer.WidthLabel = 190;
            // 
            // Group
            // 
            this.Group.Controls.Add(this.txtAlarmSelection);
            this.Group.Controls.Add(this.txtAlarmMasking);
            this.Group.Controls.Add(this.txtMaintenanceTimer);
            this.Group.Size = new System.Drawing.Size(500, 108);
            this.Group.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtAlarmSelection;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtAlarmMasking;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtMaintenanceTimer;
    }
}
