namespace FENRANIA.Src.Diagnosis
{
    partial class Diagnosis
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
            this.slotConfiguration1 = new FENRANIA.Src.Diagnosis.SlotConfiguration();
            this.dtgButtonControl1 = new DRAVEVIO.DTM500.Library.DTGButtonControl();
            this.SuspendLayout();
            // 
            // slotConfiguration1
            // 
            this.slotConfiguration1.AutoScroll = true;
            this.slotConfiguration1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.slotConfiguration1.Location = new System.Drawing.Point(0, 0);
            this.slotConfiguration1.Name = "slotConfiguration1";
            this.slotConfiguration1.Size = new System.Drawing.Size(949, 835);
            this.slotConfiguration1.TabIndex = 0;
            // 
            // dtgButtonControl1
            // 
            this.dtgButtonControl1.Button3Text = "DTGBUTTONCONTROL_APPLY";
            this.dtgButtonControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dtgButtonControl1.Location = new System.Drawing.Point(0, 835);
            this.dtgButtonControl1.Name = "dtgButtonControl1";
            this.dtgButtonControl1.ShowButton1 = false;
            this.dtgButtonControl1.ShowButton2 = false;
            this.dtgButtonControl1.ShowButton4 = false;
            this.dtgButtonControl1.Size = new System.Drawing.Size(949, 30);
            this.dtgButtonControl1.TabIndex = 1;
            this.dtgButtonControl1.Button3Click += new System.EventHandler(this.dtgButtonControl1_Button3Click);
            // 
            // Diagnosis
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.slotConfiguration1);
            this.Controls.Add(this.dtgButtonControl1);
            this.Name = "Diagnosis";
            this.Size = new System.Drawing.Size(949, 865);
            this.ResumeLayout(false);

        }

        #endregion

        private FENRANIA.Src.Diagnosis.SlotConfiguration slotConfiguration1;
        private DRAVEVIO.DTM500.Library.DTGButtonControl dtgButtonControl1;
    }
}
