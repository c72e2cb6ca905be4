namespace FENRANIA.Src.EasySetup
{
    partial class EasySetupPulseWidth
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label lblWindowName;
        private System.Windows.Forms.Panel panel1;
        private DRAVEVIO.DTM500.Library.DTGCtrlItemHandler dtgCtrlItemHandler1;
        private System.Windows.Forms.GroupBox grpPulseWidth;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtPulseWidthMin;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtPulseWidthMax;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtPulseWidth;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblWindowName = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.grpPulseWidth = new System.Windows.Forms.GroupBox();
            this.txtPulseWidthMin = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtPulseWidthMax = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtPulseWidth = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.dtgCtrlItemHandler1 = new DRAVEVIO.DTM500.Library.DTGCtrlItemHandler();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.grpPulseWidth.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.panel2, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(788, 714);
            this.tableLayoutPanel1.TabIndex = 7;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.lblWindowName);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(788, 25);
            this.panel2.TabIndex = 0;
            // 
            // lblWindowName
            // 
            this.lblWindowName.AutoSize = true;
            this.lblWindowName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWindowName.Location = new System.Drawing.Point(20, 3);
            this.lblWindowName.Name = "lblWindowName";
            this.lblWindowName.Size = new System.Drawing.Size(0, 16);
            this.lblWindowName.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.grpPulseWidth);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 29);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(788, 685);
            this.panel1.TabIndex = 1;
            // 
            // grpPulseWidth
            // 
            this.grpPulseWidth.Controls.Add(this.txtPulseWidthMin);
            this.grpPulseWidth.Controls.Add(this.txtPulseWidthMax);
            this.grpPulseWidth.Controls.Add(this.txtPulseWidth);
            this.grpPulseWidth.Location = new System.Drawing.Point(13, 12);
            this.grpPulseWidth.Name = "grpPulseWidth";
            this.grpPulseWidth.Size = new System.Drawing.Size(420, 108);
            this.grpPulseWidth.TabIndex = 10;
            this.grpPulseWidth.TabStop = false;
            this.grpPulseWidth.Text = "Dig.Out 41/42";
            // 
            // txtPulseWidthMin
            // 
            this.txtPulseWidthMin.AcceptsReturn = false;
            this.txtPulseWidthMin.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtPulseWidthMin.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtPulseWidthMin.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtPulseWidthMin.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtPulseWidthMin.AutoSize = true;
            this.txtPulseWidthMin.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtPulseWidthMin.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtPulseWidthMin.CaptionLabel = "min";
            this.txtPulseWidthMin.CaptionUnit = "ms";
            this.txtPulseWidthMin.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtPulseWidthMin.CycleTimeText = ((short)(0));
            this.txtPulseWidthMin.CycleTimeUnit = ((short)(0));
            this.txtPulseWidthMin.HideSelection = true;
            this.txtPulseWidthMin.LabelTextId = "MIN";
            this.txtPulseWidthMin.LeftLabel = 0;
            this.txtPulseWidthMin.LeftText = 65;
            this.txtPulseWidthMin.LeftUnit = 143;
            this.txtPulseWidthMin.Lines = new string[0];
            this.txtPulseWidthMin.Location = new System.Drawing.Point(164, 45);
            this.txtPulseWidthMin.MaxLength = 32767;
            this.txtPulseWidthMin.MaxLimt = "";
            this.txtPulseWidthMin.MinLimt = "";
            this.txtPulseWidthMin.Multiline = false;
            this.txtPulseWidthMin.Name = "txtPulseWidthMin";
            this.txtPulseWidthMin.ObjectNameDispVal = "";
            this.txtPulseWidthMin.ObjectNameText = "DigitalOutput_DO1_PulseWidth_MIN";
            this.txtPulseWidthMin.ObjectNameUnit = "";
            this.txtPulseWidthMin.PasswordChar = '\0';
            this.txtPulseWidthMin.ReadOnly = false;
            this.txtPulseWidthMin.RegisterStatusText = false;
            this.txtPulseWidthMin.RegisterStatusUnit = false;
            this.txtPulseWidthMin.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtPulseWidthMin.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.None;
            this.txtPulseWidthMin.SetPrecision = 2;
            this.txtPulseWidthMin.ShowIcon = true;
            this.txtPulseWidthMin.Size = new System.Drawing.Size(214, 20);
            this.txtPulseWidthMin.SuppressResize = true;
            this.txtPulseWidthMin.TabIndex = 15;
            this.txtPulseWidthMin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPulseWidthMin.TextWidth = 72;
            this.txtPulseWidthMin.ToolTipIcon = null;
            this.txtPulseWidthMin.ToolTipText = "";
            this.txtPulseWidthMin.UnitTextId = "ms";
            this.txtPulseWidthMin.UseSystemPasswordChar = false;
            this.txtPulseWidthMin.VisibleLabel = true;
            this.txtPulseWidthMin.VisibleUnit = true;
            this.txtPulseWidthMin.WidthLabel = 35;
            this.txtPulseWidthMin.WidthUnit = 70;
            this.txtPulseWidthMin.WordWrap = true;
            // 
            // txtPulseWidthMax
            // 
            this.txtPulseWidthMax.AcceptsReturn = false;
            this.txtPulseWidthMax.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtPulseWidthMax.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtPulseWidthMax.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtPulseWidthMax.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtPulseWidthMax.AutoSize = true;
            this.txtPulseWidthMax.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtPulseWidthMax.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtPulseWidthMax.CaptionLabel = "max";
            this.txtPulseWidthMax.CaptionUnit = "ms";
            this.txtPulseWidthMax.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtPulseWidthMax.CycleTimeText = ((short)(0));
            this.txtPulseWidthMax.CycleTimeUnit = ((short)(0));
            this.txtPulseWidthMax.HideSelection = true;
            this.txtPulseWidthMax.LabelTextId = "MAX";
            this.txtPulseWidthMax.LeftLabel = 0;
            this.txtPulseWidthMax.LeftText = 65;
            this.txtPulseWidthMax.LeftUnit = 143;
            this.txtPulseWidthMax.Lines = new string[0];
            this.txtPulseWidthMax.Location = new System.Drawing.Point(164, 71);
            this.txtPulseWidthMax.MaxLength = 32767;
            this.txtPulseWidthMax.MaxLimt = "";
            this.txtPulseWidthMax.MinLimt = "";
            this.txtPulseWidthMax.Multiline = false;
            this.txtPulseWidthMax.Name = "txtPulseWidthMax";
            this.txtPulseWidthMax.ObjectNameDispVal = "";
            this.txtPulseWidthMax.ObjectNameText = "DigitalOutput_DO1_PulseWidth_MAX";
            this.txtPulseWidthMax.ObjectNameUnit = "";
            this.txtPulseWidthMax.PasswordChar = '\0';
            this.txtPulseWidthMax.ReadOnly = false;
            this.txtPulseWidthMax.RegisterStatusText = false;
            this.txtPulseWidthMax.RegisterStatusUnit = false;
            this.txtPulseWidthMax.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtPulseWidthMax.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.None;
            this.txtPulseWidthMax.SetPrecision = 2;
            this.txtPulseWidthMax.ShowIcon = true;
            this.txtPulseWidthMax.Size = new System.Drawing.Size(214, 20);
            this.txtPulseWidthMax.SuppressResize = true;
            this.txtPulseWidthMax.TabIndex = 14;
            this.txtPulseWidthMax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPulseWidthMax.TextWidth = 72;
            this.txtPulseWidthMax.ToolTipIcon = null;
            this.txtPulseWidthMax.ToolTipText = "";
            this.txtPulseWidthMax.UnitTextId = "ms";
            this.txtPulseWidthMax.UseSystemPasswordChar = false;
            this.txtPulseWidthMax.VisibleLabel = true;
            this.txtPulseWidthMax.VisibleUnit = true;
            this.txtPulseWidthMax.WidthLabel = 35;
            this.txtPulseWidthMax.WidthUnit = 70;
            this.txtPulseWidthMax.WordWrap = true;
            // 
            // txtPulseWidth
            // 
            this.txtPulseWidth.AcceptsReturn = false;
            this.txtPulseWidth.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtPulseWidth.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtPulseWidth.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtPulseWidth.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtPulseWidth.AutoSize = true;
            this.txtPulseWidth.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtPulseWidth.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtPulseWidth.CaptionLabel = "Pulse Width";
            this.txtPulseWidth.CaptionUnit = "ms";
            this.txtPulseWidth.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtPulseWidth.CycleTimeText = ((short)(0));
            this.txtPulseWidth.CycleTimeUnit = ((short)(0));
            this.txtPulseWidth.HideSelection = true;
            this.txtPulseWidth.LabelTextId = "PULSES_WIDTH";
            this.txtPulseWidth.LeftLabel = 0;
            this.txtPulseWidth.LeftText = 160;
            this.txtPulseWidth.LeftUnit = 301;
            this.txtPulseWidth.Lines = new string[0];
            this.txtPulseWidth.Location = new System.Drawing.Point(6, 19);
            this.txtPulseWidth.MaxLength = 32767;
            this.txtPulseWidth.MaxLimt = "";
            this.txtPulseWidth.MinLimt = "";
            this.txtPulseWidth.Multiline = false;
            this.txtPulseWidth.Name = "txtPulseWidth";
            this.txtPulseWidth.ObjectNameDispVal = "";
            this.txtPulseWidth.ObjectNameText = "DigitalOutput_DO1_PulseWidth";
            this.txtPulseWidth.ObjectNameUnit = "";
            this.txtPulseWidth.PasswordChar = '\0';
            this.txtPulseWidth.ReadOnly = false;
            this.txtPulseWidth.RegisterStatusText = false;
            this.txtPulseWidth.RegisterStatusUnit = false;
            this.txtPulseWidth.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtPulseWidth.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.None;
            this.txtPulseWidth.SetPrecision = 2;
            this.txtPulseWidth.ShowIcon = true;
            this.txtPulseWidth.Size = new System.Drawing.Size(372, 20);
            this.txtPulseWidth.SuppressResize = true;
            this.txtPulseWidth.TabIndex = 13;
            this.txtPulseWidth.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPulseWidth.TextWidth = 135;
            this.txtPulseWidth.ToolTipIcon = null;
            this.txtPulseWidth.ToolTipText = "";
            this.txtPulseWidth.UnitTextId = "ms";
            this.txtPulseWidth.UseSystemPasswordChar = false;
            this.txtPulseWidth.VisibleLabel = true;
            this.txtPulseWidth.VisibleUnit = true;
            this.txtPulseWidth.WidthLabel = 130;
            this.txtPulseWidth.WidthUnit = 70;
            this.txtPulseWidth.WordWrap = true;
            // 
            // dtgCtrlItemHandler1
            // 
            this.dtgCtrlItemHandler1.Location = new System.Drawing.Point(505, 61);
            this.dtgCtrlItemHandler1.Name = "dtgCtrlItemHandler1";
            this.dtgCtrlItemHandler1.RegisterStatus = false;
            this.dtgCtrlItemHandler1.Size = new System.Drawing.Size(89, 38);
            this.dtgCtrlItemHandler1.TabIndex = 6;
            this.dtgCtrlItemHandler1.Visible = false;
            // 
            // EasySetupPulseWidth
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.dtgCtrlItemHandler1);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "EasySetupPulseWidth";
            this.Size = new System.Drawing.Size(788, 714);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.grpPulseWidth.ResumeLayout(false);
            this.grpPulseWidth.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
