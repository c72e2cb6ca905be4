namespace FENRANIA.Src.EasySetup
{
    partial class EasySetupUnitMassTotalizer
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
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
        this.panel2 = new System.Windows.Forms.Panel();
        this.lblWindowName = new System.Windows.Forms.Label();
        this.panel1 = new System.Windows.Forms.Panel();
        this.grpUnitMassTotalizer = new System.Windows.Forms.GroupBox();
        this.grpProgUnitMassTotalizer = new System.Windows.Forms.GroupBox();
        this.txtProgUnitFactorMassTot = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
        this.txtProgUnitNameMassTot = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
        this.cboUnitMassTotalizer = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
        this.dtgCtrlItemHandler1 = new DRAVEVIO.DTM500.Library.DTGCtrlItemHandler();
        this.tableLayoutPanel1.SuspendLayout();
        this.panel2.SuspendLayout();
        this.panel1.SuspendLayout();
        this.grpUnitMassTotalizer.SuspendLayout();
        this.grpProgUnitMassTotalizer.SuspendLayout();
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
        this.panel1.Controls.Add(this.grpUnitMassTotalizer);
        this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
        this.panel1.Location = new System.Drawing.Point(0, 29);
        this.panel1.Margin = new System.Windows.Forms.Padding(0);
        this.panel1.Name = "panel1";
        this.panel1.Size = new System.Drawing.Size(788, 685);
        this.panel1.TabIndex = 1;
        // 
        // grpUnitMassTotalizer
        // 
        this.grpUnitMassTotalizer.Controls.Add(this.grpProgUnitMassTotalizer);
        this.grpUnitMassTotalizer.Controls.Add(this.cboUnitMassTotalizer);
        this.grpUnitMassTotalizer.Location = new System.Drawing.Point(12, 12);
        this.grpUnitMassTotalizer.Name = "grpUnitMassTotalizer";
        this.grpUnitMassTotalizer.Size = new System.Drawing.Size(471, 157);
        this.grpUnitMassTotalizer.TabIndex = 15;
        this.grpUnitMassTotalizer.TabStop = false;
        this.grpUnitMassTotalizer.Text = "Easy Setup";
        // 
        // grpProgUnitMassTotalizer
        // 
        this.grpProgUnitMassTotalizer.Controls.Add(this.txtProgUnitFactorMassTot);
        this.grpProgUnitMassTotalizer.Controls.Add(this.txtProgUnitNameMassTot);
        this.grpProgUnitMassTotalizer.Location = new System.Drawing.Point(9, 46);
        this.grpProgUnitMassTotalizer.Name = "grpProgUnitMassTotalizer";
        this.grpProgUnitMassTotalizer.Size = new System.Drawing.Size(437, 83);
        this.grpProgUnitMassTotalizer.TabIndex = 20;
        this.grpProgUnitMassTotalizer.TabStop = false;
        this.grpProgUnitMassTotalizer.Text = "Prog. Unit Mass Totalizer(custom)";
        // 
        // txtProgUnitFactorMassTot
        // 
        this.txtProgUnitFactorMassTot.AcceptsReturn = false;
        this.txtProgUnitFactorMassTot.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
        this.txtProgUnitFactorMassTot.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
        this.txtProgUnitFactorMassTot.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
        this.txtProgUnitFactorMassTot.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
        this.txtProgUnitFactorMassTot.AutoSize = true;
        this.txtProgUnitFactorMassTot.BackColorControl = System.Drawing.SystemColors.Window;
        this.txtProgUnitFactorMassTot.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.txtProgUnitFactorMassTot.CaptionLabel = "Unit Factor";
        this.txtProgUnitFactorMassTot.CaptionUnit = "";
        this.txtProgUnitFactorMassTot.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
        this.txtProgUnitFactorMassTot.CycleTimeText = ((short)(0));
        this.txtProgUnitFactorMassTot.CycleTimeUnit = ((short)(0));
        this.txtProgUnitFactorMassTot.HideSelection = true;
        this.txtProgUnitFactorMassTot.LabelTextId = "UNITFACTOR";
        this.txtProgUnitFactorMassTot.LeftLabel = 0;
        this.txtProgUnitFactorMassTot.LeftText = 165;
        this.txtProgUnitFactorMassTot.LeftUnit = 321;
        this.txtProgUnitFactorMassTot.Lines = new string[0];
        this.txtProgUnitFactorMassTot.Location = new System.Drawing.Point(6, 45);
        this.txtProgUnitFactorMassTot.MaxLength = 32767;
        this.txtProgUnitFactorMassTot.MaxLimt = "";
        this.txtProgUnitFactorMassTot.MinLimt = "";
        this.txtProgUnitFactorMassTot.Multiline = false;
        this.txtProgUnitFactorMassTot.Name = "txtProgUnitFactorMassTot";
        this.txtProgUnitFactorMassTot.ObjectNameDispVal = "";
        this.txtProgUnitFactorMassTot.ObjectNameText = "UnitsOfMeasure_MassConversionFactor";
        this.txtProgUnitFactorMassTot.ObjectNameUnit = "";
        this.txtProgUnitFactorMassTot.PasswordChar = '\0';
        this.txtProgUnitFactorMassTot.ReadOnly = false;
        this.txtProgUnitFactorMassTot.RegisterStatusText = false;
        this.txtProgUnitFactorMassTot.RegisterStatusUnit = false;
        this.txtProgUnitFactorMassTot.ScrollBars = System.Windows.Forms.ScrollBars.None;
        this.txtProgUnitFactorMassTot.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.None;
        this.txtProgUnitFactorMassTot.SetPrecision = 2;
        this.txtProgUnitFactorMassTot.ShowIcon = true;
        this.txtProgUnitFactorMassTot.Size = new System.Drawing.Size(327, 20);
        this.txtProgUnitFactorMassTot.SuppressResize = true;
        this.txtProgUnitFactorMassTot.TabIndex = 16;
        this.txtProgUnitFactorMassTot.Tag = "1";
        this.txtProgUnitFactorMassTot.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.txtProgUnitFactorMassTot.TextWidth = COMBO_WIDTH;
        this.txtProgUnitFactorMassTot.ToolTipIcon = null;
        this.txtProgUnitFactorMassTot.ToolTipText = "";
        this.txtProgUnitFactorMassTot.UnitTextId = "";
        this.txtProgUnitFactorMassTot.UseSystemPasswordChar = false;
        this.txtProgUnitFactorMassTot.VisibleLabel = true;
        this.txtProgUnitFactorMassTot.VisibleUnit = true;
        this.txtProgUnitFactorMassTot.WidthLabel = 135;
        this.txtProgUnitFactorMassTot.WidthUnit = 5;
        this.txtProgUnitFactorMassTot.WordWrap = true;
        // 
        // txtProgUnitNameMassTot
        // 
        this.txtProgUnitNameMassTot.AcceptsReturn = false;
        this.txtProgUnitNameMassTot.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
        this.txtProgUnitNameMassTot.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
        this.txtProgUnitNameMassTot.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
        this.txtProgUnitNameMassTot.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
        this.txtProgUnitNameMassTot.AutoSize = true;
        this.txtProgUnitNameMassTot.BackColorControl = System.Drawing.SystemColors.Window;
        this.txtProgUnitNameMassTot.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.txtProgUnitNameMassTot.CaptionLabel = "Unit Name";
        this.txtProgUnitNameMassTot.CaptionUnit = "";
        this.txtProgUnitNameMassTot.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
        this.txtProgUnitNameMassTot.CycleTimeText = ((short)(0));
        this.txtProgUnitNameMassTot.CycleTimeUnit = ((short)(0));
        this.txtProgUnitNameMassTot.HideSelection = true;
        this.txtProgUnitNameMassTot.LabelTextId = "UNITNAME";
        this.txtProgUnitNameMassTot.LeftLabel = 0;
        this.txtProgUnitNameMassTot.LeftText = 165;
        this.txtProgUnitNameMassTot.LeftUnit = 321;
        this.txtProgUnitNameMassTot.Lines = new string[0];
        this.txtProgUnitNameMassTot.Location = new System.Drawing.Point(6, 19);
        this.txtProgUnitNameMassTot.MaxLength = 32767;
        this.txtProgUnitNameMassTot.MaxLimt = "";
        this.txtProgUnitNameMassTot.MinLimt = "";
        this.txtProgUnitNameMassTot.Multiline = false;
        this.txtProgUnitNameMassTot.Name = "txtProgUnitNameMassTot";
        this.txtProgUnitNameMassTot.ObjectNameDispVal = "";
        this.txtProgUnitNameMassTot.ObjectNameText = "UnitsOfMeasure_massCustomStrg";
        this.txtProgUnitNameMassTot.ObjectNameUnit = "";
        this.txtProgUnitNameMassTot.PasswordChar = '\0';
        this.txtProgUnitNameMassTot.ReadOnly = false;
        this.txtProgUnitNameMassTot.RegisterStatusText = false;
        this.txtProgUnitNameMassTot.RegisterStatusUnit = false;
        this.txtProgUnitNameMassTot.ScrollBars = System.Windows.Forms.ScrollBars.None;
        this.txtProgUnitNameMassTot.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.None;
        this.txtProgUnitNameMassTot.SetPrecision = 2;
        this.txtProgUnitNameMassTot.ShowIcon = true;
        this.txtProgUnitNameMassTot.Size = new System.Drawing.Size(326, 20);
        this.txtProgUnitNameMassTot.SuppressResize = true;
        this.txtProgUnitNameMassTot.TabIndex = 15;
        this.txtProgUnitNameMassTot.Tag = "1";
        this.txtProgUnitNameMassTot.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
        this.txtProgUnitNameMassTot.TextWidth = COMBO_WIDTH;
        this.txtProgUnitNameMassTot.ToolTipIcon = null;
        this.txtProgUnitNameMassTot.ToolTipText = "";
        this.txtProgUnitNameMassTot.UnitTextId = "";
        this.txtProgUnitNameMassTot.UseSystemPasswordChar = false;
        this.txtProgUnitNameMassTot.VisibleLabel = true;
        this.txtProgUnitNameMassTot.VisibleUnit = true;
        this.txtProgUnitNameMassTot.WidthLabel = 135;
        this.txtProgUnitNameMassTot.WidthUnit = 5;
        this.txtProgUnitNameMassTot.WordWrap = true;
        // 
        // cboUnitMassTotalizer
        // 
        this.cboUnitMassTotalizer.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
        this.cboUnitMassTotalizer.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
        this.cboUnitMassTotalizer.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
        this.cboUnitMassTotalizer.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
        this.cboUnitMassTotalizer.BackColorControl = System.Drawing.SystemColors.Window;
        this.cboUnitMassTotalizer.CaptionLabel = "Unit Mass Totalizer";
        this.cboUnitMassTotalizer.CaptionUnit = null;
        this.cboUnitMassTotalizer.ComboWidth = 226;
        this.cboUnitMassTotalizer.CycleTimeCombo = 0;
        this.cboUnitMassTotalizer.DataSource = null;
        this.cboUnitMassTotalizer.DrawMode = System.Windows.Forms.DrawMode.Normal;
        this.cboUnitMassTotalizer.DropDownHeight = 106;
        this.cboUnitMassTotalizer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cboUnitMassTotalizer.DropDownWidth = 100;
        this.cboUnitMassTotalizer.Editable = true;
        this.cboUnitMassTotalizer.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
        this.cboUnitMassTotalizer.FormatInfo = null;
        this.cboUnitMassTotalizer.FormattingEnabled = true;
        this.cboUnitMassTotalizer.IntegralHeight = true;
        this.cboUnitMassTotalizer.ItemHeight = 13;
        this.cboUnitMassTotalizer.LabelTextId = "UNITMASSTOTALIZER";
        this.cboUnitMassTotalizer.LeftCombo = 165;
        this.cboUnitMassTotalizer.LeftLabel = 0;
        this.cboUnitMassTotalizer.LeftUnit = 397;
        this.cboUnitMassTotalizer.Location = new System.Drawing.Point(14, 19);
        this.cboUnitMassTotalizer.MaxDropDownItems = 8;
        this.cboUnitMassTotalizer.MaxLength = 0;
        this.cboUnitMassTotalizer.Name = "cboUnitMassTotalizer";
        this.cboUnitMassTotalizer.ObjectNameCombo = "Totalizer_totQmUnitCode";
        this.cboUnitMassTotalizer.ObjectNameUnit = "";
        this.cboUnitMassTotalizer.RegisterStatusCombo = false;
        this.cboUnitMassTotalizer.RegisterStatusUnit = false;
        this.cboUnitMassTotalizer.SelectedIndex = -1;
        this.cboUnitMassTotalizer.SelectedItem = null;
        this.cboUnitMassTotalizer.SelectedValue = null;
        this.cboUnitMassTotalizer.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.None;
        this.cboUnitMassTotalizer.ShowIcon = true;
        this.cboUnitMassTotalizer.Size = new System.Drawing.Size(413, 21);
        this.cboUnitMassTotalizer.Sorted = false;
        this.cboUnitMassTotalizer.SuppressResize = true;
        this.cboUnitMassTotalizer.TabIndex = 19;
        this.cboUnitMassTotalizer.Tag = "1";
        this.cboUnitMassTotalizer.ToolTipIcon = null;
        this.cboUnitMassTotalizer.ToolTipText = "";
        this.cboUnitMassTotalizer.UnitTextId = "";
        this.cboUnitMassTotalizer.VisibleLabel = true;
        this.cboUnitMassTotalizer.VisibleUnit = true;
        this.cboUnitMassTotalizer.WidthLabel = 135;
        this.cboUnitMassTotalizer.WidthUnit = 15;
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
        // EasySetupUnitMassTotalizer
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.Color.White;
        this.Controls.Add(this.tableLayoutPanel1);
        this.Controls.Add(this.dtgCtrlItemHandler1);
        this.Margin = new System.Windows.Forms.Padding(0);
        this.Name = "EasySetupUnitMassTotalizer";
        this.Size = new System.Drawing.Size(788, 714);
        this.tableLayoutPanel1.ResumeLayout(false);
        this.panel2.ResumeLayout(false);
        this.panel2.PerformLayout();
        this.panel1.ResumeLayout(false);
        this.grpUnitMassTotalizer.ResumeLayout(false);
        this.grpProgUnitMassTotalizer.ResumeLayout(false);
        this.grpProgUnitMassTotalizer.PerformLayout();
        this.ResumeLayout(false);
        }
        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label lblWindowName;
        private System.Windows.Forms.Panel panel1;
        private DRAVEVIO.DTM500.Library.DTGCtrlItemHandler dtgCtrlItemHandler1;
        private System.Windows.Forms.GroupBox grpUnitMassTotalizer;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cboUnitMassTotalizer;
        private System.Windows.Forms.GroupBox grpProgUnitMassTotalizer;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtProgUnitFactorMassTot;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtProgUnitNameMassTot;
    }
}
