namespace FENRANIA.Src.Parameterize
{
    partial class DeviceInfoTransmitter
    {
        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtTag = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtDescriptor = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtMessage = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtDate = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtFinalAssemblyNumber = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtManufacturerId = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtDeviceType = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtDeviceId = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtSoftwareRevision = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtHardwareRevision = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtTransmitterType = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.Group.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtTag
            // 
            this.txtTag.CaptionLabel = "TAG";
            this.txtTag.LabelTextId = "DEVINFO_TAG";
            this.txtTag.LeftText = 200;
            this.txtTag.LeftUnit = 410;
            this.txtTag.Location = new System.Drawing.Point(10, 20);
            this.txtTag.Name = "txtTag";
            this.txtTag.ObjectNameText = "TAG";
            this.txtTag.Size = new System.Drawing.Size(480, 21);
            this.txtTag.TabIndex = 1;
            this.txtTag.TextWidth = 200;
            this.txtTag.WidthLabel = 190;
            // 
            // txtDescriptor
            // 
            this.txtDescriptor.CaptionLabel = "Descriptor";
            this.txtDescriptor.LabelTextId = "DEVINFO_DESCRIPTOR";
            this.txtDescriptor.LeftText = 200;
            this.txtDescriptor.LeftUnit = 410;
            this.txtDescriptor.Location = new System.Drawing.Point(10, 46);
            this.txtDescriptor.Name = "txtDescriptor";
            this.txtDescriptor.ObjectNameText = "descriptor";
            this.txtDescriptor.Size = new System.Drawing.Size(480, 21);
            this.txtDescriptor.TabIndex = 2;
            this.txtDescriptor.TextWidth = 200;
            this.txtDescriptor.WidthLabel = 190;
            // 
            // txtMessage
            // 
            this.txtMessage.CaptionLabel = "Message";
            this.txtMessage.LabelTextId = "DEVINFO_MESSAGE";
            this.txtMessage.LeftText = 200;
            this.txtMessage.LeftUnit = 410;
            this.txtMessage.Location = new System.Drawing.Point(10, 72);
            this.txtMessage.Name = "txtMessage";
            this.txtMessage.ObjectNameText = "message";
            this.txtMessage.Size = new System.Drawing.Size(480, 21);
            this.txtMessage.TabIndex = 3;
            this.txtMessage.TextWidth = 200;
            this.txtMessage.WidthLabel = 190;
            // 
            // txtDate
            // 
            this.txtDate.CaptionLabel = "Date";
            this.txtDate.LabelTextId = "DEVINFO_DATE";
            this.txtDate.LeftText = 200;
            this.txtDate.LeftUnit = 410;
            this.txtDate.Location = new System.Drawing.Point(10, 98);
            this.txtDate.Name = "txtDate";
            this.txtDate.ObjectNameText = "date";
            this.txtDate.Size = new System.Drawing.Size(480, 21);
            this.txtDate.TabIndex = 4;
            this.txtDate.TextWidth = 200;
            this.txtDate.WidthLabel = 190;
            // 
            // txtFinalAssemblyNumber
            // 
            this.txtFinalAssemblyNumber.CaptionLabel = "Final assembly number";
            this.txtFinalAssemblyNumber.LabelTextId = "DEVINFO_FINALASSEMBLYNUMBER";
            this.txtFinalAssemblyNumber.LeftText = 200;
            this.txtFinalAssemblyNumber.LeftUnit = 410;
            this.txtFinalAssemblyNumber.Location = new System.Drawing.Point(10, 124);
            this.txtFinalAssemblyNumber.Name = "txtFinalAssemblyNumber";
            this.txtFinalAssemblyNumber.ObjectNameText = "finalAssemblyNumber";
            this.txtFinalAssemblyNumber.Size = new System.Drawing.Size(480, 21);
            this.txtFinalAssemblyNumber.TabIndex = 5;
            this.txtFinalAssemblyNumber.TextWidth = 200;
            this.txtFinalAssemblyNumber.WidthLabel = 190;
            // 
            // txtManufacturerId
            // 
            this.txtManufacturerId.CaptionLabel = "Manufacturer ID";
            this.txtManufacturerId.LabelTextId = "DEVINFO_MANUFACTURERID";
            this.txtManufacturerId.LeftText = 200;
            this.txtManufacturerId.LeftUnit = 410;
            this.txtManufacturerId.Location = new System.Drawing.Point(10, 150);
            this.txtManufacturerId.Name = "txtManufacturerId";
            this.txtManufacturerId.ObjectNameText = "mfrId";
            this.txtManufacturerId.ReadOnly = true;
            this.txtManufacturerId.Size = new System.Drawing.Size(480, 21);
            this.txtManufacturerId.TabIndex = 6;
            this.txtManufacturerId.TextWidth = 200;
            this.txtManufacturerId.WidthLabel = 190;
            // 
            // txtDeviceType
            // 
            this.txtDeviceType.CaptionLabel = "Device type";
            this.txtDeviceType.LabelTextId = "DEVINFO_DEVICETYPE";
            this.txtDeviceType.LeftText = 200;
            this.txtDeviceType.LeftUnit = 410;
            this.txtDeviceType.Location = new System.Drawing.Point(10, 176);
            this.txtDeviceType.Name = "txtDeviceType";
            this.txtDeviceType.ObjectNameText = "mfrDeviceType";
            this.txtDeviceType.ReadOnly = true;
            this.txtDeviceType.Size = new System.Drawing.Size(480, 21);
            this.txtDeviceType.TabIndex = 7;
            this.txtDeviceType.TextWidth = 200;
            this.txtDeviceType.WidthLabel = 190;
            // 
            // txtDeviceId
            // 
            this.txtDeviceId.CaptionLabel = "Device ID";
            this.txtDeviceId.LabelTextId = "DEVINFO_DEVICEID";
            this.txtDeviceId.LeftText = 200;
            this.txtDeviceId.LeftUnit = 410;
            this.txtDeviceId.Location = new System.Drawing.Point(10, 202);
            this.txtDeviceId.Name = "txtDeviceId";
            this.txtDeviceId.ObjectNameText = "deviceId";
            this.txtDeviceId.ReadOnly = true;
            this.txtDeviceId.Size = new System.Drawing.Size(480, 21);
            this.txtDeviceId.TabIndex = 8;
            this.txtDeviceId.TextWidth = 200;
            this.txtDeviceId.WidthLabel = 190;
            // 
            // txtSoftwareRevision
            // 
            this.txtSoftwareRevision.CaptionLabel = "Software revision";
            this.txtSoftwareRevision.LabelTextId = "DEVINFO_SOFTWAREREVISION";
            this.txtSoftwareRevision.LeftText = 200;
            this.txtSoftwareRevision.LeftUnit = 410;
            this.txtSoftwareRevision.Location = new System.Drawing.Point(10, 228);
            this.txtSoftwareRevision.Name = "txtSoftwareRevision";
            this.txtSoftwareRevision.ObjectNameText = "swRev";
            this.txtSoftwareRevision.ReadOnly = true;
            this.txtSoftwareRevision.Size = new System.Drawing.Size(480, 21);
            this.txtSoftwareRevision.TabIndex = 9;
            this.txtSoftwareRevision.TextWidth = 200;
            this.txtSoftwareRevision.WidthLabel = 190;
            // 
            // txtHardwareRevision
            // 
            this.txtHardwareRevision.CaptionLabel = "Hardware revision";
            this.txtHardwareRevision.LabelTextId = "DEVINFO_HARDWAREREVISION";
            this.txtHardwareRevision.LeftText = 200;
            this.txtHardwareRevision.LeftUnit = 410;
            this.txtHardwareRevision.Location = new System.Drawing.Point(10, 254);
            this.txtHardwareRevision.Name = "txtHardwareRevision";
            this.txtHardwareRevision.ObjectNameText = "hwRev";
            this.txtHardwareRevision.ReadOnly = true;
            this.txtHardwareRevision.Size = new System.Drawing.Size(480, 21);
            this.txtHardwareRevision.TabIndex = 10;
            this.txtHardwareRevision.TextWidth = 200;
            this.txtHardwareRevision.WidthLabel = 190;
            // 
            // txtTransmitterType
            // 
            this.txtTransmitterType.CaptionLabel = "Transmitter type";
            this.txtTransmitterType.LabelTextId = "DEVINFO_TRANSMITTERTYPE";
            this.txtTransmitterType.LeftText = 200;
            this.txtTransmitterType.LeftUnit = 410;
            this.txtTransmitterType.Location = new System.Drawing.Point(10, 280);
            this.txtTransmitterType.Name = "txtTransmitterType";
            this.txtTransmitterType.ObjectNameText = "PhysicalBlockFEB_transmType";
            this.txtTransmitterType.ReadOnly = true;
            this.txtTransmitterType.Size = new System.Drawing.Size(480, 21);
            this.txtTransmitterType.TabIndex = 11;
            this.txtTransmitterType.TextWidth = 200;
            this.txtTransmitterType.WidthLabel = 190;
            // 
            // Group
            // 
            this.Group.Controls.Add(this.txtTag);
            this.Group.Controls.Add(this.txtDescriptor);
            this.Group.Controls.Add(this.txtMessage);
            this.Group.Controls.Add(this.txtDate);
            this.Group.Controls.Add(this.txtFinalAssemblyNumber);
            this.Group.Controls.Add(this.txtManufacturerId);
            this.Group.Controls.Add(this.txtDeviceType);
            this.Group.Controls.Add(this.txtDeviceId);
            this.Group.Controls.Add(this.txtSoftwareRevision);
            this.Group.Controls.Add(this.txtHardwareRevision);
            this.Group.Controls.Add(this.txtTransmitterType);
            this.Group.Size = new System.Drawing.Size(500, 316);
            this.Group.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtTag;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtDescriptor;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtMessage;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtDate;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtFinalAssemblyNumber;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtManufacturerId;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtDeviceType;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtDeviceId;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtSoftwareRevision;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtHardwareRevision;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtTransmitterType;
    }
}
