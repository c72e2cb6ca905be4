namespace FENRANIA.Src.EasySetup
{
    partial class EasySetupCurrentOutput1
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
            this.grpCO1OutputValue = new System.Windows.Forms.GroupBox();
            this.cboOutputValueCO1 = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.dtgCtrlItemHandler1 = new DRAVEVIO.DTM500.Library.DTGCtrlItemHandler();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.grpCO1OutputValue.SuspendLayout();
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
            this.panel1.Controls.Add(this.grpCO1OutputValue);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 29);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(788, 685);
            this.panel1.TabIndex = 1;
            // 
            // grpCO1OutputValue
            // 
            this.grpCO1OutputValue.Controls.Add(this.cboOutputValueCO1);
            this.grpCO1OutputValue.Location = new System.Drawing.Point(13, 12);
            this.grpCO1OutputValue.Name = "grpCO1OutputValue";
            this.grpCO1OutputValue.Size = new System.Drawing.Size(420, 57);
            this.grpCO1OutputValue.TabIndex = 4;
            this.grpCO1OutputValue.TabStop = false;
            this.grpCO1OutputValue.Text = "Easy Setup";
            // 
            // cboOutputValueCO1
            // 
            this.cboOutputValueCO1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboOutputValueCO1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboOutputValueCO1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cboOutputValueCO1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cboOutputValueCO1.BackColorControl = System.Drawing.SystemColors.Window;
            this.cboOutputValueCO1.CaptionLabel = "Curr.Out 31/32/Uco";
            this.cboOutputValueCO1.CaptionUnit = null;
            this.cboOutputValueCO1.ComboWidth = 225;
            this.cboOutputValueCO1.CycleTimeCombo = 0;
            this.cboOutputValueCO1.DataSource = null;
            this.cboOutputValueCO1.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboOutputValueCO1.DropDownHeight = 106;
            this.cboOutputValueCO1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboOutputValueCO1.DropDownWidth = 100;
            this.cboOutputValueCO1.Editable = true;
            this.cboOutputValueCO1.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cboOutputValueCO1.FormatInfo = null;
            this.cboOutputValueCO1.FormattingEnabled = true;
            this.cboOutputValueCO1.IntegralHeight = true;
            this.cboOutputValueCO1.ItemHeight = 13;
            this.cboOutputValueCO1.LabelTextId = "CURRENTOUT1_OUTPUTVALUE";
            this.cboOutputValueCO1.LeftCombo = 155;
            this.cboOutputValueCO1.LeftLabel = 0;
            this.cboOutputValueCO1.LeftUnit = 386;
            this.cboOutputValueCO1.Location = new System.Drawing.Point(10, 19);
            this.cboOutputValueCO1.MaxDropDownItems = 8;
            this.cboOutputValueCO1.MaxLength = 0;
            this.cboOutputValueCO1.Name = "cboOutputValueCO1";
            this.cboOutputValueCO1.ObjectNameCombo = "Coordinator_outputMappingCO1";
            this.cboOutputValueCO1.ObjectNameUnit = "";
            this.cboOutputValueCO1.RegisterStatusCombo = false;
            this.cboOutputValueCO1.RegisterStatusUnit = false;
            this.cboOutputValueCO1.SelectedIndex = -1;
            this.cboOutputValueCO1.SelectedItem = null;
            this.cboOutputValueCO1.SelectedValue = null;
            this.cboOutputValueCO1.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.None;
            this.cboOutputValueCO1.ShowIcon = true;
            this.cboOutputValueCO1.Size = new System.Drawing.Size(416, 21);
            this.cboOutputValueCO1.Sorted = false;
            this.cboOutputValueCO1.SuppressResize = true;
            this.cboOutputValueCO1.TabIndex = 1;
            this.cboOutputValueCO1.Tag = "1";
            this.cboOutputValueCO1.ToolTipIcon = null;
            this.cboOutputValueCO1.ToolTipText = "";
            this.cboOutputValueCO1.UnitTextId = "";
            this.cboOutputValueCO1.VisibleLabel = true;
            this.cboOutputValueCO1.VisibleUnit = true;
            this.cboOutputValueCO1.WidthLabel = 125;
            this.cboOutputValueCO1.WidthUnit = 28;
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
            // EasySetupCurrentOutput1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.dtgCtrlItemHandler1);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "EasySetupCurrentOutput1";
            this.Size = new System.Drawing.Size(788, 714);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.grpCO1OutputValue.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label lblWindowName;
        private System.Windows.Forms.Panel panel1;
        private DRAVEVIO.DTM500.Library.DTGCtrlItemHandler dtgCtrlItemHandler1;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cboOutputValueCO1;
        private System.Windows.Forms.GroupBox grpCO1OutputValue;
    }
}
