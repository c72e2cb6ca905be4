namespace FENRANIA.Src.Parameterize
{
    partial class AdjustSetValue
    {
        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtSystemZeroCorrection = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.Group.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtSystemZeroCorrection
            // 
            this.txtSystemZeroCorrection.CaptionLabel = "Manual Adjust";
            this.txtSystemZeroCorrection.LabelTextId = "MANUALADJUST";
            this.txtSystemZeroCorrection.LeftText = 200;
            this.txtSystemZeroCorrection.LeftUnit = 410;
            this.txtSystemZeroCorrection.Location = new System.Drawing.Point(10, 20);
            this.txtSystemZeroCorrection.Name = "txtSystemZeroCorrection";
            this.txtSystemZeroCorrection.ObjectNameText = "FrontendCalcs_QmSystemZeroCorrection";
            this.txtSystemZeroCorrection.ObjectNameUnit = "%";
            this.txtSystemZeroCorrection.SetPrecision = 4;
            this.txtSystemZeroCorrection.Size = new System.Drawing.Size(480, 21);
            this.txtSystemZeroCorrection.TabIndex = 1;
            this.txtSystemZeroCorrection.TextWidth = 200;
            this.txtSystemZeroCorrection.UnitTextId = "%";
            this.txtSystemZeroCorrection.WidthLabel = 190;
            // 
            // Group
            // 
            this.Group.Controls.Add(this.txtSystemZeroCorrection);
            this.Group.Size = new System.Drawing.Size(500, 56);
            this.Group.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtSystemZeroCorrection;
    }
}
