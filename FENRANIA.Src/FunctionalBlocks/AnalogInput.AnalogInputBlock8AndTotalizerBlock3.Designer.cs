using System.Drawing;
using System.Windows.Forms;
using System.Resources;
using DRAVEVIO.DTM500.Library;

namespace FENRANIA.Src.FunctionalBlocks
{
    public sealed partial class AnalogInput : UserControl, IView, IResource
    {
        #region Class Members

        #region InitializeComponent Overridden Parts

        /// <summary>
        /// Binds each field to its device parameter through the ObjectName properties set here.
        /// </summary>
        private void InitializeComponentPart15()
        {
            // 
            // dtgLabelTextUnit79
            // 
            this.dtgLabelTextUnit79.MaxLength = 32767;
            this.dtgLabelTextUnit79.MaxLimt = "";
            this.dtgLabelTextUnit79.MinLimt = "";
            this.dtgLabelTextUnit79.Multiline = false;
            this.dtgLabelTextUnit79.Name = "dtgLabelTextUnit79";
            this.dtgLabelTextUnit79.ObjectNameDispVal = "";
            this.dtgLabelTextUnit79.ObjectNameText = "OUT_SCALE_LOWERVALUE8";
            this.dtgLabelTextUnit79.ObjectNameUnit = "OUT_UNIT_TEXT8";
            this.dtgLabelTextUnit79.PasswordChar = '\0';
            this.dtgLabelTextUnit79.ReadOnly = false;
            this.dtgLabelTextUnit79.RegisterStatusText = false;
            this.dtgLabelTextUnit79.RegisterStatusUnit = false;
            this.dtgLabelTextUnit79.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dtgLabelTextUnit79.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.None;
            this.dtgLabelTextUnit79.SetPrecision = 2;
            this.dtgLabelTextUnit79.ShowIcon = true;
            this.dtgLabelTextUnit79.Size = new System.Drawing.Size(373, 20);
            this.dtgLabelTextUnit79.SuppressResize = true;
            this.dtgLabelTextUnit79.TabIndex = 8;
            this.dtgLabelTextUnit79.Tag = "1";
            this.dtgLabelTextUnit79.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.dtgLabelTextUnit79.TextWidth = 160;
            this.dtgLabelTextUnit79.ToolTipIcon = null;
            this.dtgLabelTextUnit79.ToolTipText = "";
            this.dtgLabelTextUnit79.UnitTextId = "";
            this.dtgLabelTextUnit79.UseSystemPasswordChar = false;
            this.dtgLabelTextUnit79.VisibleLabel = true;
            this.dtgLabelTextUnit79.VisibleUnit = true;
            this.dtgLabelTextUnit79.WidthLabel = 115;
            this.dtgLabelTextUnit79.WidthUnit = 60;
            this.dtgLabelTextUnit79.WordWrap = true;
            // 
            // dtgLblCmbUnit20
            // 
            this.dtgLblCmbUnit20.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLblCmbUnit20.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLblCmbUnit20.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.dtgLblCmbUnit20.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.dtgLblCmbUnit20.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgLblCmbUnit20.CaptionLabel = "Unit";
            this.dtgLblCmbUnit20.CaptionUnit = null;
            this.dtgLblCmbUnit20.ComboWidth = 196;
            this.dtgLblCmbUnit20.CycleTimeCombo = ((short)(0));
            this.dtgLblCmbUnit20.DataSource = null;
            this.dtgLblCmbUnit20.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.dtgLblCmbUnit20.DropDownHeight = 106;
            this.dtgLblCmbUnit20.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dtgLblCmbUnit20.DropDownWidth = 100;
            this.dtgLblCmbUnit20.Editable = true;
            this.dtgLblCmbUnit20.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.dtgLblCmbUnit20.FormatInfo = null;
            this.dtgLblCmbUnit20.FormattingEnabled = true;
            this.dtgLblCmbUnit20.IntegralHeight = true;
            this.dtgLblCmbUnit20.ItemHeight = 13;
            this.dtgLblCmbUnit20.LabelTextId = "DTM_PARAM_UNIT";
            this.dtgLblCmbUnit20.LeftCombo = 145;
            this.dtgLblCmbUnit20.LeftLabel = 0;
            this.dtgLblCmbUnit20.LeftUnit = 347;
            this.dtgLblCmbUnit20.Location = new System.Drawing.Point(5, 55);
            this.dtgLblCmbUnit20.MaxDropDownItems = 8;
            this.dtgLblCmbUnit20.MaxLength = 0;
            this.dtgLblCmbUnit20.Name = "dtgLblCmbUnit20";
            this.dtgLblCmbUnit20.ObjectNameCombo = "OUT_UNIT_TEXT8";
            this.dtgLblCmbUnit20.ObjectNameUnit = "";
            this.dtgLblCmbUnit20.RegisterStatusCombo = false;
            this.dtgLblCmbUnit20.RegisterStatusUnit = false;
            this.dtgLblCmbUnit20.SelectedIndex = -1;
            this.dtgLblCmbUnit20.SelectedItem = null;
            this.dtgLblCmbUnit20.SelectedValue = null;
            this.dtgLblCmbUnit20.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.None;
            this.dtgLblCmbUnit20.ShowIcon = true;
            this.dtgLblCmbUnit20.Size = new System.Drawing.Size(363, 21);
            this.dtgLblCmbUnit20.Sorted = false;
            this.dtgLblCmbUnit20.SuppressResize = true;
            this.dtgLblCmbUnit20.TabIndex = 15;
            this.dtgLblCmbUnit20.Tag = "1";
            this.dtgLblCmbUnit20.ToolTipIcon = null;
            this.dtgLblCmbUnit20.ToolTipText = "";
            this.dtgLblCmbUnit20.UnitTextId = "";
            this.dtgLblCmbUnit20.VisibleLabel = true;
            this.dtgLblCmbUnit20.VisibleUnit = true;
            this.dtgLblCmbUnit20.WidthLabel = 115;
            this.dtgLblCmbUnit20.WidthUnit = 15;
            // 
            // groupBox34
            // 
            this.groupBox34.Controls.Add(this.dtgLabelTextUnit80);
            this.groupBox34.Controls.Add(this.dtgLabelTextUnit81);
            this.groupBox34.Location = new System.Drawing.Point(12, 144);
            this.groupBox34.Name = "groupBox34";
            this.groupBox34.Size = new System.Drawing.Size(775, 70);
            this.groupBox34.TabIndex = 20;
            this.groupBox34.TabStop = false;
            this.groupBox34.Text = "Process Value Scale";
            // 
            // dtgLabelTextUnit80
            // 
            this.dtgLabelTextUnit80.AcceptsReturn = false;
            this.dtgLabelTextUnit80.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLabelTextUnit80.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLabelTextUnit80.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.dtgLabelTextUnit80.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.dtgLabelTextUnit80.AutoSize = true;
            this.dtgLabelTextUnit80.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgLabelTextUnit80.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dtgLabelTextUnit80.CaptionLabel = "Upper Value:";
            this.dtgLabelTextUnit80.CaptionUnit = "%";
            this.dtgLabelTextUnit80.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.dtgLabelTextUnit80.CycleTimeText = ((short)(0));
            this.dtgLabelTextUnit80.CycleTimeUnit = ((short)(0));
            this.dtgLabelTextUnit80.HideSelection = true;
            this.dtgLabelTextUnit80.LabelTextId = "DTM_PARAM_UPPERVALUE";
            this.dtgLabelTextUnit80.LeftLabel = 0;
            this.dtgLabelTextUnit80.LeftText = 145;
            this.dtgLabelTextUnit80.LeftUnit = 311;
            this.dtgLabelTextUnit80.Lines = new string[0];
            this.dtgLabelTextUnit80.Location = new System.Drawing.Point(393, 29);
            this.dtgLabelTextUnit80.MaxLength = 32767;
            this.dtgLabelTextUnit80.MaxLimt = "";
            this.dtgLabelTextUnit80.MinLimt = "";
            this.dtgLabelTextUnit80.Multiline = false;
            this.dtgLabelTextUnit80.Name = "dtgLabelTextUnit80";
            this.dtgLabelTextUnit80.ObjectNameDispVal = "";
            this.dtgLabelTextUnit80.ObjectNameText = "PV_SCALE_UPPERVALUE8";
            this.dtgLabelTextUnit80.ObjectNameUnit = "";
            this.dtgLabelTextUnit80.PasswordChar = '\0';
            this.dtgLabelTextUnit80.ReadOnly = false;
            this.dtgLabelTextUnit80.RegisterStatusText = false;
            this.dtgLabelTextUnit80.RegisterStatusUnit = false;
            this.dtgLabelTextUnit80.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dtgLabelTextUnit80.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.None;
            this.dtgLabelTextUnit80.SetPrecision = 2;
            this.dtgLabelTextUnit80.ShowIcon = true;
            this.dtgLabelTextUnit80.Size = new System.Drawing.Size(333, 20);
            this.dtgLabelTextUnit80.SuppressResize = true;
            this.dtgLabelTextUnit80.TabIndex = 9;
            this.dtgLabelTextUnit80.Tag = "1";
            this.dtgLabelTextUnit80.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.dtgLabelTextUnit80.TextWidth = 160;
            this.dtgLabelTextUnit80.ToolTipIcon = null;
            this.dtgLabelTextUnit80.ToolTipText = "";
            this.dtgLabelTextUnit80.UnitTextId = "%";
            this.dtgLabelTextUnit80.UseSystemPasswordChar = false;
            this.dtgLabelTextUnit80.VisibleLabel = true;
            this.dtgLabelTextUnit80.VisibleUnit = true;
            this.dtgLabelTextUnit80.WidthLabel = 115;
            this.dtgLabelTextUnit80.WidthUnit = 20;
            this.dtgLabelTextUnit80.WordWrap = true;
            // 
            // dtgLabelTextUnit81
            // 
            this.dtgLabelTextUnit81.AcceptsReturn = false;
            this.dtgLabelTextUnit81.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLabelTextUnit81.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLabelTextUnit81.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.dtgLabelTextUnit81.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.dtgLabelTextUnit81.AutoSize = true;
            this.dtgLabelTextUnit81.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgLabelTextUnit81.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dtgLabelTextUnit81.CaptionLabel = "Lower Value:";
            this.dtgLabelTextUnit81.CaptionUnit = "%";
            this.dtgLabelTextUnit81.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.dtgLabelTextUnit81.CycleTimeText = ((short)(0));
            this.dtgLabelTextUnit81.CycleTimeUnit = ((short)(0));
            this.dtgLabelTextUnit81.HideSelection = true;
            this.dtgLabelTextUnit81.LabelTextId = "DTM_PARAM_LOWERVALUE";
            this.dtgLabelTextUnit81.LeftLabel = 0;
            this.dtgLabelTextUnit81.LeftText = 145;
            this.dtgLabelTextUnit81.LeftUnit = 311;
            this.dtgLabelTextUnit81.Lines = new string[0];
            this.dtgLabelTextUnit81.Location = new System.Drawing.Point(6, 29);
            this.dtgLabelTextUnit81.MaxLength = 32767;
            this.dtgLabelTextUnit81.MaxLimt = "";
            this.dtgLabelTextUnit81.MinLimt = "";
            this.dtgLabelTextUnit81.Multiline = false;
            this.dtgLabelTextUnit81.Name = "dtgLabelTextUnit81";
            this.dtgLabelTextUnit81.ObjectNameDispVal = "";
            this.dtgLabelTextUnit81.ObjectNameText = "PV_SCALE_LOWERVALUE8";
            this.dtgLabelTextUnit81.ObjectNameUnit = "";
            this.dtgLabelTextUnit81.PasswordChar = '\0';
            this.dtgLabelTextUnit81.ReadOnly = false;
            this.dtgLabelTextUnit81.RegisterStatusText = false;
            this.dtgLabelTextUnit81.RegisterStatusUnit = false;
            this.dtgLabelTextUnit81.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dtgLabelTextUnit81.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.None;
            this.dtgLabelTextUnit81.SetPrecision = 2;
            this.dtgLabelTextUnit81.ShowIcon = true;
            this.dtgLabelTextUnit81.Size = new System.Drawing.Size(333, 20);
            this.dtgLabelTextUnit81.SuppressResize = true;
            this.dtgLabelTextUnit81.TabIndex = 8;
            this.dtgLabelTextUnit81.Tag = "1";
            this.dtgLabelTextUnit81.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.dtgLabelTextUnit81.TextWidth = 160;
            this.dtgLabelTextUnit81.ToolTipIcon = null;
            this.dtgLabelTextUnit81.ToolTipText = "";
            this.dtgLabelTextUnit81.UnitTextId = "%";
            this.dtgLabelTextUnit81.UseSystemPasswordChar = false;
            this.dtgLabelTextUnit81.VisibleLabel = true;
            this.dtgLabelTextUnit81.VisibleUnit = true;
            this.dtgLabelTextUnit81.WidthLabel = 115;
            this.dtgLabelTextUnit81.WidthUnit = 20;
            this.dtgLabelTextUnit81.WordWrap = true;
            // 
            // dtgLblCmbUnit21
            // 
            this.dtgLblCmbUnit21.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLblCmbUnit21.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLblCmbUnit21.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.dtgLblCmbUnit21.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.dtgLblCmbUnit21.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgLblCmbUnit21.CaptionLabel = "Channel";
            this.dtgLblCmbUnit21.CaptionUnit = null;
            this.dtgLblCmbUnit21.ComboWidth = 196;
            this.dtgLblCmbUnit21.CycleTimeCombo = ((short)(0));
            this.dtgLblCmbUnit21.DataSource = null;
            this.dtgLblCmbUnit21.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.dtgLblCmbUnit21.DropDownHeight = 106;
            this.dtgLblCmbUnit21.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dtgLblCmbUnit21.DropDownWidth = 100;
            this.dtgLblCmbUnit21.Editable = true;
            this.dtgLblCmbUnit21.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.dtgLblCmbUnit21.FormatInfo = null;
            this.dtgLblCmbUnit21.FormattingEnabled = true;
            this.dtgLblCmbUnit21.IntegralHeight = true;
            this.dtgLblCmbUnit21.ItemHeight = 13;
            this.dtgLblCmbUnit21.LabelTextId = "DTM_PARAM_CHANNEL";
            this.dtgLblCmbUnit21.LeftCombo = 145;
            this.dtgLblCmbUnit21.LeftLabel = 0;
            this.dtgLblCmbUnit21.LeftUnit = 347;
            this.dtgLblCmbUnit21.Location = new System.Drawing.Point(404, 19);
            this.dtgLblCmbUnit21.MaxDropDownItems = 8;
            this.dtgLblCmbUnit21.MaxLength = 0;
            this.dtgLblCmbUnit21.Name = "dtgLblCmbUnit21";
            this.dtgLblCmbUnit21.ObjectNameCombo = "CHANNEL8";
            this.dtgLblCmbUnit21.ObjectNameUnit = "";
            this.dtgLblCmbUnit21.RegisterStatusCombo = false;
            this.dtgLblCmbUnit21.RegisterStatusUnit = false;
            this.dtgLblCmbUnit21.SelectedIndex = -1;
            this.dtgLblCmbUnit21.SelectedItem = null;
            this.dtgLblCmbUnit21.SelectedValue = null;
            this.dtgLblCmbUnit21.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.None;
            this.dtgLblCmbUnit21.ShowIcon = true;
            this.dtgLblCmbUnit21.Size = new System.Drawing.Size(363, 21);
            this.dtgLblCmbUnit21.Sorted = false;
            this.dtgLblCmbUnit21.SuppressResize = true;
            this.dtgLblCmbUnit21.TabIndex = 14;
            this.dtgLblCmbUnit21.Tag = "1";
            this.dtgLblCmbUnit21.ToolTipIcon = null;
            this.dtgLblCmbUnit21.ToolTipText = "";
            this.dtgLblCmbUnit21.UnitTextId = "";
            this.dtgLblCmbUnit21.VisibleLabel = true;
            this.dtgLblCmbUnit21.VisibleUnit = true;
            this.dtgLblCmbUnit21.WidthLabel = 115;
            this.dtgLblCmbUnit21.WidthUnit = 15;
            // 
            // dtgLabelTextUnit82
            // 
            this.dtgLabelTextUnit82.AcceptsReturn = false;
            this.dtgLabelTextUnit82.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLabelTextUnit82.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLabelTextUnit82.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.dtgLabelTextUnit82.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.dtgLabelTextUnit82.AutoSize = true;
            this.dtgLabelTextUnit82.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgLabelTextUnit82.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dtgLabelTextUnit82.CaptionLabel = "Filter Time Const:";
            this.dtgLabelTextUnit82.CaptionUnit = "s";
            this.dtgLabelTextUnit82.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.dtgLabelTextUnit82.CycleTimeText = ((short)(0));
            this.dtgLabelTextUnit82.CycleTimeUnit = ((short)(0));
            this.dtgLabelTextUnit82.HideSelection = true;
            this.dtgLabelTextUnit82.LabelTextId = "DTM_PARAM_FILTERTIMECONST";
            this.dtgLabelTextUnit82.LeftLabel = 0;
            this.dtgLabelTextUnit82.LeftText = 145;
            this.dtgLabelTextUnit82.LeftUnit = 311;
            this.dtgLabelTextUnit82.Lines = new string[0];
            this.dtgLabelTextUnit82.Location = new System.Drawing.Point(404, 46);
            this.dtgLabelTextUnit82.MaxLength = 32767;
            this.dtgLabelTextUnit82.MaxLimt = "";
            this.dtgLabelTextUnit82.MinLimt = "";
            this.dtgLabelTextUnit82.Multiline = false;
            this.dtgLabelTextUnit82.Name = "dtgLabelTextUnit82";
            this.dtgLabelTextUnit82.ObjectNameDispVal = "";
            this.dtgLabelTextUnit82.ObjectNameText = "PV_FTIME8";
            this.dtgLabelTextUnit82.ObjectNameUnit = "";
            this.dtgLabelTextUnit82.PasswordChar = '\0';
            this.dtgLabelTextUnit82.ReadOnly = false;
            this.dtgLabelTextUnit82.RegisterStatusText = false;
            this.dtgLabelTextUnit82.RegisterStatusUnit = false;
            this.dtgLabelTextUnit82.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dtgLabelTextUnit82.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.None;
            this.dtgLabelTextUnit82.SetPrecision = 2;
            this.dtgLabelTextUnit82.ShowIcon = true;
            this.dtgLabelTextUnit82.Size = new System.Drawing.Size(331, 20);
            this.dtgLabelTextUnit82.SuppressResize = true;
            this.dtgLabelTextUnit82.TabIndex = 9;
            this.dtgLabelTextUnit82.Tag = "1";
            this.dtgLabelTextUnit82.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.dtgLabelTextUnit82.TextWidth = 160;
            this.dtgLabelTextUnit82.ToolTipIcon = null;
            this.dtgLabelTextUnit82.ToolTipText = "";
            this.dtgLabelTextUnit82.UnitTextId = "s";
            this.dtgLabelTextUnit82.UseSystemPasswordChar = false;
            this.dtgLabelTextUnit82.VisibleLabel = true;
            this.dtgLabelTextUnit82.VisibleUnit = true;
            this.dtgLabelTextUnit82.WidthLabel = 115;
            this.dtgLabelTextUnit82.WidthUnit = 20;
            this.dtgLabelTextUnit82.WordWrap = true;
            // 
            // dtgLabelTextUnit83
            // 
            this.dtgLabelTextUnit83.AcceptsReturn = false;
            this.dtgLabelTextUnit83.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLabelTextUnit83.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLabelTextUnit83.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.dtgLabelTextUnit83.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.dtgLabelTextUnit83.AutoSize = true;
            this.dtgLabelTextUnit83.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgLabelTextUnit83.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dtgLabelTextUnit83.CaptionLabel = "Tag";
            this.dtgLabelTextUnit83.CaptionUnit = "";
            this.dtgLabelTextUnit83.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.dtgLabelTextUnit83.CycleTimeText = ((short)(0));
            this.dtgLabelTextUnit83.CycleTimeUnit = ((short)(0));
            this.dtgLabelTextUnit83.HideSelection = true;
            this.dtgLabelTextUnit83.LabelTextId = "DTM_PARAM_TAG";
            this.dtgLabelTextUnit83.LeftLabel = 0;
            this.dtgLabelTextUnit83.LeftText = 145;
            this.dtgLabelTextUnit83.LeftUnit = 311;
            this.dtgLabelTextUnit83.Lines = new string[0];
            this.dtgLabelTextUnit83.Location = new System.Drawing.Point(17, 45);
            this.dtgLabelTextUnit83.MaxLength = 32767;
            this.dtgLabelTextUnit83.MaxLimt = "";
            this.dtgLabelTextUnit83.MinLimt = "";
            this.dtgLabelTextUnit83.Multiline = false;
            this.dtgLabelTextUnit83.Name = "dtgLabelTextUnit83";
            this.dtgLabelTextUnit83.ObjectNameDispVal = "";
            this.dtgLabelTextUnit83.ObjectNameText = "TAG_DESC8";
            this.dtgLabelTextUnit83.ObjectNameUnit = "";
            this.dtgLabelTextUnit83.PasswordChar = '\0';
            this.dtgLabelTextUnit83.ReadOnly = false;
            this.dtgLabelTextUnit83.RegisterStatusText = false;
            this.dtgLabelTextUnit83.RegisterStatusUnit = false;
            this.dtgLabelTextUnit83.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dtgLabelTextUnit83.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.None;
            this.dtgLabelTextUnit83.SetPrecision = 2;
            this.dtgLabelTextUnit83.ShowIcon = true;
            this.dtgLabelTextUnit83.Size = new System.Drawing.Size(333, 20);
            this.dtgLabelTextUnit83.SuppressResize = true;
            this.dtgLabelTextUnit83.TabIndex = 8;
            this.dtgLabelTextUnit83.Tag = "1";
            this.dtgLabelTextUnit83.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.dtgLabelTextUnit83.TextWidth = 160;
            this.dtgLabelTextUnit83.ToolTipIcon = null;
            this.dtgLabelTextUnit83.ToolTipText = "";
            this.dtgLabelTextUnit83.UnitTextId = "";
            this.dtgLabelTextUnit83.UseSystemPasswordChar = false;
            this.dtgLabelTextUnit83.VisibleLabel = true;
            this.dtgLabelTextUnit83.VisibleUnit = true;
            this.dtgLabelTextUnit83.WidthLabel = 115;
            this.dtgLabelTextUnit83.WidthUnit = 20;
            this.dtgLabelTextUnit83.WordWrap = true;
            // 
            // dtgLabelTextUnit84
            // 
            this.dtgLabelTextUnit84.AcceptsReturn = false;
            this.dtgLabelTextUnit84.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLabelTextUnit84.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLabelTextUnit84.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.dtgLabelTextUnit84.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.dtgLabelTextUnit84.AutoSize = true;
            this.dtgLabelTextUnit84.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgLabelTextUnit84.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dtgLabelTextUnit84.CaptionLabel = "Static Revision No.";
            this.dtgLabelTextUnit84.CaptionUnit = "";
            this.dtgLabelTextUnit84.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.dtgLabelTextUnit84.CycleTimeText = ((short)(0));
            this.dtgLabelTextUnit84.CycleTimeUnit = ((short)(0));
            this.dtgLabelTextUnit84.HideSelection = true;
            this.dtgLabelTextUnit84.LabelTextId = "DTM_PARAM_STATICREVISIONNO";
            this.dtgLabelTextUnit84.LeftLabel = 0;
            this.dtgLabelTextUnit84.LeftText = 145;
            this.dtgLabelTextUnit84.LeftUnit = 311;
            this.dtgLabelTextUnit84.Lines = new string[0];
            this.dtgLabelTextUnit84.Location = new System.Drawing.Point(17, 19);
            this.dtgLabelTextUnit84.MaxLength = 32767;
            this.dtgLabelTextUnit84.MaxLimt = "";
            this.dtgLabelTextUnit84.MinLimt = "";
            this.dtgLabelTextUnit84.Multiline = false;
            this.dtgLabelTextUnit84.Name = "dtgLabelTextUnit84";
            this.dtgLabelTextUnit84.ObjectNameDispVal = "";
            this.dtgLabelTextUnit84.ObjectNameText = "ST_REV8";
            this.dtgLabelTextUnit84.ObjectNameUnit = "";
            this.dtgLabelTextUnit84.PasswordChar = '\0';
            this.dtgLabelTextUnit84.ReadOnly = false;
            this.dtgLabelTextUnit84.RegisterStatusText = false;
            this.dtgLabelTextUnit84.RegisterStatusUnit = false;
            this.dtgLabelTextUnit84.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dtgLabelTextUnit84.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.None;
            this.dtgLabelTextUnit84.SetPrecision = 2;
            this.dtgLabelTextUnit84.ShowIcon = true;
            this.dtgLabelTextUnit84.Size = new System.Drawing.Size(333, 20);
            this.dtgLabelTextUnit84.SuppressResize = true;
            this.dtgLabelTextUnit84.TabIndex = 7;
            this.dtgLabelTextUnit84.Tag = "1";
            this.dtgLabelTextUnit84.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.dtgLabelTextUnit84.TextWidth = 160;
            this.dtgLabelTextUnit84.ToolTipIcon = null;
            this.dtgLabelTextUnit84.ToolTipText = "";
            this.dtgLabelTextUnit84.UnitTextId = "";
            this.dtgLabelTextUnit84.UseSystemPasswordChar = false;
            this.dtgLabelTextUnit84.VisibleLabel = true;
            this.dtgLabelTextUnit84.VisibleUnit = true;
            this.dtgLabelTextUnit84.WidthLabel = 115;
            this.dtgLabelTextUnit84.WidthUnit = 20;
            this.dtgLabelTextUnit84.WordWrap = true;
            // 
            // grpTotalizerBlock3
            // 
            this.grpTotalizerBlock3.Controls.Add(this.groupBox26);
            this.grpTotalizerBlock3.Controls.Add(this.groupBox50);
            this.grpTotalizerBlock3.Controls.Add(this.dtgLblCmbUnit54);
            this.grpTotalizerBlock3.Controls.Add(this.dtgLblCmbUnit55);
            this.grpTotalizerBlock3.Controls.Add(this.dtgLblCmbUnit56);
            this.grpTotalizerBlock3.Controls.Add(this.dtgLblCmbUnit57);
            this.grpTotalizerBlock3.Controls.Add(this.dtgLabelTextUnit125);
            this.grpTotalizerBlock3.Controls.Add(this.dtgLabelTextUnit126);
            this.grpTotalizerBlock3.Controls.Add(this.dtgLabelTextUnit127);
            this.grpTotalizerBlock3.Location = new System.Drawing.Point(8, 66);
            this.grpTotalizerBlock3.Margin = new System.Windows.Forms.Padding(2);
            this.grpTotalizerBlock3.Name = "grpTotalizerBlock3";
            this.grpTotalizerBlock3.Padding = new System.Windows.Forms.Padding(2);
            this.grpTotalizerBlock3.Size = new System.Drawing.Size(850, 365);
            this.grpTotalizerBlock3.TabIndex = 38;
            this.grpTotalizerBlock3.TabStop = false;
            this.grpTotalizerBlock3.Text = "Totalizer Block 3";
            // 
            // groupBox26
            // 
            this.groupBox26.Controls.Add(this.cboActualMode11);
            this.groupBox26.Controls.Add(this.cboManualMode11);
            this.groupBox26.Controls.Add(this.cboTargetMode11);
            this.groupBox26.Location = new System.Drawing.Point(14, 142);
            this.groupBox26.Name = "groupBox26";
            this.groupBox26.Size = new System.Drawing.Size(775, 70);
            this.groupBox26.TabIndex = 30;
            this.groupBox26.TabStop = false;
            this.groupBox26.Text = "Mode";
            // 
            // cboActualMode11
            // 
            this.cboActualMode11.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboActualMode11.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboActualMode11.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cboActualMode11.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cboActualMode11.BackColorControl = System.Drawing.SystemColors.Window;
            this.cboActualMode11.CaptionLabel = "Actual Mode:";
            this.cboActualMode11.CaptionUnit = null;
            this.cboActualMode11.ComboWidth = 196;
            this.cboActualMode11.CycleTimeCombo = ((short)(10));
            this.cboActualMode11.DataSource = null;
            this.cboActualMode11.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboActualMode11.DropDownHeight = 106;
            this.cboActualMode11.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboActualMode11.DropDownWidth = 100;
            this.cboActualMode11.Editable = true;
            this.cboActualMode11.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cboActualMode11.FormatInfo = null;
            this.cboActualMode11.FormattingEnabled = true;
            this.cboActualMode11.IntegralHeight = true;
            this.cboActualMode11.ItemHeight = 13;
            this.cboActualMode11.LabelTextId = "Actual Mode:";
            this.cboActualMode11.LeftCombo = 145;
            this.cboActualMode11.LeftLabel = 0;
            this.cboActualMode11.LeftUnit = 347;
            this.cboActualMode11.Location = new System.Drawing.Point(393, 15);
            this.cboActualMode11.MaxDropDownItems = 8;
            this.cboActualMode11.MaxLength = 0;
            this.cboActualMode11.Name = "cboActualMode11";
            this.cboActualMode11.ObjectNameCombo = "AI11.MODE_BLK.Actual_TEMP";
            this.cboActualMode11.ObjectNameUnit = "";
            this.cboActualMode11.RegisterStatusCombo = false;
            this.cboActualMode11.RegisterStatusUnit = false;
            this.cboActualMode11.SelectedIndex = -1;
            this.cboActualMode11.SelectedItem = null;
            this.cboActualMode11.SelectedValue = null;
            this.cboActualMode11.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.None;
            this.cboActualMode11.ShowIcon = true;
            this.cboActualMode11.Size = new System.Drawing.Size(363, 21);
            this.cboActualMode11.Sorted = false;
            this.cboActualMode11.SuppressResize = true;
            this.cboActualMode11.TabIndex = 18;
            this.cboActualMode11.Tag = "1";
            this.cboActualMode11.ToolTipIcon = null;
            this.cboActualMode11.ToolTipText = "";
            this.cboActualMode11.UnitTextId = "";
            this.cboActualMode11.VisibleLabel = true;
            this.cboActualMode11.VisibleUnit = true;
            this.cboActualMode11.WidthLabel = 115;
            this.cboActualMode11.WidthUnit = 15;
            // 
            // cboManualMode11
            // 
            this.cboManualMode11.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboManualMode11.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboManualMode11.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cboManualMode11.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cboManualMode11.BackColorControl = System.Drawing.SystemColors.Window;
            this.cboManualMode11.CaptionLabel = "Normal Mode:";
            this.cboManualMode11.CaptionUnit = null;
            this.cboManualMode11.ComboWidth = 196;
            this.cboManualMode11.CycleTimeCombo = ((short)(0));
            this.cboManualMode11.DataSource = null;
            this.cboManualMode11.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboManualMode11.DropDownHeight = 106;
            this.cboManualMode11.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboManualMode11.DropDownWidth = 100;
            this.cboManualMode11.Editable = true;
            this.cboManualMode11.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cboManualMode11.FormatInfo = null;
            this.cboManualMode11.FormattingEnabled = true;
            this.cboManualMode11.IntegralHeight = true;
            this.cboManualMode11.ItemHeight = 13;
            this.cboManualMode11.LabelTextId = "Normal Mode:";
            this.cboManualMode11.LeftCombo = 145;
            this.cboManualMode11.LeftLabel = 0;
            this.cboManualMode11.LeftUnit = 347;
            this.cboManualMode11.Location = new System.Drawing.Point(6, 41);
            this.cboManualMode11.MaxDropDownItems = 8;
            this.cboManualMode11.MaxLength = 0;
            this.cboManualMode11.Name = "cboManualMode11";
            this.cboManualMode11.ObjectNameCombo = "AI11.MODE_BLK.Normal";
            this.cboManualMode11.ObjectNameUnit = "";
            this.cboManualMode11.RegisterStatusCombo = false;
            this.cboManualMode11.RegisterStatusUnit = false;
            this.cboManualMode11.SelectedIndex = -1;
            this.cboManualMode11.SelectedItem = null;
            this.cboManualMode11.SelectedValue = null;
            this.cboManualMode11.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.None;
            this.cboManualMode11.ShowIcon = true;
            this.cboManualMode11.Size = new System.Drawing.Size(363, 21);
            this.cboManualMode11.Sorted = false;
            this.cboManualMode11.SuppressResize = true;
            this.cboManualMode11.TabIndex = 17;
            this.cboManualMode11.Tag = "1";
            this.cboManualMode11.ToolTipIcon = null;
            this.cboManualMode11.ToolTipText = "";
            this.cboManualMode11.UnitTextId = "";
            this.cboManualMode11.VisibleLabel = true;
            this.cboManualMode11.VisibleUnit = true;
            this.cboManualMode11.WidthLabel = 115;
            this.cboManualMode11.WidthUnit = 15;
            // 
            // cboTargetMode11
            // 
            this.cboTargetMode11.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboTargetMode11.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboTargetMode11.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cboTargetMode11.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cboTargetMode11.BackColorControl = System.Drawing.SystemColors.Window;
            this.cboTargetMode11.CaptionLabel = "Target Mode:";
            this.cboTargetMode11.CaptionUnit = null;
            this.cboTargetMode11.ComboWidth = 196;
            this.cboTargetMode11.CycleTimeCombo = ((short)(0));
            this.cboTargetMode11.DataSource = null;
            this.cboTargetMode11.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboTargetMode11.DropDownHeight = 106;
            this.cboTargetMode11.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTargetMode11.DropDownWidth = 100;
            this.cboTargetMode11.Editable = true;
            this.cboTargetMode11.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cboTargetMode11.FormatInfo = null;
            this.cboTargetMode11.FormattingEnabled = true;
            this.cboTargetMode11.IntegralHeight = true;
            this.cboTargetMode11.ItemHeight = 13;
            this.cboTargetMode11.LabelTextId = "Target Mode:";
            this.cboTargetMode11.LeftCombo = 145;
            this.cboTargetMode11.LeftLabel = 0;
            this.cboTargetMode11.LeftUnit = 347;
            this.cboTargetMode11.Location = new System.Drawing.Point(5, 14);
            this.cboTargetMode11.MaxDropDownItems = 8;
            this.cboTargetMode11.MaxLength = 0;
            this.cboTargetMode11.Name = "cboTargetMode11";
            this.cboTargetMode11.ObjectNameCombo = "AI11.PARAMATERIZE_TARGET_MODE";
            this.cboTargetMode11.ObjectNameUnit = "";
            this.cboTargetMode11.RegisterStatusCombo = false;
            this.cboTargetMode11.RegisterStatusUnit = false;
            this.cboTargetMode11.SelectedIndex = -1;
            this.cboTargetMode11.SelectedItem = null;
            this.cboTargetMode11.SelectedValue = null;
            this.cboTargetMode11.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.None;
            this.cboTargetMode11.ShowIcon = true;
            this.cboTargetMode11.Size = new System.Drawing.Size(363, 21);
            this.cboTargetMode11.Sorted = false;
            this.cboTargetMode11.SuppressResize = true;
            this.cboTargetMode11.TabIndex = 16;
            this.cboTargetMode11.Tag = "1";
            this.cboTargetMode11.ToolTipIcon = null;
            this.cboTargetMode11.ToolTipText = "";
            this.cboTargetMode11.UnitTextId = "";
            this.cboTargetMode11.VisibleLabel = true;
            this.cboTargetMode11.VisibleUnit = true;
            this.cboTargetMode11.WidthLabel = 115;
            this.cboTargetMode11.WidthUnit = 15;
            // 
            // groupBox50
            // 
            this.groupBox50.Controls.Add(this.dtgLabelTextUnit120);
            this.groupBox50.Controls.Add(this.dtgLabelTextUnit121);
            this.groupBox50.Controls.Add(this.dtgLabelTextUnit122);
            this.groupBox50.Controls.Add(this.dtgLabelTextUnit123);
            this.groupBox50.Controls.Add(this.dtgLabelTextUnit124);
            this.groupBox50.Location = new System.Drawing.Point(14, 229);
            this.groupBox50.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox50.Name = "groupBox50";
            this.groupBox50.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox50.Size = new System.Drawing.Size(832, 121);
            this.groupBox50.TabIndex = 23;
            this.groupBox50.TabStop = false;
            this.groupBox50.Text = "Output Limits";
            // 
            // dtgLabelTextUnit120
            // 
            this.dtgLabelTextUnit120.AcceptsReturn = false;
            this.dtgLabelTextUnit120.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLabelTextUnit120.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLabelTextUnit120.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.dtgLabelTextUnit120.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.dtgLabelTextUnit120.AutoSize = true;
            this.dtgLabelTextUnit120.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgLabelTextUnit120.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dtgLabelTextUnit120.CaptionLabel = "Limit Hysteresis:";
            this.dtgLabelTextUnit120.CaptionUnit = "kg";
            this.dtgLabelTextUnit120.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
        }


        #endregion


        #endregion
    }
}
