#region

using System.Drawing;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;

#endregion

namespace FENRANIA.Src.FunctionalBlocks
{
    public sealed partial class AnalogInput : UserControl, IResource, IView
    {
        /// <summary>
        /// Lays out the page controls; each ObjectName property names the device parameter it
        /// binds.
        /// </summary>
        private void InitializeComponentPart3()
        {
            //
            // cboChannel
            // 
            this.cboChannel.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboChannel.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboChannel.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cboChannel.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cboChannel.BackColorControl = System.Drawing.SystemColors.Window;
            this.cboChannel.CaptionLabel = "Channel";
            this.cboChannel.CaptionUnit = null;
            this.cboChannel.ComboWidth = 196;
            this.cboChannel.CycleTimeCombo = (short)0;
            this.cboChannel.DataSource = null;
            this.cboChannel.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboChannel.DropDownHeight = 106;
            this.cboChannel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboChannel.DropDownWidth = 100;
            this.cboChannel.Editable = true;
            this.cboChannel.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cboChannel.FormatInfo = null;
            this.cboChannel.FormattingEnabled = true;
            this.cboChannel.IntegralHeight = true;
            this.cboChannel.ItemHeight = 13;
            this.cboChannel.LabelTextId = "DTM_PARAM_CHANNEL";
            this.cboChannel.LeftCombo = 145;
            this.cboChannel.LeftLabel = 0;
            this.cboChannel.LeftUnit = 347;
            this.cboChannel.Location = new System.Drawing.Point(404, 19);
            this.cboChannel.MaxDropDownItems = 8;
            this.cboChannel.MaxLength = 0;
            this.cboChannel.Name = "cboChannel";
            this.cboChannel.ObjectNameCombo = "CHANNEL1";
            this.cboChannel.ObjectNameUnit = "";
            this.cboChannel.RegisterStatusCombo = false;
            this.cboChannel.RegisterStatusUnit = false;
            this.cboChannel.SelectedIndex = -1;
            this.cboChannel.SelectedItem = null;
            this.cboChannel.SelectedValue = null;
            this.cboChannel.SetIcon = ComboParameterIcon.None;
            this.cboChannel.ShowIcon = true;
            this.cboChannel.Size = new System.Drawing.Size(363, 21);
            this.cboChannel.Sorted = false;
            this.cboChannel.SuppressResize = true;
            this.cboChannel.TabIndex = 14;
            this.cboChannel.Tag = "1";
            this.cboChannel.ToolTipIcon = null;
            this.cboChannel.ToolTipText = "";
            this.cboChannel.UnitTextId = "";
            this.cboChannel.VisibleLabel = true;
            this.cboChannel.VisibleUnit = true;
            this.cboChannel.WidthLabel = 115;
            this.cboChannel.WidthUnit = 15;
            //
            // txtFilterTimeConst
            // 
            this.txtFilterTimeConst.AcceptsReturn = false;
            this.txtFilterTimeConst.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtFilterTimeConst.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtFilterTimeConst.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtFilterTimeConst.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtFilterTimeConst.AutoSize = true;
            this.txtFilterTimeConst.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtFilterTimeConst.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtFilterTimeConst.CaptionLabel = "Filter Time Const:";
            this.txtFilterTimeConst.CaptionUnit = "s";
            this.txtFilterTimeConst.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtFilterTimeConst.CycleTimeText = (short)0;
            this.txtFilterTimeConst.CycleTimeUnit = (short)0;
            this.txtFilterTimeConst.HideSelection = true;
            this.txtFilterTimeConst.LabelTextId = "DTM_PARAM_FILTERTIMECONST";
            this.txtFilterTimeConst.LeftLabel = 0;
            this.txtFilterTimeConst.LeftText = 145;
            this.txtFilterTimeConst.LeftUnit = 311;
            this.txtFilterTimeConst.Lines = new string[0];
            this.txtFilterTimeConst.Location = new System.Drawing.Point(404, 46);
            this.txtFilterTimeConst.MaxLength = 32767;
            this.txtFilterTimeConst.MaxLimt = "";
            this.txtFilterTimeConst.MinLimt = "";
            this.txtFilterTimeConst.Multiline = false;
            this.txtFilterTimeConst.Name = "txtFilterTimeConst";
            this.txtFilterTimeConst.ObjectNameDispVal = "";
            this.txtFilterTimeConst.ObjectNameText = "PV_FTIME1";
            this.txtFilterTimeConst.ObjectNameUnit = "";
            this.txtFilterTimeConst.PasswordChar = '\0';
            this.txtFilterTimeConst.ReadOnly = false;
            this.txtFilterTimeConst.RegisterStatusText = false;
            this.txtFilterTimeConst.RegisterStatusUnit = false;
            this.txtFilterTimeConst.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtFilterTimeConst.SetIcon = ParameterIcon.None;
            this.txtFilterTimeConst.SetPrecision = ((short)(2));
            this.txtFilterTimeConst.ShowIcon = true;
            this.txtFilterTimeConst.Size = new System.Drawing.Size(333, 20);
            this.txtFilterTimeConst.SuppressResize = true;
            this.txtFilterTimeConst.TabIndex = 9;
            this.txtFilterTimeConst.Tag = "1";
            this.txtFilterTimeConst.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtFilterTimeConst.TextWidth = 160;
            this.txtFilterTimeConst.ToolTipIcon = null;
            this.txtFilterTimeConst.ToolTipText = "";
            this.txtFilterTimeConst.UnitTextId = "s";
            this.txtFilterTimeConst.UseSystemPasswordChar = false;
            this.txtFilterTimeConst.VisibleLabel = true;
            this.txtFilterTimeConst.VisibleUnit = true;
            this.txtFilterTimeConst.WidthLabel = 115;
            this.txtFilterTimeConst.WidthUnit = 20;
            this.txtFilterTimeConst.WordWrap = true;
            //
            // txtTag
            //
            this.txtTag.AcceptsReturn = false;
            this.txtTag.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtTag.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtTag.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtTag.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtTag.AutoSize = true;
            this.txtTag.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtTag.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtTag.CaptionLabel = "Tag";
            this.txtTag.CaptionUnit = "";
            this.txtTag.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtTag.CycleTimeText = (short)0;
            this.txtTag.CycleTimeUnit = (short)0;
            this.txtTag.HideSelection = true;
            this.txtTag.LabelTextId = "DTM_PARAM_TAG";
            this.txtTag.LeftLabel = 0;
            this.txtTag.LeftText = 145;
            this.txtTag.LeftUnit = 311;
            this.txtTag.Lines = new string[0];
            this.txtTag.Location = new System.Drawing.Point(18, 45);
            this.txtTag.MaxLength = 32767;
            this.txtTag.MaxLimt = "";
            this.txtTag.MinLimt = "";
            this.txtTag.Multiline = false;
            this.txtTag.Name = "txtTag";
            this.txtTag.ObjectNameDispVal = "";
            this.txtTag.ObjectNameText = "TAG_DESC1";
            this.txtTag.ObjectNameUnit = "";
            this.txtTag.PasswordChar = '\0';
            this.txtTag.ReadOnly = false;
            this.txtTag.RegisterStatusText = false;
            this.txtTag.RegisterStatusUnit = false;
            this.txtTag.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtTag.SetIcon = ParameterIcon.None;
            this.txtTag.SetPrecision = ((short)(2));
            this.txtTag.ShowIcon = true;
            this.txtTag.Size = new System.Drawing.Size(332, 20);
            this.txtTag.SuppressResize = true;
            this.txtTag.TabIndex = 8;
            this.txtTag.Tag = "1";
            this.txtTag.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtTag.TextWidth = 160;
            this.txtTag.ToolTipIcon = null;
            this.txtTag.ToolTipText = "";
            this.txtTag.UnitTextId = "";
            this.txtTag.UseSystemPasswordChar = false;
            this.txtTag.VisibleLabel = true;
            this.txtTag.VisibleUnit = true;
            this.txtTag.WidthLabel = 115;
            this.txtTag.WidthUnit = 20;
            this.txtTag.WordWrap = true;
            //
            // txtStaticRevisionNo
            //
            this.txtStaticRevisionNo.AcceptsReturn = false;
            this.txtStaticRevisionNo.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtStaticRevisionNo.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtStaticRevisionNo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtStaticRevisionNo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtStaticRevisionNo.AutoSize = true;
            this.txtStaticRevisionNo.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtStaticRevisionNo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtStaticRevisionNo.CaptionLabel = "Static Revision No.";
            this.txtStaticRevisionNo.CaptionUnit = "";
            this.txtStaticRevisionNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtStaticRevisionNo.CycleTimeText = (short)0;
            this.txtStaticRevisionNo.CycleTimeUnit = (short)0;
            this.txtStaticRevisionNo.HideSelection = true;
            this.txtStaticRevisionNo.LabelTextId = "DTM_PARAM_STATICREVISIONNO";
            this.txtStaticRevisionNo.LeftLabel = 0;
            this.txtStaticRevisionNo.LeftText = 145;
            this.txtStaticRevisionNo.LeftUnit = 311;
            this.txtStaticRevisionNo.Lines = new string[0];
            this.txtStaticRevisionNo.Location = new System.Drawing.Point(18, 19);
            this.txtStaticRevisionNo.MaxLength = 32767;
            this.txtStaticRevisionNo.MaxLimt = "";
            this.txtStaticRevisionNo.MinLimt = "";
            this.txtStaticRevisionNo.Multiline = false;
            this.txtStaticRevisionNo.Name = "txtStaticRevisionNo";
            this.txtStaticRevisionNo.ObjectNameDispVal = "";
            this.txtStaticRevisionNo.ObjectNameText = "ST_REV1";
            this.txtStaticRevisionNo.ObjectNameUnit = "";
            this.txtStaticRevisionNo.PasswordChar = '\0';
            this.txtStaticRevisionNo.ReadOnly = false;
            this.txtStaticRevisionNo.RegisterStatusText = false;
            this.txtStaticRevisionNo.RegisterStatusUnit = false;
            this.txtStaticRevisionNo.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtStaticRevisionNo.SetIcon = ParameterIcon.None;
            this.txtStaticRevisionNo.SetPrecision = ((short)(2));
            this.txtStaticRevisionNo.ShowIcon = true;
            this.txtStaticRevisionNo.Size = new System.Drawing.Size(332, 20);
            this.txtStaticRevisionNo.SuppressResize = true;
            this.txtStaticRevisionNo.TabIndex = 7;
            this.txtStaticRevisionNo.Tag = "1";
            this.txtStaticRevisionNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtStaticRevisionNo.TextWidth = 160;
            this.txtStaticRevisionNo.ToolTipIcon = null;
            this.txtStaticRevisionNo.ToolTipText = "";
            this.txtStaticRevisionNo.UnitTextId = "";
            this.txtStaticRevisionNo.UseSystemPasswordChar = false;
            this.txtStaticRevisionNo.VisibleLabel = true;
            this.txtStaticRevisionNo.VisibleUnit = true;
            this.txtStaticRevisionNo.WidthLabel = 115;
            this.txtStaticRevisionNo.WidthUnit = 20;
            this.txtStaticRevisionNo.WordWrap = true;
            //
            // grpAnalogInput3
            //
            this.grpAnalogInput3.Controls.Add(this.grpMode3);
            this.grpAnalogInput3.Controls.Add(this.groupBox49);
            this.grpAnalogInput3.Controls.Add(this.groupBox7);
            this.grpAnalogInput3.Controls.Add(this.groupBox8);
            this.grpAnalogInput3.Controls.Add(this.groupBox9);
            this.grpAnalogInput3.Controls.Add(this.dtgLblCmbUnit6);
            this.grpAnalogInput3.Controls.Add(this.dtgLabelTextUnit22);
            this.grpAnalogInput3.Controls.Add(this.dtgLabelTextUnit23);
            this.grpAnalogInput3.Controls.Add(this.dtgLabelTextUnit24);
            this.grpAnalogInput3.Location = new System.Drawing.Point(8, 66);
            this.grpAnalogInput3.Name = "grpAnalogInput3";
            this.grpAnalogInput3.Size = new System.Drawing.Size(800, 539);
            this.grpAnalogInput3.TabIndex = 24;
            this.grpAnalogInput3.TabStop = false;
            this.grpAnalogInput3.Text = "Analog Input Block 3";
            //
            // grpMode3
            //
            this.grpMode3.Controls.Add(this.cboActualMode3);
            this.grpMode3.Controls.Add(this.cboManualMode3);
            this.grpMode3.Controls.Add(this.cboTargetMode3);
            this.grpMode3.Location = new System.Drawing.Point(11, 72);
            this.grpMode3.Name = "grpMode3";
            this.grpMode3.Size = new System.Drawing.Size(775, 70);
            this.grpMode3.TabIndex = 31;
            this.grpMode3.TabStop = false;
            this.grpMode3.Text = "Mode";
            //
            // cboActualMode3
            //
            this.cboActualMode3.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboActualMode3.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboActualMode3.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cboActualMode3.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cboActualMode3.BackColorControl = System.Drawing.SystemColors.Window;
            this.cboActualMode3.CaptionLabel = "Actual Mode:";
            this.cboActualMode3.CaptionUnit = null;
            this.cboActualMode3.ComboWidth = 196;
            this.cboActualMode3.CycleTimeCombo = (short)10;
            this.cboActualMode3.DataSource = null;
            this.cboActualMode3.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboActualMode3.DropDownHeight = 106;
            this.cboActualMode3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboActualMode3.DropDownWidth = 100;
            this.cboActualMode3.Editable = true;
            this.cboActualMode3.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cboActualMode3.FormatInfo = null;
            this.cboActualMode3.FormattingEnabled = true;
            this.cboActualMode3.IntegralHeight = true;
            this.cboActualMode3.ItemHeight = 13;
            this.cboActualMode3.LabelTextId = "Actual Mode:";
            this.cboActualMode3.LeftCombo = 145;
            this.cboActualMode3.LeftLabel = 0;
            this.cboActualMode3.LeftUnit = 347;
            this.cboActualMode3.Location = new System.Drawing.Point(393, 15);
            this.cboActualMode3.MaxDropDownItems = 8;
            this.cboActualMode3.MaxLength = 0;
            this.cboActualMode3.Name = "cboActualMode3";
            this.cboActualMode3.ObjectNameCombo = "AI3.MODE_BLK.Actual_TEMP";
            this.cboActualMode3.ObjectNameUnit = "";
            this.cboActualMode3.RegisterStatusCombo = false;
            this.cboActualMode3.RegisterStatusUnit = false;
            this.cboActualMode3.SelectedIndex = -1;
            this.cboActualMode3.SelectedItem = null;
            this.cboActualMode3.SelectedValue = null;
            this.cboActualMode3.SetIcon = ComboParameterIcon.None;
            this.cboActualMode3.ShowIcon = true;
            this.cboActualMode3.Size = new System.Drawing.Size(363, 21);
            this.cboActualMode3.Sorted = false;
            this.cboActualMode3.SuppressResize = true;
            this.cboActualMode3.TabIndex = 18;
            this.cboActualMode3.Tag = "1";
            this.cboActualMode3.ToolTipIcon = null;
            this.cboActualMode3.ToolTipText = "";
            this.cboActualMode3.UnitTextId = "";
            this.cboActualMode3.VisibleLabel = true;
            this.cboActualMode3.VisibleUnit = true;
            this.cboActualMode3.WidthLabel = 115;
            this.cboActualMode3.WidthUnit = 15;
            //
            // cboManualMode3
            //
            this.cboManualMode3.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboManualMode3.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboManualMode3.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cboManualMode3.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cboManualMode3.BackColorControl = System.Drawing.SystemColors.Window;
            this.cboManualMode3.CaptionLabel = "Normal Mode:";
            this.cboManualMode3.CaptionUnit = null;
            this.cboManualMode3.ComboWidth = 196;
            this.cboManualMode3.CycleTimeCombo = (short)0;
            this.cboManualMode3.DataSource = null;
            this.cboManualMode3.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboManualMode3.DropDownHeight = 106;
            this.cboManualMode3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboManualMode3.DropDownWidth = 100;
            this.cboManualMode3.Editable = true;
            this.cboManualMode3.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cboManualMode3.FormatInfo = null;
            this.cboManualMode3.FormattingEnabled = true;
            this.cboManualMode3.IntegralHeight = true;
            this.cboManualMode3.ItemHeight = 13;
            this.cboManualMode3.LabelTextId = "Normal Mode:";
            this.cboManualMode3.LeftCombo = 145;
            this.cboManualMode3.LeftLabel = 0;
            this.cboManualMode3.LeftUnit = 347;
            this.cboManualMode3.Location = new System.Drawing.Point(6, 41);
            this.cboManualMode3.MaxDropDownItems = 8;
            this.cboManualMode3.MaxLength = 0;
            this.cboManualMode3.Name = "cboManualMode3";
            this.cboManualMode3.ObjectNameCombo = "AI3.MODE_BLK.Normal";
            this.cboManualMode3.ObjectNameUnit = "";
            this.cboManualMode3.RegisterStatusCombo = false;
            this.cboManualMode3.RegisterStatusUnit = false;
            this.cboManualMode3.SelectedIndex = -1;
            this.cboManualMode3.SelectedItem = null;
            this.cboManualMode3.SelectedValue = null;
            this.cboManualMode3.SetIcon = ComboParameterIcon.None;
            this.cboManualMode3.ShowIcon = true;
            this.cboManualMode3.Size = new System.Drawing.Size(363, 21);
            this.cboManualMode3.Sorted = false;
            this.cboManualMode3.SuppressResize = true;
            this.cboManualMode3.TabIndex = 17;
            this.cboManualMode3.Tag = "1";
            this.cboManualMode3.ToolTipIcon = null;
            this.cboManualMode3.ToolTipText = "";
            this.cboManualMode3.UnitTextId = "";
            this.cboManualMode3.VisibleLabel = true;
            this.cboManualMode3.VisibleUnit = true;
            this.cboManualMode3.WidthLabel = 115;
            this.cboManualMode3.WidthUnit = 15;
            //
            // cboTargetMode3
            //
            this.cboTargetMode3.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboTargetMode3.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboTargetMode3.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cboTargetMode3.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cboTargetMode3.BackColorControl = System.Drawing.SystemColors.Window;
            this.cboTargetMode3.CaptionLabel = "Target Mode:";
            this.cboTargetMode3.CaptionUnit = null;
            this.cboTargetMode3.ComboWidth = 196;
            this.cboTargetMode3.CycleTimeCombo = (short)0;
            this.cboTargetMode3.DataSource = null;
            this.cboTargetMode3.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboTargetMode3.DropDownHeight = 106;
            this.cboTargetMode3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTargetMode3.DropDownWidth = 100;
            this.cboTargetMode3.Editable = true;
            this.cboTargetMode3.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cboTargetMode3.FormatInfo = null;
            this.cboTargetMode3.FormattingEnabled = true;
            this.cboTargetMode3.IntegralHeight = true;
            this.cboTargetMode3.ItemHeight = 13;
            this.cboTargetMode3.LabelTextId = "Target Mode:";
            this.cboTargetMode3.LeftCombo = 145;
            this.cboTargetMode3.LeftLabel = 0;
            this.cboTargetMode3.LeftUnit = 347;
            this.cboTargetMode3.Location = new System.Drawing.Point(5, 14);
            this.cboTargetMode3.MaxDropDownItems = 8;
            this.cboTargetMode3.MaxLength = 0;
            this.cboTargetMode3.Name = "cboTargetMode3";
            this.cboTargetMode3.ObjectNameCombo = "AI3.PARAMATERIZE_TARGET_MODE";
            this.cboTargetMode3.ObjectNameUnit = "";
            this.cboTargetMode3.RegisterStatusCombo = false;
            this.cboTargetMode3.RegisterStatusUnit = false;
            this.cboTargetMode3.SelectedIndex = -1;
            this.cboTargetMode3.SelectedItem = null;
            this.cboTargetMode3.SelectedValue = null;
            this.cboTargetMode3.SetIcon = ComboParameterIcon.None;
            this.cboTargetMode3.ShowIcon = true;
            this.cboTargetMode3.Size = new System.Drawing.Size(363, 21);
            this.cboTargetMode3.Sorted = false;
            this.cboTargetMode3.SuppressResize = true;
            this.cboTargetMode3.TabIndex = 16;
            this.cboTargetMode3.Tag = "1";
            this.cboTargetMode3.ToolTipIcon = null;
            this.cboTargetMode3.ToolTipText = "";
            this.cboTargetMode3.UnitTextId = "";
            this.cboTargetMode3.VisibleLabel = true;
            this.cboTargetMode3.VisibleUnit = true;
            this.cboTargetMode3.WidthLabel = 115;
            this.cboTargetMode3.WidthUnit = 15;
            //
            // groupBox49
            //
            this.groupBox49.Controls.Add(this.dtgLabelTextUnit130);
            this.groupBox49.Controls.Add(this.dtgLblCmbUnit60);
            this.groupBox49.Location = new System.Drawing.Point(11, 458);
            this.groupBox49.Name = "groupBox49";
            this.groupBox49.Size = new System.Drawing.Size(775, 59);
            this.groupBox49.TabIndex = 30;
            this.groupBox49.TabStop = false;
            this.groupBox49.Text = "Fail Safe";
            //
            // dtgLabelTextUnit130
            //
            this.dtgLabelTextUnit130.AcceptsReturn = false;
            this.dtgLabelTextUnit130.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLabelTextUnit130.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLabelTextUnit130.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.dtgLabelTextUnit130.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.dtgLabelTextUnit130.AutoSize = true;
            this.dtgLabelTextUnit130.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgLabelTextUnit130.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dtgLabelTextUnit130.CaptionLabel = "Fail Safe Default Value:";
            this.dtgLabelTextUnit130.CaptionUnit = "";
            this.dtgLabelTextUnit130.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.dtgLabelTextUnit130.CycleTimeText = (short)0;
            this.dtgLabelTextUnit130.CycleTimeUnit = (short)0;
            this.dtgLabelTextUnit130.HideSelection = true;
            this.dtgLabelTextUnit130.LabelTextId = "Fail Safe Default Value:";
            this.dtgLabelTextUnit130.LeftLabel = 0;
            this.dtgLabelTextUnit130.LeftText = 170;
            this.dtgLabelTextUnit130.LeftUnit = 336;
            this.dtgLabelTextUnit130.Lines = new string[0];
            this.dtgLabelTextUnit130.Location = new System.Drawing.Point(393, 19);
            this.dtgLabelTextUnit130.MaxLength = 32767;
            this.dtgLabelTextUnit130.MaxLimt = "";
            this.dtgLabelTextUnit130.MinLimt = "";
            this.dtgLabelTextUnit130.Multiline = false;
            this.dtgLabelTextUnit130.Name = "dtgLabelTextUnit130";
            this.dtgLabelTextUnit130.ObjectNameDispVal = "";
            this.dtgLabelTextUnit130.ObjectNameText = "AI3_FSAFE_VALUE";
            this.dtgLabelTextUnit130.ObjectNameUnit = "";
            this.dtgLabelTextUnit130.PasswordChar = '\0';
            this.dtgLabelTextUnit130.ReadOnly = false;
            this.dtgLabelTextUnit130.RegisterStatusText = false;
            this.dtgLabelTextUnit130.RegisterStatusUnit = false;
            this.dtgLabelTextUnit130.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dtgLabelTextUnit130.SetIcon = ParameterIcon.None;
            this.dtgLabelTextUnit130.SetPrecision = ((short)(2));
            this.dtgLabelTextUnit130.ShowIcon = true;
            this.dtgLabelTextUnit130.Size = new System.Drawing.Size(371, 20);
            this.dtgLabelTextUnit130.SuppressResize = true;
            this.dtgLabelTextUnit130.TabIndex = 18;
            this.dtgLabelTextUnit130.Tag = "1";
            this.dtgLabelTextUnit130.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.dtgLabelTextUnit130.TextWidth = 160;
            this.dtgLabelTextUnit130.ToolTipIcon = null;
            this.dtgLabelTextUnit130.ToolTipText = "";
            this.dtgLabelTextUnit130.UnitTextId = "";
            this.dtgLabelTextUnit130.UseSystemPasswordChar = false;
            this.dtgLabelTextUnit130.VisibleLabel = true;
            this.dtgLabelTextUnit130.VisibleUnit = true;
            this.dtgLabelTextUnit130.WidthLabel = 140;
            this.dtgLabelTextUnit130.WidthUnit = 35;
            this.dtgLabelTextUnit130.WordWrap = true;
            //
            // dtgLblCmbUnit60
            //
            this.dtgLblCmbUnit60.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLblCmbUnit60.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLblCmbUnit60.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.dtgLblCmbUnit60.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.dtgLblCmbUnit60.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgLblCmbUnit60.CaptionLabel = "Fail Safe Mode:";
            this.dtgLblCmbUnit60.CaptionUnit = null;
            this.dtgLblCmbUnit60.ComboWidth = 197;
            this.dtgLblCmbUnit60.CycleTimeCombo = (short)0;
            this.dtgLblCmbUnit60.DataSource = null;
            this.dtgLblCmbUnit60.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.dtgLblCmbUnit60.DropDownHeight = 106;
            this.dtgLblCmbUnit60.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dtgLblCmbUnit60.DropDownWidth = 300;
            this.dtgLblCmbUnit60.Editable = true;
            this.dtgLblCmbUnit60.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.dtgLblCmbUnit60.FormatInfo = null;
            this.dtgLblCmbUnit60.FormattingEnabled = true;
            this.dtgLblCmbUnit60.IntegralHeight = true;
            this.dtgLblCmbUnit60.ItemHeight = 13;
            this.dtgLblCmbUnit60.LabelTextId = "Fail Safe Mode:";
            this.dtgLblCmbUnit60.LeftCombo = 145;
            this.dtgLblCmbUnit60.LeftLabel = 0;
            this.dtgLblCmbUnit60.LeftUnit = 348;
            this.dtgLblCmbUnit60.Location = new System.Drawing.Point(6, 19);
            this.dtgLblCmbUnit60.MaxDropDownItems = 8;
            this.dtgLblCmbUnit60.MaxLength = 0;
            this.dtgLblCmbUnit60.Name = "dtgLblCmbUnit60";
            this.dtgLblCmbUnit60.ObjectNameCombo = "AI3_FSAFE_TYPE";
            this.dtgLblCmbUnit60.ObjectNameUnit = "";
            this.dtgLblCmbUnit60.RegisterStatusCombo = false;
            this.dtgLblCmbUnit60.RegisterStatusUnit = false;
            this.dtgLblCmbUnit60.SelectedIndex = -1;
            this.dtgLblCmbUnit60.SelectedItem = null;
            this.dtgLblCmbUnit60.SelectedValue = null;
            this.dtgLblCmbUnit60.SetIcon = ComboParameterIcon.None;
            this.dtgLblCmbUnit60.ShowIcon = true;
            this.dtgLblCmbUnit60.Size = new System.Drawing.Size(365, 21);
            this.dtgLblCmbUnit60.Sorted = false;
            this.dtgLblCmbUnit60.SuppressResize = true;
            this.dtgLblCmbUnit60.TabIndex = 16;
            this.dtgLblCmbUnit60.Tag = "1";
            this.dtgLblCmbUnit60.ToolTipIcon = null;
            this.dtgLblCmbUnit60.ToolTipText = "";
            this.dtgLblCmbUnit60.UnitTextId = "";
            this.dtgLblCmbUnit60.VisibleLabel = true;
            this.dtgLblCmbUnit60.VisibleUnit = true;
            this.dtgLblCmbUnit60.WidthLabel = 115;
            this.dtgLblCmbUnit60.WidthUnit = 15;
            //
            // groupBox7
            //
            this.groupBox7.Controls.Add(this.dtgLabelTextUnit13);
            this.groupBox7.Controls.Add(this.dtgLabelTextUnit14);
            this.groupBox7.Controls.Add(this.dtgLabelTextUnit15);
            this.groupBox7.Controls.Add(this.dtgLabelTextUnit16);
            this.groupBox7.Controls.Add(this.dtgLabelTextUnit17);
            this.groupBox7.Location = new System.Drawing.Point(11, 336);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(775, 110);
            this.groupBox7.TabIndex = 22;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Output Limits";
            //
            // dtgLabelTextUnit13
            //
            this.dtgLabelTextUnit13.AcceptsReturn = false;
            this.dtgLabelTextUnit13.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLabelTextUnit13.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLabelTextUnit13.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.dtgLabelTextUnit13.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.dtgLabelTextUnit13.AutoSize = true;
            this.dtgLabelTextUnit13.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgLabelTextUnit13.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dtgLabelTextUnit13.CaptionLabel = "Limit Hysteresis";
            this.dtgLabelTextUnit13.CaptionUnit = "";
            this.dtgLabelTextUnit13.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.dtgLabelTextUnit13.CycleTimeText = (short)0;
            this.dtgLabelTextUnit13.CycleTimeUnit = (short)0;
            this.dtgLabelTextUnit13.HideSelection = true;
            this.dtgLabelTextUnit13.LabelTextId = "DTM_PARAM_LIMITHYSTERESIS";
            this.dtgLabelTextUnit13.LeftLabel = 0;
            this.dtgLabelTextUnit13.LeftText = 145;
            this.dtgLabelTextUnit13.LeftUnit = 311;
            this.dtgLabelTextUnit13.Lines = new string[0];
            this.dtgLabelTextUnit13.Location = new System.Drawing.Point(6, 81);
            this.dtgLabelTextUnit13.MaxLength = 32767;
            this.dtgLabelTextUnit13.MaxLimt = "";
            this.dtgLabelTextUnit13.MinLimt = "";
            this.dtgLabelTextUnit13.Multiline = false;
            this.dtgLabelTextUnit13.Name = "dtgLabelTextUnit13";
            this.dtgLabelTextUnit13.ObjectNameDispVal = "";
            this.dtgLabelTextUnit13.ObjectNameText = "ALARM_HYS3";
            this.dtgLabelTextUnit13.ObjectNameUnit = "OUT_UNIT_TEXT3";
            this.dtgLabelTextUnit13.PasswordChar = '\0';
            this.dtgLabelTextUnit13.ReadOnly = false;
            this.dtgLabelTextUnit13.RegisterStatusText = false;
            this.dtgLabelTextUnit13.RegisterStatusUnit = false;
            this.dtgLabelTextUnit13.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dtgLabelTextUnit13.SetIcon = ParameterIcon.None;
            this.dtgLabelTextUnit13.SetPrecision = ((short)(2));
            this.dtgLabelTextUnit13.ShowIcon = true;
            this.dtgLabelTextUnit13.Size = new System.Drawing.Size(371, 20);
            this.dtgLabelTextUnit13.SuppressResize = true;
            this.dtgLabelTextUnit13.TabIndex = 12;
            this.dtgLabelTextUnit13.Tag = "1";
            this.dtgLabelTextUnit13.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.dtgLabelTextUnit13.TextWidth = 160;
            this.dtgLabelTextUnit13.ToolTipIcon = null;
            this.dtgLabelTextUnit13.ToolTipText = "";
            this.dtgLabelTextUnit13.UnitTextId = "";
            this.dtgLabelTextUnit13.UseSystemPasswordChar = false;
            this.dtgLabelTextUnit13.VisibleLabel = true;
            this.dtgLabelTextUnit13.VisibleUnit = true;
            this.dtgLabelTextUnit13.WidthLabel = 115;
            this.dtgLabelTextUnit13.WidthUnit = 60;
            this.dtgLabelTextUnit13.WordWrap = true;
            //
            // dtgLabelTextUnit14
            //
            this.dtgLabelTextUnit14.AcceptsReturn = false;
            this.dtgLabelTextUnit14.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLabelTextUnit14.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLabelTextUnit14.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.dtgLabelTextUnit14.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.dtgLabelTextUnit14.AutoSize = true;
            this.dtgLabelTextUnit14.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgLabelTextUnit14.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dtgLabelTextUnit14.CaptionLabel = "Lower Limit Warning:";
            this.dtgLabelTextUnit14.CaptionUnit = "";
            this.dtgLabelTextUnit14.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.dtgLabelTextUnit14.CycleTimeText = (short)0;
            this.dtgLabelTextUnit14.CycleTimeUnit = (short)0;
            this.dtgLabelTextUnit14.HideSelection = true;
            this.dtgLabelTextUnit14.LabelTextId = "DTM_PARAM_LOWERLIMITWARNING";
            this.dtgLabelTextUnit14.LeftLabel = 0;
            this.dtgLabelTextUnit14.LeftText = 145;
            this.dtgLabelTextUnit14.LeftUnit = 311;
            this.dtgLabelTextUnit14.Lines = new string[0];
            this.dtgLabelTextUnit14.Location = new System.Drawing.Point(6, 55);
            this.dtgLabelTextUnit14.MaxLength = 32767;
            this.dtgLabelTextUnit14.MaxLimt = "";
            this.dtgLabelTextUnit14.MinLimt = "";
            this.dtgLabelTextUnit14.Multiline = false;
            this.dtgLabelTextUnit14.Name = "dtgLabelTextUnit14";
            this.dtgLabelTextUnit14.ObjectNameDispVal = "";
            this.dtgLabelTextUnit14.ObjectNameText = "LO_LIM3";
            this.dtgLabelTextUnit14.ObjectNameUnit = "OUT_UNIT_TEXT3";
            this.dtgLabelTextUnit14.PasswordChar = '\0';
            this.dtgLabelTextUnit14.ReadOnly = false;
            this.dtgLabelTextUnit14.RegisterStatusText = false;
            this.dtgLabelTextUnit14.RegisterStatusUnit = false;
            this.dtgLabelTextUnit14.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dtgLabelTextUnit14.SetIcon = ParameterIcon.None;
            this.dtgLabelTextUnit14.SetPrecision = ((short)(2));
            this.dtgLabelTextUnit14.ShowIcon = true;
            this.dtgLabelTextUnit14.Size = new System.Drawing.Size(371, 20);
            this.dtgLabelTextUnit14.SuppressResize = true;
            this.dtgLabelTextUnit14.TabIndex = 11;
            this.dtgLabelTextUnit14.Tag = "1";
            this.dtgLabelTextUnit14.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.dtgLabelTextUnit14.TextWidth = 160;
            this.dtgLabelTextUnit14.ToolTipIcon = null;
            this.dtgLabelTextUnit14.ToolTipText = "";
            this.dtgLabelTextUnit14.UnitTextId = "";
            this.dtgLabelTextUnit14.UseSystemPasswordChar = false;
            this.dtgLabelTextUnit14.VisibleLabel = true;
            this.dtgLabelTextUnit14.VisibleUnit = true;
            this.dtgLabelTextUnit14.WidthLabel = 115;
            this.dtgLabelTextUnit14.WidthUnit = 60;
            this.dtgLabelTextUnit14.WordWrap = true;
            //
            // dtgLabelTextUnit15
            //
            this.dtgLabelTextUnit15.AcceptsReturn = false;
            this.dtgLabelTextUnit15.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLabelTextUnit15.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLabelTextUnit15.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
        }
    }
}
