using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System;
using DRAVEVIO.DTM500.Library;
using FENRANIA;
using FENRANIA.Src.Parameterize;
using FENRANIA.Src;
using System.Drawing.Printing;

namespace FENRANIA.Src.Parameterize
{
    public sealed partial class AnalogInput1 : System.Windows.Forms.UserControl, DRAVEVIO.DTM500.Library.IView, DRAVEVIO.DTM500.Library.IResource
    {
        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        void InitializeComponentPart11()
        {
            // 
            // dtgLabelTextUnit132
            //
            this.dtgLabelTextUnit132.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dtgLabelTextUnit132.CaptionLabel = "Fail Safe Default Value:";
            this.dtgLabelTextUnit132.CaptionUnit = "";
            this.dtgLabelTextUnit132.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.dtgLabelTextUnit132.CycleTimeText = ((short)(0));
            this.dtgLabelTextUnit132.CycleTimeUnit = ((short)(0));
            this.dtgLabelTextUnit132.HideSelection = true;
            this.dtgLabelTextUnit132.LabelTextId = "Fail Safe Default Value:";
            this.dtgLabelTextUnit132.LeftLabel = ((short)(0));
            this.dtgLabelTextUnit132.LeftText = ((short)(COMBO_WIDTH_LEFTSIDE));
            this.dtgLabelTextUnit132.LeftUnit = ((short)(336));
            this.dtgLabelTextUnit132.Lines = new string[0];
            this.dtgLabelTextUnit132.Location = new System.Drawing.Point(393, 19);
            this.dtgLabelTextUnit132.MaxLength = ((int)(32767));
            this.dtgLabelTextUnit132.MaxLimt = "";
            this.dtgLabelTextUnit132.MinLimt = "";
            this.dtgLabelTextUnit132.Multiline = false;
            this.dtgLabelTextUnit132.Name = "dtgLabelTextUnit132";
            this.dtgLabelTextUnit132.ObjectNameDispVal = "";
            this.dtgLabelTextUnit132.ObjectNameText = "AI7_FSAFE_VALUE";
            this.dtgLabelTextUnit132.ObjectNameUnit = "";
            this.dtgLabelTextUnit132.PasswordChar = '\0';
            this.dtgLabelTextUnit132.ReadOnly = false;
            this.dtgLabelTextUnit132.RegisterStatusText = false;
            this.dtgLabelTextUnit132.RegisterStatusUnit = false;
            this.dtgLabelTextUnit132.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dtgLabelTextUnit132.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Acyclic;
            this.dtgLabelTextUnit132.SetPrecision = ((short)(2));
            this.dtgLabelTextUnit132.ShowIcon = true;
            this.dtgLabelTextUnit132.Size = new System.Drawing.Size(372, 20);
            this.dtgLabelTextUnit132.SuppressResize = true;
            this.dtgLabelTextUnit132.TabIndex = 18;
            this.dtgLabelTextUnit132.Tag = "1";
            this.dtgLabelTextUnit132.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.dtgLabelTextUnit132.TextWidth = ((short)(160));
            this.dtgLabelTextUnit132.ToolTipIcon = null;
            this.dtgLabelTextUnit132.ToolTipText = "";
            this.dtgLabelTextUnit132.UnitTextId = "";
            this.dtgLabelTextUnit132.UseSystemPasswordChar = false;
            this.dtgLabelTextUnit132.VisibleLabel = true;
            this.dtgLabelTextUnit132.VisibleUnit = true;
            this.dtgLabelTextUnit132.WidthLabel = ((short)(140));
            this.dtgLabelTextUnit132.WidthUnit = ((short)(35));
            this.dtgLabelTextUnit132.WordWrap = true;

            // 
            // dtgLblCmbUnit62
            //
            this.dtgLblCmbUnit62.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLblCmbUnit62.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLblCmbUnit62.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.dtgLblCmbUnit62.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.dtgLblCmbUnit62.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgLblCmbUnit62.CaptionLabel = "Fail Safe Mode:";
            this.dtgLblCmbUnit62.CaptionUnit = null;
            this.dtgLblCmbUnit62.ComboWidth = ((short)(198));
            this.dtgLblCmbUnit62.CycleTimeCombo = ((short)(0));
            this.dtgLblCmbUnit62.DataSource = null;
            this.dtgLblCmbUnit62.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.dtgLblCmbUnit62.DropDownHeight = 106;
            this.dtgLblCmbUnit62.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dtgLblCmbUnit62.DropDownWidth = 300;
            this.dtgLblCmbUnit62.Editable = true;
            this.dtgLblCmbUnit62.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.dtgLblCmbUnit62.FormatInfo = null;
            this.dtgLblCmbUnit62.FormattingEnabled = true;
            this.dtgLblCmbUnit62.IntegralHeight = true;
            this.dtgLblCmbUnit62.ItemHeight = 13;
            this.dtgLblCmbUnit62.LabelTextId = "Fail Safe Mode:";
            this.dtgLblCmbUnit62.LeftCombo = ((short)(145));
            this.dtgLblCmbUnit62.LeftLabel = ((short)(0));
            this.dtgLblCmbUnit62.LeftUnit = ((short)(349));
            this.dtgLblCmbUnit62.Location = new System.Drawing.Point(6, 19);
            this.dtgLblCmbUnit62.MaxDropDownItems = 8;
            this.dtgLblCmbUnit62.MaxLength = 0;
            this.dtgLblCmbUnit62.Name = "dtgLblCmbUnit62";
            this.dtgLblCmbUnit62.ObjectNameCombo = "AI7_FSAFE_TYPE";
            this.dtgLblCmbUnit62.ObjectNameUnit = "";
            this.dtgLblCmbUnit62.RegisterStatusCombo = false;
            this.dtgLblCmbUnit62.RegisterStatusUnit = false;
            this.dtgLblCmbUnit62.SelectedIndex = -1;
            this.dtgLblCmbUnit62.SelectedItem = null;
            this.dtgLblCmbUnit62.SelectedValue = null;
            this.dtgLblCmbUnit62.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.Acyclic;
            this.dtgLblCmbUnit62.ShowIcon = true;
            this.dtgLblCmbUnit62.Size = new System.Drawing.Size(365, 21);
            this.dtgLblCmbUnit62.Sorted = false;
            this.dtgLblCmbUnit62.SuppressResize = true;
            this.dtgLblCmbUnit62.TabIndex = 16;
            this.dtgLblCmbUnit62.Tag = "1";
            this.dtgLblCmbUnit62.ToolTipIcon = null;
            this.dtgLblCmbUnit62.ToolTipText = "";
            this.dtgLblCmbUnit62.UnitTextId = "";
            this.dtgLblCmbUnit62.VisibleLabel = true;
            this.dtgLblCmbUnit62.VisibleUnit = true;
            this.dtgLblCmbUnit62.WidthLabel = ((short)(115));
            this.dtgLblCmbUnit62.WidthUnit = ((short)(15));
            // 
            // groupBox26
            //
            this.groupBox26.Controls.Add(this.dtgLblCmbUnit16);
            this.groupBox26.Location = new System.Drawing.Point(12, 371);
            this.groupBox26.Name = "groupBox26";
            this.groupBox26.Size = new System.Drawing.Size(775, 73);
            this.groupBox26.TabIndex = 23;
            this.groupBox26.TabStop = false;
            this.groupBox26.Text = "Human Interface";
            // 
            // dtgLblCmbUnit16
            //
            this.dtgLblCmbUnit16.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLblCmbUnit16.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLblCmbUnit16.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.dtgLblCmbUnit16.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.dtgLblCmbUnit16.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgLblCmbUnit16.CaptionLabel = "Decimal Point:";
            this.dtgLblCmbUnit16.CaptionUnit = null;
            this.dtgLblCmbUnit16.ComboWidth = ((short)(196));
            this.dtgLblCmbUnit16.CycleTimeCombo = ((short)(0));
            this.dtgLblCmbUnit16.DataSource = null;
            this.dtgLblCmbUnit16.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.dtgLblCmbUnit16.DropDownHeight = 106;
            this.dtgLblCmbUnit16.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dtgLblCmbUnit16.DropDownWidth = 100;
            this.dtgLblCmbUnit16.Editable = true;
            this.dtgLblCmbUnit16.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.dtgLblCmbUnit16.FormatInfo = null;
            this.dtgLblCmbUnit16.FormattingEnabled = true;
            this.dtgLblCmbUnit16.IntegralHeight = true;
            this.dtgLblCmbUnit16.ItemHeight = 13;
            this.dtgLblCmbUnit16.LabelTextId = "DTM_PARAM_DECIMAL_POINT";
            this.dtgLblCmbUnit16.LeftCombo = ((short)(145));
            this.dtgLblCmbUnit16.LeftLabel = ((short)(0));
            this.dtgLblCmbUnit16.LeftUnit = ((short)(347));
            this.dtgLblCmbUnit16.Location = new System.Drawing.Point(6, 31);
            this.dtgLblCmbUnit16.MaxDropDownItems = 8;
            this.dtgLblCmbUnit16.MaxLength = 0;
            this.dtgLblCmbUnit16.Name = "dtgLblCmbUnit16";
            this.dtgLblCmbUnit16.ObjectNameCombo = "DECIMALPOINT7";
            this.dtgLblCmbUnit16.ObjectNameUnit = "";
            this.dtgLblCmbUnit16.RegisterStatusCombo = false;
            this.dtgLblCmbUnit16.RegisterStatusUnit = false;
            this.dtgLblCmbUnit16.SelectedIndex = -1;
            this.dtgLblCmbUnit16.SelectedItem = null;
            this.dtgLblCmbUnit16.SelectedValue = null;
            this.dtgLblCmbUnit16.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.Acyclic;
            this.dtgLblCmbUnit16.ShowIcon = true;
            this.dtgLblCmbUnit16.Size = new System.Drawing.Size(364, 21);
            this.dtgLblCmbUnit16.Sorted = false;
            this.dtgLblCmbUnit16.SuppressResize = true;
            this.dtgLblCmbUnit16.TabIndex = 15;
            this.dtgLblCmbUnit16.Tag = "1";
            this.dtgLblCmbUnit16.ToolTipIcon = null;
            this.dtgLblCmbUnit16.ToolTipText = "";
            this.dtgLblCmbUnit16.UnitTextId = "";
            this.dtgLblCmbUnit16.VisibleLabel = true;
            this.dtgLblCmbUnit16.VisibleUnit = true;
            this.dtgLblCmbUnit16.WidthLabel = ((short)(115));
            this.dtgLblCmbUnit16.WidthUnit = ((short)(15));
            // 
            // groupBox27
            //
            this.groupBox27.Controls.Add(this.dtgLabelTextUnit61);
            this.groupBox27.Controls.Add(this.dtgLabelTextUnit62);
            this.groupBox27.Controls.Add(this.dtgLabelTextUnit63);
            this.groupBox27.Controls.Add(this.dtgLabelTextUnit64);
            this.groupBox27.Controls.Add(this.dtgLabelTextUnit65);
            this.groupBox27.Location = new System.Drawing.Point(12, 254);
            this.groupBox27.Name = "groupBox27";
            this.groupBox27.Size = new System.Drawing.Size(775, 110);
            this.groupBox27.TabIndex = 22;
            this.groupBox27.TabStop = false;
            this.groupBox27.Text = "Output Limits";
            // 
            // dtgLabelTextUnit61
            //
            this.dtgLabelTextUnit61.AcceptsReturn = false;
            this.dtgLabelTextUnit61.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLabelTextUnit61.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLabelTextUnit61.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.dtgLabelTextUnit61.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.dtgLabelTextUnit61.AutoSize = true;
            this.dtgLabelTextUnit61.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgLabelTextUnit61.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dtgLabelTextUnit61.CaptionLabel = "Limit Hysteresis";
            this.dtgLabelTextUnit61.CaptionUnit = "";
            this.dtgLabelTextUnit61.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.dtgLabelTextUnit61.CycleTimeText = ((short)(0));
            this.dtgLabelTextUnit61.CycleTimeUnit = ((short)(0));
            this.dtgLabelTextUnit61.HideSelection = true;
            this.dtgLabelTextUnit61.LabelTextId = "DTM_PARAM_LIMITHYSTERESIS";
            this.dtgLabelTextUnit61.LeftLabel = ((short)(0));
            this.dtgLabelTextUnit61.LeftText = ((short)(145));
            this.dtgLabelTextUnit61.LeftUnit = ((short)(311));
            this.dtgLabelTextUnit61.Lines = new string[0];
            this.dtgLabelTextUnit61.Location = new System.Drawing.Point(6, 81);
            this.dtgLabelTextUnit61.MaxLength = ((int)(32767));
            this.dtgLabelTextUnit61.MaxLimt = "";
            this.dtgLabelTextUnit61.MinLimt = "";
            this.dtgLabelTextUnit61.Multiline = false;
            this.dtgLabelTextUnit61.Name = "dtgLabelTextUnit61";
            this.dtgLabelTextUnit61.ObjectNameDispVal = "";
            this.dtgLabelTextUnit61.ObjectNameText = "ALARM_HYS7";
            this.dtgLabelTextUnit61.ObjectNameUnit = "OUT_UNIT_TEXT7";
            this.dtgLabelTextUnit61.PasswordChar = '\0';
            this.dtgLabelTextUnit61.ReadOnly = false;
            this.dtgLabelTextUnit61.RegisterStatusText = false;
            this.dtgLabelTextUnit61.RegisterStatusUnit = false;
            this.dtgLabelTextUnit61.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dtgLabelTextUnit61.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Acyclic;
            this.dtgLabelTextUnit61.SetPrecision = ((short)(2));
            this.dtgLabelTextUnit61.ShowIcon = true;
            this.dtgLabelTextUnit61.Size = new System.Drawing.Size(371, 20);
            this.dtgLabelTextUnit61.SuppressResize = true;
            this.dtgLabelTextUnit61.TabIndex = 12;
            this.dtgLabelTextUnit61.Tag = "1";
            this.dtgLabelTextUnit61.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.dtgLabelTextUnit61.TextWidth = ((short)(160));
            this.dtgLabelTextUnit61.ToolTipIcon = null;
            this.dtgLabelTextUnit61.ToolTipText = "";
            this.dtgLabelTextUnit61.UnitTextId = "";
            this.dtgLabelTextUnit61.UseSystemPasswordChar = false;
            this.dtgLabelTextUnit61.VisibleLabel = true;
            this.dtgLabelTextUnit61.VisibleUnit = true;
            this.dtgLabelTextUnit61.WidthLabel = ((short)(115));
            this.dtgLabelTextUnit61.WidthUnit = ((short)(60));
            this.dtgLabelTextUnit61.WordWrap = true;
            // 
            // dtgLabelTextUnit62
            //
            this.dtgLabelTextUnit62.AcceptsReturn = false;
            this.dtgLabelTextUnit62.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLabelTextUnit62.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLabelTextUnit62.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.dtgLabelTextUnit62.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.dtgLabelTextUnit62.AutoSize = true;
            this.dtgLabelTextUnit62.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgLabelTextUnit62.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dtgLabelTextUnit62.CaptionLabel = "Lower Limit Warning:";
            this.dtgLabelTextUnit62.CaptionUnit = "";
            this.dtgLabelTextUnit62.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.dtgLabelTextUnit62.CycleTimeText = ((short)(0));
            this.dtgLabelTextUnit62.CycleTimeUnit = ((short)(0));
            this.dtgLabelTextUnit62.HideSelection = true;
            this.dtgLabelTextUnit62.LabelTextId = "DTM_PARAM_LOWERLIMITWARNING";
            this.dtgLabelTextUnit62.LeftLabel = ((short)(0));
            this.dtgLabelTextUnit62.LeftText = ((short)(145));
            this.dtgLabelTextUnit62.LeftUnit = ((short)(311));
            this.dtgLabelTextUnit62.Lines = new string[0];
            this.dtgLabelTextUnit62.Location = new System.Drawing.Point(6, 55);
            this.dtgLabelTextUnit62.MaxLength = ((int)(32767));
            this.dtgLabelTextUnit62.MaxLimt = "";
            this.dtgLabelTextUnit62.MinLimt = "";
            this.dtgLabelTextUnit62.Multiline = false;
            this.dtgLabelTextUnit62.Name = "dtgLabelTextUnit62";
            this.dtgLabelTextUnit62.ObjectNameDispVal = "";
            this.dtgLabelTextUnit62.ObjectNameText = "LO_LIM7";
            this.dtgLabelTextUnit62.ObjectNameUnit = "OUT_UNIT_TEXT7";
            this.dtgLabelTextUnit62.PasswordChar = '\0';
            this.dtgLabelTextUnit62.ReadOnly = false;
            this.dtgLabelTextUnit62.RegisterStatusText = false;
            this.dtgLabelTextUnit62.RegisterStatusUnit = false;
            this.dtgLabelTextUnit62.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dtgLabelTextUnit62.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Acyclic;
            this.dtgLabelTextUnit62.SetPrecision = ((short)(2));
            this.dtgLabelTextUnit62.ShowIcon = true;
            this.dtgLabelTextUnit62.Size = new System.Drawing.Size(371, 20);
            this.dtgLabelTextUnit62.SuppressResize = true;
            this.dtgLabelTextUnit62.TabIndex = 11;
            this.dtgLabelTextUnit62.Tag = "1";
            this.dtgLabelTextUnit62.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.dtgLabelTextUnit62.TextWidth = ((short)(160));
            this.dtgLabelTextUnit62.ToolTipIcon = null;
            this.dtgLabelTextUnit62.ToolTipText = "";
            this.dtgLabelTextUnit62.UnitTextId = "";
            this.dtgLabelTextUnit62.UseSystemPasswordChar = false;
            this.dtgLabelTextUnit62.VisibleLabel = true;
            this.dtgLabelTextUnit62.VisibleUnit = true;
            this.dtgLabelTextUnit62.WidthLabel = ((short)(115));
            this.dtgLabelTextUnit62.WidthUnit = ((short)(60));
            this.dtgLabelTextUnit62.WordWrap = true;
            // 
            // dtgLabelTextUnit63
            //
            this.dtgLabelTextUnit63.AcceptsReturn = false;
            this.dtgLabelTextUnit63.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLabelTextUnit63.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLabelTextUnit63.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.dtgLabelTextUnit63.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.dtgLabelTextUnit63.AutoSize = true;
            this.dtgLabelTextUnit63.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgLabelTextUnit63.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dtgLabelTextUnit63.CaptionLabel = "Upper Limit Alarm:";
            this.dtgLabelTextUnit63.CaptionUnit = "";
            this.dtgLabelTextUnit63.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.dtgLabelTextUnit63.CycleTimeText = ((short)(0));
            this.dtgLabelTextUnit63.CycleTimeUnit = ((short)(0));
            this.dtgLabelTextUnit63.HideSelection = true;
            this.dtgLabelTextUnit63.LabelTextId = "DTM_PARAM_UPPERLIMITALARM";
            this.dtgLabelTextUnit63.LeftLabel = ((short)(0));
            this.dtgLabelTextUnit63.LeftText = ((short)(145));
            this.dtgLabelTextUnit63.LeftUnit = ((short)(311));
            this.dtgLabelTextUnit63.Lines = new string[0];
            this.dtgLabelTextUnit63.Location = new System.Drawing.Point(393, 55);
            this.dtgLabelTextUnit63.MaxLength = ((int)(32767));
            this.dtgLabelTextUnit63.MaxLimt = "";
            this.dtgLabelTextUnit63.MinLimt = "";
            this.dtgLabelTextUnit63.Multiline = false;
            this.dtgLabelTextUnit63.Name = "dtgLabelTextUnit63";
            this.dtgLabelTextUnit63.ObjectNameDispVal = "";
            this.dtgLabelTextUnit63.ObjectNameText = "HI_HI_LIM7";
            this.dtgLabelTextUnit63.ObjectNameUnit = "OUT_UNIT_TEXT7";
            this.dtgLabelTextUnit63.PasswordChar = '\0';
            this.dtgLabelTextUnit63.ReadOnly = false;
            this.dtgLabelTextUnit63.RegisterStatusText = false;
            this.dtgLabelTextUnit63.RegisterStatusUnit = false;
            this.dtgLabelTextUnit63.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dtgLabelTextUnit63.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Acyclic;
            this.dtgLabelTextUnit63.SetPrecision = ((short)(2));
            this.dtgLabelTextUnit63.ShowIcon = true;
            this.dtgLabelTextUnit63.Size = new System.Drawing.Size(371, 20);
            this.dtgLabelTextUnit63.SuppressResize = true;
            this.dtgLabelTextUnit63.TabIndex = 10;
            this.dtgLabelTextUnit63.Tag = "1";
            this.dtgLabelTextUnit63.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.dtgLabelTextUnit63.TextWidth = ((short)(160));
            this.dtgLabelTextUnit63.ToolTipIcon = null;
            this.dtgLabelTextUnit63.ToolTipText = "";
            this.dtgLabelTextUnit63.UnitTextId = "";
            this.dtgLabelTextUnit63.UseSystemPasswordChar = false;
            this.dtgLabelTextUnit63.VisibleLabel = true;
            this.dtgLabelTextUnit63.VisibleUnit = true;
            this.dtgLabelTextUnit63.WidthLabel = ((short)(115));
            this.dtgLabelTextUnit63.WidthUnit = ((short)(60));
            this.dtgLabelTextUnit63.WordWrap = true;
            // 
            // dtgLabelTextUnit64
            //
            this.dtgLabelTextUnit64.AcceptsReturn = false;
            this.dtgLabelTextUnit64.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLabelTextUnit64.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLabelTextUnit64.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.dtgLabelTextUnit64.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.dtgLabelTextUnit64.AutoSize = true;
            this.dtgLabelTextUnit64.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgLabelTextUnit64.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dtgLabelTextUnit64.CaptionLabel = "Upper Limit Warning:";
            this.dtgLabelTextUnit64.CaptionUnit = "";
            this.dtgLabelTextUnit64.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.dtgLabelTextUnit64.CycleTimeText = ((short)(0));
            this.dtgLabelTextUnit64.CycleTimeUnit = ((short)(0));
            this.dtgLabelTextUnit64.HideSelection = true;
            this.dtgLabelTextUnit64.LabelTextId = "DTM_PARAM_UPPERLIMITWARNING";
            this.dtgLabelTextUnit64.LeftLabel = ((short)(0));
            this.dtgLabelTextUnit64.LeftText = ((short)(145));
            this.dtgLabelTextUnit64.LeftUnit = ((short)(311));
            this.dtgLabelTextUnit64.Lines = new string[0];
            this.dtgLabelTextUnit64.Location = new System.Drawing.Point(393, 29);
            this.dtgLabelTextUnit64.MaxLength = ((int)(32767));
            this.dtgLabelTextUnit64.MaxLimt = "";
            this.dtgLabelTextUnit64.MinLimt = "";
            this.dtgLabelTextUnit64.Multiline = false;
            this.dtgLabelTextUnit64.Name = "dtgLabelTextUnit64";
            this.dtgLabelTextUnit64.ObjectNameDispVal = "";
            this.dtgLabelTextUnit64.ObjectNameText = "HI_LIM7";
            this.dtgLabelTextUnit64.ObjectNameUnit = "OUT_UNIT_TEXT7";
            this.dtgLabelTextUnit64.PasswordChar = '\0';
            this.dtgLabelTextUnit64.ReadOnly = false;
            this.dtgLabelTextUnit64.RegisterStatusText = false;
            this.dtgLabelTextUnit64.RegisterStatusUnit = false;
            this.dtgLabelTextUnit64.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dtgLabelTextUnit64.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Acyclic;
            this.dtgLabelTextUnit64.SetPrecision = ((short)(2));
            this.dtgLabelTextUnit64.ShowIcon = true;
            this.dtgLabelTextUnit64.Size = new System.Drawing.Size(371, 20);
            this.dtgLabelTextUnit64.SuppressResize = true;
            this.dtgLabelTextUnit64.TabIndex = 9;
            this.dtgLabelTextUnit64.Tag = "1";
            this.dtgLabelTextUnit64.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.dtgLabelTextUnit64.TextWidth = ((short)(160));
            this.dtgLabelTextUnit64.ToolTipIcon = null;
            this.dtgLabelTextUnit64.ToolTipText = "";
            this.dtgLabelTextUnit64.UnitTextId = "";
            this.dtgLabelTextUnit64.UseSystemPasswordChar = false;
            this.dtgLabelTextUnit64.VisibleLabel = true;
            this.dtgLabelTextUnit64.VisibleUnit = true;
            this.dtgLabelTextUnit64.WidthLabel = ((short)(115));
            this.dtgLabelTextUnit64.WidthUnit = ((short)(60));
            this.dtgLabelTextUnit64.WordWrap = true;
            // 
            // dtgLabelTextUnit65
            //
            this.dtgLabelTextUnit65.AcceptsReturn = false;
            this.dtgLabelTextUnit65.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLabelTextUnit65.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLabelTextUnit65.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.dtgLabelTextUnit65.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.dtgLabelTextUnit65.AutoSize = true;
            this.dtgLabelTextUnit65.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgLabelTextUnit65.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dtgLabelTextUnit65.CaptionLabel = "Lower Limit Alarm:";
            this.dtgLabelTextUnit65.CaptionUnit = "";
            this.dtgLabelTextUnit65.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.dtgLabelTextUnit65.CycleTimeText = ((short)(0));
            this.dtgLabelTextUnit65.CycleTimeUnit = ((short)(0));
            this.dtgLabelTextUnit65.HideSelection = true;
            this.dtgLabelTextUnit65.LabelTextId = "DTM_PARAM_LOWERLIMITALARM";
            this.dtgLabelTextUnit65.LeftLabel = ((short)(0));
            this.dtgLabelTextUnit65.LeftText = ((short)(145));
            this.dtgLabelTextUnit65.LeftUnit = ((short)(311));
            this.dtgLabelTextUnit65.Lines = new string[0];
            this.dtgLabelTextUnit65.Location = new System.Drawing.Point(6, 29);
            this.dtgLabelTextUnit65.MaxLength = ((int)(32767));
            this.dtgLabelTextUnit65.MaxLimt = "";
            this.dtgLabelTextUnit65.MinLimt = "";
            this.dtgLabelTextUnit65.Multiline = false;
            this.dtgLabelTextUnit65.Name = "dtgLabelTextUnit65";
            this.dtgLabelTextUnit65.ObjectNameDispVal = "";
            this.dtgLabelTextUnit65.ObjectNameText = "LO_LO_LIM7";
            this.dtgLabelTextUnit65.ObjectNameUnit = "OUT_UNIT_TEXT7";
            this.dtgLabelTextUnit65.PasswordChar = '\0';
            this.dtgLabelTextUnit65.ReadOnly = false;
            this.dtgLabelTextUnit65.RegisterStatusText = false;
            this.dtgLabelTextUnit65.RegisterStatusUnit = false;
            this.dtgLabelTextUnit65.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dtgLabelTextUnit65.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Acyclic;
            this.dtgLabelTextUnit65.SetPrecision = ((short)(2));
            this.dtgLabelTextUnit65.ShowIcon = true;
            this.dtgLabelTextUnit65.Size = new System.Drawing.Size(371, 20);
            this.dtgLabelTextUnit65.SuppressResize = true;
            this.dtgLabelTextUnit65.TabIndex = 8;
            this.dtgLabelTextUnit65.Tag = "1";
            this.dtgLabelTextUnit65.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.dtgLabelTextUnit65.TextWidth = ((short)(160));
            this.dtgLabelTextUnit65.ToolTipIcon = null;
            this.dtgLabelTextUnit65.ToolTipText = "";
            this.dtgLabelTextUnit65.UnitTextId = "";
            this.dtgLabelTextUnit65.UseSystemPasswordChar = false;
            this.dtgLabelTextUnit65.VisibleLabel = true;
            this.dtgLabelTextUnit65.VisibleUnit = true;
            this.dtgLabelTextUnit65.WidthLabel = ((short)(115));
            this.dtgLabelTextUnit65.WidthUnit = ((short)(60));
            this.dtgLabelTextUnit65.WordWrap = true;
            // 
            // groupBox28
            //
            this.groupBox28.Controls.Add(this.dtgLabelTextUnit66);
            this.groupBox28.Controls.Add(this.dtgLabelTextUnit67);
            this.groupBox28.Location = new System.Drawing.Point(12, 178);
            this.groupBox28.Name = "groupBox28";
            this.groupBox28.Size = new System.Drawing.Size(775, 70);
            this.groupBox28.TabIndex = 21;
            this.groupBox28.TabStop = false;
            this.groupBox28.Text = "Output Scale";
            // 
            // dtgLabelTextUnit66
            //
            this.dtgLabelTextUnit66.AcceptsReturn = false;
            this.dtgLabelTextUnit66.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLabelTextUnit66.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLabelTextUnit66.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.dtgLabelTextUnit66.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.dtgLabelTextUnit66.AutoSize = true;
            this.dtgLabelTextUnit66.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgLabelTextUnit66.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dtgLabelTextUnit66.CaptionLabel = "Upper Value:";
            this.dtgLabelTextUnit66.CaptionUnit = "";
            this.dtgLabelTextUnit66.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.dtgLabelTextUnit66.CycleTimeText = ((short)(0));
            this.dtgLabelTextUnit66.CycleTimeUnit = ((short)(0));
            this.dtgLabelTextUnit66.HideSelection = true;
            this.dtgLabelTextUnit66.LabelTextId = "DTM_PARAM_UPPERVALUE";
            this.dtgLabelTextUnit66.LeftLabel = ((short)(0));
            this.dtgLabelTextUnit66.LeftText = ((short)(145));
            this.dtgLabelTextUnit66.LeftUnit = ((short)(311));
            this.dtgLabelTextUnit66.Lines = new string[0];
            this.dtgLabelTextUnit66.Location = new System.Drawing.Point(393, 29);
            this.dtgLabelTextUnit66.MaxLength = ((int)(32767));
            this.dtgLabelTextUnit66.MaxLimt = "";
            this.dtgLabelTextUnit66.MinLimt = "";
            this.dtgLabelTextUnit66.Multiline = false;
            this.dtgLabelTextUnit66.Name = "dtgLabelTextUnit66";
            this.dtgLabelTextUnit66.ObjectNameDispVal = "";
            this.dtgLabelTextUnit66.ObjectNameText = "OUT_SCALE_UPPERVALUE7";
            this.dtgLabelTextUnit66.ObjectNameUnit = "OUT_UNIT_TEXT7";
            this.dtgLabelTextUnit66.PasswordChar = '\0';
            this.dtgLabelTextUnit66.ReadOnly = false;
            this.dtgLabelTextUnit66.RegisterStatusText = false;
            this.dtgLabelTextUnit66.RegisterStatusUnit = false;
            this.dtgLabelTextUnit66.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dtgLabelTextUnit66.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Acyclic;
            this.dtgLabelTextUnit66.SetPrecision = ((short)(2));
            this.dtgLabelTextUnit66.ShowIcon = true;
            this.dtgLabelTextUnit66.Size = new System.Drawing.Size(372, 20);
            this.dtgLabelTextUnit66.SuppressResize = true;
            this.dtgLabelTextUnit66.TabIndex = 9;
            this.dtgLabelTextUnit66.Tag = "1";
            this.dtgLabelTextUnit66.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.dtgLabelTextUnit66.TextWidth = ((short)(160));
            this.dtgLabelTextUnit66.ToolTipIcon = null;
            this.dtgLabelTextUnit66.ToolTipText = "";
            this.dtgLabelTextUnit66.UnitTextId = "";
            this.dtgLabelTextUnit66.UseSystemPasswordChar = false;
            this.dtgLabelTextUnit66.VisibleLabel = true;
            this.dtgLabelTextUnit66.VisibleUnit = true;
            this.dtgLabelTextUnit66.WidthLabel = ((short)(115));
            this.dtgLabelTextUnit66.WidthUnit = ((short)(60));
            this.dtgLabelTextUnit66.WordWrap = true;
            // 
            // dtgLabelTextUnit67
            //
            this.dtgLabelTextUnit67.AcceptsReturn = false;
            this.dtgLabelTextUnit67.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLabelTextUnit67.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLabelTextUnit67.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.dtgLabelTextUnit67.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.dtgLabelTextUnit67.AutoSize = true;
            this.dtgLabelTextUnit67.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgLabelTextUnit67.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dtgLabelTextUnit67.CaptionLabel = "Lower Value:";
            this.dtgLabelTextUnit67.CaptionUnit = "";
            this.dtgLabelTextUnit67.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.dtgLabelTextUnit67.CycleTimeText = ((short)(0));
            this.dtgLabelTextUnit67.CycleTimeUnit = ((short)(0));
            this.dtgLabelTextUnit67.HideSelection = true;
            this.dtgLabelTextUnit67.LabelTextId = "DTM_PARAM_LOWERVALUE";
            this.dtgLabelTextUnit67.LeftLabel = ((short)(0));
            this.dtgLabelTextUnit67.LeftText = ((short)(145));
            this.dtgLabelTextUnit67.LeftUnit = ((short)(311));
            this.dtgLabelTextUnit67.Lines = new string[0];
            this.dtgLabelTextUnit67.Location = new System.Drawing.Point(6, 29);
            this.dtgLabelTextUnit67.MaxLength = ((int)(32767));
            this.dtgLabelTextUnit67.MaxLimt = "";
            this.dtgLabelTextUnit67.MinLimt = "";
            this.dtgLabelTextUnit67.Multiline = false;
            this.dtgLabelTextUnit67.Name = "dtgLabelTextUnit67";
            this.dtgLabelTextUnit67.ObjectNameDispVal = "";
            this.dtgLabelTextUnit67.ObjectNameText = "OUT_SCALE_LOWERVALUE7";
            this.dtgLabelTextUnit67.ObjectNameUnit = "OUT_UNIT_TEXT7";
            this.dtgLabelTextUnit67.PasswordChar = '\0';
            this.dtgLabelTextUnit67.ReadOnly = false;
            this.dtgLabelTextUnit67.RegisterStatusText = false;
            this.dtgLabelTextUnit67.RegisterStatusUnit = false;
            this.dtgLabelTextUnit67.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dtgLabelTextUnit67.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Acyclic;
            this.dtgLabelTextUnit67.SetPrecision = ((short)(2));
            this.dtgLabelTextUnit67.ShowIcon = true;
            this.dtgLabelTextUnit67.Size = new System.Drawing.Size(371, 20);
            this.dtgLabelTextUnit67.SuppressResize = true;
            this.dtgLabelTextUnit67.TabIndex = 8;
            this.dtgLabelTextUnit67.Tag = "1";
            this.dtgLabelTextUnit67.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.dtgLabelTextUnit67.TextWidth = ((short)(160));
            this.dtgLabelTextUnit67.ToolTipIcon = null;
            this.dtgLabelTextUnit67.ToolTipText = "";
            this.dtgLabelTextUnit67.UnitTextId = "";
            this.dtgLabelTextUnit67.UseSystemPasswordChar = false;
            this.dtgLabelTextUnit67.VisibleLabel = true;
            this.dtgLabelTextUnit67.VisibleUnit = true;
            this.dtgLabelTextUnit67.WidthLabel = ((short)(115));
            this.dtgLabelTextUnit67.WidthUnit = ((short)(60));
            this.dtgLabelTextUnit67.WordWrap = true;
            // 
            // groupBox29
            //
            this.groupBox29.Controls.Add(this.dtgLabelTextUnit68);
            this.groupBox29.Controls.Add(this.dtgLabelTextUnit69);
            this.groupBox29.Location = new System.Drawing.Point(12, 102);
            this.groupBox29.Name = "groupBox29";
            this.groupBox29.Size = new System.Drawing.Size(775, 70);
            this.groupBox29.TabIndex = 20;
            this.groupBox29.TabStop = false;
            this.groupBox29.Text = "Process Value Scale";
            // 
            // dtgLabelTextUnit68
            //
            this.dtgLabelTextUnit68.AcceptsReturn = false;
            this.dtgLabelTextUnit68.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLabelTextUnit68.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLabelTextUnit68.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.dtgLabelTextUnit68.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.dtgLabelTextUnit68.AutoSize = true;
            this.dtgLabelTextUnit68.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgLabelTextUnit68.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dtgLabelTextUnit68.CaptionLabel = "Upper Value:";
            this.dtgLabelTextUnit68.CaptionUnit = "%";
            this.dtgLabelTextUnit68.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.dtgLabelTextUnit68.CycleTimeText = ((short)(0));
            this.dtgLabelTextUnit68.CycleTimeUnit = ((short)(0));
            this.dtgLabelTextUnit68.HideSelection = true;
            this.dtgLabelTextUnit68.LabelTextId = "DTM_PARAM_UPPERVALUE";
            this.dtgLabelTextUnit68.LeftLabel = ((short)(0));
            this.dtgLabelTextUnit68.LeftText = ((short)(145));
            this.dtgLabelTextUnit68.LeftUnit = ((short)(311));
            this.dtgLabelTextUnit68.Lines = new string[0];
            this.dtgLabelTextUnit68.Location = new System.Drawing.Point(393, 29);
            this.dtgLabelTextUnit68.MaxLength = ((int)(32767));
            this.dtgLabelTextUnit68.MaxLimt = "";
            this.dtgLabelTextUnit68.MinLimt = "";
            this.dtgLabelTextUnit68.Multiline = false;
            this.dtgLabelTextUnit68.Name = "dtgLabelTextUnit68";
            this.dtgLabelTextUnit68.ObjectNameDispVal = "";
            this.dtgLabelTextUnit68.ObjectNameText = "PV_SCALE_UPPERVALUE7";
            this.dtgLabelTextUnit68.ObjectNameUnit = "";
            this.dtgLabelTextUnit68.PasswordChar = '\0';
            this.dtgLabelTextUnit68.ReadOnly = false;
            this.dtgLabelTextUnit68.RegisterStatusText = false;
            this.dtgLabelTextUnit68.RegisterStatusUnit = false;
            this.dtgLabelTextUnit68.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dtgLabelTextUnit68.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Acyclic;
            this.dtgLabelTextUnit68.SetPrecision = ((short)(2));
            this.dtgLabelTextUnit68.ShowIcon = true;
            this.dtgLabelTextUnit68.Size = new System.Drawing.Size(331, 20);
            this.dtgLabelTextUnit68.SuppressResize = true;
            this.dtgLabelTextUnit68.TabIndex = 9;
            this.dtgLabelTextUnit68.Tag = "1";
            this.dtgLabelTextUnit68.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.dtgLabelTextUnit68.TextWidth = ((short)(160));
            this.dtgLabelTextUnit68.ToolTipIcon = null;
            this.dtgLabelTextUnit68.ToolTipText = "";
            this.dtgLabelTextUnit68.UnitTextId = "%";
            this.dtgLabelTextUnit68.UseSystemPasswordChar = false;
            this.dtgLabelTextUnit68.VisibleLabel = true;
            this.dtgLabelTextUnit68.VisibleUnit = true;
            this.dtgLabelTextUnit68.WidthLabel = ((short)(115));
            this.dtgLabelTextUnit68.WidthUnit = ((short)(20));
            this.dtgLabelTextUnit68.WordWrap = true;
            // 
            // dtgLabelTextUnit69
            //
            this.dtgLabelTextUnit69.AcceptsReturn = false;
        }

        #endregion
    }
}
