namespace FENRANIA.Src.Diagnosis
{
    partial class DiagnosisHistory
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
            this.grpHistory = new System.Windows.Forms.GroupBox();
            this.lstHistory = new System.Windows.Forms.ListBox();
            this.pnlButtons = new System.Windows.Forms.FlowLayoutPanel();
            this.btnReadHistory = new System.Windows.Forms.Button();
            this.btnSetTimeStamp = new System.Windows.Forms.Button();
            this.grpHistory.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpHistory
            // 
            this.grpHistory.Controls.Add(this.lstHistory);
            this.grpHistory.Controls.Add(this.pnlButtons);
            this.grpHistory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpHistory.Location = new System.Drawing.Point(0, 0);
            this.grpHistory.Name = "grpHistory";
            this.grpHistory.Size = new System.Drawing.Size(702, 387);
            this.grpHistory.TabIndex = 0;
            this.grpHistory.TabStop = false;
            this.grpHistory.Text = "Diagnosis History";
            // 
            // lstHistory
            // 
            this.lstHistory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstHistory.Location = new System.Drawing.Point(3, 48);
            this.lstHistory.Name = "lstHistory";
            this.lstHistory.Size = new System.Drawing.Size(696, 336);
            this.lstHistory.TabIndex = 0;
            // 
            // pnlButtons
            // 
            this.pnlButtons.Controls.Add(this.btnReadHistory);
            this.pnlButtons.Controls.Add(this.btnSetTimeStamp);
            this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlButtons.Location = new System.Drawing.Point(3, 16);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new System.Drawing.Size(696, 32);
            this.pnlButtons.TabIndex = 1;
            // 
            // btnReadHistory
            // 
            this.btnReadHistory.AutoSize = true;
            this.btnReadHistory.Name = "btnReadHistory";
            this.btnReadHistory.TabIndex = 0;
            this.btnReadHistory.Text = "Read history";
            this.btnReadHistory.UseVisualStyleBackColor = true;
            this.btnReadHistory.Click += new System.EventHandler(this.btnReadHistory_Click);
            // 
            // btnSetTimeStamp
            // 
            this.btnSetTimeStamp.AutoSize = true;
            this.btnSetTimeStamp.Name = "btnSetTimeStamp";
            this.btnSetTimeStamp.TabIndex = 1;
            this.btnSetTimeStamp.Text = "Set time stamp";
            this.btnSetTimeStamp.UseVisualStyleBackColor = true;
            this.btnSetTimeStamp.Click += new System.EventHandler(this.btnSetTimeStamp_Click);
            // 
            // DiagnosisHistory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grpHistory);
            this.Name = "DiagnosisHistory";
            this.Size = new System.Drawing.Size(702, 387);
            this.grpHistory.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.pnlButtons.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grpHistory;
        private System.Windows.Forms.ListBox lstHistory;
        private System.Windows.Forms.FlowLayoutPanel pnlButtons;
        private System.Windows.Forms.Button btnReadHistory;
        private System.Windows.Forms.Button btnSetTimeStamp;
    }
}
