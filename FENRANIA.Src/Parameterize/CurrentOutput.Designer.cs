namespace FENRANIA.Src.Parameterize
{
    partial class CurrentOutput
    {
        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.cboOutputValueCO1 = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.cboOutputValueCO2 = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.cboOutputValueCO3 = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.txtLoopCurrent = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.Group.SuspendLayout();
            this.SuspendLayout();
            // 
            // cboOutputValueCO1
            // 
            this.cboOutputValueCO1.CaptionLabel = "Current Out 1 Output";
            this.cboOutputValueCO1.ComboWidth = 200;
            this.cboOutputValueCO1.LabelTextId = "CURRENTOUT1_OUTPUTVALUE";
            this.cboOutputValueCO1.LeftCombo = 200;
            this.cboOutputValueCO1.Location = new System.Drawing.Point(10, 20);
            this.cboOutputValueCO1.Name = "cboOutputValueCO1";
            this.cboOutputValueCO1.ObjectNameCombo = "Coordinator_outputMappingCO1";
            this.cboOutputValueCO1.Size = new System.Drawing.Size(480, 21);
            this.cboOutputValueCO1.TabIndex = 1;
            this.cboOutputValueCO1.WidthLabel = 190;
            // 
            // cboOutputValueCO2
            // 
            this.cboOutputValueCO2.CaptionLabel = "Current Out 2 Output";
            this.cboOutputValueCO2.ComboWidth = 200;
            this.cboOutputValueCO2.LabelTextId = "CURRENTOUT2_OUTPUTVALUE";
            this.cboOutputValueCO2.LeftCombo = 200;
            this.cboOutputValueCO2.Location = new System.Drawing.Point(10, 46);
            this.cboOutputValueCO2.Name = "cboOutputValueCO2";
            this.cboOutputValueCO2.ObjectNameCombo = "Coordinator_outputMappingCO2";
            this.cboOutputValueCO2.Size = new System.Drawing.Size(480, 21);
            this.cboOutputValueCO2.TabIndex = 2;
            this.cboOutputValueCO2.WidthLabel = 190;
            // 
            // cboOutputValueCO3
            // 
            this.cboOutputValueCO3.CaptionLabel = "Current Out 3 Output";
            this.cboOutputValueCO3.ComboWidth = 200;
            this.cboOutputValueCO3.LabelTextId = "CURRENTOUT3_OUTPUTVALUE";
            this.cboOutputValueCO3.LeftCombo = 200;
            this.cboOutputValueCO3.Location = new System.Drawing.Point(10, 72);
            this.cboOutputValueCO3.Name = "cboOutputValueCO3";
            this.cboOutputValueCO3.ObjectNameCombo = "Coordinator_outputMappingCO3";
            this.cboOutputValueCO3.Size = new System.Drawing.Size(480, 21);
            this.cboOutputValueCO3.TabIndex = 3;
            this.cboOutputValueCO3.WidthLabel = 190;
            // 
            // txtLoopCurrent
            // 
            this.txtLoopCurrent.CaptionLabel = "Loop current";
            this.txtLoopCurrent.CaptionUnit = "mA";
            this.txtLoopCurrent.LabelTextId = "LOOPCURRENT";
            this.txtLoopCurrent.LeftText = 200;
            this.txtLoopCurrent.LeftUnit = 410;
            this.txtLoopCurrent.Location = new System.Drawing.Point(10, 98);
            this.txtLoopCurrent.Name = "txtLoopCurrent";
            this.txtLoopCurrent.ObjectNameText = "loopCurrent";
            this.txtLoopCurrent.ReadOnly = true;
            this.txtLoopCurrent.Size = new System.Drawing.Size(480, 21);
            this.txtLoopCurrent.TabIndex = 4;
            this.txtLoopCurrent.TextWidth = 200;
            this.txtLoopCurrent.UnitTextId = "mA";
            this.txtLoopCurrent.WidthLabel = 190;
            // 
            // Group
            // 
            this.Group.Controls.Add(this.cboOutputValueCO1);
            this.Group.Controls.Add(this.cboOutputValueCO2);
            this.Group.Controls.Add(this.cboOutputValueCO3);
            this.Group.Controls.Add(this.txtLoopCurrent);
            this.Group.Size = new System.Drawing.Size(500, 134);
            this.Group.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cboOutputValueCO1;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cboOutputValueCO2;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cboOutputValueCO3;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtLoopCurrent;
    }
}
