using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;

namespace FENRANIA.Src.EasySetup {
    public sealed partial class EasySetupTemperatureMax {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            // Only designer components are disposed here; FDT and item registrations are released
            // by Cleanup.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            tableLayoutPanel1 = new TableLayoutPanel();
            panel2 = new Panel();
            lblWindowName = new Label();
            panel1 = new Panel();
            grpTemperatureMin = new GroupBox();
            txtTempMax = new DTGLabelTextUnit();
            dtgCtrlItemHandler1 = new DTGCtrlItemHandler();
            tableLayoutPanel1.SuspendLayout();
            panel2.SuspendLayout();
            panel1.SuspendLayout();
            grpTemperatureMin.SuspendLayout();
            SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 1;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.Controls.Add(panel2, 0, 0);
            tableLayoutPanel1.Controls.Add(panel1, 0, 1);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Location = new Point(0, 0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 2;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 29F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.Size = new Size(788, 714);
            tableLayoutPanel1.TabIndex = 7;
            // 
            // panel2
            // 
            panel2.BackColor = Color.FromArgb(240, 240, 240);
            panel2.BorderStyle = BorderStyle.FixedSingle;
            panel2.Controls.Add(lblWindowName);
            panel2.Dock = DockStyle.Fill;
            panel2.Location = new Point(0, 0);
            panel2.Margin = new Padding(0, 0, 0, 4);
            panel2.Name = "panel2";
            panel2.Size = new Size(788, 25);
            panel2.TabIndex = 0;
            // 
            // lblWindowName
            // 
            lblWindowName.AutoSize = true;
            lblWindowName.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblWindowName.Location = new Point(20, 3);
            lblWindowName.Name = "lblWindowName";
            lblWindowName.Size = new Size(0, 16);
            lblWindowName.TabIndex = 0;
            // 
            // panel1
            // 
            panel1.AutoScroll = true;
            panel1.BackColor = Color.FromArgb(240, 240, 240);
            panel1.BorderStyle = BorderStyle.FixedSingle;
            panel1.Controls.Add(grpTemperatureMin);
            panel1.Dock = DockStyle.Fill;
            panel1.Location = new Point(0, 29);
            panel1.Margin = new Padding(0);
            panel1.Name = "panel1";
            panel1.Size = new Size(788, 685);
            panel1.TabIndex = 1;
            // 
            // grpTemperatureMin
            // 
            grpTemperatureMin.Controls.Add(txtTempMax);
            grpTemperatureMin.Location = new Point(13, 12);
            grpTemperatureMin.Name = "grpTemperatureMin";
            grpTemperatureMin.Size = new Size(420, 57);
            grpTemperatureMin.TabIndex = 4;
            grpTemperatureMin.TabStop = false;
            grpTemperatureMin.Text = "Easy Setup";
            // 
            // txtTempMax
            // 
            txtTempMax.AcceptsReturn = false;
            txtTempMax.AlignmentLabel = ContentAlignment.MiddleLeft;
            txtTempMax.AlignmentUnit = ContentAlignment.MiddleLeft;
            txtTempMax.AutoCompleteMode = AutoCompleteMode.None;
            txtTempMax.AutoCompleteSource = AutoCompleteSource.None;
            txtTempMax.AutoSize = true;
            txtTempMax.BackColorControl = SystemColors.Window;
            txtTempMax.BorderStyle = BorderStyle.Fixed3D;
            txtTempMax.CaptionLabel = "Temperature Max";
            txtTempMax.CaptionUnit = "";
            txtTempMax.CharacterCasing = CharacterCasing.Normal;
            txtTempMax.CycleTimeText = 0;
            txtTempMax.CycleTimeUnit = 0;
            txtTempMax.HideSelection = true;
            txtTempMax.LabelTextId = "TEMPMAXSCALING";
            txtTempMax.LeftLabel = 0;
            txtTempMax.LeftText = 181;
            txtTempMax.LeftUnit = 327;
            txtTempMax.Lines = new string[0];
            txtTempMax.Location = new Point(6, 19);
            txtTempMax.MaxLength = 32767;
            txtTempMax.MaxLimt = "";
            txtTempMax.MinLimt = "";
            txtTempMax.Multiline = false;
            txtTempMax.Name = "txtTempMax";
            txtTempMax.ObjectNameDispVal = "";
            txtTempMax.ObjectNameText = "FrontendCalcs_TempMaxScaling";
            txtTempMax.ObjectNameUnit = "FrontendCalcs_TemperatureValuesUnits";
            txtTempMax.PasswordChar = '\0';
            txtTempMax.ReadOnly = false;
            txtTempMax.RegisterStatusText = false;
            txtTempMax.RegisterStatusUnit = false;
            txtTempMax.ScrollBars = ScrollBars.None;
            txtTempMax.SetIcon = ParameterIcon.None;
            txtTempMax.SetPrecision = 2;
            txtTempMax.ShowIcon = true;
            txtTempMax.Size = new Size(398, 20);
            txtTempMax.SuppressResize = true;
            txtTempMax.TabIndex = 15;
            txtTempMax.Tag = "1";
            txtTempMax.TextAlign = HorizontalAlignment.Right;
            txtTempMax.TextWidth = 140;
            txtTempMax.ToolTipIcon = null;
            txtTempMax.ToolTipText = "";
            txtTempMax.UnitTextId = "";
            txtTempMax.UseSystemPasswordChar = false;
            txtTempMax.VisibleLabel = true;
            txtTempMax.VisibleUnit = true;
            txtTempMax.WidthLabel = 151;
            txtTempMax.WidthUnit = 70;
            txtTempMax.WordWrap = true;
            // 
            // dtgCtrlItemHandler1
            // 
            dtgCtrlItemHandler1.Location = new Point(505, 61);
            dtgCtrlItemHandler1.Name = "dtgCtrlItemHandler1";
            dtgCtrlItemHandler1.RegisterStatus = false;
            dtgCtrlItemHandler1.Size = new Size(89, 38);
            dtgCtrlItemHandler1.TabIndex = 6;
            dtgCtrlItemHandler1.Visible = false;
            // 
            // EasySetupTemperatureMax
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            Controls.Add(tableLayoutPanel1);
            Controls.Add(dtgCtrlItemHandler1);
            Margin = new Padding(0);
            Name = "EasySetupTemperatureMax";
            Size = new Size(788, 714);
            tableLayoutPanel1.ResumeLayout(false);
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            panel1.ResumeLayout(false);
            grpTemperatureMin.ResumeLayout(false);
            grpTemperatureMin.PerformLayout();
            ResumeLayout(false);
        }
        #endregion

        /// <summary>
        /// Field names come from the designer; grpTemperatureMin holds the maximum temperature
        /// field despite its name.
        /// </summary>
        private TableLayoutPanel tableLayoutPanel1;
        private Panel panel2;
        private Label lblWindowName;
        private Panel panel1;
        private DTGCtrlItemHandler dtgCtrlItemHandler1;
        private GroupBox grpTemperatureMin;
        private DTGLabelTextUnit txtTempMax;
    }
}
