/*
 * Settings page control that shows a Verification Feature combo box and a service-contact label
 * whose visibility follows the device item PrimaryCalcs_VerificationEnabledState. The host first
 * calls SetAppletItemManagRef, which stores the item manager, registers this view for that item
 * and sets the label once from the current value. After that, NotifyChanged maps each change
 * handle back to its item name and re-reads the value, moving the work to the UI thread when
 * needed. Show, Hide and Destroy do no work and report OK, while caught exceptions are logged
 * through the shared debugger helper and returned as ViewResult.Error.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using DORMEVIA.Src;

namespace FENRANIA.Src.Verification_Tools
{
    /// <summary>
    /// Control to allow user start verification
    /// </summary>
    public sealed class StartVerification : UserControl, IView
    {
        #region variables

        /// <summary>
        /// Shared debugger helper obtained through GetInstance; every log call in this class goes
        /// through it.
        /// </summary>
        private readonly DTGDebuggerHelper _objDebugger = DTGDebuggerHelper.GetInstance;
        private DTGSVItems _dtgItems;
        /// <summary>
        /// Passed as the source tag in every debug message, so log lines from this view can be told
        /// apart.
        /// </summary>
        private const string COMPONENT_NAME = "Start Verification";
        private IAppletItemManager _objAppItemManager;
        private GroupBox groupBox3;
        private DTGLblCmbUnit cboVerificationFeature;
        private Label lblEnableVerify;
        private IContainer components = null;

        #endregion

        #region Construtor

        public StartVerification()
        {
            // Creates the child controls, which stay null until this call, so no other member may
            // touch cboVerificationFeature or lblEnableVerify before it.
            InitializeComponent();
            // Overrides the ComboWidth of 219 set in InitializeComponent, so this must run after
            // it.
            cboVerificationFeature.ComboWidth = 100;
        }

        /// <summary>
        /// The stored view is not used by any of the code shown in this class.
        /// </summary>
        internal void SetAlwaysViewObject(IAlwaysView alwaysView)
        {
            _objAlwaysView = alwaysView;
        }
        #endregion

        #region IView Destroy, Hide Function
        /// <summary>
        /// The view keeps no resources of its own here, so Destroy, Hide and Show just report
        /// success.
        /// </summary>
        public ViewResult Destroy()
        {
            return ViewResult.OK;
        }
        #region Hide Function
        public ViewResult Hide()
        {
            return ViewResult.OK;
        }
        #endregion

        #region IView Notify Function
        public ViewResult NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                // Notifications that arrive before SetAppletItemManagRef has stored the manager
                // cannot resolve the item name and are reported as NotImplemented.
                if (_objAppItemManager == null) return ViewResult.Error;
                // A handle with no name leaves itemName null, and a switch on a null string falls
                // to default, so the notification is ignored and OK is returned.
                string itemName;
                _objAppItemManager.GetItemName(lAppletItemHandle, out itemName);
                switch (itemName)
                {
                    case "PrimaryCalcs_VerificationEnabledState":
                        // Change notifications can arrive off the UI thread; touching
                        // lblEnableVerify from there would throw a cross-thread exception, so the
                        // update is marshalled with BeginInvoke and this method returns without
                        // waiting for it.
                        if (InvokeRequired)
                        {
                            // Queued rather than run now, so the label may change after this
                            // method has already returned OK.
                            BeginInvoke(new MethodInvoker(ShowHideContactDravevioLabel));                            
                            break;
                        }
                        ShowHideContactDravevioLabel();
                        break;
                    default:
                        break;
                }
            }
            catch (NullReferenceException NE)
            {
                // Each catch logs two Fatal messages, first the message and then the stack trace,
                // and reports Error instead of letting the exception reach the host.
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Fatal, "Exception Occured in Input Output configuration : " + NE.Message);
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Fatal, "Stack Trace :" + NE.StackTrace);
                return ViewResult.Error;
            }
            catch (Exception exception)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Fatal, "Exception Occured in Input Output configuration : " + exception.Message);
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Fatal, "Stack Trace :" + exception.StackTrace);
                return ViewResult.Error;
            }
            // OK covers both handled and ignored item names, and also the case where the label
            // update was only queued.
            return ViewResult.OK;
        }
        #endregion

        #region IView SetAppletItemManagRef Function
        /// <summary>
        /// Must be called before notifications can be resolved, because it is the only place in
        /// this class that sets _objAppItemManager.
        /// </summary>
        public ViewResult SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            // Stays true only when both registrations succeed; any failure makes the method return
            // NotImplemented after the remaining steps have still run.
            bool bResult = true;
            try
            {
                // Stored before the registrations, so from here on NotifyChanged stops returning
                // Error at its null check even if a registration below fails.
                _objAppItemManager = clsAppletItemManager;
                // Register tags at the manager
                int itemHandle = -1;

                // Registers for change notifications on the verification state.
                if (_objAppItemManager.fncRegisterViewAtAppletItem("PrimaryCalcs_VerificationEnabledState", true, lViewHandle, ref itemHandle, 0, 0) != GeneralCodes.OK)
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Fatal, "Failed to Register SVD ObjectPrimaryCalcs_VerificationEnabledState");
                    bResult = false;
                }

                // The same itemHandle is passed by ref to both registrations, so after this call it
                // holds whatever the second registration left in it.
                if (_objAppItemManager.fncRegisterViewAtAppletItem("dummyobjectforregistration", false, lViewHandle, ref itemHandle, 0, 0) != GeneralCodes.OK)
                {
                    // A failure here is logged under its own item name, so the log shows which of
                    // the two registrations failed.
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Fatal, "Failed to Register SVD Object dummyobjectforregistration");
                    bResult = false;
                }
              
                
                // Sets the label once from the current value right after registration, so the page
                // is correct before any change notification arrives. This runs even when a
                // registration failed; that failure only changes the return value.
                ShowHideContactDravevioLabel();
            }
            catch (NullReferenceException NE)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Fatal, "Exception Occured in Input Output configuration : " + NE.Message);
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Fatal, "Stack Trace :" + NE.StackTrace);
                return ViewResult.Error;
            }
            catch (ArgumentException AE)
            {
                // ArgumentException gets the same handling as any other exception; only its type
                // differs.
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Fatal, "Exception Occured in Input Output configuration : " + AE.Message);
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Fatal, "Stack Trace :" + AE.StackTrace);
                return ViewResult.Error;
            }
            catch (Exception exception)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Fatal, "Exception Occured in Input Output configuration : " + exception.Message);
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Fatal, "Stack Trace :" + exception.StackTrace);
                return ViewResult.Error;
            }
            // Reached only when no exception was thrown, so a failed registration returns Error
            // after the label has already been set.
            if (!bResult)
                return ViewResult.Error;
            return ViewResult.OK;
        }
        #endregion 

        #region IView Show Function
        /// <summary>
        /// Set only through SetAlwaysViewObject and read by none of the methods in this class.
        /// </summary>
        private IAlwaysView _objAlwaysView;
        public ViewResult Show()
        {
            return ViewResult.OK;
        }

        /// <summary>
        /// Reads the current device value of PrimaryCalcs_VerificationEnabledState: 0 shows the
        /// service-contact label and 1 hides it. Any other value leaves the label's visibility as
        /// it was, so the label keeps whatever state it last had.
        /// </summary>
        private void ShowHideContactDravevioLabel()
        {
            uint uiResult = DTMHelper.GetUIntObjectValue("PrimaryCalcs_VerificationEnabledState", true);
            // The label has no Visible setting in InitializeComponent, so it starts visible and is
            // shown until a read returns 1.
            if (uiResult == 0)
            {
                lblEnableVerify.Visible = true;

            }
            else if (uiResult == 1)
            {
                lblEnableVerify.Visible = false;
            }
        }
        #endregion

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// components is never assigned in this class, so the check skips it and base.Dispose
        /// handles the child controls in Controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout is suspended while the controls are configured and resumed at the end, so the
        /// page is arranged once. The combo's ObjectNameCombo names the same device item that the
        /// view registers for and reads.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox3 = new GroupBox();
            this.cboVerificationFeature = new DTGLblCmbUnit();
            this.lblEnableVerify = new Label();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.cboVerificationFeature);
            this.groupBox3.Location = new Point(15, 13);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new Size(689, 59);
            this.groupBox3.TabIndex = 9;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Verification Feature";
            // 
            // cboVerificationFeature
            // 
            this.cboVerificationFeature.AlignmentLabel = ContentAlignment.MiddleLeft;
            this.cboVerificationFeature.AlignmentUnit = ContentAlignment.MiddleLeft;
            this.cboVerificationFeature.AutoCompleteMode = AutoCompleteMode.None;
            this.cboVerificationFeature.AutoCompleteSource = AutoCompleteSource.None;
            this.cboVerificationFeature.BackColorControl = SystemColors.Window;
            this.cboVerificationFeature.CaptionLabel = "Verification Feature";
            this.cboVerificationFeature.CaptionUnit = null;
            this.cboVerificationFeature.ComboWidth = 219;
            this.cboVerificationFeature.CycleTimeCombo = 0;
            this.cboVerificationFeature.DataSource = null;
            this.cboVerificationFeature.DrawMode = DrawMode.Normal;
            this.cboVerificationFeature.DropDownHeight = 106;
            this.cboVerificationFeature.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboVerificationFeature.DropDownWidth = 100;
            this.cboVerificationFeature.Editable = true;
            this.cboVerificationFeature.FlatStyle = FlatStyle.Standard;
            this.cboVerificationFeature.FormatInfo = null;
            this.cboVerificationFeature.FormattingEnabled = true;
            this.cboVerificationFeature.IntegralHeight = true;
            this.cboVerificationFeature.ItemHeight = 13;
            this.cboVerificationFeature.LabelTextId = "VERIFICATIONFEATURE";
            this.cboVerificationFeature.LeftCombo = 165;
            this.cboVerificationFeature.LeftLabel = 0;
            this.cboVerificationFeature.LeftUnit = 390;
            this.cboVerificationFeature.Location = new Point(6, 19);
            this.cboVerificationFeature.MaxDropDownItems = 8;
            this.cboVerificationFeature.MaxLength = 0;
            this.cboVerificationFeature.Name = "cboVerificationFeature";
            this.cboVerificationFeature.ObjectNameCombo = "PrimaryCalcs_VerificationEnabledState";
            this.cboVerificationFeature.ObjectNameUnit = "";
            this.cboVerificationFeature.RegisterStatusCombo = false;
            this.cboVerificationFeature.RegisterStatusUnit = false;
            this.cboVerificationFeature.SelectedIndex = -1;
            this.cboVerificationFeature.SelectedItem = null;
            this.cboVerificationFeature.SelectedValue = null;
            this.cboVerificationFeature.SetIcon = ComboParameterIcon.None;
            this.cboVerificationFeature.ShowIcon = true;
            this.cboVerificationFeature.Size = new Size(406, 21);
            this.cboVerificationFeature.Sorted = false;
            this.cboVerificationFeature.SuppressResize = true;
            this.cboVerificationFeature.TabIndex = 22;
            this.cboVerificationFeature.Tag = "1";
            this.cboVerificationFeature.ToolTipIcon = null;
            this.cboVerificationFeature.ToolTipText = "";
            this.cboVerificationFeature.UnitTextId = "";
            this.cboVerificationFeature.VisibleLabel = true;
            this.cboVerificationFeature.VisibleUnit = true;
            this.cboVerificationFeature.WidthLabel = 135;
            this.cboVerificationFeature.WidthUnit = 15;
            // 
            // lblEnableVerify
            // 
            this.lblEnableVerify.AutoSize = true;
            this.lblEnableVerify.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblEnableVerify.Location = new Point(12, 86);
            this.lblEnableVerify.Name = "lblEnableVerify";
            this.lblEnableVerify.Size = new Size(484, 16);
            this.lblEnableVerify.TabIndex = 10;
            this.lblEnableVerify.Text = "“If you want to enable Verification Feature, Please call DRAVEVIO Service Organization”";
            // 
            // StartVerification
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.lblEnableVerify);
            this.Controls.Add(this.groupBox3);
            this.Name = "StartVerification";
            this.Size = new Size(716, 166);
            this.groupBox3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
