/*
 * A WinForms user control, registered for COM as an ActiveX control, that shows one easy-setup
 * page holding a single minimum-temperature field. The host calls Init, which gets the always-view
 * resource provider from the DTM, registers this view and starts it by name through the applet
 * item manager. SetAppletItemManagRef, given a view handle and item manager, builds the item
 * collection, registers two private release items, refreshes the captions and subscribes to
 * culture changes. NotifyChanged watches those release items and closes the control when one
 * becomes true. PrepareToRelease and Destroy both end in Cleanup, which unhooks everything once.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Security;
using System.Windows.Forms;
using Jigfdt.Fdt100;
using Microsoft.Win32;
using DRAVEVIO.DTM500.Library;

namespace FENRANIA.Src.EasySetup
{
public sealed class EasySetupTemperatureMin : UserControl, IView, IResource, IDtmActiveXControl, IContextHelp
{
    /// <summary>
    /// Help dialog created in the constructor and used only by onHelpRequested.
    /// </summary>
    readonly IDlgHelp _objHelp;
    bool _blnDisposed;
    /// <summary>
    /// Set by IResource.IsLaunchedFromEasySetUp; PrepareToRelease closes the ActiveX through the
    /// item collection only when this is true.
    /// </summary>
    bool _blnIsLaunchedfromEasySetup;
    /// <summary>
    /// Resource and culture source, null until Init fetches it. RefreshUI and the resource getters
    /// check for null; SetAppletItemManagRef, RegisterEvent and the help handler use it directly.
    /// </summary>
    DORMEVIA.Src.IAlwaysView _objAlwaysView;
    IAppletItemManager _objAppManager;
    /// <summary>
    /// Used to convert notified item values; rebuilt from the country code in SetAppletItemManagRef
    /// and on each culture change.
    /// </summary>
    CultureInfo _objCurrentCulture;
    IFDTManagerCallback _objFDTManagerRef;
    IView _objIView;
    /// <summary>
    /// Created in SetAppletItemManagRef; disposed and set to null in Cleanup's finally block.
    /// </summary>
    DTGSVItems _objSvItems;
    /// <summary>
    /// Component tag passed with every trace and debug message from this control.
    /// </summary>
    const string STR_COMPONENT_NAME = "EasySetup_CurrentOutput1";
    /// <summary>
    /// Stored only after Init fully succeeds, then passed to CloseActivex.
    /// </summary>
    string _strInvokeID;
    TableLayoutPanel tableLayoutPanel1;
    Panel panel2;
    Label lblWindowName;
    Panel panel1;
    DTGCtrlItemHandler dtgCtrlItemHandler1;
    GroupBox grpTemperatureMin;
    DTGLabelTextUnit txtTempMin;
    readonly DTGDebuggerHelper _objDebugger = DTGDebuggerHelper.GetInstance;
    System.ComponentModel.IContainer components = null;



    public EasySetupTemperatureMin()
    {
        InitializeComponent();
        _objHelp = new DlgHelp();
        // F1 help for the whole control goes through onHelpRequested.
        HelpRequested += onHelpRequested;
    }

    /// <summary>
    /// Runs when the assembly is registered for COM. Under the CLSID key for the type's braced GUID
    /// it adds the Control marker, an implemented category, MiscStatus, TypeLib and Version
    /// subkeys.
    /// </summary>
    [ComRegisterFunction]
    [ComVisible(false)]
    static void RegisterFunction(Type type)
    {
        try
        {
            // Opened writable. If the CLSID key does not exist this returns null and nothing is
            // written.
            RegistryKey regKey = Registry.ClassesRoot.OpenSubKey("CLSID\\" + type.GUID.ToString("B"), true);

            if (regKey != null)
            {
                regKey.CreateSubKey("Control");
                regKey.CreateSubKey("Implemented Categories\\{40FC6ED4-2438-11CF-A3DB-080036F12502}");

                RegistryKey key = regKey.CreateSubKey("MiscStatus");

                if (key != null) key.SetValue("", "131457");

                key = regKey.CreateSubKey("TypeLib");

                if (key != null) key.SetValue("", Marshal.GetTypeLibGuidForAssembly(type.Assembly).ToString("B"));
            }

            CultureInfo invariantCulture = CultureInfo.InvariantCulture;
            Version version = type.Assembly.GetName().Version;

            if (regKey != null)
            {
                RegistryKey key = regKey.CreateSubKey("Version");

                if (key != null) key.SetValue("",
                                                version.Major.ToString(invariantCulture) + "." +
                                                version.Minor.ToString(invariantCulture));

                // The key is closed only on this branch, where it was opened.
                regKey.Close();
            }
        }
            
        catch (SecurityException)
        {
        
            // Only SecurityException is handled; other registry exceptions leave the method.
            DebugTrace.LogError("Parameterize", " caller has insufficient access rights administration right are required ");
        }
    }

    [ComUnregisterFunction]
    [ComVisible(false)]
    static void Unregisterfunction(Type type)
    {
        try
        {
            // DeleteSubKeyTree throws ArgumentException when the key is absent, which is logged
            // below.
            Registry.ClassesRoot.DeleteSubKeyTree("CLSID\\" + type.GUID.ToString("B"));
        }
        catch (SecurityException)
        {
            DebugTrace.LogError("Parameterize", " caller has insufficient access rights administration right are required ");

        }
        catch (ArgumentException)
        {
            DebugTrace.LogError("Parameterize", " no such registry key ");
        }
    }

    /// <summary>
    /// Sets the header label and group box caption from the "EASYSETUP" resource. Does nothing
    /// before Init has found the always view. Callers marshal it onto the UI thread.
    /// </summary>
    private void RefreshUI()
    {
        if (_objAlwaysView != null)
        {
            lblWindowName.Text = _objAlwaysView.LoadResString("EASYSETUP");
			grpTemperatureMin.Text = _objAlwaysView.LoadResString("EASYSETUP"); 
            
            
        }
    }

    /// <summary>
    /// Safe to call twice: the flag makes a second call return early. The finally block still runs
    /// on that early return, but _objSvItems is already null by then.
    /// </summary>
    private void Cleanup()
    {
        try
        {
            if (_blnDisposed) return;
            if (dtgCtrlItemHandler1 != null)
                dtgCtrlItemHandler1.UnRegister();
            _objFDTManagerRef = null;

            if (_objAlwaysView != null)
                _objAlwaysView.OnCultureChanged -= objAlwaysView_OnCultureChanged;
            _objAlwaysView = null;
            dtgCtrlItemHandler1 = null;

            _blnDisposed = true;
        }
        catch (NullReferenceException exp)
        {
            _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error,
                                         exp.Message + exp.StackTrace);
        }
        finally
        {
            // The view is unregistered from the applet item manager before the item collection is
            // disposed.
            if (_objSvItems != null)
            {
                _objSvItems.AppletItemManager.fncUnRegisterView(this);
                _objSvItems.Dispose();
                _objSvItems = null;
                _objAppManager = null;
            }
        }
    }

    int IContextHelp.ContextHelpID
    {
        // Fixed context help id for this page.
        get { return 1110; 
        }
    }

    /// <summary>
    /// Returns false for a null DTM, a failed view registration, a non-OK form start or any
    /// exception. _objIView is passed by ref, so the callee may replace it.
    /// </summary>
    bool IDtmActiveXControl.Init(string invokeId, string functionCall, IDtm dtm)
    {
        try
        {
            if (dtm == null)
                return false;
            _objFDTManagerRef = dtm as IFDTManagerCallback;
            bool blnRetValue = false;
            if (_objFDTManagerRef != null)
            {
                _objAlwaysView = (DORMEVIA.Src.IAlwaysView)_objFDTManagerRef.FetchStartAlwaysView();
                
            }


            _objIView = this;
            if (_objFDTManagerRef != null)
                blnRetValue = _objFDTManagerRef.InvokeSVAppletRegisterView(ref _objIView, invokeId, functionCall);


            // If the DTM is not an IFDTManagerCallback, blnRetValue stays false. Execution
            // therefore reaches the manager calls below only with a non-null reference.
            if (!blnRetValue)
            {
                _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Returning since not registered.");
                return false;
            }
            _objAppManager = _objFDTManagerRef.FetchAppletItemmanager();
            GeneralCodes gnlRetVal = _objAppManager.fncStartFormbyRef(ref _objIView,
                                                        "FENRANIA.Src.EasySetup.EasySetupTemperatureMin");

            if (gnlRetVal != GeneralCodes.OK) return false;
            _strInvokeID = invokeId;
            return true;
        }
        catch (NullReferenceException exp)
        {
            _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error,
                                         exp.Message + exp.StackTrace);
            return false;
        }
        catch (Exception exp)
        {
            _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error,
                                         exp.Message + exp.StackTrace);
            return false;
        }
    }

    bool IDtmActiveXControl.PrepareToRelease()
    {
        // Returns true whether or not cleanup had work left to do.
        if (_blnIsLaunchedfromEasySetup && _objSvItems != null) _objSvItems.CloseActivex(_strInvokeID);
        Cleanup();
        return true;
    }

    string IResource.GetTextFromResource(string resourceId)
    {
        return _objAlwaysView == null ? null : _objAlwaysView.LoadResString(resourceId);
    }

    bool IResource.IsLaunchedfromMDI
    {
        set
        {
            
        }
    }

    void IResource.PerformAuditTrailVariableEvent(string parameterName,
                                                     string changedFrom, string changedTo)
    {
        // Relies on the reference set in Init. Cleanup sets it to null.
        _objFDTManagerRef.ProcessAuditTrailVariableEvent(parameterName, changedFrom, changedTo);
    }

    void IResource.UpdateParameterDataState(string objectName, DataState parameterState)
    {
    }

    Icon IResource.GetIconFromResource(string resourceId)
    {
        return _objAlwaysView == null ? null : (Icon)_objAlwaysView.LoadResIcon(resourceId);
    }

    Image IResource.GetImageFromResource(string resourceId)
    {
        return _objAlwaysView == null ? null : (Image)_objAlwaysView.LoadResImage(resourceId);
    }


    void IResource.IsLaunchedFromEasySetUp()
    {
        _blnIsLaunchedfromEasySetup = true;
    }

    void IResource.NextClickedinEasySetup(ref int nextControlIndex, ref bool IsLastControl, ref bool isError)
    {
        // The next page is fixed at index 26, and this page is never the last. isError is left as
        // the caller passed it.
        nextControlIndex = 26;
        IsLastControl = false;
    }


    ViewResult IView.Destroy()
    {
        Cleanup();
        return ViewResult.OK;
    }

    ViewResult IView.Hide()
    {
        return ViewResult.OK;
    }

    /// <summary>
    /// Notifications with no state info are ignored. A missing item collection or an unknown handle
    /// gives Error. For either release item the value is converted with the current culture, and
    /// true closes the control. Exceptions are logged but still report OK.
    /// </summary>
    ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
    {
        try
        {
            if (lStateInfo == (int)Qualifier.NoStateInfo) return ViewResult.OK;
            if (_objSvItems == null) return ViewResult.Error;
            DTGSVItem obSvitem =
                _objSvItems.GetItemByHandle(lAppletItemHandle);
            if (obSvitem == null) return ViewResult.Error;
            object strValue = _objSvItems.GetItemCurrentValue(obSvitem);
            switch (obSvitem.ItemName)
            {
                case "&&private&&PreparetoReleaseComm":
                case "&&private&&PreparetoRelease":

                    // The string "True" (any case) gives true and CloseActivex is called.
                    // Unparsable text throws FormatException, which is caught below and reported
                    // as OK.
                    bool blnValue = Convert.ToBoolean(strValue, _objCurrentCulture);
                    if (blnValue) _objSvItems.CloseActivex(_strInvokeID);

                    break;
            }

            return ViewResult.OK;
        }
        catch (NullReferenceException exp)
        {
            _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error,
                                         exp.Message + exp.StackTrace);
            return ViewResult.OK;
        }
        catch (Exception exp)
        {
            _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error,
                                         exp.Message + exp.StackTrace);
            return ViewResult.OK;
        }
    }

    /// <summary>
    /// Binds this view to the item manager: it creates the item collection and a sequence manager,
    /// sets the culture and registers the hidden handler and the FDT items.
    /// </summary>
    ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
    {
        try
        {
            _objAppManager = clsAppletItemManager;
            bool blnRegister = true;
            _objSvItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
            // The sequence manager is constructed over the item collection and no reference to it
            // is kept here.
            new DTGSequenceManager(_objSvItems); // Sequence Manager Object  

            // Culture Change
            _objCurrentCulture = new CultureInfo(_objAlwaysView.GetCountryCode);

            dtgCtrlItemHandler1.Register(clsAppletItemManager, this);

            // Failing here returns before the private items, the caption refresh and the culture
            // subscription.
            if (!_objSvItems.RegisterFDTItems()) return ViewResult.Error;

            // A failed private registration only clears blnRegister. Both registrations, the
            // refresh and the event hook still run before Error is returned.
            if (
                _objSvItems.Register(DataTypeId.String, "&&private&&PreparetoRelease", false,
                                     DTGSVItemType.VIEW) == null)
            {
                _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error,
                                             "Failed to Register &&private&&PreparetoRelease");
                blnRegister = false;
            }

            if (
                _objSvItems.Register(DataTypeId.String, "&&private&&PreparetoReleaseComm", false,
                                     DTGSVItemType.VIEW) == null)
            {
                _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error,
                                             "Failed to Register &&private&&PreparetoReleaseComm");
                blnRegister = false;
            }


            // Control updates must happen on the UI thread, so calls from another thread are
            // queued with BeginInvoke.
            if (InvokeRequired) BeginInvoke(new MethodInvoker(RefreshUI));
            else RefreshUI();
            // The handler added here is removed in Cleanup.
            RegisterEvent();
            if (!blnRegister) return ViewResult.Error;
            return ViewResult.OK;
        }

        catch (NullReferenceException exp)
        {
            _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error,
                                         exp.Message + exp.StackTrace);
            return ViewResult.Error;
        }
        catch (Exception exp)
        {
            _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error,
                                         exp.Message + exp.StackTrace);
            return ViewResult.Error;
        }
    }

    ViewResult IView.Show()
    {
        return ViewResult.OK;
    }

    private void RegisterEvent()
    {
        try
        {
            _objAlwaysView.OnCultureChanged += objAlwaysView_OnCultureChanged;
        }
        catch (System.Threading.ThreadAbortException)
        {
            _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error,
                                         "RegisterEvent for culture change failed");
        }
    }

    /// <summary>
    /// Rebuilds the conversion culture from the new country code, then refreshes the captions on
    /// the UI thread.
    /// </summary>
    private void objAlwaysView_OnCultureChanged(object sender, DORMEVIA.Src.CultureArgsEventArgs ca)
    {

        _objCurrentCulture = new CultureInfo(_objAlwaysView.GetCountryCode);

        if (InvokeRequired) BeginInvoke(new MethodInvoker(RefreshUI));
        else RefreshUI();
    }

    /// <summary>
    /// Disposes only designer components. Cleanup runs from Destroy or PrepareToRelease, not from
    /// here.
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
    /// Builds a two-row table: a 29-pixel header row with the window name, and a scrolling panel
    /// holding one group box with the temperature field. That field carries object names for its
    /// value and unit and shows two decimal places. The item handler control is added hidden.
    /// </summary>
    private void InitializeComponent()
    {
        tableLayoutPanel1 = new TableLayoutPanel();
        panel2 = new Panel();
        lblWindowName = new Label();
        panel1 = new Panel();
        grpTemperatureMin = new GroupBox();
        txtTempMin = new DTGLabelTextUnit();
        dtgCtrlItemHandler1 = new DTGCtrlItemHandler();
        tableLayoutPanel1.SuspendLayout();
        panel2.SuspendLayout();
        panel1.SuspendLayout();
        grpTemperatureMin.SuspendLayout();
        SuspendLayout();
        // 
        // tableLayoutPanel1
        // 
        tableLayoutPanel1.ColumnCount = 1;
        tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
        tableLayoutPanel1.Controls.Add(panel2, 0, 0);
        tableLayoutPanel1.Controls.Add(panel1, 0, 1);
        tableLayoutPanel1.Dock = DockStyle.Fill;
        tableLayoutPanel1.Location = new Point(0, 0);
        tableLayoutPanel1.Name = "tableLayoutPanel1";
        tableLayoutPanel1.RowCount = 2;
        tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 29F));
        tableLayoutPanel1.RowStyles.Add(new RowStyle());
        tableLayoutPanel1.Size = new Size(788, 714);
        tableLayoutPanel1.TabIndex = 7;
        // 
        // panel2
        // 
        panel2.BackColor = Color.FromArgb(240, 240, 240);
        panel2.BorderStyle = BorderStyle.FixedSingle;
        panel2.Controls.Add(lblWindowName);
        panel2.Dock = DockStyle.Fill;
        panel2.Location = new Point(0, 0);
        panel2.Margin = new Padding(0, 0, 0, 4);
        panel2.Name = "panel2";
        panel2.Size = new Size(788, 25);
        panel2.TabIndex = 0;
        // 
        // lblWindowName
        // 
        lblWindowName.AutoSize = true;
        lblWindowName.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
        lblWindowName.Location = new Point(20, 3);
        lblWindowName.Name = "lblWindowName";
        lblWindowName.Size = new Size(0, 16);
        lblWindowName.TabIndex = 0;
        // 
        // panel1
        // 
        panel1.AutoScroll = true;
        panel1.BackColor = Color.FromArgb(240, 240, 240);
        panel1.BorderStyle = BorderStyle.FixedSingle;
        panel1.Controls.Add(grpTemperatureMin);
        panel1.Dock = DockStyle.Fill;
        panel1.Location = new Point(0, 29);
        panel1.Margin = new Padding(0);
        panel1.Name = "panel1";
        panel1.Size = new Size(788, 685);
        panel1.TabIndex = 1;
        // 
        // grpTemperatureMin
        // 
        grpTemperatureMin.Controls.Add(txtTempMin);
        grpTemperatureMin.Location = new Point(13, 12);
        grpTemperatureMin.Name = "grpTemperatureMin";
        grpTemperatureMin.Size = new Size(420, 57);
        grpTemperatureMin.TabIndex = 4;
        grpTemperatureMin.TabStop = false;
        grpTemperatureMin.Text = "Easy Setup";
        // 
        // txtTempMin
        // 
        txtTempMin.AcceptsReturn = false;
        txtTempMin.AlignmentLabel = ContentAlignment.MiddleLeft;
        txtTempMin.AlignmentUnit = ContentAlignment.MiddleLeft;
        txtTempMin.AutoCompleteMode = AutoCompleteMode.None;
        txtTempMin.AutoCompleteSource = AutoCompleteSource.None;
        txtTempMin.AutoSize = true;
        txtTempMin.BackColorControl = SystemColors.Window;
        txtTempMin.BorderStyle = BorderStyle.Fixed3D;
        txtTempMin.CaptionLabel = "Temperature Min";
        txtTempMin.CaptionUnit = "";
        txtTempMin.CharacterCasing = CharacterCasing.Normal;
        txtTempMin.CycleTimeText = 0;
        txtTempMin.CycleTimeUnit = 0;
        txtTempMin.HideSelection = true;
        txtTempMin.LabelTextId = "TEMPMINSCALING";
        txtTempMin.LeftLabel = 0;
        txtTempMin.LeftText = 182;
        txtTempMin.LeftUnit = 338;
        txtTempMin.Lines = new string[0];
        txtTempMin.Location = new Point(6, 19);
        txtTempMin.MaxLength = 32767;
        txtTempMin.MaxLimt = "";
        txtTempMin.MinLimt = "";
        txtTempMin.Multiline = false;
        txtTempMin.Name = "txtTempMin";
        txtTempMin.ObjectNameDispVal = "";
        txtTempMin.ObjectNameText = "FrontendCalcs_TempMinScaling";
        txtTempMin.ObjectNameUnit = "FrontendCalcs_TemperatureValuesUnits";
        txtTempMin.PasswordChar = '\0';
        txtTempMin.ReadOnly = false;
        txtTempMin.RegisterStatusText = false;
        txtTempMin.RegisterStatusUnit = false;
        txtTempMin.ScrollBars = ScrollBars.None;
        txtTempMin.SetIcon = ParameterIcon.None;
        txtTempMin.SetPrecision = 2;
        txtTempMin.ShowIcon = true;
        txtTempMin.Size = new Size(409, 20);
        txtTempMin.SuppressResize = true;
        txtTempMin.TabIndex = 14;
        txtTempMin.Tag = "1";
        txtTempMin.TextAlign = HorizontalAlignment.Right;
        txtTempMin.TextWidth = 150;
        txtTempMin.ToolTipIcon = null;
        txtTempMin.ToolTipText = "";
        txtTempMin.UnitTextId = "";
        txtTempMin.UseSystemPasswordChar = false;
        txtTempMin.VisibleLabel = true;
        txtTempMin.VisibleUnit = true;
        txtTempMin.WidthLabel = 152;
        txtTempMin.WidthUnit = 70;
        txtTempMin.WordWrap = true;
        // 
        // dtgCtrlItemHandler1
        // 
        dtgCtrlItemHandler1.Location = new Point(505, 61);
        dtgCtrlItemHandler1.Name = "dtgCtrlItemHandler1";
        dtgCtrlItemHandler1.RegisterStatus = false;
        dtgCtrlItemHandler1.Size = new Size(89, 38);
        dtgCtrlItemHandler1.TabIndex = 6;
        dtgCtrlItemHandler1.Visible = false;
        // 
        // EasySetupTemperatureMin
        // 
        AutoScaleDimensions = new SizeF(6F, 13F);
        AutoScaleMode = AutoScaleMode.Font;
        BackColor = Color.White;
        Controls.Add(tableLayoutPanel1);
        Controls.Add(dtgCtrlItemHandler1);
        Margin = new Padding(0);
        Name = "EasySetupTemperatureMin";
        Size = new Size(788, 714);
        tableLayoutPanel1.ResumeLayout(false);
        panel2.ResumeLayout(false);
        panel2.PerformLayout();
        panel1.ResumeLayout(false);
        grpTemperatureMin.ResumeLayout(false);
        grpTemperatureMin.PerformLayout();
        ResumeLayout(false);
    }
	
	/// <summary>
	/// The help file name comes from the item collection and the language from the country code.
	/// Convert.ToInt32 throws if the code is not numeric, and both fields must already be set.
	/// </summary>
	private void onHelpRequested(object sender, HelpEventArgs hlpevent)
        {
          
            string strFilePath = _objSvItems.FetchHelpFileName();
            _objHelp.ShowHelp(this, Convert.ToInt32(_objAlwaysView.GetCountryCode),strFilePath);
        }

    
}
}
