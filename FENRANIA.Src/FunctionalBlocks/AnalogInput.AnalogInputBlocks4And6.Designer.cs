using DRAVEVIO.DTM500.Library;

namespace FENRANIA.Src.FunctionalBlocks
{
	public sealed partial class AnalogInput : System.Windows.Forms.UserControl, IView, IResource
	{
        private void InitializeComponentPart24()
        {
            this.dtgLblCmbUnit9.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.None;
            this.dtgLblCmbUnit9.ShowIcon = true;

            this.dtgLblCmbUnit9.Size = new System.Drawing.Size(363, 21);

            this.dtgLblCmbUnit9.Sorted = false;
            this.dtgLblCmbUnit9.SuppressResize = true;
            this.dtgLblCmbUnit9.TabIndex = 14;
            this.dtgLblCmbUnit9.Tag = "1";


            this.dtgLblCmbUnit9.ToolTipIcon = null;
            this.dtgLblCmbUnit9.ToolTipText = "";
            this.dtgLblCmbUnit9.UnitTextId = "";



            this.dtgLblCmbUnit9.VisibleLabel = true;
            this.dtgLblCmbUnit9.VisibleUnit = true;
            this.dtgLblCmbUnit9.WidthLabel = 115;
            this.dtgLblCmbUnit9.WidthUnit = 15;




            this.dtgLabelTextUnit34.AcceptsReturn = false;

            this.dtgLabelTextUnit34.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;

            this.dtgLabelTextUnit34.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLabelTextUnit34.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.dtgLabelTextUnit34.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.dtgLabelTextUnit34.AutoSize = true;

            this.dtgLabelTextUnit34.BackColorControl = System.Drawing.SystemColors.Window;

            this.dtgLabelTextUnit34.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;

            this.dtgLabelTextUnit34.CaptionLabel = "Filter Time Const:";

            this.dtgLabelTextUnit34.CaptionUnit = "s";

            this.dtgLabelTextUnit34.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.dtgLabelTextUnit34.CycleTimeText = 0;
            this.dtgLabelTextUnit34.CycleTimeUnit = 0;
            this.dtgLabelTextUnit34.HideSelection = true;

            this.dtgLabelTextUnit34.LabelTextId = "DTM_PARAM_FILTERTIMECONST";

            this.dtgLabelTextUnit34.LeftLabel = 0;
            this.dtgLabelTextUnit34.LeftText = 145;
            this.dtgLabelTextUnit34.LeftUnit = 311;
            this.dtgLabelTextUnit34.Lines = new string[0];

            this.dtgLabelTextUnit34.Location = new System.Drawing.Point(405, 45);

            this.dtgLabelTextUnit34.MaxLength = 32767;

            this.dtgLabelTextUnit34.MaxLimt = "";
            this.dtgLabelTextUnit34.MinLimt = "";

            this.dtgLabelTextUnit34.Multiline = false;

            this.dtgLabelTextUnit34.Name = "dtgLabelTextUnit34";

            this.dtgLabelTextUnit34.ObjectNameDispVal = "";
            this.dtgLabelTextUnit34.ObjectNameText = "PV_FTIME4";
            this.dtgLabelTextUnit34.ObjectNameUnit = "";

            this.dtgLabelTextUnit34.PasswordChar = '\0';
            this.dtgLabelTextUnit34.ReadOnly = false;
            this.dtgLabelTextUnit34.RegisterStatusText = false;
            this.dtgLabelTextUnit34.RegisterStatusUnit = false;
            this.dtgLabelTextUnit34.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dtgLabelTextUnit34.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.None;
            this.dtgLabelTextUnit34.SetPrecision = 2;
            this.dtgLabelTextUnit34.ShowIcon = true;
            this.dtgLabelTextUnit34.Size = new System.Drawing.Size(332, 20);
            this.dtgLabelTextUnit34.SuppressResize = true;
            this.dtgLabelTextUnit34.TabIndex = 9;
            this.dtgLabelTextUnit34.Tag = "1";
            this.dtgLabelTextUnit34.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.dtgLabelTextUnit34.TextWidth = 160;
            this.dtgLabelTextUnit34.ToolTipIcon = null;
            this.dtgLabelTextUnit34.ToolTipText = "";
            this.dtgLabelTextUnit34.UnitTextId = "s";
            this.dtgLabelTextUnit34.UseSystemPasswordChar = false;
            this.dtgLabelTextUnit34.VisibleLabel = true;
            this.dtgLabelTextUnit34.VisibleUnit = true;
            this.dtgLabelTextUnit34.WidthLabel = 115;
            this.dtgLabelTextUnit34.WidthUnit = 20;
            this.dtgLabelTextUnit34.WordWrap = true;



            this.dtgLabelTextUnit35.AcceptsReturn = false;

            this.dtgLabelTextUnit35.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;

            this.dtgLabelTextUnit35.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLabelTextUnit35.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.dtgLabelTextUnit35.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.dtgLabelTextUnit35.AutoSize = true;

            this.dtgLabelTextUnit35.BackColorControl = System.Drawing.SystemColors.Window;

            this.dtgLabelTextUnit35.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;

            this.dtgLabelTextUnit35.CaptionLabel = "Tag";

            this.dtgLabelTextUnit35.CaptionUnit = "";

            this.dtgLabelTextUnit35.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.dtgLabelTextUnit35.CycleTimeText = 0;
            this.dtgLabelTextUnit35.CycleTimeUnit = 0;
            this.dtgLabelTextUnit35.HideSelection = true;

            this.dtgLabelTextUnit35.LabelTextId = "DTM_PARAM_TAG";

            this.dtgLabelTextUnit35.LeftLabel = 0;
            this.dtgLabelTextUnit35.LeftText = 145;
            this.dtgLabelTextUnit35.LeftUnit = 311;
            this.dtgLabelTextUnit35.Lines = new string[0];

            this.dtgLabelTextUnit35.Location = new System.Drawing.Point(18, 45);

            this.dtgLabelTextUnit35.MaxLength = 32767;

            this.dtgLabelTextUnit35.MaxLimt = "";
            this.dtgLabelTextUnit35.MinLimt = "";

            this.dtgLabelTextUnit35.Multiline = false;

            this.dtgLabelTextUnit35.Name = "dtgLabelTextUnit35";

            this.dtgLabelTextUnit35.ObjectNameDispVal = "";
            this.dtgLabelTextUnit35.ObjectNameText = "TAG_DESC4";
            this.dtgLabelTextUnit35.ObjectNameUnit = "";

            this.dtgLabelTextUnit35.PasswordChar = '\0';
            this.dtgLabelTextUnit35.ReadOnly = false;
            this.dtgLabelTextUnit35.RegisterStatusText = false;
            this.dtgLabelTextUnit35.RegisterStatusUnit = false;
            this.dtgLabelTextUnit35.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dtgLabelTextUnit35.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.None;
            this.dtgLabelTextUnit35.SetPrecision = 2;
            this.dtgLabelTextUnit35.ShowIcon = true;
            this.dtgLabelTextUnit35.Size = new System.Drawing.Size(331, 20);
            this.dtgLabelTextUnit35.SuppressResize = true;
            this.dtgLabelTextUnit35.TabIndex = 8;
            this.dtgLabelTextUnit35.Tag = "1";
            this.dtgLabelTextUnit35.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.dtgLabelTextUnit35.TextWidth = 160;
            this.dtgLabelTextUnit35.ToolTipIcon = null;
            this.dtgLabelTextUnit35.ToolTipText = "";
            this.dtgLabelTextUnit35.UnitTextId = "";
            this.dtgLabelTextUnit35.UseSystemPasswordChar = false;
            this.dtgLabelTextUnit35.VisibleLabel = true;
            this.dtgLabelTextUnit35.VisibleUnit = true;
            this.dtgLabelTextUnit35.WidthLabel = 115;
            this.dtgLabelTextUnit35.WidthUnit = 20;
            this.dtgLabelTextUnit35.WordWrap = true;



            this.dtgLabelTextUnit36.AcceptsReturn = false;

            this.dtgLabelTextUnit36.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;

            this.dtgLabelTextUnit36.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLabelTextUnit36.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.dtgLabelTextUnit36.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.dtgLabelTextUnit36.AutoSize = true;

            this.dtgLabelTextUnit36.BackColorControl = System.Drawing.SystemColors.Window;

            this.dtgLabelTextUnit36.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;

            this.dtgLabelTextUnit36.CaptionLabel = "Static Revision No.";

            this.dtgLabelTextUnit36.CaptionUnit = "";

            this.dtgLabelTextUnit36.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.dtgLabelTextUnit36.CycleTimeText = 0;
            this.dtgLabelTextUnit36.CycleTimeUnit = 0;
            this.dtgLabelTextUnit36.HideSelection = true;

            this.dtgLabelTextUnit36.LabelTextId = "DTM_PARAM_STATICREVISIONNO";

            this.dtgLabelTextUnit36.LeftLabel = 0;
            this.dtgLabelTextUnit36.LeftText = 145;
            this.dtgLabelTextUnit36.LeftUnit = 311;
            this.dtgLabelTextUnit36.Lines = new string[0];

            this.dtgLabelTextUnit36.Location = new System.Drawing.Point(18, 19);

            this.dtgLabelTextUnit36.MaxLength = 32767;

            this.dtgLabelTextUnit36.MaxLimt = "";
            this.dtgLabelTextUnit36.MinLimt = "";

            this.dtgLabelTextUnit36.Multiline = false;

            this.dtgLabelTextUnit36.Name = "dtgLabelTextUnit36";

            this.dtgLabelTextUnit36.ObjectNameDispVal = "";
            this.dtgLabelTextUnit36.ObjectNameText = "ST_REV4";
            this.dtgLabelTextUnit36.ObjectNameUnit = "";

            this.dtgLabelTextUnit36.PasswordChar = '\0';
            this.dtgLabelTextUnit36.ReadOnly = false;
            this.dtgLabelTextUnit36.RegisterStatusText = false;
            this.dtgLabelTextUnit36.RegisterStatusUnit = false;
            this.dtgLabelTextUnit36.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dtgLabelTextUnit36.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.None;
            this.dtgLabelTextUnit36.SetPrecision = 2;
            this.dtgLabelTextUnit36.ShowIcon = true;
            this.dtgLabelTextUnit36.Size = new System.Drawing.Size(331, 20);
            this.dtgLabelTextUnit36.SuppressResize = true;
            this.dtgLabelTextUnit36.TabIndex = 7;
            this.dtgLabelTextUnit36.Tag = "1";
            this.dtgLabelTextUnit36.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.dtgLabelTextUnit36.TextWidth = 160;
            this.dtgLabelTextUnit36.ToolTipIcon = null;
            this.dtgLabelTextUnit36.ToolTipText = "";
            this.dtgLabelTextUnit36.UnitTextId = "";
            this.dtgLabelTextUnit36.UseSystemPasswordChar = false;
            this.dtgLabelTextUnit36.VisibleLabel = true;
            this.dtgLabelTextUnit36.VisibleUnit = true;
            this.dtgLabelTextUnit36.WidthLabel = 115;
            this.dtgLabelTextUnit36.WidthUnit = 20;
            this.dtgLabelTextUnit36.WordWrap = true;


            this.grpAnalogInput6.Controls.Add(this.grpMode6);
            this.grpAnalogInput6.Controls.Add(this.groupBox53);
            this.grpAnalogInput6.Controls.Add(this.groupBox22);
            this.grpAnalogInput6.Controls.Add(this.groupBox23);
            this.grpAnalogInput6.Controls.Add(this.groupBox24);
            this.grpAnalogInput6.Controls.Add(this.dtgLblCmbUnit15);
            this.grpAnalogInput6.Controls.Add(this.dtgLabelTextUnit58);
            this.grpAnalogInput6.Controls.Add(this.dtgLabelTextUnit59);
            this.grpAnalogInput6.Controls.Add(this.dtgLabelTextUnit60);
            this.grpAnalogInput6.Location = new System.Drawing.Point(8, 66);
            this.grpAnalogInput6.Name = "grpAnalogInput6";
            this.grpAnalogInput6.Size = new System.Drawing.Size(800, 547);

            this.grpAnalogInput6.TabIndex = 27;
            this.grpAnalogInput6.TabStop = false;
            this.grpAnalogInput6.Text = "Analog Input Block 6";

            this.grpMode6.Controls.Add(this.cboActualMode6);
            this.grpMode6.Controls.Add(this.cboManualMode6);
            this.grpMode6.Controls.Add(this.cbotargetMode6);
            this.grpMode6.Location = new System.Drawing.Point(13, 68);
            this.grpMode6.Name = "grpMode6";
            this.grpMode6.Size = new System.Drawing.Size(775, 70);
            this.grpMode6.TabIndex = 31;
            this.grpMode6.TabStop = false;
            this.grpMode6.Text = "Mode";


            this.cboActualMode6.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;

            this.cboActualMode6.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboActualMode6.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cboActualMode6.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cboActualMode6.BackColorControl = System.Drawing.SystemColors.Window;

            this.cboActualMode6.CaptionLabel = "Actual Mode:";

            this.cboActualMode6.CaptionUnit = null;
            this.cboActualMode6.ComboWidth = 196;

            this.cboActualMode6.CycleTimeCombo = 10;

            this.cboActualMode6.DataSource = null;
            this.cboActualMode6.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboActualMode6.DropDownHeight = 106;
            this.cboActualMode6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboActualMode6.DropDownWidth = 100;
            this.cboActualMode6.Editable = true;
            this.cboActualMode6.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cboActualMode6.FormatInfo = null;
            this.cboActualMode6.FormattingEnabled = true;
            this.cboActualMode6.IntegralHeight = true;
            this.cboActualMode6.ItemHeight = 13;

            this.cboActualMode6.LabelTextId = "Actual Mode:";

            this.cboActualMode6.LeftCombo = 145;
            this.cboActualMode6.LeftLabel = 0;
            this.cboActualMode6.LeftUnit = 347;

            this.cboActualMode6.Location = new System.Drawing.Point(393, 15);

            this.cboActualMode6.MaxDropDownItems = 8;
            this.cboActualMode6.MaxLength = 0;

            this.cboActualMode6.Name = "cboActualMode6";

            this.cboActualMode6.ObjectNameCombo = "AI6.MODE_BLK.Actual_TEMP";
            this.cboActualMode6.ObjectNameUnit = "";

            this.cboActualMode6.RegisterStatusCombo = false;
            this.cboActualMode6.RegisterStatusUnit = false;
            this.cboActualMode6.SelectedIndex = -1;
            this.cboActualMode6.SelectedItem = null;
            this.cboActualMode6.SelectedValue = null;
            this.cboActualMode6.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.None;
            this.cboActualMode6.ShowIcon = true;

            this.cboActualMode6.Size = new System.Drawing.Size(363, 21);

            this.cboActualMode6.Sorted = false;
            this.cboActualMode6.SuppressResize = true;
            this.cboActualMode6.TabIndex = 18;
            this.cboActualMode6.Tag = "1";


            this.cboActualMode6.ToolTipIcon = null;
            this.cboActualMode6.ToolTipText = "";
            this.cboActualMode6.UnitTextId = "";



            this.cboActualMode6.VisibleLabel = true;
            this.cboActualMode6.VisibleUnit = true;
            this.cboActualMode6.WidthLabel = 115;
            this.cboActualMode6.WidthUnit = 15;





            this.cboManualMode6.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;

            this.cboManualMode6.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboManualMode6.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cboManualMode6.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cboManualMode6.BackColorControl = System.Drawing.SystemColors.Window;

            this.cboManualMode6.CaptionLabel = "Normal Mode:";

            this.cboManualMode6.CaptionUnit = null;
            this.cboManualMode6.ComboWidth = 196;

            this.cboManualMode6.CycleTimeCombo = 0;

            this.cboManualMode6.DataSource = null;
            this.cboManualMode6.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboManualMode6.DropDownHeight = 106;
            this.cboManualMode6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboManualMode6.DropDownWidth = 100;
            this.cboManualMode6.Editable = true;
            this.cboManualMode6.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cboManualMode6.FormatInfo = null;
            this.cboManualMode6.FormattingEnabled = true;
            this.cboManualMode6.IntegralHeight = true;
            this.cboManualMode6.ItemHeight = 13;

            this.cboManualMode6.LabelTextId = "Normal Mode:";

            this.cboManualMode6.LeftCombo = 145;
            this.cboManualMode6.LeftLabel = 0;
            this.cboManualMode6.LeftUnit = 347;

            this.cboManualMode6.Location = new System.Drawing.Point(6, 41);

            this.cboManualMode6.MaxDropDownItems = 8;
            this.cboManualMode6.MaxLength = 0;

            this.cboManualMode6.Name = "cboManualMode6";

            this.cboManualMode6.ObjectNameCombo = "AI6.MODE_BLK.Normal";
            this.cboManualMode6.ObjectNameUnit = "";

            this.cboManualMode6.RegisterStatusCombo = false;
            this.cboManualMode6.RegisterStatusUnit = false;
            this.cboManualMode6.SelectedIndex = -1;
            this.cboManualMode6.SelectedItem = null;
            this.cboManualMode6.SelectedValue = null;
            this.cboManualMode6.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.None;
            this.cboManualMode6.ShowIcon = true;

            this.cboManualMode6.Size = new System.Drawing.Size(363, 21);

            this.cboManualMode6.Sorted = false;
            this.cboManualMode6.SuppressResize = true;
            this.cboManualMode6.TabIndex = 17;
            this.cboManualMode6.Tag = "1";


            this.cboManualMode6.ToolTipIcon = null;
            this.cboManualMode6.ToolTipText = "";
            this.cboManualMode6.UnitTextId = "";



            this.cboManualMode6.VisibleLabel = true;
            this.cboManualMode6.VisibleUnit = true;
            this.cboManualMode6.WidthLabel = 115;
            this.cboManualMode6.WidthUnit = 15;





            this.cbotargetMode6.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;

            this.cbotargetMode6.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cbotargetMode6.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cbotargetMode6.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cbotargetMode6.BackColorControl = System.Drawing.SystemColors.Window;

            this.cbotargetMode6.CaptionLabel = "Target Mode:";

            this.cbotargetMode6.CaptionUnit = null;
            this.cbotargetMode6.ComboWidth = 196;

            this.cbotargetMode6.CycleTimeCombo = 0;

            this.cbotargetMode6.DataSource = null;
            this.cbotargetMode6.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cbotargetMode6.DropDownHeight = 106;
            this.cbotargetMode6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbotargetMode6.DropDownWidth = 100;
            this.cbotargetMode6.Editable = true;
            this.cbotargetMode6.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cbotargetMode6.FormatInfo = null;
            this.cbotargetMode6.FormattingEnabled = true;
            this.cbotargetMode6.IntegralHeight = true;
            this.cbotargetMode6.ItemHeight = 13;

            this.cbotargetMode6.LabelTextId = "Target Mode:";

            this.cbotargetMode6.LeftCombo = 145;
            this.cbotargetMode6.LeftLabel = 0;
            this.cbotargetMode6.LeftUnit = 347;

            this.cbotargetMode6.Location = new System.Drawing.Point(5, 14);

            this.cbotargetMode6.MaxDropDownItems = 8;
            this.cbotargetMode6.MaxLength = 0;

            this.cbotargetMode6.Name = "cbotargetMode6";

            this.cbotargetMode6.ObjectNameCombo = "AI6.PARAMATERIZE_TARGET_MODE";
            this.cbotargetMode6.ObjectNameUnit = "";

            this.cbotargetMode6.RegisterStatusCombo = false;
            this.cbotargetMode6.RegisterStatusUnit = false;
            this.cbotargetMode6.SelectedIndex = -1;
            this.cbotargetMode6.SelectedItem = null;
            this.cbotargetMode6.SelectedValue = null;
            this.cbotargetMode6.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.None;
            this.cbotargetMode6.ShowIcon = true;

            this.cbotargetMode6.Size = new System.Drawing.Size(363, 21);

            this.cbotargetMode6.Sorted = false;
            this.cbotargetMode6.SuppressResize = true;
            this.cbotargetMode6.TabIndex = 16;
            this.cbotargetMode6.Tag = "1";


            this.cbotargetMode6.ToolTipIcon = null;
            this.cbotargetMode6.ToolTipText = "";
            this.cbotargetMode6.UnitTextId = "";



            this.cbotargetMode6.VisibleLabel = true;
            this.cbotargetMode6.VisibleUnit = true;
            this.cbotargetMode6.WidthLabel = 115;
            this.cbotargetMode6.WidthUnit = 15;




            this.groupBox53.Controls.Add(this.dtgLabelTextUnit133);
            this.groupBox53.Controls.Add(this.dtgLblCmbUnit63);
            this.groupBox53.Location = new System.Drawing.Point(13, 456);
            this.groupBox53.Name = "groupBox53";
            this.groupBox53.Size = new System.Drawing.Size(775, 59);
            this.groupBox53.TabIndex = 30;
            this.groupBox53.TabStop = false;
            this.groupBox53.Text = "Fail Safe";



            this.dtgLabelTextUnit133.AcceptsReturn = false;

            this.dtgLabelTextUnit133.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;

            this.dtgLabelTextUnit133.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLabelTextUnit133.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.dtgLabelTextUnit133.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.dtgLabelTextUnit133.AutoSize = true;

            this.dtgLabelTextUnit133.BackColorControl = System.Drawing.SystemColors.Window;

            this.dtgLabelTextUnit133.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;

            this.dtgLabelTextUnit133.CaptionLabel = "Fail Safe Default Value:";

            this.dtgLabelTextUnit133.CaptionUnit = "";

            this.dtgLabelTextUnit133.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.dtgLabelTextUnit133.CycleTimeText = 0;
            this.dtgLabelTextUnit133.CycleTimeUnit = 0;
            this.dtgLabelTextUnit133.HideSelection = true;

            this.dtgLabelTextUnit133.LabelTextId = "Fail Safe Default Value:";

            this.dtgLabelTextUnit133.LeftLabel = 0;
            this.dtgLabelTextUnit133.LeftText = 170;
            this.dtgLabelTextUnit133.LeftUnit = 336;
            this.dtgLabelTextUnit133.Lines = new string[0];

            this.dtgLabelTextUnit133.Location = new System.Drawing.Point(393, 19);

            this.dtgLabelTextUnit133.MaxLength = 32767;

            this.dtgLabelTextUnit133.MaxLimt = "";
            this.dtgLabelTextUnit133.MinLimt = "";

            this.dtgLabelTextUnit133.Multiline = false;

            this.dtgLabelTextUnit133.Name = "dtgLabelTextUnit133";

            this.dtgLabelTextUnit133.ObjectNameDispVal = "";
            this.dtgLabelTextUnit133.ObjectNameText = "AI6_FSAFE_VALUE";
            this.dtgLabelTextUnit133.ObjectNameUnit = "";

            this.dtgLabelTextUnit133.PasswordChar = '\0';
            this.dtgLabelTextUnit133.ReadOnly = false;
            this.dtgLabelTextUnit133.RegisterStatusText = false;
            this.dtgLabelTextUnit133.RegisterStatusUnit = false;
            this.dtgLabelTextUnit133.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dtgLabelTextUnit133.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.None;
            this.dtgLabelTextUnit133.SetPrecision = 2;
            this.dtgLabelTextUnit133.ShowIcon = true;
            this.dtgLabelTextUnit133.Size = new System.Drawing.Size(371, 20);
            this.dtgLabelTextUnit133.SuppressResize = true;
            this.dtgLabelTextUnit133.TabIndex = 18;
            this.dtgLabelTextUnit133.Tag = "1";
            this.dtgLabelTextUnit133.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.dtgLabelTextUnit133.TextWidth = 160;
            this.dtgLabelTextUnit133.ToolTipIcon = null;
            this.dtgLabelTextUnit133.ToolTipText = "";
            this.dtgLabelTextUnit133.UnitTextId = "";
            this.dtgLabelTextUnit133.UseSystemPasswordChar = false;
            this.dtgLabelTextUnit133.VisibleLabel = true;
            this.dtgLabelTextUnit133.VisibleUnit = true;
            this.dtgLabelTextUnit133.WidthLabel = 140;
            this.dtgLabelTextUnit133.WidthUnit = 35;
            this.dtgLabelTextUnit133.WordWrap = true;



            this.dtgLblCmbUnit63.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;

            this.dtgLblCmbUnit63.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLblCmbUnit63.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.dtgLblCmbUnit63.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.dtgLblCmbUnit63.BackColorControl = System.Drawing.SystemColors.Window;

            this.dtgLblCmbUnit63.CaptionLabel = "Fail Safe Mode:";

            this.dtgLblCmbUnit63.CaptionUnit = null;
            this.dtgLblCmbUnit63.ComboWidth = 197;

            this.dtgLblCmbUnit63.CycleTimeCombo = 0;

            this.dtgLblCmbUnit63.DataSource = null;
            this.dtgLblCmbUnit63.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.dtgLblCmbUnit63.DropDownHeight = 106;
            this.dtgLblCmbUnit63.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dtgLblCmbUnit63.DropDownWidth = 300;
            this.dtgLblCmbUnit63.Editable = true;
            this.dtgLblCmbUnit63.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.dtgLblCmbUnit63.FormatInfo = null;
            this.dtgLblCmbUnit63.FormattingEnabled = true;
            this.dtgLblCmbUnit63.IntegralHeight = true;
            this.dtgLblCmbUnit63.ItemHeight = 13;

            this.dtgLblCmbUnit63.LabelTextId = "Fail Safe Mode:";

            this.dtgLblCmbUnit63.LeftCombo = 145;
            this.dtgLblCmbUnit63.LeftLabel = 0;
            this.dtgLblCmbUnit63.LeftUnit = 348;

            this.dtgLblCmbUnit63.Location = new System.Drawing.Point(6, 19);

            this.dtgLblCmbUnit63.MaxDropDownItems = 8;
            this.dtgLblCmbUnit63.MaxLength = 0;

            this.dtgLblCmbUnit63.Name = "dtgLblCmbUnit63";

            this.dtgLblCmbUnit63.ObjectNameCombo = "AI6_FSAFE_TYPE";
            this.dtgLblCmbUnit63.ObjectNameUnit = "";

            this.dtgLblCmbUnit63.RegisterStatusCombo = false;
            this.dtgLblCmbUnit63.RegisterStatusUnit = false;
            this.dtgLblCmbUnit63.SelectedIndex = -1;
            this.dtgLblCmbUnit63.SelectedItem = null;
            this.dtgLblCmbUnit63.SelectedValue = null;
            this.dtgLblCmbUnit63.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.None;
            this.dtgLblCmbUnit63.ShowIcon = true;

            this.dtgLblCmbUnit63.Size = new System.Drawing.Size(365, 21);

            this.dtgLblCmbUnit63.Sorted = false;
            this.dtgLblCmbUnit63.SuppressResize = true;
            this.dtgLblCmbUnit63.TabIndex = 16;
            this.dtgLblCmbUnit63.Tag = "1";


            this.dtgLblCmbUnit63.ToolTipIcon = null;
            this.dtgLblCmbUnit63.ToolTipText = "";
            this.dtgLblCmbUnit63.UnitTextId = "";



            this.dtgLblCmbUnit63.VisibleLabel = true;
            this.dtgLblCmbUnit63.VisibleUnit = true;
            this.dtgLblCmbUnit63.WidthLabel = 115;
            this.dtgLblCmbUnit63.WidthUnit = 15;






            this.groupBox22.Controls.Add(this.dtgLabelTextUnit49);
            this.groupBox22.Controls.Add(this.dtgLabelTextUnit50);
            this.groupBox22.Controls.Add(this.dtgLabelTextUnit51);
            this.groupBox22.Controls.Add(this.dtgLabelTextUnit52);
            this.groupBox22.Controls.Add(this.dtgLabelTextUnit53);
            this.groupBox22.Location = new System.Drawing.Point(13, 330);
            this.groupBox22.Name = "groupBox22";
            this.groupBox22.Size = new System.Drawing.Size(775, 110);
            this.groupBox22.TabIndex = 22;
            this.groupBox22.TabStop = false;
            this.groupBox22.Text = "Output Limits";



            this.dtgLabelTextUnit49.AcceptsReturn = false;

            this.dtgLabelTextUnit49.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;

            this.dtgLabelTextUnit49.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLabelTextUnit49.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.dtgLabelTextUnit49.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.dtgLabelTextUnit49.AutoSize = true;

            this.dtgLabelTextUnit49.BackColorControl = System.Drawing.SystemColors.Window;

            this.dtgLabelTextUnit49.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;

            this.dtgLabelTextUnit49.CaptionLabel = "Limit Hysteresis";

            this.dtgLabelTextUnit49.CaptionUnit = "";

            this.dtgLabelTextUnit49.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.dtgLabelTextUnit49.CycleTimeText = 0;
            this.dtgLabelTextUnit49.CycleTimeUnit = 0;
            this.dtgLabelTextUnit49.HideSelection = true;

            this.dtgLabelTextUnit49.LabelTextId = "DTM_PARAM_LIMITHYSTERESIS";

            this.dtgLabelTextUnit49.LeftLabel = 0;
            this.dtgLabelTextUnit49.LeftText = 145;
            this.dtgLabelTextUnit49.LeftUnit = 311;
            this.dtgLabelTextUnit49.Lines = new string[0];

            this.dtgLabelTextUnit49.Location = new System.Drawing.Point(6, 81);

            this.dtgLabelTextUnit49.MaxLength = 32767;

            this.dtgLabelTextUnit49.MaxLimt = "";
            this.dtgLabelTextUnit49.MinLimt = "";

            this.dtgLabelTextUnit49.Multiline = false;

            this.dtgLabelTextUnit49.Name = "dtgLabelTextUnit49";

            this.dtgLabelTextUnit49.ObjectNameDispVal = "";
            this.dtgLabelTextUnit49.ObjectNameText = "ALARM_HYS6";
            this.dtgLabelTextUnit49.ObjectNameUnit = "OUT_UNIT_TEXT6";

            this.dtgLabelTextUnit49.PasswordChar = '\0';
            this.dtgLabelTextUnit49.ReadOnly = false;
            this.dtgLabelTextUnit49.RegisterStatusText = false;
            this.dtgLabelTextUnit49.RegisterStatusUnit = false;
            this.dtgLabelTextUnit49.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dtgLabelTextUnit49.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.None;
            this.dtgLabelTextUnit49.SetPrecision = 2;
            this.dtgLabelTextUnit49.ShowIcon = true;
            this.dtgLabelTextUnit49.Size = new System.Drawing.Size(373, 20);
            this.dtgLabelTextUnit49.SuppressResize = true;
            this.dtgLabelTextUnit49.TabIndex = 12;
            this.dtgLabelTextUnit49.Tag = "1";
            this.dtgLabelTextUnit49.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.dtgLabelTextUnit49.TextWidth = 160;
            this.dtgLabelTextUnit49.ToolTipIcon = null;
            this.dtgLabelTextUnit49.ToolTipText = "";
            this.dtgLabelTextUnit49.UnitTextId = "";
            this.dtgLabelTextUnit49.UseSystemPasswordChar = false;
            this.dtgLabelTextUnit49.VisibleLabel = true;
            this.dtgLabelTextUnit49.VisibleUnit = true;
            this.dtgLabelTextUnit49.WidthLabel = 115;
            this.dtgLabelTextUnit49.WidthUnit = 60;
            this.dtgLabelTextUnit49.WordWrap = true;



            this.dtgLabelTextUnit50.AcceptsReturn = false;

            this.dtgLabelTextUnit50.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;

            this.dtgLabelTextUnit50.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLabelTextUnit50.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.dtgLabelTextUnit50.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.dtgLabelTextUnit50.AutoSize = true;

            this.dtgLabelTextUnit50.BackColorControl = System.Drawing.SystemColors.Window;

            this.dtgLabelTextUnit50.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;

            this.dtgLabelTextUnit50.CaptionLabel = "Lower Limit Warning:";

            this.dtgLabelTextUnit50.CaptionUnit = "";

            this.dtgLabelTextUnit50.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.dtgLabelTextUnit50.CycleTimeText = 0;
            this.dtgLabelTextUnit50.CycleTimeUnit = 0;
            this.dtgLabelTextUnit50.HideSelection = true;

            this.dtgLabelTextUnit50.LabelTextId = "DTM_PARAM_LOWERLIMITWARNING";

            this.dtgLabelTextUnit50.LeftLabel = 0;
            this.dtgLabelTextUnit50.LeftText = 145;
            this.dtgLabelTextUnit50.LeftUnit = 311;
            this.dtgLabelTextUnit50.Lines = new string[0];

            this.dtgLabelTextUnit50.Location = new System.Drawing.Point(6, 55);

            this.dtgLabelTextUnit50.MaxLength = 32767;

            this.dtgLabelTextUnit50.MaxLimt = "";
            this.dtgLabelTextUnit50.MinLimt = "";

            this.dtgLabelTextUnit50.Multiline = false;

            this.dtgLabelTextUnit50.Name = "dtgLabelTextUnit50";

            this.dtgLabelTextUnit50.ObjectNameDispVal = "";
            this.dtgLabelTextUnit50.ObjectNameText = "LO_LIM6";
            this.dtgLabelTextUnit50.ObjectNameUnit = "OUT_UNIT_TEXT6";

            this.dtgLabelTextUnit50.PasswordChar = '\0';
            this.dtgLabelTextUnit50.ReadOnly = false;
            this.dtgLabelTextUnit50.RegisterStatusText = false;
            this.dtgLabelTextUnit50.RegisterStatusUnit = false;
            this.dtgLabelTextUnit50.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dtgLabelTextUnit50.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.None;
            this.dtgLabelTextUnit50.SetPrecision = 2;
            this.dtgLabelTextUnit50.ShowIcon = true;
            this.dtgLabelTextUnit50.Size = new System.Drawing.Size(373, 20);
            this.dtgLabelTextUnit50.SuppressResize = true;
            this.dtgLabelTextUnit50.TabIndex = 11;
            this.dtgLabelTextUnit50.Tag = "1";
            this.dtgLabelTextUnit50.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.dtgLabelTextUnit50.TextWidth = 160;
            this.dtgLabelTextUnit50.ToolTipIcon = null;
            this.dtgLabelTextUnit50.ToolTipText = "";
            this.dtgLabelTextUnit50.UnitTextId = "";
            this.dtgLabelTextUnit50.UseSystemPasswordChar = false;
            this.dtgLabelTextUnit50.VisibleLabel = true;
            this.dtgLabelTextUnit50.VisibleUnit = true;
            this.dtgLabelTextUnit50.WidthLabel = 115;
            this.dtgLabelTextUnit50.WidthUnit = 60;
            this.dtgLabelTextUnit50.WordWrap = true;



            this.dtgLabelTextUnit51.AcceptsReturn = false;

            this.dtgLabelTextUnit51.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;

            this.dtgLabelTextUnit51.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLabelTextUnit51.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.dtgLabelTextUnit51.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.dtgLabelTextUnit51.AutoSize = true;

            this.dtgLabelTextUnit51.BackColorControl = System.Drawing.SystemColors.Window;

            this.dtgLabelTextUnit51.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;

            this.dtgLabelTextUnit51.CaptionLabel = "Upper Limit Alarm:";

            this.dtgLabelTextUnit51.CaptionUnit = "";

            this.dtgLabelTextUnit51.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.dtgLabelTextUnit51.CycleTimeText = 0;
            this.dtgLabelTextUnit51.CycleTimeUnit = 0;
            this.dtgLabelTextUnit51.HideSelection = true;

            this.dtgLabelTextUnit51.LabelTextId = "DTM_PARAM_UPPERLIMITALARM";

            this.dtgLabelTextUnit51.LeftLabel = 0;
            this.dtgLabelTextUnit51.LeftText = 145;
            this.dtgLabelTextUnit51.LeftUnit = 311;
            this.dtgLabelTextUnit51.Lines = new string[0];

            this.dtgLabelTextUnit51.Location = new System.Drawing.Point(393, 29);

            this.dtgLabelTextUnit51.MaxLength = 32767;

            this.dtgLabelTextUnit51.MaxLimt = "";
            this.dtgLabelTextUnit51.MinLimt = "";

            this.dtgLabelTextUnit51.Multiline = false;

            this.dtgLabelTextUnit51.Name = "dtgLabelTextUnit51";

            this.dtgLabelTextUnit51.ObjectNameDispVal = "";
            this.dtgLabelTextUnit51.ObjectNameText = "HI_HI_LIM6";
            this.dtgLabelTextUnit51.ObjectNameUnit = "OUT_UNIT_TEXT6";

            this.dtgLabelTextUnit51.PasswordChar = '\0';
            this.dtgLabelTextUnit51.ReadOnly = false;
            this.dtgLabelTextUnit51.RegisterStatusText = false;
            this.dtgLabelTextUnit51.RegisterStatusUnit = false;
            this.dtgLabelTextUnit51.ScrollBars = System.Windows.Forms.ScrollBars.None;
        }
    }
}
