#pragma warning disable 1591

namespace FENRANIA.Src.FunctionalBlocks
{
    partial class AnalogInput
    {
        #region Component Designer generated code

        private void InitializeComponentPart10()
        {
            this.dtgLabelTextUnit88.CycleTimeText = ((short)(0));
            this.dtgLabelTextUnit88.CycleTimeUnit = ((short)(0));
            this.dtgLabelTextUnit88.HideSelection = true;
            this.dtgLabelTextUnit88.LabelTextId = "DTM_PARAM_LOWERVALUE";
            this.dtgLabelTextUnit88.LeftLabel = 0;
            this.dtgLabelTextUnit88.LeftText = 145;
            this.dtgLabelTextUnit88.LeftUnit = 311;
            this.dtgLabelTextUnit88.Lines = new string[0];
            this.dtgLabelTextUnit88.Location = new System.Drawing.Point(6, 45);
            this.dtgLabelTextUnit88.MaxLength = 32767;
            this.dtgLabelTextUnit88.MaxLimt = "";
            this.dtgLabelTextUnit88.MinLimt = "";
            this.dtgLabelTextUnit88.Multiline = false;
            this.dtgLabelTextUnit88.Name = "dtgLabelTextUnit88";
            this.dtgLabelTextUnit88.ObjectNameDispVal = "";
            this.dtgLabelTextUnit88.ObjectNameText = "OUT_SCALE_LOWERVALUEAO1";
            this.dtgLabelTextUnit88.ObjectNameUnit = "OUT_UNIT_TEXTOUTAO1";
            this.dtgLabelTextUnit88.PasswordChar = '\0';
            this.dtgLabelTextUnit88.ReadOnly = false;
            this.dtgLabelTextUnit88.RegisterStatusText = false;
            this.dtgLabelTextUnit88.RegisterStatusUnit = false;
            this.dtgLabelTextUnit88.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dtgLabelTextUnit88.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.None;
            this.dtgLabelTextUnit88.SetPrecision = ((short)(2));
            this.dtgLabelTextUnit88.ShowIcon = true;
            this.dtgLabelTextUnit88.Size = new System.Drawing.Size(372, 20);
            this.dtgLabelTextUnit88.SuppressResize = true;
            this.dtgLabelTextUnit88.TabIndex = 8;
            this.dtgLabelTextUnit88.Tag = "1";
            this.dtgLabelTextUnit88.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.dtgLabelTextUnit88.TextWidth = 160;
            this.dtgLabelTextUnit88.ToolTipIcon = null;
            this.dtgLabelTextUnit88.ToolTipText = "";
            this.dtgLabelTextUnit88.UnitTextId = "";
            this.dtgLabelTextUnit88.UseSystemPasswordChar = false;
            this.dtgLabelTextUnit88.VisibleLabel = true;
            this.dtgLabelTextUnit88.VisibleUnit = true;
            this.dtgLabelTextUnit88.WidthLabel = 115;
            this.dtgLabelTextUnit88.WidthUnit = 60;
            this.dtgLabelTextUnit88.WordWrap = true;
            // 
            // grpOutChannel
            // 
            this.grpOutChannel.Controls.Add(this.cboOutChannel);
            this.grpOutChannel.Location = new System.Drawing.Point(392, 233);
            this.grpOutChannel.Name = "grpOutChannel";
            this.grpOutChannel.Size = new System.Drawing.Size(417, 58);
            this.grpOutChannel.TabIndex = 24;
            this.grpOutChannel.TabStop = false;
            this.grpOutChannel.Text = "Out Channel";
            // 
            // cboOutChannel
            // 
            this.cboOutChannel.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboOutChannel.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboOutChannel.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cboOutChannel.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cboOutChannel.BackColorControl = System.Drawing.SystemColors.Window;
            this.cboOutChannel.CaptionLabel = "Channel";
            this.cboOutChannel.CaptionUnit = null;
            this.cboOutChannel.ComboWidth = 232;
            this.cboOutChannel.CycleTimeCombo = 0;
            this.cboOutChannel.DataSource = null;
            this.cboOutChannel.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboOutChannel.DropDownHeight = 106;
            this.cboOutChannel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboOutChannel.DropDownWidth = 100;
            this.cboOutChannel.Editable = true;
            this.cboOutChannel.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cboOutChannel.FormatInfo = ((System.IFormatProvider)(null));
            this.cboOutChannel.FormattingEnabled = true;
            this.cboOutChannel.IntegralHeight = true;
            this.cboOutChannel.ItemHeight = 13;
            this.cboOutChannel.LabelTextId = "DTM_PARAM_CHANNEL";
            this.cboOutChannel.LeftCombo = 170;
            this.cboOutChannel.LeftLabel = 0;
            this.cboOutChannel.LeftUnit = 408;
            this.cboOutChannel.Location = new System.Drawing.Point(16, 19);
            this.cboOutChannel.MaxDropDownItems = 8;
            this.cboOutChannel.MaxLength = 0;
            this.cboOutChannel.Name = "cboOutChannel";
            this.cboOutChannel.ObjectNameCombo = "OUTCHANNELAO11";
            this.cboOutChannel.ObjectNameUnit = "";
            this.cboOutChannel.RegisterStatusCombo = false;
            this.cboOutChannel.RegisterStatusUnit = false;
            this.cboOutChannel.SelectedIndex = -1;
            this.cboOutChannel.SelectedItem = null;
            this.cboOutChannel.SelectedValue = null;
            this.cboOutChannel.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.None;
            this.cboOutChannel.ShowIcon = true;
            this.cboOutChannel.Size = new System.Drawing.Size(425, 21);
            this.cboOutChannel.Sorted = false;
            this.cboOutChannel.SuppressResize = true;
            this.cboOutChannel.TabIndex = 15;
            this.cboOutChannel.Tag = "1";
            this.cboOutChannel.ToolTipIcon = null;
            this.cboOutChannel.ToolTipText = "";
            this.cboOutChannel.UnitTextId = "";
            this.cboOutChannel.VisibleLabel = true;
            this.cboOutChannel.VisibleUnit = true;
            this.cboOutChannel.WidthLabel = 140;
            this.cboOutChannel.WidthUnit = 15;
            // 
            // grpPVScale
            // 
            this.grpPVScale.Controls.Add(this.dtgLblCmbUnit22);
            this.grpPVScale.Controls.Add(this.dtgLabelTextUnit89);
            this.grpPVScale.Controls.Add(this.dtgLabelTextUnit90);
            this.grpPVScale.Controls.Add(this.dtgLblCmbUnit23);
            this.grpPVScale.Location = new System.Drawing.Point(12, 140);
            this.grpPVScale.Name = "grpPVScale";
            this.grpPVScale.Size = new System.Drawing.Size(803, 86);
            this.grpPVScale.TabIndex = 23;
            this.grpPVScale.TabStop = false;
            this.grpPVScale.Text = "PV Scale(Scaling)";
            // 
            // dtgLblCmbUnit22
            // 
            this.dtgLblCmbUnit22.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLblCmbUnit22.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLblCmbUnit22.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.dtgLblCmbUnit22.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.dtgLblCmbUnit22.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgLblCmbUnit22.CaptionLabel = "Decimal Point:";
            this.dtgLblCmbUnit22.CaptionUnit = null;
            this.dtgLblCmbUnit22.ComboWidth = 234;
            this.dtgLblCmbUnit22.CycleTimeCombo = 0;
            this.dtgLblCmbUnit22.DataSource = null;
            this.dtgLblCmbUnit22.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.dtgLblCmbUnit22.DropDownHeight = 106;
            this.dtgLblCmbUnit22.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dtgLblCmbUnit22.DropDownWidth = 100;
            this.dtgLblCmbUnit22.Editable = true;
            this.dtgLblCmbUnit22.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.dtgLblCmbUnit22.FormatInfo = ((System.IFormatProvider)(null));
            this.dtgLblCmbUnit22.FormattingEnabled = true;
            this.dtgLblCmbUnit22.IntegralHeight = true;
            this.dtgLblCmbUnit22.ItemHeight = 13;
            this.dtgLblCmbUnit22.LabelTextId = "DTM_PARAM_DECIMAL_POINT";
            this.dtgLblCmbUnit22.LeftCombo = 170;
            this.dtgLblCmbUnit22.LeftLabel = 0;
            this.dtgLblCmbUnit22.LeftUnit = 410;
            this.dtgLblCmbUnit22.Location = new System.Drawing.Point(402, 46);
            this.dtgLblCmbUnit22.MaxDropDownItems = 8;
            this.dtgLblCmbUnit22.MaxLength = 0;
            this.dtgLblCmbUnit22.Name = "dtgLblCmbUnit22";
            this.dtgLblCmbUnit22.ObjectNameCombo = "DECIMALPOINTPVAO1";
            this.dtgLblCmbUnit22.ObjectNameUnit = "";
            this.dtgLblCmbUnit22.RegisterStatusCombo = false;
            this.dtgLblCmbUnit22.RegisterStatusUnit = false;
            this.dtgLblCmbUnit22.SelectedIndex = -1;
            this.dtgLblCmbUnit22.SelectedItem = null;
            this.dtgLblCmbUnit22.SelectedValue = null;
            this.dtgLblCmbUnit22.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.None;
            this.dtgLblCmbUnit22.ShowIcon = true;
            this.dtgLblCmbUnit22.Size = new System.Drawing.Size(425, 21);
            this.dtgLblCmbUnit22.Sorted = false;
            this.dtgLblCmbUnit22.SuppressResize = true;
            this.dtgLblCmbUnit22.TabIndex = 15;
            this.dtgLblCmbUnit22.Tag = "1";
            this.dtgLblCmbUnit22.ToolTipIcon = null;
            this.dtgLblCmbUnit22.ToolTipText = "";
            this.dtgLblCmbUnit22.UnitTextId = "";
            this.dtgLblCmbUnit22.VisibleLabel = true;
            this.dtgLblCmbUnit22.VisibleUnit = true;
            this.dtgLblCmbUnit22.WidthLabel = 140;
            this.dtgLblCmbUnit22.WidthUnit = 15;
            // 
            // dtgLabelTextUnit89
            // 
            this.dtgLabelTextUnit89.AcceptsReturn = false;
            this.dtgLabelTextUnit89.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLabelTextUnit89.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLabelTextUnit89.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.dtgLabelTextUnit89.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.dtgLabelTextUnit89.AutoSize = true;
            this.dtgLabelTextUnit89.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgLabelTextUnit89.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dtgLabelTextUnit89.CaptionLabel = "Upper Value:";
            this.dtgLabelTextUnit89.CaptionUnit = "";
            this.dtgLabelTextUnit89.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.dtgLabelTextUnit89.CycleTimeText = ((short)(0));
            this.dtgLabelTextUnit89.CycleTimeUnit = ((short)(0));
            this.dtgLabelTextUnit89.HideSelection = true;
            this.dtgLabelTextUnit89.LabelTextId = "DTM_PARAM_UPPERVALUE";
            this.dtgLabelTextUnit89.LeftLabel = 0;
            this.dtgLabelTextUnit89.LeftText = 145;
            this.dtgLabelTextUnit89.LeftUnit = 311;
            this.dtgLabelTextUnit89.Lines = new string[0];
            this.dtgLabelTextUnit89.Location = new System.Drawing.Point(6, 19);
            this.dtgLabelTextUnit89.MaxLength = 32767;
            this.dtgLabelTextUnit89.MaxLimt = "";
            this.dtgLabelTextUnit89.MinLimt = "";
            this.dtgLabelTextUnit89.Multiline = false;
            this.dtgLabelTextUnit89.Name = "dtgLabelTextUnit89";
            this.dtgLabelTextUnit89.ObjectNameDispVal = "";
            this.dtgLabelTextUnit89.ObjectNameText = "PV_SCALE_UPPERVALUEAO1";
            this.dtgLabelTextUnit89.ObjectNameUnit = "OUT_UNIT_TEXTPVAO1";
            this.dtgLabelTextUnit89.PasswordChar = '\0';
            this.dtgLabelTextUnit89.ReadOnly = false;
            this.dtgLabelTextUnit89.RegisterStatusText = false;
            this.dtgLabelTextUnit89.RegisterStatusUnit = false;
            this.dtgLabelTextUnit89.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dtgLabelTextUnit89.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.None;
            this.dtgLabelTextUnit89.SetPrecision = ((short)(2));
            this.dtgLabelTextUnit89.ShowIcon = true;
            this.dtgLabelTextUnit89.Size = new System.Drawing.Size(372, 20);
            this.dtgLabelTextUnit89.SuppressResize = true;
            this.dtgLabelTextUnit89.TabIndex = 9;
            this.dtgLabelTextUnit89.Tag = "1";
            this.dtgLabelTextUnit89.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.dtgLabelTextUnit89.TextWidth = 160;
            this.dtgLabelTextUnit89.ToolTipIcon = null;
            this.dtgLabelTextUnit89.ToolTipText = "";
            this.dtgLabelTextUnit89.UnitTextId = "";
            this.dtgLabelTextUnit89.UseSystemPasswordChar = false;
            this.dtgLabelTextUnit89.VisibleLabel = true;
            this.dtgLabelTextUnit89.VisibleUnit = true;
            this.dtgLabelTextUnit89.WidthLabel = 115;
            this.dtgLabelTextUnit89.WidthUnit = 60;
            this.dtgLabelTextUnit89.WordWrap = true;
            // 
            // dtgLabelTextUnit90
            // 
            this.dtgLabelTextUnit90.AcceptsReturn = false;
            this.dtgLabelTextUnit90.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLabelTextUnit90.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLabelTextUnit90.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.dtgLabelTextUnit90.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.dtgLabelTextUnit90.AutoSize = true;
            this.dtgLabelTextUnit90.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgLabelTextUnit90.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dtgLabelTextUnit90.CaptionLabel = "Lower Value:";
            this.dtgLabelTextUnit90.CaptionUnit = "";
            this.dtgLabelTextUnit90.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.dtgLabelTextUnit90.CycleTimeText = ((short)(0));
            this.dtgLabelTextUnit90.CycleTimeUnit = ((short)(0));
            this.dtgLabelTextUnit90.HideSelection = true;
            this.dtgLabelTextUnit90.LabelTextId = "DTM_PARAM_LOWERVALUE";
            this.dtgLabelTextUnit90.LeftLabel = 0;
            this.dtgLabelTextUnit90.LeftText = 145;
            this.dtgLabelTextUnit90.LeftUnit = 311;
            this.dtgLabelTextUnit90.Lines = new string[0];
            this.dtgLabelTextUnit90.Location = new System.Drawing.Point(6, 46);
            this.dtgLabelTextUnit90.MaxLength = 32767;
            this.dtgLabelTextUnit90.MaxLimt = "";
            this.dtgLabelTextUnit90.MinLimt = "";
            this.dtgLabelTextUnit90.Multiline = false;
            this.dtgLabelTextUnit90.Name = "dtgLabelTextUnit90";
            this.dtgLabelTextUnit90.ObjectNameDispVal = "";
            this.dtgLabelTextUnit90.ObjectNameText = "PV_SCALE_LOWERVALUEAO1";
            this.dtgLabelTextUnit90.ObjectNameUnit = "OUT_UNIT_TEXTPVAO1";
            this.dtgLabelTextUnit90.PasswordChar = '\0';
            this.dtgLabelTextUnit90.ReadOnly = false;
            this.dtgLabelTextUnit90.RegisterStatusText = false;
            this.dtgLabelTextUnit90.RegisterStatusUnit = false;
            this.dtgLabelTextUnit90.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dtgLabelTextUnit90.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.None;
            this.dtgLabelTextUnit90.SetPrecision = ((short)(2));
            this.dtgLabelTextUnit90.ShowIcon = true;
            this.dtgLabelTextUnit90.Size = new System.Drawing.Size(372, 20);
            this.dtgLabelTextUnit90.SuppressResize = true;
            this.dtgLabelTextUnit90.TabIndex = 8;
            this.dtgLabelTextUnit90.Tag = "1";
            this.dtgLabelTextUnit90.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.dtgLabelTextUnit90.TextWidth = 160;
            this.dtgLabelTextUnit90.ToolTipIcon = null;
            this.dtgLabelTextUnit90.ToolTipText = "";
            this.dtgLabelTextUnit90.UnitTextId = "";
            this.dtgLabelTextUnit90.UseSystemPasswordChar = false;
            this.dtgLabelTextUnit90.VisibleLabel = true;
            this.dtgLabelTextUnit90.VisibleUnit = true;
            this.dtgLabelTextUnit90.WidthLabel = 115;
            this.dtgLabelTextUnit90.WidthUnit = 60;
            this.dtgLabelTextUnit90.WordWrap = true;
            // 
            // dtgLblCmbUnit23
            // 
            this.dtgLblCmbUnit23.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLblCmbUnit23.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLblCmbUnit23.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.dtgLblCmbUnit23.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.dtgLblCmbUnit23.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgLblCmbUnit23.CaptionLabel = "Unit";
            this.dtgLblCmbUnit23.CaptionUnit = null;
            this.dtgLblCmbUnit23.ComboWidth = 233;
            this.dtgLblCmbUnit23.CycleTimeCombo = 0;
            this.dtgLblCmbUnit23.DataSource = null;
            this.dtgLblCmbUnit23.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.dtgLblCmbUnit23.DropDownHeight = 106;
            this.dtgLblCmbUnit23.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dtgLblCmbUnit23.DropDownWidth = 100;
            this.dtgLblCmbUnit23.Editable = true;
            this.dtgLblCmbUnit23.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.dtgLblCmbUnit23.FormatInfo = ((System.IFormatProvider)(null));
            this.dtgLblCmbUnit23.FormattingEnabled = true;
            this.dtgLblCmbUnit23.IntegralHeight = true;
            this.dtgLblCmbUnit23.ItemHeight = 13;
            this.dtgLblCmbUnit23.LabelTextId = "DTM_PARAM_UNIT";
            this.dtgLblCmbUnit23.LeftCombo = 170;
            this.dtgLblCmbUnit23.LeftLabel = 0;
            this.dtgLblCmbUnit23.LeftUnit = 409;
            this.dtgLblCmbUnit23.Location = new System.Drawing.Point(402, 19);
            this.dtgLblCmbUnit23.MaxDropDownItems = 8;
            this.dtgLblCmbUnit23.MaxLength = 0;
            this.dtgLblCmbUnit23.Name = "dtgLblCmbUnit23";
            this.dtgLblCmbUnit23.ObjectNameCombo = "OUT_UNIT_TEXTPVAO1";
            this.dtgLblCmbUnit23.ObjectNameUnit = "";
            this.dtgLblCmbUnit23.RegisterStatusCombo = false;
            this.dtgLblCmbUnit23.RegisterStatusUnit = false;
            this.dtgLblCmbUnit23.SelectedIndex = -1;
            this.dtgLblCmbUnit23.SelectedItem = null;
            this.dtgLblCmbUnit23.SelectedValue = null;
            this.dtgLblCmbUnit23.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.None;
            this.dtgLblCmbUnit23.ShowIcon = true;
            this.dtgLblCmbUnit23.Size = new System.Drawing.Size(426, 21);
            this.dtgLblCmbUnit23.Sorted = false;
            this.dtgLblCmbUnit23.SuppressResize = true;
            this.dtgLblCmbUnit23.TabIndex = 15;
            this.dtgLblCmbUnit23.Tag = "1";
            this.dtgLblCmbUnit23.ToolTipIcon = null;
            this.dtgLblCmbUnit23.ToolTipText = "";
            this.dtgLblCmbUnit23.UnitTextId = "";
            this.dtgLblCmbUnit23.VisibleLabel = true;
            this.dtgLblCmbUnit23.VisibleUnit = true;
            this.dtgLblCmbUnit23.WidthLabel = 140;
            this.dtgLblCmbUnit23.WidthUnit = 15;
            // 
            // grpInChannel
            // 
            this.grpInChannel.Controls.Add(this.cboInChannel);
            this.grpInChannel.Location = new System.Drawing.Point(12, 232);
            this.grpInChannel.Name = "grpInChannel";
            this.grpInChannel.Size = new System.Drawing.Size(369, 58);
            this.grpInChannel.TabIndex = 23;
            this.grpInChannel.TabStop = false;
            this.grpInChannel.Text = "In Channel";
            // 
            // cboInChannel
            // 
            this.cboInChannel.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboInChannel.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboInChannel.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cboInChannel.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cboInChannel.BackColorControl = System.Drawing.SystemColors.Window;
            this.cboInChannel.CaptionLabel = "Channel";
            this.cboInChannel.CaptionUnit = null;
            this.cboInChannel.ComboWidth = 196;
            this.cboInChannel.CycleTimeCombo = 0;
            this.cboInChannel.DataSource = null;
            this.cboInChannel.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboInChannel.DropDownHeight = 106;
            this.cboInChannel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboInChannel.DropDownWidth = 100;
            this.cboInChannel.Editable = true;
            this.cboInChannel.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cboInChannel.FormatInfo = ((System.IFormatProvider)(null));
            this.cboInChannel.FormattingEnabled = true;
            this.cboInChannel.IntegralHeight = true;
            this.cboInChannel.ItemHeight = 13;
            this.cboInChannel.LabelTextId = "DTM_PARAM_CHANNEL";
            this.cboInChannel.LeftCombo = 145;
            this.cboInChannel.LeftLabel = 0;
            this.cboInChannel.LeftUnit = 347;
            this.cboInChannel.Location = new System.Drawing.Point(6, 19);
            this.cboInChannel.MaxDropDownItems = 8;
            this.cboInChannel.MaxLength = 0;
            this.cboInChannel.Name = "cboInChannel";
            this.cboInChannel.ObjectNameCombo = "INCHANNELAO11";
            this.cboInChannel.ObjectNameUnit = "";
            this.cboInChannel.RegisterStatusCombo = false;
            this.cboInChannel.RegisterStatusUnit = false;
            this.cboInChannel.SelectedIndex = -1;
            this.cboInChannel.SelectedItem = null;
            this.cboInChannel.SelectedValue = null;
            this.cboInChannel.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.None;
            this.cboInChannel.ShowIcon = true;
            this.cboInChannel.Size = new System.Drawing.Size(363, 21);
            this.cboInChannel.Sorted = false;
            this.cboInChannel.SuppressResize = true;
            this.cboInChannel.TabIndex = 15;
            this.cboInChannel.Tag = "1";
            this.cboInChannel.ToolTipIcon = null;
            this.cboInChannel.ToolTipText = "";
            this.cboInChannel.UnitTextId = "";
            this.cboInChannel.VisibleLabel = true;
            this.cboInChannel.VisibleUnit = true;
            this.cboInChannel.WidthLabel = 115;
            this.cboInChannel.WidthUnit = 15;
            // 
            // cboSelectFuncBlock
            // 
            this.cboSelectFuncBlock.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboSelectFuncBlock.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboSelectFuncBlock.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cboSelectFuncBlock.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cboSelectFuncBlock.BackColorControl = System.Drawing.SystemColors.Window;
            this.cboSelectFuncBlock.CaptionLabel = "Select Block";
            this.cboSelectFuncBlock.CaptionUnit = null;
            this.cboSelectFuncBlock.ComboWidth = 196;
            this.cboSelectFuncBlock.CycleTimeCombo = 0;
            this.cboSelectFuncBlock.DataSource = null;
            this.cboSelectFuncBlock.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboSelectFuncBlock.DropDownHeight = 106;
            this.cboSelectFuncBlock.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSelectFuncBlock.DropDownWidth = 100;
            this.cboSelectFuncBlock.Editable = true;
            this.cboSelectFuncBlock.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cboSelectFuncBlock.FormatInfo = ((System.IFormatProvider)(null));
            this.cboSelectFuncBlock.FormattingEnabled = true;
            this.cboSelectFuncBlock.IntegralHeight = true;
            this.cboSelectFuncBlock.ItemHeight = 13;
            this.cboSelectFuncBlock.LabelTextId = "Select Block";
            this.cboSelectFuncBlock.LeftCombo = 145;
            this.cboSelectFuncBlock.LeftLabel = 0;
            this.cboSelectFuncBlock.LeftUnit = 347;
            this.cboSelectFuncBlock.Location = new System.Drawing.Point(18, 19);
            this.cboSelectFuncBlock.MaxDropDownItems = 8;
            this.cboSelectFuncBlock.MaxLength = 0;
            this.cboSelectFuncBlock.Name = "cboSelectFuncBlock";
            this.cboSelectFuncBlock.ObjectNameCombo = "ANALOGINPUTS";
            this.cboSelectFuncBlock.ObjectNameUnit = "";
            this.cboSelectFuncBlock.RegisterStatusCombo = false;
            this.cboSelectFuncBlock.RegisterStatusUnit = false;
            this.cboSelectFuncBlock.SelectedIndex = -1;
            this.cboSelectFuncBlock.SelectedItem = null;
            this.cboSelectFuncBlock.SelectedValue = null;
            this.cboSelectFuncBlock.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.None;
            this.cboSelectFuncBlock.ShowIcon = false;
            this.cboSelectFuncBlock.Size = new System.Drawing.Size(363, 21);
            this.cboSelectFuncBlock.Sorted = false;
            this.cboSelectFuncBlock.SuppressResize = true;
            this.cboSelectFuncBlock.TabIndex = 15;
            this.cboSelectFuncBlock.Tag = "1";
            this.cboSelectFuncBlock.ToolTipIcon = null;
            this.cboSelectFuncBlock.ToolTipText = "";
            this.cboSelectFuncBlock.UnitTextId = "";
            this.cboSelectFuncBlock.VisibleLabel = true;
            this.cboSelectFuncBlock.VisibleUnit = true;
            this.cboSelectFuncBlock.WidthLabel = 115;
            this.cboSelectFuncBlock.WidthUnit = 15;
            // 
            // grpFunctionBlockSelect
            // 
            this.grpFunctionBlockSelect.Controls.Add(this.cboSelectFuncBlock);
            this.grpFunctionBlockSelect.Location = new System.Drawing.Point(10, 5);
            this.grpFunctionBlockSelect.Name = "grpFunctionBlockSelect";
            this.grpFunctionBlockSelect.Size = new System.Drawing.Size(806, 55);
            this.grpFunctionBlockSelect.TabIndex = 22;
            this.grpFunctionBlockSelect.TabStop = false;
            this.grpFunctionBlockSelect.Text = "Function Block Selection";
            // 
            // grpAnalogInput2
            // 
            this.grpAnalogInput2.Controls.Add(this.groupBox2);
            this.grpAnalogInput2.Controls.Add(this.groupBox47);
            this.grpAnalogInput2.Controls.Add(this.groupBox3);
            this.grpAnalogInput2.Controls.Add(this.groupBox4);
            this.grpAnalogInput2.Controls.Add(this.groupBox5);
            this.grpAnalogInput2.Controls.Add(this.dtgLblCmbUnit3);
            this.grpAnalogInput2.Controls.Add(this.dtgLabelTextUnit10);
            this.grpAnalogInput2.Controls.Add(this.dtgLabelTextUnit11);
            this.grpAnalogInput2.Controls.Add(this.dtgLabelTextUnit12);
            this.grpAnalogInput2.Location = new System.Drawing.Point(8, 66);
            this.grpAnalogInput2.Name = "grpAnalogInput2";
            this.grpAnalogInput2.Size = new System.Drawing.Size(800, 553);
            this.grpAnalogInput2.TabIndex = 23;
            this.grpAnalogInput2.TabStop = false;
            this.grpAnalogInput2.Text = "Analog Input Block 2";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.cboActualMode2);
            this.groupBox2.Controls.Add(this.cboManualMode2);
            this.groupBox2.Controls.Add(this.cboTargetMode2);
            this.groupBox2.Location = new System.Drawing.Point(12, 79);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(775, 70);
            this.groupBox2.TabIndex = 31;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Mode";
            // 
            // cboActualMode2
            // 
            this.cboActualMode2.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboActualMode2.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboActualMode2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cboActualMode2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cboActualMode2.BackColorControl = System.Drawing.SystemColors.Window;
            this.cboActualMode2.CaptionLabel = "Actual Mode:";
            this.cboActualMode2.CaptionUnit = null;
            this.cboActualMode2.ComboWidth = 196;
            this.cboActualMode2.CycleTimeCombo = 10;
            this.cboActualMode2.DataSource = null;
            this.cboActualMode2.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboActualMode2.DropDownHeight = 106;
            this.cboActualMode2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboActualMode2.DropDownWidth = 100;
            this.cboActualMode2.Editable = true;
            this.cboActualMode2.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cboActualMode2.FormatInfo = ((System.IFormatProvider)(null));
            this.cboActualMode2.FormattingEnabled = true;
            this.cboActualMode2.IntegralHeight = true;
            this.cboActualMode2.ItemHeight = 13;
            this.cboActualMode2.LabelTextId = "Actual Mode:";
            this.cboActualMode2.LeftCombo = 145;
            this.cboActualMode2.LeftLabel = 0;
            this.cboActualMode2.LeftUnit = 347;
            this.cboActualMode2.Location = new System.Drawing.Point(392, 15);
            this.cboActualMode2.MaxDropDownItems = 8;
            this.cboActualMode2.MaxLength = 0;
            this.cboActualMode2.Name = "cboActualMode2";
            this.cboActualMode2.ObjectNameCombo = "AI2.MODE_BLK.Actual_TEMP";
            this.cboActualMode2.ObjectNameUnit = "";
            this.cboActualMode2.RegisterStatusCombo = false;
            this.cboActualMode2.RegisterStatusUnit = false;
            this.cboActualMode2.SelectedIndex = -1;
            this.cboActualMode2.SelectedItem = null;
            this.cboActualMode2.SelectedValue = null;
            this.cboActualMode2.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.None;
            this.cboActualMode2.ShowIcon = true;
            this.cboActualMode2.Size = new System.Drawing.Size(363, 21);
            this.cboActualMode2.Sorted = false;
            this.cboActualMode2.SuppressResize = true;
            this.cboActualMode2.TabIndex = 18;
            this.cboActualMode2.Tag = "1";
            this.cboActualMode2.ToolTipIcon = null;
            this.cboActualMode2.ToolTipText = "";
            this.cboActualMode2.UnitTextId = "";
            this.cboActualMode2.VisibleLabel = true;
            this.cboActualMode2.VisibleUnit = true;
            this.cboActualMode2.WidthLabel = 115;
            this.cboActualMode2.WidthUnit = 15;
            // 
            // cboManualMode2
            // 
            this.cboManualMode2.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboManualMode2.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboManualMode2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cboManualMode2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cboManualMode2.BackColorControl = System.Drawing.SystemColors.Window;
            this.cboManualMode2.CaptionLabel = "Normal Mode:";
            this.cboManualMode2.CaptionUnit = null;
            this.cboManualMode2.ComboWidth = 196;
            this.cboManualMode2.CycleTimeCombo = 0;
            this.cboManualMode2.DataSource = null;
            this.cboManualMode2.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboManualMode2.DropDownHeight = 106;
            this.cboManualMode2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboManualMode2.DropDownWidth = 100;
            this.cboManualMode2.Editable = true;
            this.cboManualMode2.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cboManualMode2.FormatInfo = ((System.IFormatProvider)(null));
            this.cboManualMode2.FormattingEnabled = true;
            this.cboManualMode2.IntegralHeight = true;
            this.cboManualMode2.ItemHeight = 13;
            this.cboManualMode2.LabelTextId = "Normal Mode:";
            this.cboManualMode2.LeftCombo = 145;
            this.cboManualMode2.LeftLabel = 0;
            this.cboManualMode2.LeftUnit = 347;
            this.cboManualMode2.Location = new System.Drawing.Point(6, 41);
            this.cboManualMode2.MaxDropDownItems = 8;
            this.cboManualMode2.MaxLength = 0;
            this.cboManualMode2.Name = "cboManualMode2";
            this.cboManualMode2.ObjectNameCombo = "AI2.MODE_BLK.Normal";
            this.cboManualMode2.ObjectNameUnit = "";
            this.cboManualMode2.RegisterStatusCombo = false;
            this.cboManualMode2.RegisterStatusUnit = false;
            this.cboManualMode2.SelectedIndex = -1;
            this.cboManualMode2.SelectedItem = null;
            this.cboManualMode2.SelectedValue = null;
            this.cboManualMode2.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.None;
            this.cboManualMode2.ShowIcon = true;
            this.cboManualMode2.Size = new System.Drawing.Size(363, 21);
            this.cboManualMode2.Sorted = false;
            this.cboManualMode2.SuppressResize = true;
            this.cboManualMode2.TabIndex = 17;
            this.cboManualMode2.Tag = "1";
            this.cboManualMode2.ToolTipIcon = null;
            this.cboManualMode2.ToolTipText = "";
            this.cboManualMode2.UnitTextId = "";
            this.cboManualMode2.VisibleLabel = true;
            this.cboManualMode2.VisibleUnit = true;
            this.cboManualMode2.WidthLabel = 115;
            this.cboManualMode2.WidthUnit = 15;
            // 
            // cboTargetMode2
            // 
            this.cboTargetMode2.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboTargetMode2.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboTargetMode2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cboTargetMode2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cboTargetMode2.BackColorControl = System.Drawing.SystemColors.Window;
            this.cboTargetMode2.CaptionLabel = "Target Mode:";
            this.cboTargetMode2.CaptionUnit = null;
            this.cboTargetMode2.ComboWidth = 196;
            this.cboTargetMode2.CycleTimeCombo = 0;
            this.cboTargetMode2.DataSource = null;
            this.cboTargetMode2.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboTargetMode2.DropDownHeight = 106;
            this.cboTargetMode2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTargetMode2.DropDownWidth = 100;
            this.cboTargetMode2.Editable = true;
            this.cboTargetMode2.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cboTargetMode2.FormatInfo = ((System.IFormatProvider)(null));
            this.cboTargetMode2.FormattingEnabled = true;
            this.cboTargetMode2.IntegralHeight = true;
            this.cboTargetMode2.ItemHeight = 13;
            this.cboTargetMode2.LabelTextId = "Target Mode:";
            this.cboTargetMode2.LeftCombo = 145;
            this.cboTargetMode2.LeftLabel = 0;
            this.cboTargetMode2.LeftUnit = 347;
            this.cboTargetMode2.Location = new System.Drawing.Point(5, 14);
            this.cboTargetMode2.MaxDropDownItems = 8;
            this.cboTargetMode2.MaxLength = 0;
            this.cboTargetMode2.Name = "cboTargetMode2";
            this.cboTargetMode2.ObjectNameCombo = "AI2.PARAMATERIZE_TARGET_MODE";
            this.cboTargetMode2.ObjectNameUnit = "";
            this.cboTargetMode2.RegisterStatusCombo = false;
            this.cboTargetMode2.RegisterStatusUnit = false;
            this.cboTargetMode2.SelectedIndex = -1;
            this.cboTargetMode2.SelectedItem = null;
            this.cboTargetMode2.SelectedValue = null;
            this.cboTargetMode2.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.None;
            this.cboTargetMode2.ShowIcon = true;
            this.cboTargetMode2.Size = new System.Drawing.Size(363, 21);
            this.cboTargetMode2.Sorted = false;
            this.cboTargetMode2.SuppressResize = true;
            this.cboTargetMode2.TabIndex = 16;
            this.cboTargetMode2.Tag = "1";
            this.cboTargetMode2.ToolTipIcon = null;
            this.cboTargetMode2.ToolTipText = "";
            this.cboTargetMode2.UnitTextId = "";
            this.cboTargetMode2.VisibleLabel = true;
            this.cboTargetMode2.VisibleUnit = true;
            this.cboTargetMode2.WidthLabel = 115;
            this.cboTargetMode2.WidthUnit = 15;
            // 
            // groupBox47
            // 
            this.groupBox47.Controls.Add(this.dtgLabelTextUnit129);
            this.groupBox47.Controls.Add(this.dtgLblCmbUnit59);
            this.groupBox47.Location = new System.Drawing.Point(12, 477);
            this.groupBox47.Name = "groupBox47";
            this.groupBox47.Size = new System.Drawing.Size(775, 59);
            this.groupBox47.TabIndex = 30;
            this.groupBox47.TabStop = false;
            this.groupBox47.Text = "Fail Safe";
            // 
            // dtgLabelTextUnit129
            // 
            this.dtgLabelTextUnit129.AcceptsReturn = false;
            this.dtgLabelTextUnit129.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
        }

        #endregion
    }
}
