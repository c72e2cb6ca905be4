namespace FENRANIA.Src.Parameterize
{
    partial class DeviceInfoSensor
    {
        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtSensorSerialNumber = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.Group.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtSensorSerialNumber
            // 
            this.txtSensorSerialNumber.CaptionLabel = "Sensor serial number";
            this.txtSensorSerialNumber.LabelTextId = "DEVINFO_SENSORSERIALNUMBER";
            this.txtSensorSerialNumber.LeftText = 200;
            this.txtSensorSerialNumber.LeftUnit = 410;
            this.txtSensorSerialNumber.Location = new System.Drawing.Point(10, 20);
            this.txtSensorSerialNumber.Name = "txtSensorSerialNumber";
            this.txtSensorSerialNumber.ObjectNameText = "sensorSerialNumber";
            this.txtSensorSerialNumber.ReadOnly = true;
            this.txtSensorSerialNumber.Size = new System.Drawing.Size(480, 21);
            this.txtSensorSerialNumber.TabIndex = 1;
            this.txtSensorSerialNumber.TextWidth = 200;
            this.txtSensorSerialNumber.WidthLabel = 190;
            // 
            // Group
            // 
            this.Group.Controls.Add(this.txtSensorSerialNumber);
            this.Group.Size = new System.Drawing.Size(500, 56);
            this.Group.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtSensorSerialNumber;
    }
}
