using System.Drawing;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using DORMEVIA.Src;
using Jigfdt.Fdt100;
using System.Runtime.InteropServices;
using Microsoft.Win32;
using System.Runtime.InteropServices.ComTypes;

namespace FENRANIA.Src.EasySetup
{
    partial class EasySetupPulsesPerUnit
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
            this.grpPulsesPerUnit = new System.Windows.Forms.GroupBox();
            this.lblUnitForMax = new System.Windows.Forms.Label();
            this.lblUnitForMin = new System.Windows.Forms.Label();
            this.lblUnitForPulses = new System.Windows.Forms.Label();
            this.txtPulsesPerUnitMax = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtPulsesPerUnitMin = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtPulsesPerUnit = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.dtgCtrlItemHandler1 = new DRAVEVIO.DTM500.Library.DTGCtrlItemHandler();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.grpPulsesPerUnit.SuspendLayout();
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
            this.panel1.Controls.Add(this.grpPulsesPerUnit);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 29);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(788, 685);
            this.panel1.TabIndex = 1;
            // 
            // grpPulsesPerUnit
            // 
            this.grpPulsesPerUnit.Controls.Add(this.lblUnitForMax);
            this.grpPulsesPerUnit.Controls.Add(this.lblUnitForMin);
            this.grpPulsesPerUnit.Controls.Add(this.lblUnitForPulses);
            this.grpPulsesPerUnit.Controls.Add(this.txtPulsesPerUnitMax);
            this.grpPulsesPerUnit.Controls.Add(this.txtPulsesPerUnitMin);
            this.grpPulsesPerUnit.Controls.Add(this.txtPulsesPerUnit);
            this.grpPulsesPerUnit.Location = new System.Drawing.Point(14, 13);
            this.grpPulsesPerUnit.Name = "grpPulsesPerUnit";
            this.grpPulsesPerUnit.Size = new System.Drawing.Size(431, 108);
            this.grpPulsesPerUnit.TabIndex = 11;
            this.grpPulsesPerUnit.TabStop = false;
            this.grpPulsesPerUnit.Text = "Dig.Out 41/42";
            // 
            // lblUnitForMax
            // 
            this.lblUnitForMax.AutoSize = true;
            this.lblUnitForMax.Location = new System.Drawing.Point(317, 74);
            this.lblUnitForMax.Name = "lblUnitForMax";
            this.lblUnitForMax.Size = new System.Drawing.Size(35, 13);
            this.lblUnitForMax.TabIndex = 18;
            this.lblUnitForMax.Text = "label1";
            // 
            // lblUnitForMin
            // 
            this.lblUnitForMin.AutoSize = true;
            this.lblUnitForMin.Location = new System.Drawing.Point(317, 48);
            this.lblUnitForMin.Name = "lblUnitForMin";
            this.lblUnitForMin.Size = new System.Drawing.Size(35, 13);
            this.lblUnitForMin.TabIndex = 17;
            this.lblUnitForMin.Text = "label1";
            // 
            // lblUnitForPulses
            // 
            this.lblUnitForPulses.AutoSize = true;
            this.lblUnitForPulses.Location = new System.Drawing.Point(317, 22);
            this.lblUnitForPulses.Name = "lblUnitForPulses";
            this.lblUnitForPulses.Size = new System.Drawing.Size(21, 13);
            this.lblUnitForPulses.TabIndex = 16;
            this.lblUnitForPulses.Text = "bbl";
            // 
            // txtPulsesPerUnitMax
            // 
            this.txtPulsesPerUnitMax.AcceptsReturn = false;
            this.txtPulsesPerUnitMax.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtPulsesPerUnitMax.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtPulsesPerUnitMax.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtPulsesPerUnitMax.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtPulsesPerUnitMax.AutoSize = true;
            this.txtPulsesPerUnitMax.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtPulsesPerUnitMax.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtPulsesPerUnitMax.CaptionLabel = "max";
            this.txtPulsesPerUnitMax.CaptionUnit = null;
            this.txtPulsesPerUnitMax.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtPulsesPerUnitMax.CycleTimeText = ((short)(0));
            this.txtPulsesPerUnitMax.CycleTimeUnit = ((short)(0));
            this.txtPulsesPerUnitMax.HideSelection = true;
            this.txtPulsesPerUnitMax.LabelTextId = "MAX";
            this.txtPulsesPerUnitMax.LeftLabel = 0;
            this.txtPulsesPerUnitMax.LeftText = 65;
            this.txtPulsesPerUnitMax.LeftUnit = 158;
            this.txtPulsesPerUnitMax.Lines = new string[0];
            this.txtPulsesPerUnitMax.Location = new System.Drawing.Point(162, 70);
            this.txtPulsesPerUnitMax.MaxLength = 32767;
            this.txtPulsesPerUnitMax.MaxLimt = "";
            this.txtPulsesPerUnitMax.MinLimt = "";
            this.txtPulsesPerUnitMax.Multiline = false;
            this.txtPulsesPerUnitMax.Name = "txtPulsesPerUnitMax";
            this.txtPulsesPerUnitMax.ObjectNameDispVal = "";
            this.txtPulsesPerUnitMax.ObjectNameText = "DigitalOutput_DO1_PulseFactor_MAX";
            this.txtPulsesPerUnitMax.ObjectNameUnit = "";
            this.txtPulsesPerUnitMax.PasswordChar = '\0';
            this.txtPulsesPerUnitMax.ReadOnly = false;
            this.txtPulsesPerUnitMax.RegisterStatusText = false;
            this.txtPulsesPerUnitMax.RegisterStatusUnit = false;
            this.txtPulsesPerUnitMax.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtPulsesPerUnitMax.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.None;
            this.txtPulsesPerUnitMax.SetPrecision = 2;
            this.txtPulsesPerUnitMax.ShowIcon = true;
            this.txtPulsesPerUnitMax.Size = new System.Drawing.Size(160, 20);
            this.txtPulsesPerUnitMax.SuppressResize = true;
            this.txtPulsesPerUnitMax.TabIndex = 14;
            this.txtPulsesPerUnitMax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPulsesPerUnitMax.TextWidth = 87;
            this.txtPulsesPerUnitMax.ToolTipIcon = null;
            this.txtPulsesPerUnitMax.ToolTipText = "";
            this.txtPulsesPerUnitMax.UnitTextId = "";
            this.txtPulsesPerUnitMax.UseSystemPasswordChar = false;
            this.txtPulsesPerUnitMax.VisibleLabel = true;
            this.txtPulsesPerUnitMax.VisibleUnit = true;
            this.txtPulsesPerUnitMax.WidthLabel = 35;
            this.txtPulsesPerUnitMax.WidthUnit = 1;
            this.txtPulsesPerUnitMax.WordWrap = true;
            // 
            // txtPulsesPerUnitMin
            // 
            this.txtPulsesPerUnitMin.AcceptsReturn = false;
            this.txtPulsesPerUnitMin.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtPulsesPerUnitMin.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtPulsesPerUnitMin.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtPulsesPerUnitMin.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtPulsesPerUnitMin.AutoSize = true;
            this.txtPulsesPerUnitMin.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtPulsesPerUnitMin.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtPulsesPerUnitMin.CaptionLabel = "min";
            this.txtPulsesPerUnitMin.CaptionUnit = null;
            this.txtPulsesPerUnitMin.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtPulsesPerUnitMin.CycleTimeText = ((short)(0));
            this.txtPulsesPerUnitMin.CycleTimeUnit = ((short)(0));
            this.txtPulsesPerUnitMin.HideSelection = true;
            this.txtPulsesPerUnitMin.LabelTextId = "MIN";
            this.txtPulsesPerUnitMin.LeftLabel = 0;
            this.txtPulsesPerUnitMin.LeftText = 65;
            this.txtPulsesPerUnitMin.LeftUnit = 158;
            this.txtPulsesPerUnitMin.Lines = new string[0];
            this.txtPulsesPerUnitMin.Location = new System.Drawing.Point(162, 44);
            this.txtPulsesPerUnitMin.MaxLength = 32767;
            this.txtPulsesPerUnitMin.MaxLimt = "";
            this.txtPulsesPerUnitMin.MinLimt = "";
            this.txtPulsesPerUnitMin.Multiline = false;
            this.txtPulsesPerUnitMin.Name = "txtPulsesPerUnitMin";
            this.txtPulsesPerUnitMin.ObjectNameDispVal = "";
            this.txtPulsesPerUnitMin.ObjectNameText = "DigitalOutput_DO1_PulseFactor_MIN";
            this.txtPulsesPerUnitMin.ObjectNameUnit = "";
            this.txtPulsesPerUnitMin.PasswordChar = '\0';
            this.txtPulsesPerUnitMin.ReadOnly = false;
            this.txtPulsesPerUnitMin.RegisterStatusText = false;
            this.txtPulsesPerUnitMin.RegisterStatusUnit = false;
            this.txtPulsesPerUnitMin.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtPulsesPerUnitMin.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.None;
            this.txtPulsesPerUnitMin.SetPrecision = 2;
            this.txtPulsesPerUnitMin.ShowIcon = true;
            this.txtPulsesPerUnitMin.Size = new System.Drawing.Size(160, 20);
            this.txtPulsesPerUnitMin.SuppressResize = true;
            this.txtPulsesPerUnitMin.TabIndex = 13;
            this.txtPulsesPerUnitMin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPulsesPerUnitMin.TextWidth = 87;
            this.txtPulsesPerUnitMin.ToolTipIcon = null;
            this.txtPulsesPerUnitMin.ToolTipText = "";
            this.txtPulsesPerUnitMin.UnitTextId = "";
            this.txtPulsesPerUnitMin.UseSystemPasswordChar = false;
            this.txtPulsesPerUnitMin.VisibleLabel = true;
            this.txtPulsesPerUnitMin.VisibleUnit = true;
            this.txtPulsesPerUnitMin.WidthLabel = 35;
            this.txtPulsesPerUnitMin.WidthUnit = 1;
            this.txtPulsesPerUnitMin.WordWrap = true;
            // 
            // txtPulsesPerUnit
            // 
            this.txtPulsesPerUnit.AcceptsReturn = false;
            this.txtPulsesPerUnit.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtPulsesPerUnit.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtPulsesPerUnit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtPulsesPerUnit.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtPulsesPerUnit.AutoSize = true;
            this.txtPulsesPerUnit.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtPulsesPerUnit.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtPulsesPerUnit.CaptionLabel = "Pulses per Unit";
            this.txtPulsesPerUnit.CaptionUnit = null;
            this.txtPulsesPerUnit.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtPulsesPerUnit.CycleTimeText = ((short)(0));
            this.txtPulsesPerUnit.CycleTimeUnit = ((short)(0));
            this.txtPulsesPerUnit.HideSelection = true;
            this.txtPulsesPerUnit.LabelTextId = "PULSES_PER_UNIT";
            this.txtPulsesPerUnit.LeftLabel = 0;
            this.txtPulsesPerUnit.LeftText = 155;
            this.txtPulsesPerUnit.LeftUnit = 311;
            this.txtPulsesPerUnit.Lines = new string[0];
            this.txtPulsesPerUnit.Location = new System.Drawing.Point(9, 18);
            this.txtPulsesPerUnit.MaxLength = 32767;
            this.txtPulsesPerUnit.MaxLimt = "DigitalOutput_DO1_PulseFactor_MAX";
            this.txtPulsesPerUnit.MinLimt = "DigitalOutput_DO1_PulseFactor_MIN";
            this.txtPulsesPerUnit.Multiline = false;
            this.txtPulsesPerUnit.Name = "txtPulsesPerUnit";
            this.txtPulsesPerUnit.ObjectNameDispVal = "";
            this.txtPulsesPerUnit.ObjectNameText = "DigitalOutput_DO1_PulseFactor";
            this.txtPulsesPerUnit.ObjectNameUnit = "";
            this.txtPulsesPerUnit.PasswordChar = '\0';
            this.txtPulsesPerUnit.ReadOnly = false;
            this.txtPulsesPerUnit.RegisterStatusText = false;
            this.txtPulsesPerUnit.RegisterStatusUnit = false;
            this.txtPulsesPerUnit.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtPulsesPerUnit.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.None;
            this.txtPulsesPerUnit.SetPrecision = 2;
            this.txtPulsesPerUnit.ShowIcon = true;
            this.txtPulsesPerUnit.Size = new System.Drawing.Size(314, 20);
            this.txtPulsesPerUnit.SuppressResize = true;
            this.txtPulsesPerUnit.TabIndex = 12;
            this.txtPulsesPerUnit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPulsesPerUnit.TextWidth = 150;
            this.txtPulsesPerUnit.ToolTipIcon = null;
            this.txtPulsesPerUnit.ToolTipText = "";
            this.txtPulsesPerUnit.UnitTextId = "";
            this.txtPulsesPerUnit.UseSystemPasswordChar = false;
            this.txtPulsesPerUnit.VisibleLabel = true;
            this.txtPulsesPerUnit.VisibleUnit = true;
            this.txtPulsesPerUnit.WidthLabel = 125;
            this.txtPulsesPerUnit.WidthUnit = 1;
            this.txtPulsesPerUnit.WordWrap = true;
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
            // EasySetupPulsesPerUnit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.dtgCtrlItemHandler1);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "EasySetupPulsesPerUnit";
            this.Size = new System.Drawing.Size(788, 714);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.grpPulsesPerUnit.ResumeLayout(false);
            this.grpPulsesPerUnit.PerformLayout();
            this.ResumeLayout(false);

        }

        private TableLayoutPanel tableLayoutPanel1;
        private Panel panel2;
        private Label lblWindowName;
        private Panel panel1;
        private DTGCtrlItemHandler dtgCtrlItemHandler1;
        private GroupBox grpPulsesPerUnit;
        private DTGLabelTextUnit txtPulsesPerUnitMax;
        private DTGLabelTextUnit txtPulsesPerUnitMin;
        private DTGLabelTextUnit txtPulsesPerUnit;
        private Label lblUnitForMax;
        private Label lblUnitForMin;
        private Label lblUnitForPulses;
        #endregion
    }
}
