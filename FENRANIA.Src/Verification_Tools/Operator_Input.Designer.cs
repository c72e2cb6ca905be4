namespace FENRANIA.Src.Verification_Tools
{
    partial class Operator_Input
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
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Operator_Input));
            this.gbxDeviceInfo = new System.Windows.Forms.GroupBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblDate = new System.Windows.Forms.Label();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.txtOperatoName = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.grpCustomerDetails = new System.Windows.Forms.GroupBox();
            this.txtSiteAddress = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtCustomerLocation = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtCustomerName = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtCustomerID = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtInstrumentOwner = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtOrderNumber = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.gbxDeviceInfo.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.grpCustomerDetails.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbxDeviceInfo
            // 
            this.gbxDeviceInfo.Controls.Add(this.groupBox1);
            this.gbxDeviceInfo.Controls.Add(this.grpCustomerDetails);
            this.gbxDeviceInfo.Controls.Add(this.richTextBox1);
            this.gbxDeviceInfo.Location = new System.Drawing.Point(11, 20);
            this.gbxDeviceInfo.Name = "gbxDeviceInfo";
            this.gbxDeviceInfo.Size = new System.Drawing.Size(572, 524);
            this.gbxDeviceInfo.TabIndex = 11;
            this.gbxDeviceInfo.TabStop = false;
            this.gbxDeviceInfo.Text = "Operator Input";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lblDate);
            this.groupBox1.Controls.Add(this.dateTimePicker1);
            this.groupBox1.Controls.Add(this.txtOperatoName);
            this.groupBox1.Location = new System.Drawing.Point(16, 106);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(537, 79);
            this.groupBox1.TabIndex = 38;
            this.groupBox1.TabStop = false;
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.Location = new System.Drawing.Point(15, 23);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(65, 13);
            this.lblDate.TabIndex = 45;
            this.lblDate.Text = "Report Date";
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker1.Location = new System.Drawing.Point(155, 19);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(150, 20);
            this.dateTimePicker1.TabIndex = 44;
            this.dateTimePicker1.Value = new System.DateTime(2015, 3, 23, 0, 0, 0, 0);
            this.dateTimePicker1.ValueChanged += new System.EventHandler(this.dateTimePicker1_ValueChanged);
            // 
            // txtOperatoName
            // 
            this.txtOperatoName.AcceptsReturn = false;
            this.txtOperatoName.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtOperatoName.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtOperatoName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtOperatoName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtOperatoName.AutoSize = true;
            this.txtOperatoName.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtOperatoName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtOperatoName.CaptionLabel = "Operator Name";
            this.txtOperatoName.CaptionUnit = "";
            this.txtOperatoName.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtOperatoName.CycleTimeText = ((short)(0));
            this.txtOperatoName.CycleTimeUnit = ((short)(0));
            this.txtOperatoName.HideSelection = true;
            this.txtOperatoName.LabelTextId = "Operator Name";
            this.txtOperatoName.LeftLabel = 0;
            this.txtOperatoName.LeftText = 140;
            this.txtOperatoName.LeftUnit = 296;
            this.txtOperatoName.Lines = new string[0];
            this.txtOperatoName.Location = new System.Drawing.Point(15, 45);
            this.txtOperatoName.MaxLength = 32767;
            this.txtOperatoName.MaxLimt = "";
            this.txtOperatoName.MinLimt = "";
            this.txtOperatoName.Multiline = false;
            this.txtOperatoName.Name = "txtOperatoName";
            this.txtOperatoName.ObjectNameDispVal = "";
            this.txtOperatoName.ObjectNameText = "OperatorName";
            this.txtOperatoName.ObjectNameUnit = "";
            this.txtOperatoName.PasswordChar = '\0';
            this.txtOperatoName.ReadOnly = false;
            this.txtOperatoName.RegisterStatusText = false;
            this.txtOperatoName.RegisterStatusUnit = false;
            this.txtOperatoName.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtOperatoName.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.None;
            this.txtOperatoName.SetPrecision = 2;
            this.txtOperatoName.ShowIcon = false;
            this.txtOperatoName.Size = new System.Drawing.Size(302, 20);
            this.txtOperatoName.SuppressResize = true;
            this.txtOperatoName.TabIndex = 35;
            this.txtOperatoName.Tag = "1";
            this.txtOperatoName.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtOperatoName.TextWidth = 150;
            this.txtOperatoName.ToolTipIcon = null;
            this.txtOperatoName.ToolTipText = "";
            this.txtOperatoName.UnitTextId = "";
            this.txtOperatoName.UseSystemPasswordChar = false;
            this.txtOperatoName.VisibleLabel = true;
            this.txtOperatoName.VisibleUnit = true;
            this.txtOperatoName.WidthLabel = 110;
            this.txtOperatoName.WidthUnit = 5;
            this.txtOperatoName.WordWrap = true;
            // 
            // grpCustomerDetails
            // 
            this.grpCustomerDetails.Controls.Add(this.txtSiteAddress);
            this.grpCustomerDetails.Controls.Add(this.txtCustomerLocation);
            this.grpCustomerDetails.Controls.Add(this.txtCustomerName);
            this.grpCustomerDetails.Controls.Add(this.txtCustomerID);
            this.grpCustomerDetails.Controls.Add(this.txtInstrumentOwner);
            this.grpCustomerDetails.Controls.Add(this.txtOrderNumber);
            this.grpCustomerDetails.Location = new System.Drawing.Point(16, 191);
            this.grpCustomerDetails.Name = "grpCustomerDetails";
            this.grpCustomerDetails.Size = new System.Drawing.Size(537, 282);
            this.grpCustomerDetails.TabIndex = 37;
            this.grpCustomerDetails.TabStop = false;
            this.grpCustomerDetails.Text = "Customer Details";
            // 
            // txtSiteAddress
            // 
            this.txtSiteAddress.AcceptsReturn = false;
            this.txtSiteAddress.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtSiteAddress.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtSiteAddress.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtSiteAddress.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtSiteAddress.AutoSize = true;
            this.txtSiteAddress.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtSiteAddress.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtSiteAddress.CaptionLabel = "Site Address";
            this.txtSiteAddress.CaptionUnit = "";
            this.txtSiteAddress.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtSiteAddress.CycleTimeText = ((short)(0));
            this.txtSiteAddress.CycleTimeUnit = ((short)(0));
            this.txtSiteAddress.HideSelection = true;
            this.txtSiteAddress.LabelTextId = "Site Address";
            this.txtSiteAddress.LeftLabel = 0;
            this.txtSiteAddress.LeftText = 140;
            this.txtSiteAddress.LeftUnit = 296;
            this.txtSiteAddress.Lines = new string[0];
            this.txtSiteAddress.Location = new System.Drawing.Point(16, 158);
            this.txtSiteAddress.MaxLength = 32767;
            this.txtSiteAddress.MaxLimt = "";
            this.txtSiteAddress.MinLimt = "";
            this.txtSiteAddress.Multiline = true;
            this.txtSiteAddress.Name = "txtSiteAddress";
            this.txtSiteAddress.ObjectNameDispVal = "";
            this.txtSiteAddress.ObjectNameText = "SiteAddress";
            this.txtSiteAddress.ObjectNameUnit = "";
            this.txtSiteAddress.PasswordChar = '\0';
            this.txtSiteAddress.ReadOnly = false;
            this.txtSiteAddress.RegisterStatusText = false;
            this.txtSiteAddress.RegisterStatusUnit = false;
            this.txtSiteAddress.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtSiteAddress.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.None;
            this.txtSiteAddress.SetPrecision = 2;
            this.txtSiteAddress.ShowIcon = false;
            this.txtSiteAddress.Size = new System.Drawing.Size(302, 105);
            this.txtSiteAddress.SuppressResize = true;
            this.txtSiteAddress.TabIndex = 43;
            this.txtSiteAddress.Tag = "1";
            this.txtSiteAddress.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtSiteAddress.TextWidth = 150;
            this.txtSiteAddress.ToolTipIcon = null;
            this.txtSiteAddress.ToolTipText = "";
            this.txtSiteAddress.UnitTextId = "";
            this.txtSiteAddress.UseSystemPasswordChar = false;
            this.txtSiteAddress.VisibleLabel = true;
            this.txtSiteAddress.VisibleUnit = true;
            this.txtSiteAddress.WidthLabel = 110;
            this.txtSiteAddress.WidthUnit = 5;
            this.txtSiteAddress.WordWrap = true;
            // 
            // txtCustomerLocation
            // 
            this.txtCustomerLocation.AcceptsReturn = false;
            this.txtCustomerLocation.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtCustomerLocation.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtCustomerLocation.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtCustomerLocation.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtCustomerLocation.AutoSize = true;
            this.txtCustomerLocation.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtCustomerLocation.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtCustomerLocation.CaptionLabel = "Customer location";
            this.txtCustomerLocation.CaptionUnit = "";
            this.txtCustomerLocation.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtCustomerLocation.CycleTimeText = ((short)(0));
            this.txtCustomerLocation.CycleTimeUnit = ((short)(0));
            this.txtCustomerLocation.HideSelection = true;
            this.txtCustomerLocation.LabelTextId = "Customer location";
            this.txtCustomerLocation.LeftLabel = 0;
            this.txtCustomerLocation.LeftText = 140;
            this.txtCustomerLocation.LeftUnit = 296;
            this.txtCustomerLocation.Lines = new string[0];
            this.txtCustomerLocation.Location = new System.Drawing.Point(15, 132);
            this.txtCustomerLocation.MaxLength = 32767;
            this.txtCustomerLocation.MaxLimt = "";
            this.txtCustomerLocation.MinLimt = "";
            this.txtCustomerLocation.Multiline = false;
            this.txtCustomerLocation.Name = "txtCustomerLocation";
            this.txtCustomerLocation.ObjectNameDispVal = "";
            this.txtCustomerLocation.ObjectNameText = "Customerlocation";
            this.txtCustomerLocation.ObjectNameUnit = "";
            this.txtCustomerLocation.PasswordChar = '\0';
            this.txtCustomerLocation.ReadOnly = false;
            this.txtCustomerLocation.RegisterStatusText = false;
            this.txtCustomerLocation.RegisterStatusUnit = false;
            this.txtCustomerLocation.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtCustomerLocation.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.None;
            this.txtCustomerLocation.SetPrecision = 2;
            this.txtCustomerLocation.ShowIcon = false;
            this.txtCustomerLocation.Size = new System.Drawing.Size(302, 20);
            this.txtCustomerLocation.SuppressResize = true;
            this.txtCustomerLocation.TabIndex = 42;
            this.txtCustomerLocation.Tag = "1";
            this.txtCustomerLocation.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtCustomerLocation.TextWidth = 150;
            this.txtCustomerLocation.ToolTipIcon = null;
            this.txtCustomerLocation.ToolTipText = "";
            this.txtCustomerLocation.UnitTextId = "";
            this.txtCustomerLocation.UseSystemPasswordChar = false;
            this.txtCustomerLocation.VisibleLabel = true;
            this.txtCustomerLocation.VisibleUnit = true;
            this.txtCustomerLocation.WidthLabel = 110;
            this.txtCustomerLocation.WidthUnit = 5;
            this.txtCustomerLocation.WordWrap = true;
            // 
            // txtCustomerName
            // 
            this.txtCustomerName.AcceptsReturn = false;
            this.txtCustomerName.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtCustomerName.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtCustomerName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtCustomerName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtCustomerName.AutoSize = true;
            this.txtCustomerName.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtCustomerName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtCustomerName.CaptionLabel = "Customer Name";
            this.txtCustomerName.CaptionUnit = "";
            this.txtCustomerName.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtCustomerName.CycleTimeText = ((short)(0));
            this.txtCustomerName.CycleTimeUnit = ((short)(0));
            this.txtCustomerName.HideSelection = true;
            this.txtCustomerName.LabelTextId = "Customer Name";
            this.txtCustomerName.LeftLabel = 0;
            this.txtCustomerName.LeftText = 140;
            this.txtCustomerName.LeftUnit = 296;
            this.txtCustomerName.Lines = new string[0];
            this.txtCustomerName.Location = new System.Drawing.Point(15, 28);
            this.txtCustomerName.MaxLength = 32767;
            this.txtCustomerName.MaxLimt = "";
            this.txtCustomerName.MinLimt = "";
            this.txtCustomerName.Multiline = false;
            this.txtCustomerName.Name = "txtCustomerName";
            this.txtCustomerName.ObjectNameDispVal = "";
            this.txtCustomerName.ObjectNameText = "CustomerName";
            this.txtCustomerName.ObjectNameUnit = "";
            this.txtCustomerName.PasswordChar = '\0';
            this.txtCustomerName.ReadOnly = false;
            this.txtCustomerName.RegisterStatusText = false;
            this.txtCustomerName.RegisterStatusUnit = false;
            this.txtCustomerName.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtCustomerName.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.None;
            this.txtCustomerName.SetPrecision = 2;
            this.txtCustomerName.ShowIcon = false;
            this.txtCustomerName.Size = new System.Drawing.Size(302, 20);
            this.txtCustomerName.SuppressResize = true;
            this.txtCustomerName.TabIndex = 41;
            this.txtCustomerName.Tag = "1";
            this.txtCustomerName.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtCustomerName.TextWidth = 150;
            this.txtCustomerName.ToolTipIcon = null;
            this.txtCustomerName.ToolTipText = "";
            this.txtCustomerName.UnitTextId = "";
            this.txtCustomerName.UseSystemPasswordChar = false;
            this.txtCustomerName.VisibleLabel = true;
            this.txtCustomerName.VisibleUnit = true;
            this.txtCustomerName.WidthLabel = 110;
            this.txtCustomerName.WidthUnit = 5;
            this.txtCustomerName.WordWrap = true;
            // 
            // txtCustomerID
            // 
            this.txtCustomerID.AcceptsReturn = false;
            this.txtCustomerID.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtCustomerID.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtCustomerID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtCustomerID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtCustomerID.AutoSize = true;
            this.txtCustomerID.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtCustomerID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtCustomerID.CaptionLabel = "Customer ID";
            this.txtCustomerID.CaptionUnit = "";
            this.txtCustomerID.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtCustomerID.CycleTimeText = ((short)(0));
            this.txtCustomerID.CycleTimeUnit = ((short)(0));
            this.txtCustomerID.HideSelection = true;
            this.txtCustomerID.LabelTextId = "Customer ID";
            this.txtCustomerID.LeftLabel = 0;
            this.txtCustomerID.LeftText = 140;
            this.txtCustomerID.LeftUnit = 296;
            this.txtCustomerID.Lines = new string[0];
            this.txtCustomerID.Location = new System.Drawing.Point(15, 54);
            this.txtCustomerID.MaxLength = 32767;
            this.txtCustomerID.MaxLimt = "";
            this.txtCustomerID.MinLimt = "";
            this.txtCustomerID.Multiline = false;
            this.txtCustomerID.Name = "txtCustomerID";
            this.txtCustomerID.ObjectNameDispVal = "";
            this.txtCustomerID.ObjectNameText = "CustomerID";
            this.txtCustomerID.ObjectNameUnit = "";
            this.txtCustomerID.PasswordChar = '\0';
            this.txtCustomerID.ReadOnly = false;
            this.txtCustomerID.RegisterStatusText = false;
            this.txtCustomerID.RegisterStatusUnit = false;
            this.txtCustomerID.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtCustomerID.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.None;
            this.txtCustomerID.SetPrecision = 2;
            this.txtCustomerID.ShowIcon = false;
            this.txtCustomerID.Size = new System.Drawing.Size(302, 20);
            this.txtCustomerID.SuppressResize = true;
            this.txtCustomerID.TabIndex = 40;
            this.txtCustomerID.Tag = "1";
            this.txtCustomerID.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtCustomerID.TextWidth = 150;
            this.txtCustomerID.ToolTipIcon = null;
            this.txtCustomerID.ToolTipText = "";
            this.txtCustomerID.UnitTextId = "";
            this.txtCustomerID.UseSystemPasswordChar = false;
            this.txtCustomerID.VisibleLabel = true;
            this.txtCustomerID.VisibleUnit = true;
            this.txtCustomerID.WidthLabel = 110;
            this.txtCustomerID.WidthUnit = 5;
            this.txtCustomerID.WordWrap = true;
            // 
            // txtInstrumentOwner
            // 
            this.txtInstrumentOwner.AcceptsReturn = false;
            this.txtInstrumentOwner.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtInstrumentOwner.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtInstrumentOwner.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtInstrumentOwner.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtInstrumentOwner.AutoSize = true;
            this.txtInstrumentOwner.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtInstrumentOwner.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtInstrumentOwner.CaptionLabel = "Instrument Owner";
            this.txtInstrumentOwner.CaptionUnit = "";
            this.txtInstrumentOwner.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtInstrumentOwner.CycleTimeText = ((short)(0));
            this.txtInstrumentOwner.CycleTimeUnit = ((short)(0));
            this.txtInstrumentOwner.HideSelection = true;
            this.txtInstrumentOwner.LabelTextId = "Instrument Owner";
            this.txtInstrumentOwner.LeftLabel = 0;
            this.txtInstrumentOwner.LeftText = 140;
            this.txtInstrumentOwner.LeftUnit = 296;
            this.txtInstrumentOwner.Lines = new string[0];
            this.txtInstrumentOwner.Location = new System.Drawing.Point(15, 80);
            this.txtInstrumentOwner.MaxLength = 32767;
            this.txtInstrumentOwner.MaxLimt = "";
            this.txtInstrumentOwner.MinLimt = "";
            this.txtInstrumentOwner.Multiline = false;
            this.txtInstrumentOwner.Name = "txtInstrumentOwner";
            this.txtInstrumentOwner.ObjectNameDispVal = "";
            this.txtInstrumentOwner.ObjectNameText = "InstrumentOwner";
            this.txtInstrumentOwner.ObjectNameUnit = "";
            this.txtInstrumentOwner.PasswordChar = '\0';
            this.txtInstrumentOwner.ReadOnly = false;
            this.txtInstrumentOwner.RegisterStatusText = false;
            this.txtInstrumentOwner.RegisterStatusUnit = false;
            this.txtInstrumentOwner.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtInstrumentOwner.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.None;
            this.txtInstrumentOwner.SetPrecision = 2;
            this.txtInstrumentOwner.ShowIcon = false;
            this.txtInstrumentOwner.Size = new System.Drawing.Size(302, 20);
            this.txtInstrumentOwner.SuppressResize = true;
            this.txtInstrumentOwner.TabIndex = 39;
            this.txtInstrumentOwner.Tag = "1";
            this.txtInstrumentOwner.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtInstrumentOwner.TextWidth = 150;
            this.txtInstrumentOwner.ToolTipIcon = null;
            this.txtInstrumentOwner.ToolTipText = "";
            this.txtInstrumentOwner.UnitTextId = "";
            this.txtInstrumentOwner.UseSystemPasswordChar = false;
            this.txtInstrumentOwner.VisibleLabel = true;
            this.txtInstrumentOwner.VisibleUnit = true;
            this.txtInstrumentOwner.WidthLabel = 110;
            this.txtInstrumentOwner.WidthUnit = 5;
            this.txtInstrumentOwner.WordWrap = true;
            // 
            // txtOrderNumber
            // 
            this.txtOrderNumber.AcceptsReturn = false;
            this.txtOrderNumber.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtOrderNumber.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtOrderNumber.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtOrderNumber.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtOrderNumber.AutoSize = true;
            this.txtOrderNumber.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtOrderNumber.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtOrderNumber.CaptionLabel = "Order Number";
            this.txtOrderNumber.CaptionUnit = "";
            this.txtOrderNumber.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtOrderNumber.CycleTimeText = ((short)(0));
            this.txtOrderNumber.CycleTimeUnit = ((short)(0));
            this.txtOrderNumber.HideSelection = true;
            this.txtOrderNumber.LabelTextId = "Order Number";
            this.txtOrderNumber.LeftLabel = 0;
            this.txtOrderNumber.LeftText = 140;
            this.txtOrderNumber.LeftUnit = 296;
            this.txtOrderNumber.Lines = new string[0];
            this.txtOrderNumber.Location = new System.Drawing.Point(15, 106);
            this.txtOrderNumber.MaxLength = 32767;
            this.txtOrderNumber.MaxLimt = "";
            this.txtOrderNumber.MinLimt = "";
            this.txtOrderNumber.Multiline = false;
            this.txtOrderNumber.Name = "txtOrderNumber";
            this.txtOrderNumber.ObjectNameDispVal = "";
            this.txtOrderNumber.ObjectNameText = "OrderNo";
            this.txtOrderNumber.ObjectNameUnit = "";
            this.txtOrderNumber.PasswordChar = '\0';
            this.txtOrderNumber.ReadOnly = false;
            this.txtOrderNumber.RegisterStatusText = false;
            this.txtOrderNumber.RegisterStatusUnit = false;
            this.txtOrderNumber.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtOrderNumber.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.None;
            this.txtOrderNumber.SetPrecision = 2;
            this.txtOrderNumber.ShowIcon = false;
            this.txtOrderNumber.Size = new System.Drawing.Size(302, 20);
            this.txtOrderNumber.SuppressResize = true;
            this.txtOrderNumber.TabIndex = 37;
            this.txtOrderNumber.Tag = "1";
            this.txtOrderNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtOrderNumber.TextWidth = 150;
            this.txtOrderNumber.ToolTipIcon = null;
            this.txtOrderNumber.ToolTipText = "";
            this.txtOrderNumber.UnitTextId = "";
            this.txtOrderNumber.UseSystemPasswordChar = false;
            this.txtOrderNumber.VisibleLabel = true;
            this.txtOrderNumber.VisibleUnit = true;
            this.txtOrderNumber.WidthLabel = 110;
            this.txtOrderNumber.WidthUnit = 5;
            this.txtOrderNumber.WordWrap = true;
            // 
            // richTextBox1
            // 
            this.richTextBox1.Location = new System.Drawing.Point(32, 33);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.ReadOnly = true;
            this.richTextBox1.Size = new System.Drawing.Size(503, 67);
            this.richTextBox1.TabIndex = 0;
            this.richTextBox1.Text = resources.GetString("richTextBox1.Text");
            // 
            // Operator_Input
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoScrollMargin = new System.Drawing.Size(20, 20);
            this.Controls.Add(this.gbxDeviceInfo);
            this.Name = "Operator_Input";
            this.Size = new System.Drawing.Size(609, 566);
            this.gbxDeviceInfo.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.grpCustomerDetails.ResumeLayout(false);
            this.grpCustomerDetails.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox gbxDeviceInfo;
        private System.Windows.Forms.RichTextBox richTextBox1;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtOperatoName;
        private System.Windows.Forms.GroupBox grpCustomerDetails;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtCustomerLocation;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtCustomerName;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtCustomerID;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtInstrumentOwner;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtOrderNumber;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtSiteAddress;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private System.Windows.Forms.Label lblDate;
    }
}
