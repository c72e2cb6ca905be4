namespace FENRANIA.Src.Diagnosis
{
    partial class Diagnosis_Overview_VerificationTools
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
            this.components = new System.ComponentModel.Container();
            this.grpOverview = new System.Windows.Forms.GroupBox();
            this.lstConditions = new System.Windows.Forms.ListBox();
            this.tmrEvaluate = new System.Windows.Forms.Timer(this.components);
            this.grpOverview.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpOverview
            // 
            this.grpOverview.Controls.Add(this.lstConditions);
            this.grpOverview.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpOverview.Location = new System.Drawing.Point(0, 0);
            this.grpOverview.Name = "grpOverview";
            this.grpOverview.Size = new System.Drawing.Size(754, 304);
            this.grpOverview.TabIndex = 0;
            this.grpOverview.TabStop = false;
            this.grpOverview.Text = "Diagnosis Overview";
            // 
            // lstConditions
            // 
            this.lstConditions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstConditions.Location = new System.Drawing.Point(3, 16);
            this.lstConditions.Name = "lstConditions";
            this.lstConditions.Size = new System.Drawing.Size(748, 285);
            this.lstConditions.TabIndex = 0;
            // 
            // tmrEvaluate
            // 
            this.tmrEvaluate.Interval = 1000;
            this.tmrEvaluate.Tick += new System.EventHandler(this.tmrEvaluate_Tick);
            // 
            // Diagnosis_Overview_VerificationTools
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grpOverview);
            this.Name = "Diagnosis_Overview_VerificationTools";
            this.Size = new System.Drawing.Size(754, 304);
            this.grpOverview.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grpOverview;
        private System.Windows.Forms.ListBox lstConditions;
        private System.Windows.Forms.Timer tmrEvaluate;
    }
}
