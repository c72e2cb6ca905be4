namespace FENRANIA.Src.Parameterize
{
    partial class ParameterizePage
    {
        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpPage = new System.Windows.Forms.GroupBox();
            this.SuspendLayout();
            // 
            // grpPage
            // 
            this.grpPage.Location = new System.Drawing.Point(18, 18);
            this.grpPage.Name = "grpPage";
            this.grpPage.Size = new System.Drawing.Size(600, 120);
            this.grpPage.TabIndex = 0;
            this.grpPage.TabStop = false;
            // 
            // ParameterizePage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grpPage);
            this.Name = "ParameterizePage";
            this.Size = new System.Drawing.Size(640, 160);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox grpPage;
    }
}
