namespace FENRANIA.Src.Parameterize
{
    partial class Display
    {
        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.cboLanguage = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.Group.SuspendLayout();
            this.SuspendLayout();
            // 
            // cboLanguage
            // 
            this.cboLanguage.CaptionLabel = "Language";
            this.cboLanguage.ComboWidth = 200;
            this.cboLanguage.LabelTextId = "LANGUAGE";
            this.cboLanguage.LeftCombo = 200;
            this.cboLanguage.Location = new System.Drawing.Point(10, 20);
            this.cboLanguage.Name = "cboLanguage";
            this.cboLanguage.ObjectNameCombo = "HMI_language";
            this.cboLanguage.Size = new System.Drawing.Size(480, 21);
            this.cboLanguage.TabIndex = 1;
            this.cboLanguage.WidthLabel = 190;
            // 
            // Group
            // 
            this.Group.Controls.Add(this.cboLanguage);
            this.Group.Size = new System.Drawing.Size(500, 56);
            this.Group.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cboLanguage;
    }
}
