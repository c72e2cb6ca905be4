/*
 * Lays out a fixed verification report page as a WinForms panel and serves it to an applet item
 * manager as an IView. The host hands in the always-view object first, then calls
 * SetAppletItemManagRef, which builds the item collection for the view handle, registers its items
 * and registers the embedded overview control with the manager. Destroy later unregisters that
 * overview. NotifyChanged only checks that a handle belongs to those items. The always-view object
 * is shared by RefreshStrings, for the button caption, and by the overview, and the button builds
 * a report control with its browser hidden.
 */
using DRAVEVIO.DTM500.Library;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace FENRANIA.Src.Verification_Tools
{
    /// <summary>
    /// Report panel hosted as an IView; its lifecycle calls return ViewResult.OK except where item lookup
    /// or registration fails.
    /// </summary>
    public sealed class MeterPipeCheck_Report : UserControl, IView
    {
        /// <summary>
        /// Assigned only by SetAppletItemManagRef, so NotifyChanged and Destroy both depend on that
        /// call having run first.
        /// </summary>
        private DTGSVItems _dtgItems;
        /// <summary>
        /// Taken once from GetInstance and used here only to write error messages tagged with
        /// STR_COMPONENT_NAME.
        /// </summary>
        private readonly DTGDebuggerHelper _objDebugger = DTGDebuggerHelper.GetInstance;
        /// <summary>
        /// Stays null until SetAlwaysViewObject runs; RefreshStrings then changes nothing.
        /// </summary>
        private DORMEVIA.Src.IAlwaysView _objAlwaysView;

        /// <summary>
        /// Source name passed with every debug message this class writes.
        /// </summary>
        private static readonly string STR_COMPONENT_NAME = "Meter Erosion Monitor Report";

        private GroupBox gbxDeviceInfo;
        private Label label1;
        private DTGLabelTextUnit dtgLabelTextUnit1;
        private DTGLabelTextUnit dtgLabelTextUnit8;
        private Label label2;
        private GroupBox groupBox2;
        private GroupBox groupBox3;
        /// <summary>
        /// This control is the object registered with and unregistered from the manager, and the
        /// one that does the cyclic registration.
        /// </summary>
        private FENRANIA.Src.Diagnosis.Diagnosis_Overview_VerificationTools diagnosis_Overview_VerificationTools1;
        private PictureBox pbxScanMaster;
        private GroupBox groupBox5;
        private Label label4;
        private PictureBox pictureBox2;
        private Label label5;
        private Button button2;
        private IContainer components = null;

        public MeterPipeCheck_Report()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Destroy releases the overview registered in SetAppletItemManagRef. Hide and Show have no
        /// work here. All three return ViewResult.OK.
        /// </summary>
        public ViewResult Destroy()
        {
            // Unregisters through the manager reachable from _dtgItems, which is the same manager
            // passed to SetAppletItemManagRef.
            _dtgItems.AppletItemManager.fncUnRegisterView(this.diagnosis_Overview_VerificationTools1);
            return ViewResult.OK;
        }

        public ViewResult Hide()
        {
            return ViewResult.OK;
        }

        public ViewResult NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                // check the Applet ValueGroup handle whether is it belong to me
                DTGSVItem dtgItem = this._dtgItems.GetItemByHandle(lAppletItemHandle);
                // A handle unknown to this view's items is reported as ViewResult.Error rather
                // than ignored.
                if (dtgItem == null)
                    return ViewResult.Error;
            }
            catch (NullReferenceException ex1)
            {
                // A NullReferenceException, for example from _dtgItems not yet being set, is
                // logged with its message and stack trace and turned into Error.
                _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Exception Occured in Input Output configuration : " + ex1.Message);
                _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Stack Trace :" + ex1.StackTrace);
                return ViewResult.Error;
            }
            catch (Exception ex)
            {
                // Any other exception gets the same two log lines and the same Error result as the
                // catch above.
                _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Exception Occured in Input Output configuration : " + ex.Message);
                _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Stack Trace :" + ex.StackTrace);
                return ViewResult.Error;
            }

            // Reached only when the handle maps to a known item, and nothing is updated for it
            // here.
            return ViewResult.OK;
        }

        public ViewResult SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                // Each call builds a new DTGSVItems from the manager and view handle, replacing
                // any earlier collection.
                _dtgItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                bool btemp = true;
                // A constructor result is never null, so only the else branch runs; failures
                // inside DTGSVItems surface as exceptions caught below.
                if (_dtgItems == null)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Failed to retrieve any items using DTGSVItems ");
                    return ViewResult.Error;
                }

                else
                {
                    // If item registration fails, the overview is never registered and the view
                    // reports ViewResult.Error.
                    if (!this._dtgItems.RegisterFDTItems())
                        return ViewResult.Error;

                    // The overview gets the always-view object before it is registered, so
                    // SetAlwaysViewObject must be called before SetAppletItemManagRef or the
                    // overview receives null.
                    this.diagnosis_Overview_VerificationTools1.SetAlwaysViewObject(this._objAlwaysView);
                    // Registers with the manager passed in, which Destroy later reaches through
                    // _dtgItems to undo.
                    clsAppletItemManager.fncRegisterView(this.diagnosis_Overview_VerificationTools1);
                }


                if (!btemp)
                    return ViewResult.Error;

                return ViewResult.OK;
            }
            catch (NullReferenceException ex1)
            {
                // Exceptions from the item constructor, item registration or view registration all
                // end here or below as logged Error results.
                _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Exception Occured in Input Output configuration : " + ex1.Message);
                _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Stack Trace :" + ex1.StackTrace);
                return ViewResult.Error;
            }
            catch (ArgumentException ex)
            {
                // Argument errors get no special handling and are logged and reported exactly like
                // the other catches.
                _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Exception Occured in Input Output configuration : " + ex.Message);
                _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Stack Trace :" + ex.StackTrace);
                return ViewResult.Error;
            }
            catch (Exception ex)
            {
                _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Exception Occured in Input Output configuration : " + ex.Message);
                _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Stack Trace :" + ex.StackTrace);
                return ViewResult.Error;
            }
        }

        public ViewResult Show()
        {
            return ViewResult.OK;
        }

        internal void RefreshStrings()
        {
            // Without the always-view object, the button keeps its resource key as its caption.
            if (null != this._objAlwaysView)
            {
                // The resource key that the designer put in as the caption is the key passed to
                // LoadResString, and the loaded text replaces it.
                this.button2.Text = this._objAlwaysView.LoadResString("DTM_VERIFICATIONREPORT_GENERATEREPORT");
            }
        }

        internal void RegisterCyclic()
        {
            // Cyclic registration is delegated entirely to the overview; this panel registers
            // nothing cyclic itself.
            this.diagnosis_Overview_VerificationTools1.RegisterCyclicobjects();
           
        }

        internal void SetAlwaysViewObject(DORMEVIA.Src.IAlwaysView alwaysView)
        {
            // Only stores the reference, so the overview sees it only if this runs before
            // SetAppletItemManagRef.
            this._objAlwaysView = alwaysView;
        }
        /// <summary>
        /// Holds only the most recent report control; a new click drops the reference to the
        /// previous one.
        /// </summary>
        private VerficationReport.VerficationReportControl _verficationReportControl1;
        /// <summary>
        /// Each click replaces the previous report control with a new one; the control is not added
        /// to this panel's Controls.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            // The three flags are passed positionally; their meaning is defined by
            // VerficationReportControl.
            _verficationReportControl1 = new VerficationReport.VerficationReportControl(false, true, false);
            // Hides webBrowser2 right after construction, before anything else touches the new
            // control.
            _verficationReportControl1.webBrowser2.Visible = false;
        }

        /// <summary>
        /// Only the designer container is disposed here; _verficationReportControl1 is not released
        /// by this method.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Control.Dispose also disposes the child controls in Controls, which covers the
            // designer-built controls under gbxDeviceInfo.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the designer layout with every visible control nested in gbxDeviceInfo. Layout is
        /// suspended while children are added and resumed at the end. pbxScanMaster is placed above
        /// the group's top edge and is hidden. Both label-text units are disabled. The status text
        /// "Good" and its images are fixed here and never changed by this class.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(MeterPipeCheck_Report));
            this.gbxDeviceInfo = new GroupBox();
            this.groupBox5 = new GroupBox();
            this.label4 = new Label();
            this.pictureBox2 = new PictureBox();
            this.label5 = new Label();
            this.button2 = new Button();
            this.diagnosis_Overview_VerificationTools1 = new FENRANIA.Src.Diagnosis.Diagnosis_Overview_VerificationTools();
            this.groupBox3 = new GroupBox();
            this.label2 = new Label();
            this.groupBox2 = new GroupBox();
            this.label1 = new Label();
            this.dtgLabelTextUnit1 = new DTGLabelTextUnit();
            this.dtgLabelTextUnit8 = new DTGLabelTextUnit();
            this.pbxScanMaster = new PictureBox();
            this.gbxDeviceInfo.SuspendLayout();
            this.groupBox5.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((ISupportInitialize)(this.pbxScanMaster)).BeginInit();
            this.SuspendLayout();
            // 
            // gbxDeviceInfo
            // 
            this.gbxDeviceInfo.Controls.Add(this.groupBox5);
            this.gbxDeviceInfo.Controls.Add(this.button2);
            this.gbxDeviceInfo.Controls.Add(this.diagnosis_Overview_VerificationTools1);
            this.gbxDeviceInfo.Controls.Add(this.groupBox3);
            this.gbxDeviceInfo.Controls.Add(this.groupBox2);
            this.gbxDeviceInfo.Controls.Add(this.dtgLabelTextUnit1);
            this.gbxDeviceInfo.Controls.Add(this.dtgLabelTextUnit8);
            this.gbxDeviceInfo.Controls.Add(this.pbxScanMaster);
            this.gbxDeviceInfo.Location = new Point(14, 12);
            this.gbxDeviceInfo.Name = "gbxDeviceInfo";
            this.gbxDeviceInfo.Size = new Size(872, 673);
            this.gbxDeviceInfo.TabIndex = 11;
            this.gbxDeviceInfo.TabStop = false;
            this.gbxDeviceInfo.Text = "FCx4xx Verfication Report";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.label4);
            this.groupBox5.Controls.Add(this.pictureBox2);
            this.groupBox5.Controls.Add(this.label5);
            this.groupBox5.Location = new Point(7, 494);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new Size(848, 84);
            this.groupBox5.TabIndex = 57;
            this.groupBox5.TabStop = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new Font("Microsoft Sans Serif", 21.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new Point(6, 25);
            this.label4.Name = "label4";
            this.label4.Size = new Size(329, 33);
            this.label4.TabIndex = 40;
            this.label4.Text = "Meter Status Summary :";
            // 
            // pictureBox2
            // 
            this.pictureBox2.Anchor = AnchorStyles.None;
            this.pictureBox2.BackgroundImage = FENRANIA.Properties.Resources.Chart;
            this.pictureBox2.ErrorImage = null;
            this.pictureBox2.Image = FENRANIA.Properties.Resources.Right;
            this.pictureBox2.InitialImage = null;
            this.pictureBox2.Location = new Point(395, 26);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new Size(33, 32);
            this.pictureBox2.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox2.TabIndex = 47;
            this.pictureBox2.TabStop = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new Font("Microsoft Sans Serif", 21.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = Color.ForestGreen;
            this.label5.Location = new Point(430, 25);
            this.label5.Name = "label5";
            this.label5.Size = new Size(86, 33);
            this.label5.TabIndex = 48;
            this.label5.Text = "Good";
            // 
            // button2
            // 
            this.button2.Location = new Point(656, 617);
            this.button2.Name = "button2";
            this.button2.Size = new Size(198, 32);
            this.button2.TabIndex = 56;
            this.button2.Text = "DTM_VERIFICATIONREPORT_GENERATEREPORT";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new EventHandler(this.button2_Click);
            // 
            // diagnosis_Overview_VerificationTools1
            // 
            this.diagnosis_Overview_VerificationTools1.AlarmCounts = 0;
            this.diagnosis_Overview_VerificationTools1.AlarmDuration = null;
            this.diagnosis_Overview_VerificationTools1.BackColor = Color.FromArgb(240, 240, 240);
            this.diagnosis_Overview_VerificationTools1.FailureAlarmCount = 0;
            this.diagnosis_Overview_VerificationTools1.Location = new Point(6, 187);
            this.diagnosis_Overview_VerificationTools1.Name = "diagnosis_Overview_VerificationTools1";
            this.diagnosis_Overview_VerificationTools1.OutOfSpecificationCount = 0;
            this.diagnosis_Overview_VerificationTools1.Size = new Size(754, 300);
            this.diagnosis_Overview_VerificationTools1.TabIndex = 51;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Location = new Point(6, 123);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new Size(848, 59);
            this.groupBox3.TabIndex = 44;
            this.groupBox3.TabStop = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Microsoft Sans Serif", 21.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new Point(15, 16);
            this.label2.Name = "label2";
            this.label2.Size = new Size(179, 33);
            this.label2.TabIndex = 39;
            this.label2.Text = "Meter Status";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.groupBox2.Location = new Point(6, 19);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(848, 56);
            this.groupBox2.TabIndex = 42;
            this.groupBox2.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Microsoft Sans Serif", 21.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new Point(15, 14);
            this.label1.Name = "label1";
            this.label1.Size = new Size(469, 33);
            this.label1.TabIndex = 5;
            this.label1.Text = "CoriolisMaster - Verification Report";
            // 
            // dtgLabelTextUnit1
            // 
            this.dtgLabelTextUnit1.AcceptsReturn = false;
            this.dtgLabelTextUnit1.AlignmentLabel = ContentAlignment.MiddleLeft;
            this.dtgLabelTextUnit1.AlignmentUnit = ContentAlignment.MiddleLeft;
            this.dtgLabelTextUnit1.AutoCompleteMode = AutoCompleteMode.None;
            this.dtgLabelTextUnit1.AutoCompleteSource = AutoCompleteSource.None;
            this.dtgLabelTextUnit1.AutoSize = true;
            this.dtgLabelTextUnit1.BackColorControl = SystemColors.Window;
            this.dtgLabelTextUnit1.BorderStyle = BorderStyle.Fixed3D;
            this.dtgLabelTextUnit1.CaptionLabel = "Report Date";
            this.dtgLabelTextUnit1.CaptionUnit = "";
            this.dtgLabelTextUnit1.CharacterCasing = CharacterCasing.Normal;
            this.dtgLabelTextUnit1.CycleTimeText = ((short)(0));
            this.dtgLabelTextUnit1.CycleTimeUnit = ((short)(0));
            this.dtgLabelTextUnit1.Enabled = false;
            this.dtgLabelTextUnit1.HideSelection = true;
            this.dtgLabelTextUnit1.LabelTextId = "Report Date";
            this.dtgLabelTextUnit1.LeftLabel = 0;
            this.dtgLabelTextUnit1.LeftText = 115;
            this.dtgLabelTextUnit1.LeftUnit = 251;
            this.dtgLabelTextUnit1.Lines = new string[0];
            this.dtgLabelTextUnit1.Location = new Point(22, 89);
            this.dtgLabelTextUnit1.MaxLength = 32767;
            this.dtgLabelTextUnit1.MaxLimt = "";
            this.dtgLabelTextUnit1.MinLimt = "";
            this.dtgLabelTextUnit1.Multiline = false;
            this.dtgLabelTextUnit1.Name = "dtgLabelTextUnit1";
            this.dtgLabelTextUnit1.ObjectNameDispVal = "";
            this.dtgLabelTextUnit1.ObjectNameText = "ReportDate";
            this.dtgLabelTextUnit1.ObjectNameUnit = "";
            this.dtgLabelTextUnit1.PasswordChar = '\0';
            this.dtgLabelTextUnit1.ReadOnly = false;
            this.dtgLabelTextUnit1.RegisterStatusText = false;
            this.dtgLabelTextUnit1.RegisterStatusUnit = false;
            this.dtgLabelTextUnit1.ScrollBars = ScrollBars.None;
            this.dtgLabelTextUnit1.SetIcon = ParameterIcon.None;
            this.dtgLabelTextUnit1.SetPrecision = 2;
            this.dtgLabelTextUnit1.ShowIcon = false;
            this.dtgLabelTextUnit1.Size = new Size(257, 20);
            this.dtgLabelTextUnit1.SuppressResize = true;
            this.dtgLabelTextUnit1.TabIndex = 38;
            this.dtgLabelTextUnit1.Tag = "1";
            this.dtgLabelTextUnit1.TextAlign = HorizontalAlignment.Left;
            this.dtgLabelTextUnit1.TextWidth = 130;
            this.dtgLabelTextUnit1.ToolTipIcon = null;
            this.dtgLabelTextUnit1.ToolTipText = "";
            this.dtgLabelTextUnit1.UnitTextId = "";
            this.dtgLabelTextUnit1.UseSystemPasswordChar = false;
            this.dtgLabelTextUnit1.VisibleLabel = true;
            this.dtgLabelTextUnit1.VisibleUnit = true;
            this.dtgLabelTextUnit1.WidthLabel = 85;
            this.dtgLabelTextUnit1.WidthUnit = 5;
            this.dtgLabelTextUnit1.WordWrap = true;
            // 
            // dtgLabelTextUnit8
            // 
            this.dtgLabelTextUnit8.AcceptsReturn = false;
            this.dtgLabelTextUnit8.AlignmentLabel = ContentAlignment.MiddleLeft;
            this.dtgLabelTextUnit8.AlignmentUnit = ContentAlignment.MiddleLeft;
            this.dtgLabelTextUnit8.AutoCompleteMode = AutoCompleteMode.None;
            this.dtgLabelTextUnit8.AutoCompleteSource = AutoCompleteSource.None;
            this.dtgLabelTextUnit8.AutoSize = true;
            this.dtgLabelTextUnit8.BackColorControl = SystemColors.Window;
            this.dtgLabelTextUnit8.BorderStyle = BorderStyle.Fixed3D;
            this.dtgLabelTextUnit8.CaptionLabel = "Operator Name";
            this.dtgLabelTextUnit8.CaptionUnit = "";
            this.dtgLabelTextUnit8.CharacterCasing = CharacterCasing.Normal;
            this.dtgLabelTextUnit8.CycleTimeText = ((short)(0));
            this.dtgLabelTextUnit8.CycleTimeUnit = ((short)(0));
            this.dtgLabelTextUnit8.Enabled = false;
            this.dtgLabelTextUnit8.HideSelection = true;
            this.dtgLabelTextUnit8.LabelTextId = "Operator Name";
            this.dtgLabelTextUnit8.LeftLabel = 0;
            this.dtgLabelTextUnit8.LeftText = 115;
            this.dtgLabelTextUnit8.LeftUnit = 251;
            this.dtgLabelTextUnit8.Lines = new string[0];
            this.dtgLabelTextUnit8.Location = new Point(360, 89);
            this.dtgLabelTextUnit8.MaxLength = 32767;
            this.dtgLabelTextUnit8.MaxLimt = "";
            this.dtgLabelTextUnit8.MinLimt = "";
            this.dtgLabelTextUnit8.Multiline = false;
            this.dtgLabelTextUnit8.Name = "dtgLabelTextUnit8";
            this.dtgLabelTextUnit8.ObjectNameDispVal = "";
            this.dtgLabelTextUnit8.ObjectNameText = "OperatorName";
            this.dtgLabelTextUnit8.ObjectNameUnit = "";
            this.dtgLabelTextUnit8.PasswordChar = '\0';
            this.dtgLabelTextUnit8.ReadOnly = false;
            this.dtgLabelTextUnit8.RegisterStatusText = false;
            this.dtgLabelTextUnit8.RegisterStatusUnit = false;
            this.dtgLabelTextUnit8.ScrollBars = ScrollBars.None;
            this.dtgLabelTextUnit8.SetIcon = ParameterIcon.None;
            this.dtgLabelTextUnit8.SetPrecision = 2;
            this.dtgLabelTextUnit8.ShowIcon = false;
            this.dtgLabelTextUnit8.Size = new Size(257, 20);
            this.dtgLabelTextUnit8.SuppressResize = true;
            this.dtgLabelTextUnit8.TabIndex = 37;
            this.dtgLabelTextUnit8.Tag = "1";
            this.dtgLabelTextUnit8.TextAlign = HorizontalAlignment.Left;
            this.dtgLabelTextUnit8.TextWidth = 130;
            this.dtgLabelTextUnit8.ToolTipIcon = null;
            this.dtgLabelTextUnit8.ToolTipText = "";
            this.dtgLabelTextUnit8.UnitTextId = "";
            this.dtgLabelTextUnit8.UseSystemPasswordChar = false;
            this.dtgLabelTextUnit8.VisibleLabel = true;
            this.dtgLabelTextUnit8.VisibleUnit = true;
            this.dtgLabelTextUnit8.WidthLabel = 85;
            this.dtgLabelTextUnit8.WidthUnit = 5;
            this.dtgLabelTextUnit8.WordWrap = true;
            // 
            // pbxScanMaster
            // 
            this.pbxScanMaster.Anchor = AnchorStyles.None;
            this.pbxScanMaster.Image = ((Image)(resources.GetObject("pbxScanMaster.Image")));
            this.pbxScanMaster.InitialImage = ((Image)(resources.GetObject("pbxScanMaster.InitialImage")));
            this.pbxScanMaster.Location = new Point(718, -90);
            this.pbxScanMaster.Name = "pbxScanMaster";
            this.pbxScanMaster.Size = new Size(137, 28);
            this.pbxScanMaster.SizeMode = PictureBoxSizeMode.Zoom;
            this.pbxScanMaster.TabIndex = 4;
            this.pbxScanMaster.TabStop = false;
            this.pbxScanMaster.Visible = false;
            // 
            // MeterPipeCheck_Report
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.gbxDeviceInfo);
            this.Name = "MeterPipeCheck_Report";
            this.Size = new Size(908, 846);
            this.gbxDeviceInfo.ResumeLayout(false);
            this.gbxDeviceInfo.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            ((ISupportInitialize)(this.pictureBox2)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((ISupportInitialize)(this.pbxScanMaster)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
