namespace FENRANIA.Src.FunctionalBlocks
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Jigfdt.fdt100;  // For Import Namespace Jigfdt library file.
    using DRAVEVIO.DTM500.Library;
    using FENRANIA.Src.SAV;
    using Telerik.WinControls.UI;
    using FENRANIA.src.UserManagement;
    using FENRANIA.Src.UserControls;
    using FENRANIA.src;

    /// <summary>
    /// This is function block file.
    /// </summary>
    public sealed partial class AnalogInput : UserControl, IView, IResource
    {
        /// <summary>
        /// Lays out discrete input block 1, binding each control by ObjectName; grpDiscreteInput1
        /// and grpTotalizerBlock2 both sit at 8,66.
        /// </summary>
        void InitializeComponentPart5()
        {
            this.dtgLabelTextUnit23.LeftUnit = 311;
            this.dtgLabelTextUnit23.Lines = new string[0];
            this.dtgLabelTextUnit23.Location = new System.Drawing.Point(17, 45);
            this.dtgLabelTextUnit23.MaxLength = 32767;
            this.dtgLabelTextUnit23.MaxLimt = "";
            this.dtgLabelTextUnit23.MinLimt = "";
            this.dtgLabelTextUnit23.Multiline = false;
            this.dtgLabelTextUnit23.Name = "dtgLabelTextUnit23";
            this.dtgLabelTextUnit23.ObjectNameDispVal = "";
            this.dtgLabelTextUnit23.ObjectNameText = "TAG_DESC3";
            this.dtgLabelTextUnit23.ObjectNameUnit = "";
            this.dtgLabelTextUnit23.PasswordChar = '\0';
            this.dtgLabelTextUnit23.ReadOnly = false;
            this.dtgLabelTextUnit23.RegisterStatusText = false;
            this.dtgLabelTextUnit23.RegisterStatusUnit = false;
            this.dtgLabelTextUnit23.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dtgLabelTextUnit23.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.HMIRead;
            this.dtgLabelTextUnit23.SetPrecision = 2;
            this.dtgLabelTextUnit23.ShowIcon = true;
            this.dtgLabelTextUnit23.Size = new System.Drawing.Size(362, 20);
            this.dtgLabelTextUnit23.SuppressResize = true;
            this.dtgLabelTextUnit23.TabIndex = 8;
            this.dtgLabelTextUnit23.Tag = "1";
            this.dtgLabelTextUnit23.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.dtgLabelTextUnit23.TextWidth = 160;
            this.dtgLabelTextUnit23.ToolTipIcon = null;
            this.dtgLabelTextUnit23.ToolTipText = "";
            this.dtgLabelTextUnit23.UnitTextId = "";
            this.dtgLabelTextUnit23.UseSystemPasswordChar = false;
            this.dtgLabelTextUnit23.VisibleLabel = true;
            this.dtgLabelTextUnit23.VisibleUnit = true;
            this.dtgLabelTextUnit23.WidthLabel = 115;
            this.dtgLabelTextUnit23.WidthUnit = 50;
            this.dtgLabelTextUnit23.WordWrap = true;
            // 
            // dtgLabelTextUnit24
            // 
            this.dtgLabelTextUnit24.AcceptsReturn = false;
            this.dtgLabelTextUnit24.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLabelTextUnit24.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLabelTextUnit24.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.dtgLabelTextUnit24.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.dtgLabelTextUnit24.AutoSize = true;
            this.dtgLabelTextUnit24.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgLabelTextUnit24.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dtgLabelTextUnit24.CaptionLabel = "Static Revision No.";
            this.dtgLabelTextUnit24.CaptionUnit = "";
            this.dtgLabelTextUnit24.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.dtgLabelTextUnit24.CycleTimeText = ((short)(0));
            this.dtgLabelTextUnit24.CycleTimeUnit = ((short)(0));
            this.dtgLabelTextUnit24.HideSelection = true;
            this.dtgLabelTextUnit24.LabelTextId = "DTM_PARAM_STATICREVISIONNO";
            this.dtgLabelTextUnit24.LeftLabel = 0;
            this.dtgLabelTextUnit24.LeftText = 145;
            this.dtgLabelTextUnit24.LeftUnit = 311;
            this.dtgLabelTextUnit24.Lines = new string[0];
            this.dtgLabelTextUnit24.Location = new System.Drawing.Point(17, 19);
            this.dtgLabelTextUnit24.MaxLength = 32767;
            this.dtgLabelTextUnit24.MaxLimt = "";
            this.dtgLabelTextUnit24.MinLimt = "";
            this.dtgLabelTextUnit24.Multiline = false;
            this.dtgLabelTextUnit24.Name = "dtgLabelTextUnit24";
            this.dtgLabelTextUnit24.ObjectNameDispVal = "";
            this.dtgLabelTextUnit24.ObjectNameText = "ST_REV3";
            this.dtgLabelTextUnit24.ObjectNameUnit = "";
            this.dtgLabelTextUnit24.PasswordChar = '\0';
            this.dtgLabelTextUnit24.ReadOnly = false;
            this.dtgLabelTextUnit24.RegisterStatusText = false;
            this.dtgLabelTextUnit24.RegisterStatusUnit = false;
            this.dtgLabelTextUnit24.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dtgLabelTextUnit24.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.HMIRead;
            this.dtgLabelTextUnit24.SetPrecision = 2;
            this.dtgLabelTextUnit24.ShowIcon = true;
            this.dtgLabelTextUnit24.Size = new System.Drawing.Size(362, 20);
            this.dtgLabelTextUnit24.SuppressResize = true;
            this.dtgLabelTextUnit24.TabIndex = 7;
            this.dtgLabelTextUnit24.Tag = "1";
            this.dtgLabelTextUnit24.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.dtgLabelTextUnit24.TextWidth = 160;
            this.dtgLabelTextUnit24.ToolTipIcon = null;
            this.dtgLabelTextUnit24.ToolTipText = "";
            this.dtgLabelTextUnit24.UnitTextId = "";
            this.dtgLabelTextUnit24.UseSystemPasswordChar = false;
            this.dtgLabelTextUnit24.VisibleLabel = true;
            this.dtgLabelTextUnit24.VisibleUnit = true;
            this.dtgLabelTextUnit24.WidthLabel = 115;
            this.dtgLabelTextUnit24.WidthUnit = 50;
            this.dtgLabelTextUnit24.WordWrap = true;
            // 
            // grpDiscreteInput1
            // 
            this.grpDiscreteInput1.Controls.Add(this.grpMode14);
            this.grpDiscreteInput1.Controls.Add(this.dtgLabelTextUnit146);
            this.grpDiscreteInput1.Controls.Add(this.dtgLabelTextUnit147);
            this.grpDiscreteInput1.Controls.Add(this.groupBox38);
            this.grpDiscreteInput1.Controls.Add(this.groupBox39);
            this.grpDiscreteInput1.Location = new System.Drawing.Point(8, 66);
            this.grpDiscreteInput1.Name = "grpDiscreteInput1";
            this.grpDiscreteInput1.Size = new System.Drawing.Size(800, 286);
            this.grpDiscreteInput1.TabIndex = 32;
            this.grpDiscreteInput1.TabStop = false;
            this.grpDiscreteInput1.Text = "Discrete Input Block 1";
            // 
            // grpMode14
            // 
            this.grpMode14.Controls.Add(this.cboActualMode14);
            this.grpMode14.Controls.Add(this.cboManualMode14);
            this.grpMode14.Controls.Add(this.cboTargetMode14);
            this.grpMode14.Location = new System.Drawing.Point(6, 64);
            this.grpMode14.Name = "grpMode14";
            this.grpMode14.Size = new System.Drawing.Size(775, 70);
            this.grpMode14.TabIndex = 34;
            this.grpMode14.TabStop = false;
            this.grpMode14.Text = "Mode";
            // 
            // cboActualMode14
            // 
            this.cboActualMode14.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboActualMode14.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboActualMode14.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cboActualMode14.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cboActualMode14.BackColorControl = System.Drawing.SystemColors.Window;
            this.cboActualMode14.CaptionLabel = "Actual Mode:";
            this.cboActualMode14.CaptionUnit = null;
            this.cboActualMode14.ComboWidth = 196;
            this.cboActualMode14.CycleTimeCombo = 10;
            this.cboActualMode14.DataSource = null;
            this.cboActualMode14.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboActualMode14.DropDownHeight = 106;
            this.cboActualMode14.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboActualMode14.DropDownWidth = 100;
            this.cboActualMode14.Editable = true;
            this.cboActualMode14.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cboActualMode14.FormatInfo = null;
            this.cboActualMode14.FormattingEnabled = true;
            this.cboActualMode14.IntegralHeight = true;
            this.cboActualMode14.ItemHeight = 13;
            this.cboActualMode14.LabelTextId = "Actual Mode:";
            this.cboActualMode14.LeftCombo = 145;
            this.cboActualMode14.LeftLabel = 0;
            this.cboActualMode14.LeftUnit = 347;
            this.cboActualMode14.Location = new System.Drawing.Point(393, 15);
            this.cboActualMode14.MaxDropDownItems = 8;
            this.cboActualMode14.MaxLength = 0;
            this.cboActualMode14.Name = "cboActualMode14";
            this.cboActualMode14.ObjectNameCombo = "AI14.MODE_BLK.Actual_TEMP";
            this.cboActualMode14.ObjectNameUnit = "";
            this.cboActualMode14.RegisterStatusCombo = false;
            this.cboActualMode14.RegisterStatusUnit = false;
            this.cboActualMode14.SelectedIndex = -1;
            this.cboActualMode14.SelectedItem = null;
            this.cboActualMode14.SelectedValue = null;
            this.cboActualMode14.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.HMIRead;
            this.cboActualMode14.ShowIcon = true;
            this.cboActualMode14.Size = new System.Drawing.Size(363, 21);
            this.cboActualMode14.Sorted = false;
            this.cboActualMode14.SuppressResize = true;
            this.cboActualMode14.TabIndex = 18;
            this.cboActualMode14.Tag = "1";
            this.cboActualMode14.ToolTipIcon = null;
            this.cboActualMode14.ToolTipText = "";
            this.cboActualMode14.UnitTextId = "";
            this.cboActualMode14.VisibleLabel = true;
            this.cboActualMode14.VisibleUnit = true;
            this.cboActualMode14.WidthLabel = 115;
            this.cboActualMode14.WidthUnit = 15;
            // 
            // cboManualMode14
            // 
            this.cboManualMode14.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboManualMode14.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboManualMode14.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cboManualMode14.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cboManualMode14.BackColorControl = System.Drawing.SystemColors.Window;
            this.cboManualMode14.CaptionLabel = "Normal Mode:";
            this.cboManualMode14.CaptionUnit = null;
            this.cboManualMode14.ComboWidth = 196;
            this.cboManualMode14.CycleTimeCombo = 0;
            this.cboManualMode14.DataSource = null;
            this.cboManualMode14.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboManualMode14.DropDownHeight = 106;
            this.cboManualMode14.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboManualMode14.DropDownWidth = 100;
            this.cboManualMode14.Editable = true;
            this.cboManualMode14.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cboManualMode14.FormatInfo = null;
            this.cboManualMode14.FormattingEnabled = true;
            this.cboManualMode14.IntegralHeight = true;
            this.cboManualMode14.ItemHeight = 13;
            this.cboManualMode14.LabelTextId = "Normal Mode:";
            this.cboManualMode14.LeftCombo = 145;
            this.cboManualMode14.LeftLabel = 0;
            this.cboManualMode14.LeftUnit = 347;
            this.cboManualMode14.Location = new System.Drawing.Point(6, 41);
            this.cboManualMode14.MaxDropDownItems = 8;
            this.cboManualMode14.MaxLength = 0;
            this.cboManualMode14.Name = "cboManualMode14";
            this.cboManualMode14.ObjectNameCombo = "AI14.MODE_BLK.Normal";
            this.cboManualMode14.ObjectNameUnit = "";
            this.cboManualMode14.RegisterStatusCombo = false;
            this.cboManualMode14.RegisterStatusUnit = false;
            this.cboManualMode14.SelectedIndex = -1;
            this.cboManualMode14.SelectedItem = null;
            this.cboManualMode14.SelectedValue = null;
            this.cboManualMode14.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.HMIRead;
            this.cboManualMode14.ShowIcon = true;
            this.cboManualMode14.Size = new System.Drawing.Size(363, 21);
            this.cboManualMode14.Sorted = false;
            this.cboManualMode14.SuppressResize = true;
            this.cboManualMode14.TabIndex = 17;
            this.cboManualMode14.Tag = "1";
            this.cboManualMode14.ToolTipIcon = null;
            this.cboManualMode14.ToolTipText = "";
            this.cboManualMode14.UnitTextId = "";
            this.cboManualMode14.VisibleLabel = true;
            this.cboManualMode14.VisibleUnit = true;
            this.cboManualMode14.WidthLabel = 115;
            this.cboManualMode14.WidthUnit = 15;
            // 
            // cboTargetMode14
            // 
            this.cboTargetMode14.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboTargetMode14.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboTargetMode14.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cboTargetMode14.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cboTargetMode14.BackColorControl = System.Drawing.SystemColors.Window;
            this.cboTargetMode14.CaptionLabel = "Target Mode:";
            this.cboTargetMode14.CaptionUnit = null;
            this.cboTargetMode14.ComboWidth = 196;
            this.cboTargetMode14.CycleTimeCombo = 0;
            this.cboTargetMode14.DataSource = null;
            this.cboTargetMode14.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboTargetMode14.DropDownHeight = 106;
            this.cboTargetMode14.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTargetMode14.DropDownWidth = 100;
            this.cboTargetMode14.Editable = true;
            this.cboTargetMode14.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cboTargetMode14.FormatInfo = null;
            this.cboTargetMode14.FormattingEnabled = true;
            this.cboTargetMode14.IntegralHeight = true;
            this.cboTargetMode14.ItemHeight = 13;
            this.cboTargetMode14.LabelTextId = "Target Mode:";
            this.cboTargetMode14.LeftCombo = 145;
            this.cboTargetMode14.LeftLabel = 0;
            this.cboTargetMode14.LeftUnit = 347;
            this.cboTargetMode14.Location = new System.Drawing.Point(5, 14);
            this.cboTargetMode14.MaxDropDownItems = 8;
            this.cboTargetMode14.MaxLength = 0;
            this.cboTargetMode14.Name = "cboTargetMode14";
            this.cboTargetMode14.ObjectNameCombo = "AI14.PARAMATERIZE_TARGET_MODE";
            this.cboTargetMode14.ObjectNameUnit = "";
            this.cboTargetMode14.RegisterStatusCombo = false;
            this.cboTargetMode14.RegisterStatusUnit = false;
            this.cboTargetMode14.SelectedIndex = -1;
            this.cboTargetMode14.SelectedItem = null;
            this.cboTargetMode14.SelectedValue = null;
            this.cboTargetMode14.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.HMIRead;
            this.cboTargetMode14.ShowIcon = true;
            this.cboTargetMode14.Size = new System.Drawing.Size(363, 21);
            this.cboTargetMode14.Sorted = false;
            this.cboTargetMode14.SuppressResize = true;
            this.cboTargetMode14.TabIndex = 16;
            this.cboTargetMode14.Tag = "1";
            this.cboTargetMode14.ToolTipIcon = null;
            this.cboTargetMode14.ToolTipText = "";
            this.cboTargetMode14.UnitTextId = "";
            this.cboTargetMode14.VisibleLabel = true;
            this.cboTargetMode14.VisibleUnit = true;
            this.cboTargetMode14.WidthLabel = 115;
            this.cboTargetMode14.WidthUnit = 15;
            // 
            // dtgLabelTextUnit146
            // 
            this.dtgLabelTextUnit146.AcceptsReturn = false;
            this.dtgLabelTextUnit146.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLabelTextUnit146.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLabelTextUnit146.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.dtgLabelTextUnit146.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.dtgLabelTextUnit146.AutoSize = true;
            this.dtgLabelTextUnit146.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgLabelTextUnit146.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dtgLabelTextUnit146.CaptionLabel = "Tag";
            this.dtgLabelTextUnit146.CaptionUnit = "";
            this.dtgLabelTextUnit146.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.dtgLabelTextUnit146.CycleTimeText = ((short)(0));
            this.dtgLabelTextUnit146.CycleTimeUnit = ((short)(0));
            this.dtgLabelTextUnit146.HideSelection = true;
            this.dtgLabelTextUnit146.LabelTextId = "DTM_PARAM_TAG";
            this.dtgLabelTextUnit146.LeftLabel = 0;
            this.dtgLabelTextUnit146.LeftText = 145;
            this.dtgLabelTextUnit146.LeftUnit = 311;
            this.dtgLabelTextUnit146.Lines = new string[0];
            this.dtgLabelTextUnit146.Location = new System.Drawing.Point(416, 25);
            this.dtgLabelTextUnit146.MaxLength = 32767;
            this.dtgLabelTextUnit146.MaxLimt = "";
            this.dtgLabelTextUnit146.MinLimt = "";
            this.dtgLabelTextUnit146.Multiline = false;
            this.dtgLabelTextUnit146.Name = "dtgLabelTextUnit146";
            this.dtgLabelTextUnit146.ObjectNameDispVal = "";
            this.dtgLabelTextUnit146.ObjectNameText = "TAG_DESC_DI1";
            this.dtgLabelTextUnit146.ObjectNameUnit = "";
            this.dtgLabelTextUnit146.PasswordChar = '\0';
            this.dtgLabelTextUnit146.ReadOnly = false;
            this.dtgLabelTextUnit146.RegisterStatusText = false;
            this.dtgLabelTextUnit146.RegisterStatusUnit = false;
            this.dtgLabelTextUnit146.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dtgLabelTextUnit146.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.HMIRead;
            this.dtgLabelTextUnit146.SetPrecision = 2;
            this.dtgLabelTextUnit146.ShowIcon = true;
            this.dtgLabelTextUnit146.Size = new System.Drawing.Size(332, 20);
            this.dtgLabelTextUnit146.SuppressResize = true;
            this.dtgLabelTextUnit146.TabIndex = 32;
            this.dtgLabelTextUnit146.Tag = "1";
            this.dtgLabelTextUnit146.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.dtgLabelTextUnit146.TextWidth = 160;
            this.dtgLabelTextUnit146.ToolTipIcon = null;
            this.dtgLabelTextUnit146.ToolTipText = "";
            this.dtgLabelTextUnit146.UnitTextId = "";
            this.dtgLabelTextUnit146.UseSystemPasswordChar = false;
            this.dtgLabelTextUnit146.VisibleLabel = true;
            this.dtgLabelTextUnit146.VisibleUnit = true;
            this.dtgLabelTextUnit146.WidthLabel = 115;
            this.dtgLabelTextUnit146.WidthUnit = 20;
            this.dtgLabelTextUnit146.WordWrap = true;
            // 
            // dtgLabelTextUnit147
            // 
            this.dtgLabelTextUnit147.AcceptsReturn = false;
            this.dtgLabelTextUnit147.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLabelTextUnit147.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLabelTextUnit147.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.dtgLabelTextUnit147.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.dtgLabelTextUnit147.AutoSize = true;
            this.dtgLabelTextUnit147.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgLabelTextUnit147.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dtgLabelTextUnit147.CaptionLabel = "Static Revision No.";
            this.dtgLabelTextUnit147.CaptionUnit = "";
            this.dtgLabelTextUnit147.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.dtgLabelTextUnit147.CycleTimeText = ((short)(0));
            this.dtgLabelTextUnit147.CycleTimeUnit = ((short)(0));
            this.dtgLabelTextUnit147.HideSelection = true;
            this.dtgLabelTextUnit147.LabelTextId = "DTM_PARAM_STATICREVISIONNO";
            this.dtgLabelTextUnit147.LeftLabel = 0;
            this.dtgLabelTextUnit147.LeftText = 145;
            this.dtgLabelTextUnit147.LeftUnit = 311;
            this.dtgLabelTextUnit147.Lines = new string[0];
            this.dtgLabelTextUnit147.Location = new System.Drawing.Point(21, 25);
            this.dtgLabelTextUnit147.MaxLength = 32767;
            this.dtgLabelTextUnit147.MaxLimt = "";
            this.dtgLabelTextUnit147.MinLimt = "";
            this.dtgLabelTextUnit147.Multiline = false;
            this.dtgLabelTextUnit147.Name = "dtgLabelTextUnit147";
            this.dtgLabelTextUnit147.ObjectNameDispVal = "";
            this.dtgLabelTextUnit147.ObjectNameText = "ST_REV_DI1";
            this.dtgLabelTextUnit147.ObjectNameUnit = "";
            this.dtgLabelTextUnit147.PasswordChar = '\0';
            this.dtgLabelTextUnit147.ReadOnly = false;
            this.dtgLabelTextUnit147.RegisterStatusText = false;
            this.dtgLabelTextUnit147.RegisterStatusUnit = false;
            this.dtgLabelTextUnit147.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dtgLabelTextUnit147.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.HMIRead;
            this.dtgLabelTextUnit147.SetPrecision = 2;
            this.dtgLabelTextUnit147.ShowIcon = true;
            this.dtgLabelTextUnit147.Size = new System.Drawing.Size(332, 20);
            this.dtgLabelTextUnit147.SuppressResize = true;
            this.dtgLabelTextUnit147.TabIndex = 31;
            this.dtgLabelTextUnit147.Tag = "1";
            this.dtgLabelTextUnit147.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.dtgLabelTextUnit147.TextWidth = 160;
            this.dtgLabelTextUnit147.ToolTipIcon = null;
            this.dtgLabelTextUnit147.ToolTipText = "";
            this.dtgLabelTextUnit147.UnitTextId = "";
            this.dtgLabelTextUnit147.UseSystemPasswordChar = false;
            this.dtgLabelTextUnit147.VisibleLabel = true;
            this.dtgLabelTextUnit147.VisibleUnit = true;
            this.dtgLabelTextUnit147.WidthLabel = 115;
            this.dtgLabelTextUnit147.WidthUnit = 20;
            this.dtgLabelTextUnit147.WordWrap = true;
            // 
            // groupBox38
            // 
            this.groupBox38.Controls.Add(this.dtgLabelTextUnit97);
            this.groupBox38.Controls.Add(this.dtgLblCmbUnit31);
            this.groupBox38.Location = new System.Drawing.Point(6, 197);
            this.groupBox38.Name = "groupBox38";
            this.groupBox38.Size = new System.Drawing.Size(775, 61);
            this.groupBox38.TabIndex = 26;
            this.groupBox38.TabStop = false;
            this.groupBox38.Text = "Fail Safe";
            // 
            // dtgLabelTextUnit97
            // 
            this.dtgLabelTextUnit97.AcceptsReturn = false;
            this.dtgLabelTextUnit97.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLabelTextUnit97.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLabelTextUnit97.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.dtgLabelTextUnit97.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.dtgLabelTextUnit97.AutoSize = true;
            this.dtgLabelTextUnit97.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgLabelTextUnit97.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dtgLabelTextUnit97.CaptionLabel = "Fail Safe Default Value:";
            this.dtgLabelTextUnit97.CaptionUnit = "";
            this.dtgLabelTextUnit97.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.dtgLabelTextUnit97.CycleTimeText = ((short)(0));
            this.dtgLabelTextUnit97.CycleTimeUnit = ((short)(0));
            this.dtgLabelTextUnit97.HideSelection = true;
            this.dtgLabelTextUnit97.LabelTextId = "Fail Safe Default Value:";
            this.dtgLabelTextUnit97.LeftLabel = 0;
            this.dtgLabelTextUnit97.LeftText = 170;
            this.dtgLabelTextUnit97.LeftUnit = 336;
            this.dtgLabelTextUnit97.Lines = new string[0];
            this.dtgLabelTextUnit97.Location = new System.Drawing.Point(381, 20);
            this.dtgLabelTextUnit97.MaxLength = 32767;
            this.dtgLabelTextUnit97.MaxLimt = "";
            this.dtgLabelTextUnit97.MinLimt = "";
            this.dtgLabelTextUnit97.Multiline = false;
            this.dtgLabelTextUnit97.Name = "dtgLabelTextUnit97";
            this.dtgLabelTextUnit97.ObjectNameDispVal = "";
            this.dtgLabelTextUnit97.ObjectNameText = "DI_FSAFE_VALUE";
            this.dtgLabelTextUnit97.ObjectNameUnit = "";
            this.dtgLabelTextUnit97.PasswordChar = '\0';
            this.dtgLabelTextUnit97.ReadOnly = false;
            this.dtgLabelTextUnit97.RegisterStatusText = false;
            this.dtgLabelTextUnit97.RegisterStatusUnit = false;
            this.dtgLabelTextUnit97.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dtgLabelTextUnit97.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.HMIRead;
            this.dtgLabelTextUnit97.SetPrecision = 0;
            this.dtgLabelTextUnit97.ShowIcon = true;
            this.dtgLabelTextUnit97.Size = new System.Drawing.Size(357, 20);
            this.dtgLabelTextUnit97.SuppressResize = true;
            this.dtgLabelTextUnit97.TabIndex = 18;
            this.dtgLabelTextUnit97.Tag = "1";
            this.dtgLabelTextUnit97.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.dtgLabelTextUnit97.TextWidth = 160;
            this.dtgLabelTextUnit97.ToolTipIcon = null;
            this.dtgLabelTextUnit97.ToolTipText = "";
            this.dtgLabelTextUnit97.UnitTextId = "";
            this.dtgLabelTextUnit97.UseSystemPasswordChar = false;
            this.dtgLabelTextUnit97.VisibleLabel = true;
            this.dtgLabelTextUnit97.VisibleUnit = true;
            this.dtgLabelTextUnit97.WidthLabel = 140;
            this.dtgLabelTextUnit97.WidthUnit = 20;
            this.dtgLabelTextUnit97.WordWrap = true;
            // 
            // dtgLblCmbUnit31
            // 
            this.dtgLblCmbUnit31.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLblCmbUnit31.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLblCmbUnit31.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.dtgLblCmbUnit31.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.dtgLblCmbUnit31.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgLblCmbUnit31.CaptionLabel = "Fail Safe Mode:";
            this.dtgLblCmbUnit31.CaptionUnit = null;
            this.dtgLblCmbUnit31.ComboWidth = 196;
            this.dtgLblCmbUnit31.CycleTimeCombo = 0;
            this.dtgLblCmbUnit31.DataSource = null;
            this.dtgLblCmbUnit31.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.dtgLblCmbUnit31.DropDownHeight = 106;
            this.dtgLblCmbUnit31.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dtgLblCmbUnit31.DropDownWidth = 300;
            this.dtgLblCmbUnit31.Editable = true;
            this.dtgLblCmbUnit31.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.dtgLblCmbUnit31.FormatInfo = null;
            this.dtgLblCmbUnit31.FormattingEnabled = true;
            this.dtgLblCmbUnit31.IntegralHeight = true;
            this.dtgLblCmbUnit31.ItemHeight = 13;
            this.dtgLblCmbUnit31.LabelTextId = "Fail Safe Mode:";
            this.dtgLblCmbUnit31.LeftCombo = 145;
            this.dtgLblCmbUnit31.LeftLabel = 0;
            this.dtgLblCmbUnit31.LeftUnit = 347;
            this.dtgLblCmbUnit31.Location = new System.Drawing.Point(6, 19);
            this.dtgLblCmbUnit31.MaxDropDownItems = 8;
            this.dtgLblCmbUnit31.MaxLength = 0;
            this.dtgLblCmbUnit31.Name = "dtgLblCmbUnit31";
            this.dtgLblCmbUnit31.ObjectNameCombo = "DI_FSAFE_TYPE";
            this.dtgLblCmbUnit31.ObjectNameUnit = "";
            this.dtgLblCmbUnit31.RegisterStatusCombo = false;
            this.dtgLblCmbUnit31.RegisterStatusUnit = false;
            this.dtgLblCmbUnit31.SelectedIndex = -1;
            this.dtgLblCmbUnit31.SelectedItem = null;
            this.dtgLblCmbUnit31.SelectedValue = null;
            this.dtgLblCmbUnit31.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.HMIRead;
            this.dtgLblCmbUnit31.ShowIcon = true;
            this.dtgLblCmbUnit31.Size = new System.Drawing.Size(363, 21);
            this.dtgLblCmbUnit31.Sorted = false;
            this.dtgLblCmbUnit31.SuppressResize = true;
            this.dtgLblCmbUnit31.TabIndex = 16;
            this.dtgLblCmbUnit31.Tag = "1";
            this.dtgLblCmbUnit31.ToolTipIcon = null;
            this.dtgLblCmbUnit31.ToolTipText = "";
            this.dtgLblCmbUnit31.UnitTextId = "";
            this.dtgLblCmbUnit31.VisibleLabel = true;
            this.dtgLblCmbUnit31.VisibleUnit = true;
            this.dtgLblCmbUnit31.WidthLabel = 115;
            this.dtgLblCmbUnit31.WidthUnit = 15;
            // 
            // groupBox39
            // 
            this.groupBox39.Controls.Add(this.cboInvertInputValue);
            this.groupBox39.Controls.Add(this.dtgLblCmbUnit32);
            this.groupBox39.Location = new System.Drawing.Point(6, 140);
            this.groupBox39.Name = "groupBox39";
            this.groupBox39.Size = new System.Drawing.Size(775, 51);
            this.groupBox39.TabIndex = 23;
            this.groupBox39.TabStop = false;
            // 
            // cboInvertInputValue
            // 
            this.cboInvertInputValue.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboInvertInputValue.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboInvertInputValue.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cboInvertInputValue.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cboInvertInputValue.BackColorControl = System.Drawing.SystemColors.Window;
            this.cboInvertInputValue.CaptionLabel = "Invert Input Value:";
            this.cboInvertInputValue.CaptionUnit = null;
            this.cboInvertInputValue.ComboWidth = 233;
            this.cboInvertInputValue.CycleTimeCombo = 0;
            this.cboInvertInputValue.DataSource = null;
            this.cboInvertInputValue.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboInvertInputValue.DropDownHeight = 106;
            this.cboInvertInputValue.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboInvertInputValue.DropDownWidth = 100;
            this.cboInvertInputValue.Editable = true;
            this.cboInvertInputValue.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cboInvertInputValue.FormatInfo = null;
            this.cboInvertInputValue.FormattingEnabled = true;
            this.cboInvertInputValue.IntegralHeight = true;
            this.cboInvertInputValue.ItemHeight = 13;
            this.cboInvertInputValue.LabelTextId = "Invert Input Value:";
            this.cboInvertInputValue.LeftCombo = 170;
            this.cboInvertInputValue.LeftLabel = 0;
            this.cboInvertInputValue.LeftUnit = 409;
            this.cboInvertInputValue.Location = new System.Drawing.Point(381, 19);
            this.cboInvertInputValue.MaxDropDownItems = 8;
            this.cboInvertInputValue.MaxLength = 0;
            this.cboInvertInputValue.Name = "cboInvertInputValue";
            this.cboInvertInputValue.ObjectNameCombo = "DI1InvertType";
            this.cboInvertInputValue.ObjectNameUnit = "";
            this.cboInvertInputValue.RegisterStatusCombo = false;
            this.cboInvertInputValue.RegisterStatusUnit = false;
            this.cboInvertInputValue.SelectedIndex = -1;
            this.cboInvertInputValue.SelectedItem = null;
            this.cboInvertInputValue.SelectedValue = null;
            this.cboInvertInputValue.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.HMIRead;
            this.cboInvertInputValue.ShowIcon = true;
            this.cboInvertInputValue.Size = new System.Drawing.Size(426, 21);
            this.cboInvertInputValue.Sorted = false;
            this.cboInvertInputValue.SuppressResize = true;
            this.cboInvertInputValue.TabIndex = 16;
            this.cboInvertInputValue.Tag = "1";
            this.cboInvertInputValue.ToolTipIcon = null;
            this.cboInvertInputValue.ToolTipText = "";
            this.cboInvertInputValue.UnitTextId = "";
            this.cboInvertInputValue.VisibleLabel = true;
            this.cboInvertInputValue.VisibleUnit = true;
            this.cboInvertInputValue.WidthLabel = 140;
            this.cboInvertInputValue.WidthUnit = 15;
            // 
            // dtgLblCmbUnit32
            // 
            this.dtgLblCmbUnit32.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLblCmbUnit32.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLblCmbUnit32.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.dtgLblCmbUnit32.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.dtgLblCmbUnit32.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgLblCmbUnit32.CaptionLabel = "Channel:";
            this.dtgLblCmbUnit32.CaptionUnit = null;
            this.dtgLblCmbUnit32.ComboWidth = 233;
            this.dtgLblCmbUnit32.CycleTimeCombo = 0;
            this.dtgLblCmbUnit32.DataSource = null;
            this.dtgLblCmbUnit32.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.dtgLblCmbUnit32.DropDownHeight = 106;
            this.dtgLblCmbUnit32.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dtgLblCmbUnit32.DropDownWidth = 100;
            this.dtgLblCmbUnit32.Editable = true;
            this.dtgLblCmbUnit32.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.dtgLblCmbUnit32.FormatInfo = null;
            this.dtgLblCmbUnit32.FormattingEnabled = true;
            this.dtgLblCmbUnit32.IntegralHeight = true;
            this.dtgLblCmbUnit32.ItemHeight = 13;
            this.dtgLblCmbUnit32.LabelTextId = "Channel:";
            this.dtgLblCmbUnit32.LeftCombo = 170;
            this.dtgLblCmbUnit32.LeftLabel = 0;
            this.dtgLblCmbUnit32.LeftUnit = 409;
            this.dtgLblCmbUnit32.Location = new System.Drawing.Point(10, 19);
            this.dtgLblCmbUnit32.MaxDropDownItems = 8;
            this.dtgLblCmbUnit32.MaxLength = 0;
            this.dtgLblCmbUnit32.Name = "dtgLblCmbUnit32";
            this.dtgLblCmbUnit32.ObjectNameCombo = "DI_CHANNEL";
            this.dtgLblCmbUnit32.ObjectNameUnit = "";
            this.dtgLblCmbUnit32.RegisterStatusCombo = false;
            this.dtgLblCmbUnit32.RegisterStatusUnit = false;
            this.dtgLblCmbUnit32.SelectedIndex = -1;
            this.dtgLblCmbUnit32.SelectedItem = null;
            this.dtgLblCmbUnit32.SelectedValue = null;
            this.dtgLblCmbUnit32.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.HMIRead;
            this.dtgLblCmbUnit32.ShowIcon = true;
            this.dtgLblCmbUnit32.Size = new System.Drawing.Size(426, 21);
            this.dtgLblCmbUnit32.Sorted = false;
            this.dtgLblCmbUnit32.SuppressResize = true;
            this.dtgLblCmbUnit32.TabIndex = 15;
            this.dtgLblCmbUnit32.Tag = "1";
            this.dtgLblCmbUnit32.ToolTipIcon = null;
            this.dtgLblCmbUnit32.ToolTipText = "";
            this.dtgLblCmbUnit32.UnitTextId = "";
            this.dtgLblCmbUnit32.VisibleLabel = true;
            this.dtgLblCmbUnit32.VisibleUnit = true;
            this.dtgLblCmbUnit32.WidthLabel = 140;
            this.dtgLblCmbUnit32.WidthUnit = 15;
            // 
            // grpTotalizerBlock2
            // 
            this.grpTotalizerBlock2.Controls.Add(this.groupBox21);
            this.grpTotalizerBlock2.Controls.Add(this.groupBox48);
            this.grpTotalizerBlock2.Controls.Add(this.dtgLblCmbUnit50);
            this.grpTotalizerBlock2.Controls.Add(this.dtgLblCmbUnit51);
            this.grpTotalizerBlock2.Controls.Add(this.dtgLblCmbUnit52);
            this.grpTotalizerBlock2.Controls.Add(this.dtgLblCmbUnit53);
            this.grpTotalizerBlock2.Controls.Add(this.dtgLabelTextUnit117);
            this.grpTotalizerBlock2.Controls.Add(this.dtgLabelTextUnit118);
            this.grpTotalizerBlock2.Controls.Add(this.dtgLabelTextUnit119);
            this.grpTotalizerBlock2.Location = new System.Drawing.Point(8, 66);
            this.grpTotalizerBlock2.Margin = new System.Windows.Forms.Padding(2);
            this.grpTotalizerBlock2.Name = "grpTotalizerBlock2";
            this.grpTotalizerBlock2.Padding = new System.Windows.Forms.Padding(2);
            this.grpTotalizerBlock2.Size = new System.Drawing.Size(850, 355);
            this.grpTotalizerBlock2.TabIndex = 37;
            this.grpTotalizerBlock2.TabStop = false;
            this.grpTotalizerBlock2.Text = "Totalizer Block 2";
            // 
            // groupBox21
            // 
            this.groupBox21.Controls.Add(this.cboActualMode10);
            this.groupBox21.Controls.Add(this.cboManualMode10);
            this.groupBox21.Controls.Add(this.cboTargetMode10);
            this.groupBox21.Location = new System.Drawing.Point(9, 131);
            this.groupBox21.Name = "groupBox21";
            this.groupBox21.Size = new System.Drawing.Size(775, 70);
            this.groupBox21.TabIndex = 30;
            this.groupBox21.TabStop = false;
            this.groupBox21.Text = "Mode";
        }
    }
}
