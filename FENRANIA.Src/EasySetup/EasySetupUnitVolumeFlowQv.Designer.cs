namespace FENRANIA.Src.EasySetup
{
    using System.Windows.Forms;
    using System.Drawing;
    using System.ComponentModel;
    using DRAVEVIO.DTM500.Library;
    using Jigfdt.Fdt100;
    using DORMEVIA.Src;
    using Microsoft.Win32;

    public partial class EasySetupUnitVolumeFlowQv
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblWindowName = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.grpUnitVolumeFlowQv = new System.Windows.Forms.GroupBox();
            this.grpProgUnitQv = new System.Windows.Forms.GroupBox();
            this.txtProgUnitFactorQv = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtProgUnitNameQv = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.cboUnitQv = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.dtgCtrlItemHandler1 = new DRAVEVIO.DTM500.Library.DTGCtrlItemHandler();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.grpUnitVolumeFlowQv.SuspendLayout();
            this.grpProgUnitQv.SuspendLayout();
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
            this.panel2.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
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
            this.panel1.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.grpUnitVolumeFlowQv);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 29);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(788, 685);
            this.panel1.TabIndex = 1;
            // 
            // grpUnitVolumeFlowQv
            // 
            this.grpUnitVolumeFlowQv.Controls.Add(this.grpProgUnitQv);
            this.grpUnitVolumeFlowQv.Controls.Add(this.cboUnitQv);
            this.grpUnitVolumeFlowQv.Location = new System.Drawing.Point(13, 12);
            this.grpUnitVolumeFlowQv.Name = "grpUnitVolumeFlowQv";
            this.grpUnitVolumeFlowQv.Size = new System.Drawing.Size(414, 149);
            this.grpUnitVolumeFlowQv.TabIndex = 11;
            this.grpUnitVolumeFlowQv.TabStop = false;
            this.grpUnitVolumeFlowQv.Text = "Easy Setup";
            // 
            // grpProgUnitQv
            // 
            this.grpProgUnitQv.Controls.Add(this.txtProgUnitFactorQv);
            this.grpProgUnitQv.Controls.Add(this.txtProgUnitNameQv);
            this.grpProgUnitQv.Location = new System.Drawing.Point(10, 52);
            this.grpProgUnitQv.Name = "grpProgUnitQv";
            this.grpProgUnitQv.Size = new System.Drawing.Size(392, 79);
            this.grpProgUnitQv.TabIndex = 14;
            this.grpProgUnitQv.TabStop = false;
            this.grpProgUnitQv.Text = "Prog. Unit Qv (custom)";
            // 
            // txtProgUnitFactorQv
            // 
            this.txtProgUnitFactorQv.AcceptsReturn = false;
            this.txtProgUnitFactorQv.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtProgUnitFactorQv.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtProgUnitFactorQv.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtProgUnitFactorQv.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtProgUnitFactorQv.AutoSize = true;
            this.txtProgUnitFactorQv.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtProgUnitFactorQv.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtProgUnitFactorQv.CaptionLabel = "Unit Factor";
            this.txtProgUnitFactorQv.CaptionUnit = "";
            this.txtProgUnitFactorQv.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtProgUnitFactorQv.CycleTimeText = ((short)(0));
            this.txtProgUnitFactorQv.CycleTimeUnit = ((short)(0));
            this.txtProgUnitFactorQv.HideSelection = true;
            this.txtProgUnitFactorQv.LabelTextId = "UNITFACTOR";
            this.txtProgUnitFactorQv.LeftLabel = 0;
            this.txtProgUnitFactorQv.LeftText = 158;
            this.txtProgUnitFactorQv.LeftUnit = 314;
            this.txtProgUnitFactorQv.Lines = new string[0];
            this.txtProgUnitFactorQv.Location = new System.Drawing.Point(6, 45);
            this.txtProgUnitFactorQv.MaxLength = 32767;
            this.txtProgUnitFactorQv.MaxLimt = "";
            this.txtProgUnitFactorQv.MinLimt = "";
            this.txtProgUnitFactorQv.Multiline = false;
            this.txtProgUnitFactorQv.Name = "txtProgUnitFactorQv";
            this.txtProgUnitFactorQv.ObjectNameDispVal = "";
            this.txtProgUnitFactorQv.ObjectNameText = "FrontendCalcs_VolFlowValuesUserUnitConvFactor";
            this.txtProgUnitFactorQv.ObjectNameUnit = "";
            this.txtProgUnitFactorQv.PasswordChar = '\0';
            this.txtProgUnitFactorQv.ReadOnly = false;
            this.txtProgUnitFactorQv.RegisterStatusText = false;
            this.txtProgUnitFactorQv.RegisterStatusUnit = false;
            this.txtProgUnitFactorQv.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtProgUnitFactorQv.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.None;
            this.txtProgUnitFactorQv.SetPrecision = 2;
            this.txtProgUnitFactorQv.ShowIcon = true;
            this.txtProgUnitFactorQv.Size = new System.Drawing.Size(320, 20);
            this.txtProgUnitFactorQv.SuppressResize = true;
            this.txtProgUnitFactorQv.TabIndex = 14;
            this.txtProgUnitFactorQv.Tag = "1";
            this.txtProgUnitFactorQv.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtProgUnitFactorQv.TextWidth = COMBO_WIDTH;
            this.txtProgUnitFactorQv.ToolTipIcon = null;
            this.txtProgUnitFactorQv.ToolTipText = "";
            this.txtProgUnitFactorQv.UnitTextId = "";
            this.txtProgUnitFactorQv.UseSystemPasswordChar = false;
            this.txtProgUnitFactorQv.VisibleLabel = true;
            this.txtProgUnitFactorQv.VisibleUnit = true;
            this.txtProgUnitFactorQv.WidthLabel = 128;
            this.txtProgUnitFactorQv.WidthUnit = 5;
            this.txtProgUnitFactorQv.WordWrap = true;
            // 
            // txtProgUnitNameQv
            // 
            this.txtProgUnitNameQv.AcceptsReturn = false;
            this.txtProgUnitNameQv.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtProgUnitNameQv.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtProgUnitNameQv.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtProgUnitNameQv.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtProgUnitNameQv.AutoSize = true;
            this.txtProgUnitNameQv.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtProgUnitNameQv.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtProgUnitNameQv.CaptionLabel = "Unit Name";
            this.txtProgUnitNameQv.CaptionUnit = "";
            this.txtProgUnitNameQv.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtProgUnitNameQv.CycleTimeText = ((short)(0));
            this.txtProgUnitNameQv.CycleTimeUnit = ((short)(0));
            this.txtProgUnitNameQv.HideSelection = true;
            this.txtProgUnitNameQv.LabelTextId = "UNITNAME";
            this.txtProgUnitNameQv.LeftLabel = 0;
            this.txtProgUnitNameQv.LeftText = 158;
            this.txtProgUnitNameQv.LeftUnit = 314;
            this.txtProgUnitNameQv.Lines = new string[0];
            this.txtProgUnitNameQv.Location = new System.Drawing.Point(6, 19);
            this.txtProgUnitNameQv.MaxLength = 32767;
            this.txtProgUnitNameQv.MaxLimt = "";
            this.txtProgUnitNameQv.MinLimt = "";
            this.txtProgUnitNameQv.Multiline = false;
            this.txtProgUnitNameQv.Name = "txtProgUnitNameQv";
            this.txtProgUnitNameQv.ObjectNameDispVal = "";
            this.txtProgUnitNameQv.ObjectNameText = "FrontendCalcs_VolumeFlowCustomUnitsStrg";
            this.txtProgUnitNameQv.ObjectNameUnit = "";
            this.txtProgUnitNameQv.PasswordChar = '\0';
            this.txtProgUnitNameQv.ReadOnly = false;
            this.txtProgUnitNameQv.RegisterStatusText = false;
            this.txtProgUnitNameQv.RegisterStatusUnit = false;
            this.txtProgUnitNameQv.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtProgUnitNameQv.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.None;
            this.txtProgUnitNameQv.SetPrecision = 2;
            this.txtProgUnitNameQv.ShowIcon = true;
            this.txtProgUnitNameQv.Size = new System.Drawing.Size(320, 20);
            this.txtProgUnitNameQv.SuppressResize = true;
            this.txtProgUnitNameQv.TabIndex = 13;
            this.txtProgUnitNameQv.Tag = "1";
            this.txtProgUnitNameQv.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtProgUnitNameQv.TextWidth = COMBO_WIDTH;
            this.txtProgUnitNameQv.ToolTipIcon = null;
            this.txtProgUnitNameQv.ToolTipText = "";
            this.txtProgUnitNameQv.UnitTextId = "";
            this.txtProgUnitNameQv.UseSystemPasswordChar = false;
            this.txtProgUnitNameQv.VisibleLabel = true;
            this.txtProgUnitNameQv.VisibleUnit = true;
            this.txtProgUnitNameQv.WidthLabel = 128;
            this.txtProgUnitNameQv.WidthUnit = 5;
            this.txtProgUnitNameQv.WordWrap = true;
            // 
            // cboUnitQv
            // 
            this.cboUnitQv.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboUnitQv.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboUnitQv.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cboUnitQv.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cboUnitQv.BackColorControl = System.Drawing.SystemColors.Window;
            this.cboUnitQv.CaptionLabel = "Unit Volumeflow Qv";
            this.cboUnitQv.CaptionUnit = null;
            this.cboUnitQv.ComboWidth = 226;
            this.cboUnitQv.CycleTimeCombo = 0;
            this.cboUnitQv.DataSource = null;
            this.cboUnitQv.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboUnitQv.DropDownHeight = 106;
            this.cboUnitQv.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboUnitQv.DropDownWidth = 100;
            this.cboUnitQv.Editable = true;
            this.cboUnitQv.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cboUnitQv.FormatInfo = null;
            this.cboUnitQv.FormattingEnabled = true;
            this.cboUnitQv.IntegralHeight = true;
            this.cboUnitQv.ItemHeight = 13;
            this.cboUnitQv.LabelTextId = "UNITQV";
            this.cboUnitQv.LeftCombo = 165;
            this.cboUnitQv.LeftLabel = 0;
            this.cboUnitQv.LeftUnit = 397;
            this.cboUnitQv.Location = new System.Drawing.Point(10, 19);
            this.cboUnitQv.MaxDropDownItems = 8;
            this.cboUnitQv.MaxLength = 0;
            this.cboUnitQv.Name = "cboUnitQv";
            this.cboUnitQv.ObjectNameCombo = "FrontendCalcs_VolFlowValuesUnits";
            this.cboUnitQv.ObjectNameUnit = "";
            this.cboUnitQv.RegisterStatusCombo = false;
            this.cboUnitQv.RegisterStatusUnit = false;
            this.cboUnitQv.SelectedIndex = -1;
            this.cboUnitQv.SelectedItem = null;
            this.cboUnitQv.SelectedValue = null;
            this.cboUnitQv.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.None;
            this.cboUnitQv.ShowIcon = true;
            this.cboUnitQv.Size = new System.Drawing.Size(413, 21);
            this.cboUnitQv.Sorted = false;
            this.cboUnitQv.SuppressResize = true;
            this.cboUnitQv.TabIndex = 12;
            this.cboUnitQv.Tag = "1";
            this.cboUnitQv.ToolTipIcon = null;
            this.cboUnitQv.ToolTipText = "";
            this.cboUnitQv.UnitTextId = "";
            this.cboUnitQv.VisibleLabel = true;
            this.cboUnitQv.VisibleUnit = true;
            this.cboUnitQv.WidthLabel = 135;
            this.cboUnitQv.WidthUnit = 15;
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
            // EasySetupUnitVolumeFlowQv
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.dtgCtrlItemHandler1);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "EasySetupUnitVolumeFlowQv";
            this.Size = new System.Drawing.Size(788, 714);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.grpUnitVolumeFlowQv.ResumeLayout(false);
            this.grpProgUnitQv.ResumeLayout(false);
            this.grpProgUnitQv.PerformLayout();
            this.ResumeLayout(false);
        }

        private TableLayoutPanel tableLayoutPanel1;
        private Panel panel2;
        private Label lblWindowName;
        private Panel panel1;
        private GroupBox grpUnitVolumeFlowQv;
        private DTGCtrlItemHandler dtgCtrlItemHandler1;
        private DTGLblCmbUnit cboUnitQv;
        private GroupBox grpProgUnitQv;
        private DTGLabelTextUnit txtProgUnitNameQv;
        private DTGLabelTextUnit txtProgUnitFactorQv;

        #endregion
    }
}
