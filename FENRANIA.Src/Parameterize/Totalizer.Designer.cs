namespace FENRANIA.Src.Parameterize
{
    partial class Totalizer
    {
        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtTotalQmFwd = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtBatchCurrentCount = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.Group.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtTotalQmFwd
            // 
            this.txtTotalQmFwd.CaptionLabel = "Mass totalizer";
            this.txtTotalQmFwd.CycleTimeText = 20;
            this.txtTotalQmFwd.Enabled = false;
            this.txtTotalQmFwd.Location = new System.Drawing.Point(15, 30);
            this.txtTotalQmFwd.Name = "txtTotalQmFwd";
            this.txtTotalQmFwd.ObjectNameText = "Totalizer_totQmDispFwd";
            this.txtTotalQmFwd.ObjectNameUnit = "CustomUnit_MassTotalizer";
            this.txtTotalQmFwd.TabIndex = 0;
            // 
            // txtBatchCurrentCount
            // 
            this.txtBatchCurrentCount.CaptionLabel = "Batch count";
            this.txtBatchCurrentCount.CycleTimeText = 20;
            this.txtBatchCurrentCount.Location = new System.Drawing.Point(15, 60);
            this.txtBatchCurrentCount.Name = "txtBatchCurrentCount";
            this.txtBatchCurrentCount.ObjectNameText = "totalizer_totBatchCurrentCount";
            this.txtBatchCurrentCount.TabIndex = 1;
            // 
            // Group
            // 
            this.Group.Controls.Add(this.txtTotalQmFwd);
            this.Group.Controls.Add(this.txtBatchCurrentCount);
            this.Group.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtTotalQmFwd;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtBatchCurrentCount;
    }
}
