/*
 * Hosts a small form with a single density-maximum value field inside a DTM container that talks
 * to it through the IDtmActiveXControl, IView and IResource interfaces. Init takes the DTM root,
 * keeps its always-view, registers this control as a view and starts the form through the applet
 * item manager. SetAppletItemManagRef builds the item collection for a view handle, registers the
 * designer's item handler and two private release items, refreshes captions and subscribes to
 * culture changes. SetAppletItemManagRef, the help handler and the resource lookups use the
 * always-view captured in Init, so Init has to run first. NotifyChanged closes the control when
 * either release item turns true, and PrepareToRelease and Destroy both tear down through Cleanup,
 * which a disposed flag limits to a single full pass. Two static functions add and remove the
 * control's COM registry entries.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Resources;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Threading;
using Jigfdt.Fdt100;
using Microsoft.Win32;
using DRAVEVIO.DTM500.Library;
using DORMEVIA.Src;

namespace FENRANIA.Src.EasySetup
{
    /// <summary>
    /// Density Max UserControl
    /// </summary>
    public sealed class EasySetupDensityMax : UserControl, IView, IResource, IDtmActiveXControl, IContextHelp
    {
        #region Private Data Members

        /// <summary> 
        ///  Object of DTGDebugger to handle trace messages
        /// </summary>
        private readonly DTGDebuggerHelper _objDebugger = DTGDebuggerHelper.GetInstance;

        /// <summary>
        ///  Constant for Component name
        /// </summary>
        private const string STR_COMPONENT_NAME = "EasySetup_CurrentOutput1"; 

        /// <summary>
        /// Help Object reference
        /// </summary>
        private readonly IDlgHelp _objHelp = null;

        /// <summary>
        /// Disposal marker.
        /// </summary>
        private bool _blnDisposed = false;

        /// <summary>
        /// Checks whether it is launched from Easy Setup
        /// </summary>
        private bool _blnIsLaunchedfromEasySetup = false;

        /// <summary>
        /// Object for Always view
        /// </summary>

        private IAlwaysView _objAlwaysView = null;

        /// <summary>
        /// Object for AppletItemManager
        /// </summary>
        private IAppletItemManager _objAppManager = null;

        /// <summary>
        /// Object for Culture Info
        /// </summary>
        private CultureInfo _objCurrentCulture = null;

        /// <summary>
        /// Object reference for FDTManager
        /// </summary>
        private IFDTManagerCallback _objFDTManagerRef = null;

        /// <summary>
        /// Object for View
        /// </summary>
        private IView _objIView = null;

        /// <summary>
        /// Object for DTGItems
        /// </summary>
        private DTGSVItems _objSvItems = null;

        /// <summary>
        /// Invoke ID
        /// </summary>
        private string _strInvokeID = string.Empty;

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label lblWindowName;
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// Hidden helper that binds the designer controls to applet items; SetAppletItemManagRef
        /// registers it and Cleanup unregisters it and drops the reference.
        /// </summary>
        private DRAVEVIO.DTM500.Library.DTGCtrlItemHandler dtgCtrlItemHandler1;
        private System.Windows.Forms.GroupBox grpDensityMax;
        /// <summary>
        /// Value field tied by its designer properties to the value and unit object names, so it is
        /// filled through dtgCtrlItemHandler1 rather than by code in this class.
        /// </summary>
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtDensityMax;
        #endregion

        #region Constructor & Destructor

        /// <summary>
        /// Initialising the EasySetupDensityMax
        /// </summary>
        public EasySetupDensityMax()
        {
            // Creates the child controls, including the item handler that SetAppletItemManagRef
            // later registers, so it must run before any interface method touches them.
            InitializeComponent();
            _objHelp = new DlgHelp();
            // F1 help goes to onHelpRequested, which reads the item collection and the
            // always-view, so help works only once the view has been set up.
            this.HelpRequested += new HelpEventHandler(onHelpRequested);
        }

        #endregion
        
        /// <summary>
        /// Gets the help context ID
        /// </summary>
        int IContextHelp.ContextHelpID
        {
            // Fixed value that does not depend on any state, so the host can query it before Init.
            get{return 1110;}
        }

        #region IDtmActiveXControl Members

        /// <summary>
        /// Initializes the host control. 
        /// </summary>
        /// <param name="invokeId">The id with which the ActiveX Control was invoked.</param>
        /// <param name="functionCall">The operation to perform.</param>
        /// <param name="dtm">The root reference for the DTM.</param>
        /// <returns>true, if the operation to perform is valid and the control was successfully initialized,
        /// false otherwise.</returns>
        bool IDtmActiveXControl.Init(string invokeId, string functionCall, IDtm dtm)
        {
            try
            {
                // A null root is rejected before any field is changed.
                if (dtm == null)
                    return false;

                // The as-cast yields null when the root lacks the callback interface; the view is
                // then never registered, and Init returns false at the check below.
                _objFDTManagerRef = dtm as IFDTManagerCallback;
                bool blnIsRegisterViewSucceeded = false;
                GeneralCodes eResult;

                if (_objFDTManagerRef != null)
                {
                    // The always-view is the source of resource strings, icons, images, the
                    // country code and the culture-change event for the rest of the class.
                    _objAlwaysView = (IAlwaysView)_objFDTManagerRef.FetchStartAlwaysView();
                }

                // Copied into a field because InvokeSVAppletRegisterView and fncStartFormbyRef
                // take the view by ref.
                _objIView = this;
                if (_objFDTManagerRef != null)
                    blnIsRegisterViewSucceeded = _objFDTManagerRef.InvokeSVAppletRegisterView(ref _objIView, invokeId, functionCall);

                // Also covers a null manager reference, so the manager is dereferenced below only
                // when it was obtained.
                if (!blnIsRegisterViewSucceeded)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Fatal, "Returning since not registered.");
                    return false;
                }

                _objAppManager = _objFDTManagerRef.FetchAppletItemmanager();
                // The form is started by its fully qualified type name as a string, so renaming
                // the class or its namespace means changing this literal too.
                eResult = _objAppManager.fncStartFormbyRef(ref _objIView, "FENRANIA.Src.EasySetup.EasySetupDensityMax");

                if (eResult != GeneralCodes.OK)
                    return false;

                // The invoke ID is stored only on success; CloseActivex in PrepareToRelease and
                // NotifyChanged passes it back.
                _strInvokeID = invokeId;
                return true;
            }
            catch (NullReferenceException objException)
            {
                // Both handlers log message and stack trace at fatal severity and report failure
                // with false.
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Fatal, objException.Message + objException.StackTrace);
                return false;
            }
            catch (Exception objException)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Fatal, objException.Message + objException.StackTrace);
                return false;
            }
        }

        /// <summary>
        /// Prepares the host control for release.
        /// </summary>    
        /// <returns>true, if preparation was successful, false otherwise.</returns>
        bool IDtmActiveXControl.PrepareToRelease()
        {            
            // The control is closed only when IsLaunchedFromEasySetUp set the flag and the item
            // collection exists; true is returned even if Cleanup hit and logged an exception.
            if (_blnIsLaunchedfromEasySetup == true && _objSvItems != null) _objSvItems.CloseActivex(_strInvokeID);
            Cleanup();
            return true;
        }
        #endregion

        #region IResource Members

        /// <summary>
        /// Gets the text Message corresponding to the resource ID
        /// </summary>
        /// <param name="resourceId">Resource ID</param>
        /// <returns>Resource Message</returns>
        string IResource.GetTextFromResource(string resourceId)
        {
            // Returns null before Init has captured the always-view or after Cleanup has cleared
            // it.
            if (_objAlwaysView == null)
                return null;
            return _objAlwaysView.LoadResString(resourceId);
        }

        /// <summary>
        /// Set flag
        /// </summary>
        bool IResource.IsLaunchedfromMDI
        {
            // The assigned value is ignored.
            set
            {
            }
        }

        /// <summary>
        /// Performs Audit Trail event
        /// </summary>
        /// <param name="parameterName">Parameter Name</param>
        /// <param name="changedFrom">Changed From Value</param>
        /// <param name="changedTo">Changed To Value</param>
        void IResource.PerformAuditTrailVariableEvent(string parameterName, string changedFrom, string changedTo)
        {
            // Forwards to the manager reference that Init sets and Cleanup clears.
            _objFDTManagerRef.ProcessAuditTrailVariableEvent(parameterName, changedFrom, changedTo);
        }

        /// <summary>
        /// Update the Parameter DataState
        /// </summary>
        /// <param name="objectName">Object Name</param>
        /// <param name="parameterState">parameter State</param>
        void IResource.UpdateParameterDataState(string objectName, DataState parameterState)
        {
        }

        /// <summary>
        ///  Gets the icon corresponding to the resource ID.
        /// </summary>
        /// <param name="resourceId">Resource id of the icon.</param>
        /// <returns>The icon corresponding to the resource ID.</returns>
        Icon IResource.GetIconFromResource(string resourceId)
        {
            if (_objAlwaysView == null)
                return null;
            // The loaded object is cast to Icon, so a resource of another type throws
            // InvalidCastException.
            return (Icon)_objAlwaysView.LoadResIcon(resourceId);
        }

        /// <summary>
        /// Gets the image corresponding to the resource ID.
        /// </summary>
        /// <param name="resourceId">Resource id of the image.</param>
        /// <returns>The image corresponding to the resource ID.</returns>
        Image IResource.GetImageFromResource(string resourceId)
        {
            if (_objAlwaysView == null)
                return null;
            return (Image)_objAlwaysView.LoadResImage(resourceId);
        }

        /// <summary>
        ///  Checks whether it is launched from Easy Setup
        /// </summary>
        void IResource.IsLaunchedFromEasySetUp()
        {
            // Only records the flag that PrepareToRelease checks before closing the control.
            _blnIsLaunchedfromEasySetup = true;
        }

        /// <summary>
        /// To Perform NextButton Click in Easy Setup
        /// </summary>
        /// <param name="nextControlIndex">Index of the next Control</param>
        /// <param name="IsLastControl">true if Last Control</param>
        /// <param name="isError">true if Error</param>
        void IResource.NextClickedinEasySetup(ref int nextControlIndex, ref bool IsLastControl, ref bool isError)
        {
            // Always reports the same next index and not-last; isError is left untouched, so the
            // caller's value passes through.
            nextControlIndex = 25;
            IsLastControl = false;
        }
        #endregion

        #region IView Members
        /// <summary>
        /// Destroys the view manager while closing of sessionmanager
        /// </summary>
        /// <returns>ViewResult</returns>
        ViewResult IView.Destroy()
        {
            // Shares Cleanup with PrepareToRelease; whichever runs second finds the disposed flag
            // set and nothing left in the finally block.
            Cleanup();
            return ViewResult.OK;
        }

        /// <summary>
        /// To Hide the Contents of this View
        /// </summary>
        /// <returns></returns>
        ViewResult IView.Hide()
        {
            // Hiding needs no work here; the call always succeeds.
            return ViewResult.OK;
        }

        /// <summary>
        /// Called when a data value of communication or command object has changed
        /// </summary>
        /// <param name="lAppletItemHandle">Handle of Applet Item</param>
        /// <param name="bShadowValue">true if shadow value; otherwise false</param>
        /// <param name="lStateInfo">State Value</param>
        /// <param name="lUserlong">Index Value</param>
        /// <returns></returns>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                // Notifications that carry no state information are accepted without looking at
                // the item.
                if (lStateInfo == (int)Qualifier.NoStateInfo)
                    return ViewResult.OK;

                // Before SetAppletItemManagRef has built the collection there is nothing to look
                // up, so Error is returned.
                if (_objSvItems == null)
                    return ViewResult.Error;

                DTGSVItem objSvItem = _objSvItems.GetItemByHandle(lAppletItemHandle);

                if (objSvItem == null)
                    return ViewResult.Error;

                object objCurrentValue = _objSvItems.GetItemCurrentValue(objSvItem);

                switch (objSvItem.ItemName)
                {
                    // Both release items are treated alike; for a numeric value Convert.ToBoolean
                    // gives true for non-zero, so 1 closes the control and 0 does nothing.
                    case "&&private&&PreparetoReleaseComm":
                    case "&&private&&PreparetoRelease":
                        {
                            bool blnPrepareRelease = Convert.ToBoolean(objCurrentValue, _objCurrentCulture);
                            if (blnPrepareRelease == true)
                                _objSvItems.CloseActivex(_strInvokeID);
                            break;
                        }
                    default:
                        break;
                }
                return ViewResult.OK;
            }
            catch (NullReferenceException objException)
            {
                // Exceptions are logged but still answered with OK, unlike SetAppletItemManagRef,
                // which returns Error.
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Fatal, objException.Message + objException.StackTrace);
                return ViewResult.OK;
            }
            catch (Exception objException)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Fatal, objException.Message + objException.StackTrace);
                return ViewResult.OK;
            }
        }

        /// <summary>
        ///  Sets the View manager Specific reference of AppletItemmanager.
        /// </summary>
        /// <param name="lViewHandle">View Manager Specific Handle</param>
        /// <param name="clsAppletItemManager">Object referrnce of AppletItemManager.</param>
        /// <returns></returns>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                _objAppManager = clsAppletItemManager;
                bool blnSuccess = true;
                // This collection, tied to the given view handle, is what NotifyChanged, Cleanup
                // and the help handler later use.
                _objSvItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                new DTGSequenceManager(_objSvItems);
                // The culture built from the country code is what NotifyChanged passes to
                // Convert.ToBoolean.
                _objCurrentCulture = new CultureInfo(_objAlwaysView.GetCountryCode);
                // Registers the designer's handler with the manager and this view so the bound
                // value field receives its data.
                dtgCtrlItemHandler1.Register(clsAppletItemManager, this);

                // A failed FDT item registration returns at once, skipping the private items, the
                // caption refresh and the culture subscription.
                if (_objSvItems.RegisterFDTItems() == false) return ViewResult.Error;

                // Each failed private registration is logged and clears the success flag, but the
                // method goes on, so both are attempted and the captions refreshed before Error is
                // returned.
                if (_objSvItems.Register(DataTypeId.DTG_UINT, "&&private&&PreparetoRelease", false, DTGSVItemType.VIEW) == null)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Fatal, "Failed to Register &&private&&PreparetoRelease");
                    blnSuccess = false;
                }

                if (_objSvItems.Register(DataTypeId.DTG_UINT, "&&private&&PreparetoReleaseComm", false, DTGSVItemType.VIEW) == null)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Fatal, "Failed to Register &&private&&PreparetoReleaseComm");
                    blnSuccess = false;
                }
                // Off the UI thread the refresh is queued with BeginInvoke and may run after this
                // method has returned.
                if (this.InvokeRequired)
                    this.BeginInvoke(new MethodInvoker(RefreshUI));
                else
                    RefreshUI();

                //to handle of culture change.
                RegisterEvent();
                // Error is reported only after the culture handler is attached, so a partly
                // registered view still reacts to culture changes.
                if (!blnSuccess)
                    return ViewResult.Error;

                return ViewResult.OK;
            }
            catch (NullReferenceException objException)
            {

                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Fatal, objException.Message + objException.StackTrace);
                return ViewResult.Error;
            }
            catch (Exception objException)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Fatal, objException.Message + objException.StackTrace);
                return ViewResult.Error;
            }
        }

        /// <summary>
        /// To Show the contents of this View
        /// </summary>
        /// <returns></returns>
        ViewResult IView.Show()
        {
            return ViewResult.OK;
        }
        #endregion

        /// <summary>
        /// To Update the display with refreshed values
        /// </summary>
        private void RefreshUI()
        {
            // Without an always-view the designer captions stay as they are; with one, the label
            // and the group box get the same resource string.
            if(_objAlwaysView != null )
            {
                lblWindowName.Text = _objAlwaysView.LoadResString("EASYSETUP");
                grpDensityMax.Text = _objAlwaysView.LoadResString("EASYSETUP");
            }
        }

        /// <summary>
        /// To free the resources.
        /// </summary>
        private void Cleanup()
        {
            try
            {
                // Makes repeat calls return early; the finally block still runs but finds the
                // collection already null.
                if (_blnDisposed)
                    return;


                if (dtgCtrlItemHandler1 != null)
                    dtgCtrlItemHandler1.UnRegister();

                _objFDTManagerRef = null;
                // The handler is detached before the reference is cleared; otherwise the
                // always-view's delegate would keep this control reachable.
                if (_objAlwaysView != null)
                    _objAlwaysView.OnCultureChanged -= objAlwaysView_OnCultureChanged;
                _objAlwaysView = null;
                dtgCtrlItemHandler1 = null;
                // Set only when the try body completes, so after a logged NullReferenceException a
                // later call retries the teardown.
                _blnDisposed = true;
            }            
            catch (NullReferenceException objException)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Fatal, objException.Message + objException.StackTrace);
            }
            finally
            {
                // Runs on success, exception and early return; it unregisters the view through the
                // manager held by the collection, then disposes and clears it.
                if (_objSvItems != null)
                {
                    _objSvItems.AppletItemManager.fncUnRegisterView(this);
                    _objSvItems.Dispose();
                    _objSvItems = null;
                    _objAppManager = null;
                }
            }
        }

        /// <summary>
        /// Method to Register the culture change event
        /// </summary>
        private void RegisterEvent()
        {
            // Only ThreadAbortException is caught; any other exception reaches the catch in
            // SetAppletItemManagRef, which then returns Error.
            try
            {
                // The handler stays attached to the always-view until Cleanup removes it.
                _objAlwaysView.OnCultureChanged += new EventHandler<CultureArgsEventArgs>(objAlwaysView_OnCultureChanged);
            }
            catch (ThreadAbortException)
            {
                _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Fatal, "RegisterEvent for culture change failed");
            }
        }

        /// <summary>
        /// To Refresh the contents of the control on change in culture
        /// </summary>
        /// <param name="sender">Sender object</param>
        /// <param name="ca">Event Arguments</param>
        private void objAlwaysView_OnCultureChanged(object sender, CultureArgsEventArgs ca)
        {
            // The culture is rebuilt from the new country code before the captions are reloaded on
            // the UI thread.
            _objCurrentCulture = new CultureInfo(_objAlwaysView.GetCountryCode);
            if (this.InvokeRequired)
                this.BeginInvoke(new MethodInvoker(RefreshUI));
            else
                RefreshUI();
        }

        #region Component Designer generated code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any Resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes only designer components; it does not call Cleanup, so teardown of the host
            // links depends on Destroy or PrepareToRelease.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblWindowName = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.grpDensityMax = new System.Windows.Forms.GroupBox();
            this.txtDensityMax = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.dtgCtrlItemHandler1 = new DRAVEVIO.DTM500.Library.DTGCtrlItemHandler();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.grpDensityMax.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.panel2, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(788, 714);
            this.tableLayoutPanel1.TabIndex = 7;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.lblWindowName);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(788, 25);
            this.panel2.TabIndex = 0;
            // 
            // lblWindowName
            // 
            this.lblWindowName.AutoSize = true;
            this.lblWindowName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWindowName.Location = new System.Drawing.Point(20, 3);
            this.lblWindowName.Name = "lblWindowName";
            this.lblWindowName.Size = new System.Drawing.Size(0, 16);
            this.lblWindowName.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.grpDensityMax);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 29);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(788, 685);
            this.panel1.TabIndex = 1;
            // 
            // grpDensityMax
            // 
            this.grpDensityMax.Controls.Add(this.txtDensityMax);
            this.grpDensityMax.Location = new System.Drawing.Point(13, 12);
            this.grpDensityMax.Name = "grpDensityMax";
            this.grpDensityMax.Size = new System.Drawing.Size(420, 57);
            this.grpDensityMax.TabIndex = 4;
            this.grpDensityMax.TabStop = false;
            this.grpDensityMax.Text = "Easy Setup";
            // 
            // txtDensityMax
            // 
            this.txtDensityMax.AcceptsReturn = false;
            this.txtDensityMax.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtDensityMax.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtDensityMax.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtDensityMax.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtDensityMax.AutoSize = true;
            this.txtDensityMax.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtDensityMax.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtDensityMax.CaptionLabel = "Density Max";
            this.txtDensityMax.CaptionUnit = "";
            this.txtDensityMax.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtDensityMax.CycleTimeText = ((short)(0));
            this.txtDensityMax.CycleTimeUnit = ((short)(0));
            this.txtDensityMax.HideSelection = true;
            this.txtDensityMax.LabelTextId = "DENSITYMAXSCALING";
            this.txtDensityMax.LeftLabel = 0;
            this.txtDensityMax.LeftText = 181;
            this.txtDensityMax.LeftUnit = 327;
            this.txtDensityMax.Lines = new string[0];
            this.txtDensityMax.Location = new System.Drawing.Point(6, 19);
            this.txtDensityMax.MaxLength = 32767;
            this.txtDensityMax.MaxLimt = "";
            this.txtDensityMax.MinLimt = "";
            this.txtDensityMax.Multiline = false;
            this.txtDensityMax.Name = "txtDensityMax";
            this.txtDensityMax.ObjectNameDispVal = "";
            this.txtDensityMax.ObjectNameText = "FrontendCalcs_DensityMaxScaling";
            this.txtDensityMax.ObjectNameUnit = "CustomUnit_Density";
            this.txtDensityMax.PasswordChar = '\0';
            this.txtDensityMax.ReadOnly = false;
            this.txtDensityMax.RegisterStatusText = false;
            this.txtDensityMax.RegisterStatusUnit = false;
            this.txtDensityMax.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtDensityMax.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.None;
            this.txtDensityMax.SetPrecision = 2;
            this.txtDensityMax.ShowIcon = true;
            this.txtDensityMax.Size = new System.Drawing.Size(398, 20);
            this.txtDensityMax.SuppressResize = true;
            this.txtDensityMax.TabIndex = 13;
            this.txtDensityMax.Tag = "1";
            this.txtDensityMax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDensityMax.TextWidth = 140;
            this.txtDensityMax.ToolTipIcon = null;
            this.txtDensityMax.ToolTipText = "";
            this.txtDensityMax.UnitTextId = "";
            this.txtDensityMax.UseSystemPasswordChar = false;
            this.txtDensityMax.VisibleLabel = true;
            this.txtDensityMax.VisibleUnit = true;
            this.txtDensityMax.WidthLabel = 151;
            this.txtDensityMax.WidthUnit = 70;
            this.txtDensityMax.WordWrap = true;
            // 
            // dtgCtrlItemHandler1
            // 
            this.dtgCtrlItemHandler1.Location = new System.Drawing.Point(505, 61);
            this.dtgCtrlItemHandler1.Name = "dtgCtrlItemHandler1";
            this.dtgCtrlItemHandler1.RegisterStatus = false;
            this.dtgCtrlItemHandler1.Size = new System.Drawing.Size(89, 38);
            this.dtgCtrlItemHandler1.TabIndex = 6;
            this.dtgCtrlItemHandler1.Visible = false;
            // 
            // EasySetupDensityMax
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.dtgCtrlItemHandler1);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "EasySetupDensityMax";
            this.Size = new System.Drawing.Size(788, 714);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.grpDensityMax.ResumeLayout(false);
            this.grpDensityMax.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        /// <summary>
        /// EasySetupDensityMax for registering control to COM.
        /// </summary>
        /// <param name="type">object reference</param>
        [ComRegisterFunction]
        [ComVisible(false)]
        private static void RegisterFunction(Type type)
        {
            // Marked with ComRegisterFunction, so it runs during COM registration of the assembly
            // and adds keys under the class's CLSID entry.
            try 
            {
                // The "B" format gives the GUID in braces; when the CLSID key cannot be opened,
                // nothing is written.
                RegistryKey key = Registry.ClassesRoot.OpenSubKey("CLSID\\" + type.GUID.ToString("B"), true);
                if (key != null)
                {
                    key.CreateSubKey("Control");
                    key.CreateSubKey("Implemented Categories\\{40FC6ED4-2438-11CF-A3DB-080036F12502}");
                    RegistryKey regMiscStatus = key.CreateSubKey("MiscStatus");
                    if (regMiscStatus != null) regMiscStatus.SetValue("", "131457");

                    // The TypeLib default value becomes the assembly's type library GUID in the
                    // same braced format.
                    RegistryKey regTypeLib = key.CreateSubKey("TypeLib");
                    if (regTypeLib != null)
                        regTypeLib.SetValue("", Marshal.GetTypeLibGuidForAssembly(type.Assembly).ToString("B"));
                }

                CultureInfo culture = CultureInfo.InvariantCulture;
                Version version = type.Assembly.GetName().Version;

                if (key != null)
                {
                    RegistryKey regVersion = key.CreateSubKey("Version");
                    if (regVersion != null)
                        regVersion.SetValue("", version.Major.ToString(culture) + "." + version.Minor.ToString(culture));
                    // The key is closed only when it was opened; a SecurityException from missing
                    // rights is logged, and other exceptions propagate.
                    key.Close();
                }
            }
            catch (System.Security.SecurityException)
            {
                DebugTrace.LogError("Parameterize"," caller has insufficient access rights administration right are required ");
            }
           
        }

        /// <summary>
        /// EasySetupDensityMax for unregistering control from COM.
        /// </summary>
        /// <param name="type">object reference</param>
        [ComUnregisterFunction]
        [ComVisible(false)]
        static private void Unregisterfunction(Type type)
        {
            try
            {
                // Removes the whole CLSID subtree, including every subkey RegisterFunction
                // created; a missing key raises ArgumentException, which is logged.
                Registry.ClassesRoot.DeleteSubKeyTree(@"CLSID\" + type.GUID.ToString("B"));
            }
            catch (System.Security.SecurityException)
            {
                DebugTrace.LogError("Parameterize"," caller has insufficient access rights administration right are required ");
            }
            catch (ArgumentException)
            {
                DebugTrace.LogError("Parameterize", " no such registry key ");
            }
        }
        /// <summary>
        /// To start contextual help
        /// </summary>
        /// <param name="sender">Sender object</param>
        /// <param name="hlpevent">Help Event Arguments</param>
        void onHelpRequested(object sender, HelpEventArgs hlpevent)
        {
            // The help file name comes from the item collection, and the country code converted to
            // an integer is passed to ShowHelp with it.
            string sHelpFile = _objSvItems.FetchHelpFileName();
            _objHelp.ShowHelp(this, Convert.ToInt32(_objAlwaysView.GetCountryCode), sHelpFile);
        }
    }
}
