namespace VerficationReport
{
    partial class VerficationReportControl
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
            this.txtReport = new System.Windows.Forms.TextBox();
            this.webBrowser2 = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // txtReport
            // 
            this.txtReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtReport.Location = new System.Drawing.Point(0, 0);
            this.txtReport.Multiline = true;
            this.txtReport.Name = "txtReport";
            this.txtReport.ReadOnly = true;
            this.txtReport.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtReport.Size = new System.Drawing.Size(624, 481);
            this.txtReport.TabIndex = 0;
            // 
            // webBrowser2
            // 
            this.webBrowser2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.webBrowser2.Location = new System.Drawing.Point(0, 381);
            this.webBrowser2.Multiline = true;
            this.webBrowser2.Name = "webBrowser2";
            this.webBrowser2.ReadOnly = true;
            this.webBrowser2.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.webBrowser2.Size = new System.Drawing.Size(624, 100);
            this.webBrowser2.TabIndex = 1;
            // 
            // VerficationReportControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.txtReport);
            this.Controls.Add(this.webBrowser2);
            this.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Name = "VerficationReportControl";
            this.Size = new System.Drawing.Size(624, 481);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>The report's text, as the window shows it.</summary>
        private System.Windows.Forms.TextBox txtReport;

        /// <summary>The report's HTML, as the file holds it.</summary>
        public System.Windows.Forms.TextBox webBrowser2;
    }
}
