/*
 * Builds a device-parameter view as a WinForms user control that an FDT frame hosts as an ActiveX
 * DTM, and routes user actions to applet items and download or upload sequences. Init fetches the
 * always-view service from the frame and registers the control as a view; SetAppletItemManagRef
 * then creates _svItems and _sequenceManager and subscribes private and block items. It reads
 * _objAlwaysView, so it depends on Init having set that reference first. NotifyChanged dispatches
 * item changes by name to update connection, lock and data-source state, and forwards other items
 * to matching sequences. OK, Apply, Cancel and PrepareToRelease go through SaveChanges and
 * ConditionalClose, with _blnDontSave preventing a second save. Cleanup releases the subscriptions
 * a single time.
 */
#region
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Resources;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using DORMEVIA.Src;
using Jigfdt.Fdt100;
using Microsoft.Win32;
#endregion


namespace FENRANIA.Src.FunctionalBlocks
{
    /// <summary>
    /// The explicit interface members are the entry points the host calls; the private handlers are
    /// reached only through control events wired in the constructor or in InitializeComponent.
    /// </summary>
    public class FunctionalBlock : UserControl, IDtmActiveXControl, IView, IResource, IContextHelp
    {
        #region Fields
        /// <summary>
        /// Created in the constructor and used only by the help handler, which passes it the help
        /// file name and the always-view country code.
        /// </summary>
        private readonly IDlgHelp _objHelp;
        private bool _blnDisposed;
        /// <summary>
        /// When true, PrepareToRelease skips SaveChanges. Cancel, a confirmed or discarded save and
        /// a completed OK close set it; the OK and Apply handlers reset it to false before saving.
        /// </summary>
        private bool _blnDontSave;
        /// <summary>
        /// Last value of the CurrentSource applet item as a double, compared with DataSource
        /// members cast to double. It keeps its default 0.0 until NotifyChanged receives a
        /// CurrentSource change; the header buttons write the item but do not update this field
        /// themselves.
        /// </summary>
        private double _dblDataSet;
        private IAlwaysView _objAlwaysView;
        private IAppletItemManager _objAppManager;
        /// <summary>
        /// Built from the always-view country code in SetAppletItemManagRef and again on every
        /// culture change; used to parse the Connect item in ApplyUserAccess and the release flags
        /// in NotifyChanged.
        /// </summary>
        internal CultureInfo ObjCurrentCultureInfo;
        private IDlg _objDlg;
        /// <summary>
        /// The dtm passed to Init, cast with "as", so it stays null when that object does not
        /// implement the callback interface; Cleanup clears it.
        /// </summary>
        private IFDTManagerCallback _objFdtManagerRef;
        /// <summary>
        /// Holds this control so it can be passed by ref to the registration calls, since "this"
        /// cannot be a ref argument.
        /// </summary>
        private IView _objIView;
        private DTGSequenceManager _sequenceManager;
        private const string StrComponentName = "Functional Blocks";
        /// <summary>
        /// Stored only after view registration and form start both succeed in Init; every
        /// CloseActivex call passes it.
        /// </summary>
        private string _strInvokeId;
        /// <summary>
        /// Created in SetAppletItemManagRef, so it is null before that call and again after
        /// Cleanup; handlers that use it earlier or later end in a caught NullReferenceException,
        /// and Cleanup's finally block relies on this null check to unregister a single time.
        /// </summary>
        private DTGSVItems _svItems;
        /// <summary>
        /// Updated from the Connect item in ApplyUserAccess and NotifyChanged; OnConnect reads it
        /// to enable or disable the device buttons.
        /// </summary>
        private ConnectState _connectState;
        /// <summary>
        /// Read from the Locked item; when true, ApplyUserAccess hides OK and Apply and disables
        /// the to-device button.
        /// </summary>
        private bool _blnFdtLocked;
        /// <summary>
        /// Suffix appended to the caption label, built from the ONLINE or OFFLINE resource text
        /// according to the current data source.
        /// </summary>
        private string _strConnectState;
        private DTGHeaderBar dtgHeaderBar1;
        private SplitContainer splitContainer1;
        private Panel panel1;
        private Panel panel2;
        private DTGButtonControl dtgButtonControl1;
        private Panel pnlMain;
        private DTGStatusBar dtgStatusBar1;
        private Label lblCaption;
        /// <summary>
        /// Tracks the edit state of the registered child controls; SaveChanges asks it for the
        /// aggregate DataState and commits or discards through it. Cleanup unregisters and nulls
        /// it.
        /// </summary>
        private DTGCtrlItemHandler dtgCtrlItemHandler1;
        private AnalogInput analogInput1;
        /// <summary>
        /// The three handles start at -1 and are filled by ref in SetAppletItemManagRef;
        /// AboutToolStripMenuItemClick writes string values through them.
        /// </summary>
        private int _intFdtActiveXViewNameHdl = -1;
        private int _intFdtInvokeIdHdl = -1;
        private int _intFdtOperationHdl = -1;
        /// <summary>
        /// Returned as the context help id through IContextHelp.
        /// </summary>
        private readonly int _intHelpIndex = 1083;
        /// <summary>
        /// Never reassigned, so the null test in the CurrentSource branch of NotifyChanged always
        /// passes and the caption is always updated.
        /// </summary>
        private readonly string _strControlName = string.Empty;
        /// <summary>
        /// Shared debugger instance used for all diagnostic messages in this class.
        /// </summary>
        private readonly DTGDebuggerHelper _objDebugger = DTGDebuggerHelper.GetInstance;
        private IContainer components = null;
        #endregion

        #region Method: FunctionalBlock
        /// <summary>
        /// Wires the header-bar menu items and buttons to the handlers below; the designer hooks up
        /// the to-device, from-device, identification and dialog buttons separately.
        /// </summary>
        public FunctionalBlock()
        {
            // Must run first: every following line dereferences controls that InitializeComponent
            // creates.
            InitializeComponent();
            // Ties the item handler to this control before SetAppletItemManagRef registers the
            // child controls through it.
            dtgCtrlItemHandler1.Parent = this;
            dtgHeaderBar1.IdentficationToolStripMenuItem.Click += (IdentficationToolStripMenuItemClick);
           // Starts checked to match the designer value CheckIdentificationButton = true, so
           // ShowHeaderBar sees a consistent pair of states on the first click.
           dtgHeaderBar1.IdentficationToolStripMenuItem.Checked = true;
            dtgHeaderBar1.ToolBarToolStripMenuItem.Click += (ToolBarToolStripMenuItemClick);
            dtgHeaderBar1.DataBaseButtonClick += (OnDbClicked);
            dtgHeaderBar1.DeviceButtonClick += (OnDvcClicked);
            dtgHeaderBar1.HelpDTMToolStripMenuItem.Click += (HelpDtmToolStripMenuItemClick);
            dtgHeaderBar1.HelpButtonClick += (HelpDtmToolStripMenuItemClick);
            // Routes the F1 help request to the same handler as the help menu and help button.
            HelpRequested += (HelpDtmToolStripMenuItemClick);
            // Added for mdi
            splitContainer1.Panel1Collapsed = true;

            //Hiding Main menu elements
            dtgHeaderBar1.NewToolStripMenuItem.Visible = false;
            // These file, database and settings entries stay hidden; ApplyUserAccess later enables
            // or disables SaveToDatabaseToolStripMenuItem but never makes it visible.
            dtgHeaderBar1.ImpFileToolStripMenuItem.Visible = false;
            dtgHeaderBar1.ExpFileToolStripMenuItem.Visible = false;
            dtgHeaderBar1.LoadFromDatabaseToolStripMenuItem.Visible = false;
            dtgHeaderBar1.SaveToDatabaseToolStripMenuItem.Visible = false;
            dtgHeaderBar1.UsCrtnStngAllToolStripMenuItem.Visible = false;
            dtgHeaderBar1.UsDftStngToolStripMenuItem.Visible = false;
            dtgHeaderBar1.UsToolStripMenuItem.Visible = false;
            dtgHeaderBar1.ViewSettingToolStripMenuItem.Visible = false;
            // Help object is created once here and kept for the life of the control, which is why
            // the field is readonly.
            _objHelp = new DlgHelp();
            // Print is reachable from both the toolbar button and the menu entry; both open a
            // fresh print view.
            dtgHeaderBar1.PrintButtonClick += (DtgHeaderBar1PrintButtonClick);
            dtgHeaderBar1.PrintToolStripMenuItem.Click += (DtgHeaderBar1PrintButtonClick);
            // Close in the menu closes the ActiveX without touching _blnDontSave, so a later
            // PrepareToRelease still runs SaveChanges.
            dtgHeaderBar1.CloseToolStripMenuItem.Click += (CloseToolStripMenuItemClick);
            // About writes the frame items that request the about view; see
            // AboutToolStripMenuItemClick.
            dtgHeaderBar1.AboutToolStripMenuItem.Click += (AboutToolStripMenuItemClick);
        }
        /// <summary>
        /// COM registration hook run during assembly registration. It opens the class key named by
        /// the type GUID in braces ("B" format) and adds the Control, Implemented Categories,
        /// MiscStatus, TypeLib and Version subkeys under it.
        /// </summary>
        [ComRegisterFunction]
        [ComVisible(false)]
        private static void RegisterFunction(Type type)
        {
            // Only a SecurityException is caught; any other registry failure propagates to the
            // registering tool.
            try
            {
                // Open the CLSID\{guid} key for write access.
                RegistryKey k = Registry.ClassesRoot.OpenSubKey("CLSID\\" + type.GUID.ToString("B"), true);

                // And create the 'Control' key - this allows it to show up in
                // the ActiveX control container. If you do not specify this, you will not be added to the container.
                if (k != null)
                {
                    // Reached only when OpenSubKey found the class key; if that key does not
                    // exist, k is null and none of the subkeys are written.
                    k.CreateSubKey("Control");
                    // Next create the CatID key - this allows controls to be browsed by categories in the ActiveX Control Container.
                    k.CreateSubKey("Implemented Categories\\{40FC6ED4-2438-11CF-A3DB-080036F12502}");
                    // MiscStatus default value is written as the fixed string given here; the null
                    // checks skip a subkey that CreateSubKey could not return.
                    RegistryKey key3 = k.CreateSubKey("MiscStatus");
                    if (key3 != null) key3.SetValue("", "131457");
                    RegistryKey key4 = k.CreateSubKey("TypeLib");
                    // The TypeLib default value is the assembly's type library GUID, again in
                    // braces format.
                    if (key4 != null) key4.SetValue("", Marshal.GetTypeLibGuidForAssembly(type.Assembly).ToString("B"));
                }
                // The invariant culture keeps the version digits free of localized formatting.
                CultureInfo invariantCulture = CultureInfo.InvariantCulture;
                Version version = type.Assembly.GetName().Version;
                if (k != null)
                {
                    RegistryKey key5 = k.CreateSubKey("Version");
                    if (key5 != null)
                        key5.SetValue("",
                            version.Major.ToString(invariantCulture) + "." + version.Minor.ToString(invariantCulture));
                    // The key is closed here only when it was opened; when k is null there is
                    // nothing to close.
                    k.Close();
                }
            }
            catch (System.Security.SecurityException)
            {
                // If the caller doesn't have the required permissions, please use regasm.exe/ regsvr32.exe to perform the registration.
                DebugTrace.LogError(StrComponentName,
                    "caller has insufficient access rights, administration right are required");
            }
        }

        /// <summary>
        /// COM unregistration hook: removes the whole class key, including every subkey
        /// RegisterFunction created.
        /// </summary>
        [ComUnregisterFunction]
        [ComVisible(false)]
        private static void Unregisterfunction(Type type)
        {
            // ArgumentException is thrown when the key does not exist, so unregistering a class
            // that was never registered is only logged.
            try
            {
                // DeleteSubKeyTree deletes the key and all its children in one call.
                Registry.ClassesRoot.DeleteSubKeyTree("CLSID\\" + type.GUID.ToString("B"));
            }
            catch (System.Security.SecurityException)
            {
                // If the caller doesn't have the required permissions, please use regasm.exe/ regsvr32.exe to perform the registration.
                DebugTrace.LogError(StrComponentName,
                    "caller has insufficient access rights, administration right are required");
            }
            catch (ArgumentException)
            {
                // Caller is trying to unregister a class that is not already registered
                DebugTrace.LogError(StrComponentName, "no such registry key");
            }
        }
        #endregion

        #region Interface Members region
        #region Method: IContextHelp.ContextHelpID
        /// <summary>
        /// Lets the host look up context help for this view by a fixed index.
        /// </summary>
        int IContextHelp.ContextHelpID
        {
            // Returns the readonly index set at field initialization.
            get { return _intHelpIndex; }
        }
        #endregion

        #region Method: AlwaysView_OnCultureChanged
        /// <summary>
        /// Subscribed in RegisterEvent and removed in Cleanup; rebuilds the culture used for
        /// parsing whenever the always view reports a language change.
        /// </summary>
        private void objAlwaysView_OnCultureChanged(object sender, CultureArgsEventArgs ca)
        {
            // Reads the country code at the time of the event, so later parsing in ApplyUserAccess
            // and NotifyChanged uses the new culture.
            this.ObjCurrentCultureInfo = new CultureInfo(_objAlwaysView.GetCountryCode);
        }

        #endregion

        #region Method: DtgHeaderBar1HeaderClick
        /// <summary>
        /// Copies the header identification button state into the menu item check, then recomputes
        /// the header layout so menu and button stay in step.
        /// </summary>
        private void DtgHeaderBar1HeaderClick(object sender, EventArgs e)
        {
            if (dtgHeaderBar1.CheckIdentificationButton)
            {
                dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState = CheckState.Checked;
            }
            else
            {
                dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState = CheckState.Unchecked;
            }
            // Must run after the check state is set, because ShowHeaderBar reads that state.
            ShowHeaderBar();
        }
        #endregion

        #region Method: ShowHeaderBar
        /// <summary>
        /// Maps the two menu check states to one header-bar layout property: toolbar unchecked with
        /// identification unchecked sets ShowOnlyMenuBar, toolbar unchecked with identification
        /// checked sets ShowMenuAndIdent, toolbar checked with identification unchecked sets
        /// ShowMenuAndTool. ToolBarToolStripMenuItemClick repeats this table.
        /// </summary>
        private void ShowHeaderBar()
        {
            if (dtgHeaderBar1.ToolBarToolStripMenuItem.CheckState == CheckState.Checked)
            {
                if (dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState == CheckState.Checked)
                    dtgHeaderBar1.ShowMenuAndIdent = false;
                else
                    dtgHeaderBar1.ShowMenuAndTool = true;
            }
            else
            {
                if (dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState == CheckState.Unchecked)
                    dtgHeaderBar1.ShowOnlyMenuBar = true;
                else
                    dtgHeaderBar1.ShowMenuAndIdent = true;
            }

        }
        #endregion

        #region Method: IdentficationToolStripMenuItemClick
        /// <summary>
        /// Reverse direction of DtgHeaderBar1HeaderClick: copies the menu check into the header
        /// button, then recomputes the layout.
        /// </summary>
        private void IdentficationToolStripMenuItemClick(object sender, EventArgs e)
        {
            if (dtgHeaderBar1.IdentficationToolStripMenuItem.Checked)
            {
                dtgHeaderBar1.CheckIdentificationButton = true;
            }
            else
            {
                dtgHeaderBar1.CheckIdentificationButton = false;
            }
            ShowHeaderBar();
        }
        #endregion

        #region Method: OnDbClicked
        /// <summary>
        /// Switches the data source to the database by writing the CurrentSource item. The early
        /// return avoids a write when the last notified source is already the database.
        /// </summary>
        private void OnDbClicked(object sender, EventArgs e)
        {
            try
            {
                if (_dblDataSet == (double)DataSource.Database) return;
                // The write only requests the change; _dblDataSet is updated later when
                // NotifyChanged receives the new CurrentSource value.
                GeneralCodes generalCode = _svItems.PutItemValue("&&private&&CurrentSource", (double)DataSource.Database);
                // The header check marks change only when the write succeeds, so a rejected write
                // leaves the buttons showing the old source.
                if (generalCode == GeneralCodes.OK)
                {
                    _objDebugger.DTGDebugMessage(StrComponentName, Severity.Info,"Sucess in changing data-source to DB");
                    dtgHeaderBar1.CheckDevice = false;
                    dtgHeaderBar1.CheckDataBase = true;
                }
                else
                {
                    _objDebugger.DTGDebugMessage(StrComponentName, Severity.Error, "Failure in changing data-source to DB");
                }

            }
            catch (NullReferenceException ex)
            {
                // A NullReferenceException here means _svItems is not yet created or already
                // released.
                _objDebugger.DTGDebugMessage(StrComponentName, Severity.Error, "Exception:" + ex.Message);
            }
        }
        #endregion

        #region Method: OnDvcClicked
        /// <summary>
        /// Device counterpart of OnDbClicked: same early return, same write, with the check marks
        /// swapped on success.
        /// </summary>
        private void OnDvcClicked(object sender, EventArgs e)
        {
            try
            {
                if (_dblDataSet == (double)DataSource.Device) return;
                GeneralCodes generalCode = _svItems.PutItemValue("&&private&&CurrentSource", (double)DataSource.Device);
                if (generalCode == GeneralCodes.OK)
                {
                    _objDebugger.DTGDebugMessage(StrComponentName, Severity.Error,"Success in changing data-source to Device");
                    dtgHeaderBar1.CheckDevice = true;
                    dtgHeaderBar1.CheckDataBase = false;
                }
                else
                {
                    _objDebugger.DTGDebugMessage(StrComponentName, Severity.Error, "Failure in changing data-source to Device");
                }
            }
            catch (NullReferenceException ex)
            {
                _objDebugger.DTGDebugMessage(StrComponentName, Severity.Error, "Exception:" + ex.Message);
            }
        }
        #endregion

        #region Method: DtgHeaderBar1ToDeviceButtonClick
        /// <summary>
        /// Starts the download sequence through _svItems when the to-device button is clicked.
        /// </summary>
        private void DtgHeaderBar1ToDeviceButtonClick(object sender, EventArgs e)
        {
            try
            {
                GeneralCodes retCode = _svItems.StartSequence("FunctionalBlocks_Download");
                // The partial-download flag is set on the always view regardless of the return
                // code of the start call.
                _objAlwaysView.IsPartialDownloadButtonClicked = true;
                if (retCode == GeneralCodes.E_SEQUENCE_NOT_FOUND)
                {
                    retCode = _svItems.StartSequence("FunctionalBlocks_Download");
                }
                 if (retCode != GeneralCodes.OK)
                {
                    _objDebugger.DTGDebugMessage(StrComponentName, Severity.Error, " Error in Starting Sequence" );
                 }
                else
                    _objDebugger.DTGDebugMessage(StrComponentName, Severity.Info, "Started Sequence Parametrize_Download succesfully");
            }
            catch (NullReferenceException ex)
            {
                _objDebugger.DTGDebugMessage(StrComponentName, Severity.Error, ex.StackTrace);
            }
        }
        #endregion

        #region Method: DtgHeaderBar1FromDeviceClick
        /// <summary>
        /// Starts the upload sequence through the always view rather than _svItems; when the device
        /// is not connected the click does nothing.
        /// </summary>
        private void DtgHeaderBar1FromDeviceClick(object sender, EventArgs e)
        {
            try
            {
                if (_objAlwaysView.IsConnected)
                {
                    GeneralCodes retCode = _objAlwaysView.StartSequence("FunctionalBlocks_Upload");                   
                    if (retCode != GeneralCodes.OK)
                    {
                        _objDebugger.DTGDebugMessage(StrComponentName, Severity.Error, " Error in Starting Sequence" );
                    }
                }
            }
            catch (NullReferenceException ex)
            {
                _objDebugger.DTGDebugMessage(StrComponentName, Severity.Error, "Exception:" + ex.Message);
            }
        }
        #endregion


        /// <summary>
        /// Creates a new print view on each click and shows it only after the applet manager
        /// accepts it.
        /// </summary>
        private void DtgHeaderBar1PrintButtonClick(object sender, EventArgs e)
        {
            // The print view is not kept in a field; after registration only the applet manager
            // holds it.
            IView objPrintsView = new DTMPrintView();//object location depends on custom need
            GeneralCodes retCode = _objAppManager.fncRegisterView(objPrintsView);
            if (retCode == GeneralCodes.OK)
                objPrintsView.Show();
        }

        /// <summary>
        /// Menu close: asks the item layer to close this ActiveX instance by its invoke id.
        /// </summary>
        private void CloseToolStripMenuItemClick(object sender, EventArgs e)
        {
            _svItems.CloseActivex(_strInvokeId);
        }

        /// <summary>
        /// Close button handler; the designer wires it to Button4, which ApplyUserAccess keeps
        /// hidden.
        /// </summary>
        private void DtgButtonControl1CloseButtonClick(object sender, EventArgs e)
        {
            _svItems.CloseActivex(_strInvokeId);
        }

        /// <summary>
        /// Cancel discards pending edits before closing, and sets _blnDontSave so PrepareToRelease
        /// does not prompt to save them again. In locked or read-only modes Button2 is relabeled
        /// Close but still runs this handler.
        /// </summary>
        private void DtgButtonControl1CancelButtonClick(object sender, EventArgs e)
        {
            dtgCtrlItemHandler1.DiscardDataChanges();
            _blnDontSave = true;
            _svItems.CloseActivex(_strInvokeId);
        }

        /// <summary>
        /// OK resets _blnDontSave and delegates; any closing happens inside SaveChanges or
        /// ConditionalClose.
        /// </summary>
        private void DtgButtonControl1OkButtonClick(object sender, EventArgs e)
        {
            try
            {
                _blnDontSave = false;
                    SaveChanges(EnumCaller.OK, "FunctionalBlocks_Download");
            }
            catch (NullReferenceException ex)
            {
                _objDebugger.DTGDebugMessage(StrComponentName, Severity.Error, "Exception:" + ex.Message);
            }
        }

        /// <summary>
        /// Apply follows the same path as OK, but SaveChanges never closes the view for the Apply
        /// caller.
        /// </summary>
        private void DtgButtonControl1ApplyButtonClick(object sender, EventArgs e)
        {
            try
            {
                _blnDontSave = false;
                    SaveChanges(EnumCaller.Apply, "FunctionalBlocks_Download");
            }
            catch (NullReferenceException ex)
            {
                _objDebugger.DTGDebugMessage(StrComponentName, Severity.Error, "Exception:" + ex.Message);
            }
        }


        /// <summary>
        /// Opens the DTM help file in the language given by the always-view country code; before
        /// SetAppletItemManagRef has run, _svItems is null and the NullReferenceException is
        /// logged.
        /// </summary>
        private void HelpDtmToolStripMenuItemClick(object sender, EventArgs e)
        {
            try
            {
                string strDtmHelpFileName = _svItems.FetchHelpFileName();
                _objHelp.ShowHelp(this, Convert.ToInt32(_objAlwaysView.GetCountryCode), strDtmHelpFileName);
            }
            catch (NullReferenceException ex)
            {
                _objDebugger.DTGDebugMessage(StrComponentName, Severity.Error, "Exception:" + ex.Message);
            }
        }


        /// <summary>
        /// Applies access in two layers: first lock and connection state, then the user level
        /// overrides them. Example: online, unlocked, User level sets device and from-device on and
        /// to-device on, then the User case turns to-device off, hides OK and Apply, and relabels
        /// Button2 Close. User levels other than Observer and User keep the first-layer result.
        /// </summary>
        private void ApplyUserAccess()
        {
            // Without the always view there is no user level or culture, so nothing is changed.
            if (_objAlwaysView == null) return;
            // Parsed with the frame culture's number format.
            _blnFdtLocked = (Convert.ToBoolean(_svItems.GetItemCurrentValue("&&private_Fdt&&Locked"),_objAlwaysView.CurrentFrameCulture.NumberFormat));
            // Print is re-enabled on every call, so only the Observer case below disables it
            // again.
            dtgHeaderBar1.HeaderBarToolStripPrintButton.Enabled = true;
            dtgHeaderBar1.PrintToolStripMenuItem.Enabled =  true;
            // Parsed with ObjCurrentCultureInfo, which SetAppletItemManagRef sets; the cast
            // assumes the stored value matches a ConnectState member.
            _connectState = (ConnectState)Convert.ToInt16(_svItems.GetItemCurrentValue("&&private&&Connect"), ObjCurrentCultureInfo);
            dtgHeaderBar1.SaveToDatabaseToolStripMenuItem.Enabled = !_blnFdtLocked;
            // When offline this method leaves the device buttons as they were; only OnConnect
            // switches them off.
            if (_connectState == ConnectState.Online)
            {
                dtgHeaderBar1.EnableButtonDevice = true;
                dtgHeaderBar1.EnableFromDeviceButton = true;
                dtgHeaderBar1.EnableToDeviceButton = (!_blnFdtLocked);
            }
            // Per the designer, Button1 is OK, Button2 Cancel and Button3 Apply. Locked leaves
            // only Button2, labeled Close, whose click still runs the Cancel handler and discards
            // edits.
            if (_blnFdtLocked)
            {
                dtgButtonControl1.ShowButton1 = false;
                dtgButtonControl1.ShowButton2 = true;
                dtgButtonControl1.ShowButton3 = false;
                dtgButtonControl1.ShowButton4 = false;
                dtgButtonControl1.Button2Text = "DTGBUTTONCONTROL_CLOSE";
            }
            else
            {
                dtgButtonControl1.ShowButton1 = true;
                dtgButtonControl1.ShowButton2 = true;
                dtgButtonControl1.ShowButton3 = true;
                dtgButtonControl1.ShowButton4 = false;
                dtgButtonControl1.Button2Text = "DTGBUTTONCONTROL_CANCEL";
            }
            // Runs after the lock layer, so these cases override it; Observer additionally
            // disables print and the device button.
            switch (_objAlwaysView.UserLevel)
            {
                case SV4USER.Observer:
                    dtgHeaderBar1.HeaderBarToolStripPrintButton.Enabled = false;
                    dtgHeaderBar1.PrintToolStripMenuItem.Enabled = false;
                    dtgHeaderBar1.SaveToDatabaseToolStripMenuItem.Enabled = false;
                    dtgHeaderBar1.EnableButtonDevice = false;
                    dtgHeaderBar1.EnableToDeviceButton = false;
                    dtgButtonControl1.ShowButton1 = false;
                    dtgButtonControl1.ShowButton2 = true;
                    dtgButtonControl1.ShowButton3 = false;
                    dtgButtonControl1.ShowButton4 = false;
                    dtgButtonControl1.Button2Text = "DTGBUTTONCONTROL_CLOSE";
                    break;
                case SV4USER.User:
                    dtgHeaderBar1.SaveToDatabaseToolStripMenuItem.Enabled = false;
                    dtgHeaderBar1.EnableButtonDevice = true;
                    dtgHeaderBar1.EnableToDeviceButton = false;
                    dtgButtonControl1.ShowButton1 = false;
                    dtgButtonControl1.ShowButton2 = true;
                    dtgButtonControl1.ShowButton3 = false;
                    dtgButtonControl1.ShowButton4 = false;
                    dtgButtonControl1.Button2Text = "DTGBUTTONCONTROL_CLOSE";
                    break;
            }
        }

        #region steps 2. IDtmActiveXControl
        /// <summary>
        /// Init is a mandatory method which has to be implemented
        ///which is called after IDtm is created. At this time, the
        ///Dtm should implement the user interface and may
        ///call the FdtDtmManagerCallback methods. Return true if all was successful, false otherwise.
        /// </summary>
        /// <param name="invokeId">a unique identifier for this invokation</param>
        /// <param name="functionCall">the method in the ActiveX which has been called by the container</param>
        /// <param name="dtm">The IDtm interface - it is NOT allowed to call methods on this interface! only subscribe()/unsubscribe() are allowed!</param>
        /// <returns>true - if all was succesful else - false</returns>
        bool IDtmActiveXControl.Init(string invokeId, string functionCall, IDtm dtm)
        {
            // Returns false on any failure so the frame knows the view is not usable; both catch
            // blocks log the stack trace.
            try
            {
                // A null dtm is rejected before any field is touched.
                if (dtm == null) return false;
                // If dtm does not implement the callback interface the reference is null,
                // blnRegistered stays false and Init returns false below.
                _objFdtManagerRef = dtm as IFDTManagerCallback;

                // Stays false unless the frame accepts the view registration, which is the only
                // way past the check below.
                bool blnRegistered = false;

                // 2. Fetch the AlwaysView iterface and other service and save the pointers to local variables.
                if (_objFdtManagerRef != null)
                {
                    // This is the reference to the Always View instance.
                    _objAlwaysView = (IAlwaysView)_objFdtManagerRef.FetchStartAlwaysView();
                }

                // Needed because the registration calls take the view by ref and cannot take
                // "this" directly.
                _objIView = this;
                // 3. Register the DTM GUI to the FDT interface
                if (_objFdtManagerRef != null)
                    blnRegistered = _objFdtManagerRef.InvokeSVAppletRegisterView(ref _objIView, invokeId,
                                                                            functionCall);
                // If unsuccessfull returns false.

                if (!blnRegistered)
                {
                    // Returning here leaves _strInvokeId unset and no event subscribed, so Cleanup
                    // has less to undo.
                    _objDebugger.DTGDebugMessage(StrComponentName, Severity.Error,
                                                  "Returning since not registered.");
                    // This false return happens after _objAlwaysView may already have been
                    // fetched.
                    return false;
                }

                // 4. Fetch the Applet manger and register the gui as a view.
                _objAppManager = _objFdtManagerRef.FetchAppletItemmanager();
                // The form is started by its fully qualified type name, which must match this
                // class's namespace and name.
                GeneralCodes retCode = _objAppManager.fncStartFormbyRef(ref _objIView,
                                                                         "FENRANIA.Src.FunctionalBlocks.FunctionalBlock");
                // A refused form start also ends Init before the invoke id is stored.
                if (retCode != GeneralCodes.OK)
                    return false;

                // Stored only once registration and form start have both succeeded.
                _strInvokeId = invokeId;

                // Requires _objAppManager and _objAlwaysView, both set above.
                RegisterChildGuIs();

                // BeginInvoke marshals ApplyUserAccess to the UI thread when Init arrives on
                // another thread; it runs asynchronously, so it may finish after Init returns.
                if (InvokeRequired)
                    BeginInvoke(new MethodInvoker(ApplyUserAccess));
                else
                    ApplyUserAccess();

                // Subscribes to culture changes; if the always view is null this throws and the
                // catch returns false.
                RegisterEvent();
                return true;
            }
            catch (NullReferenceException ex)
            {
                _objDebugger.DTGDebugMessage(StrComponentName, Severity.Error, ex.StackTrace);
                return false;
            }
            catch (Exception ex)
            {
                _objDebugger.DTGDebugMessage(StrComponentName, Severity.Error, ex.StackTrace);
                return false;
            }
        }
        #endregion

        #region steps. 4. IDtmActiveXControl.PrepareToRelease
        /// <summary>
        /// PrepareToRelease is an optional method that
        ///allows the client to check, if the Dtm GUI is in such a state. When
        ///returning value is false, the client will not release the Dtm.
        ///This may happen when the Dtm user has unsaved but changed
        ///data. In that case the Dtm may activate itself (bring itself to
        ///front) and tell the user - to press OK/Apply/Cancel buttons -
        ///or to be more precise - to save or discard the data or to stay
        ///in the ActiveX Dtm. This method can be also used to update
        ///the data from the GUI before the Dtm is closed.
        /// </summary>
        /// <returns>true - if all was succesful else - false</returns>
        bool IDtmActiveXControl.PrepareToRelease()
        {
            // Skips the save prompt when the outcome is already decided; otherwise SaveChanges may
            // show dialogs and start sequences before release.
            if (!_blnDontSave)
                SaveChanges(EnumCaller.Close_gui, "FunctionalBlocks_Download");
            // Cleanup runs after saving, and the method returns true in every case, so release is
            // never refused.
            Cleanup();
            return true;
        }
        #endregion

        #region IResource
        /// <summary>
        /// GetTextFromResource method is to get the resource data
        /// </summary>
        /// <param name="resourceId"></param>
        /// <returns></returns>
        string IResource.GetTextFromResource(string resourceId)
        {
            // Without the always view the resource id itself is returned as the text.
            if (_objAlwaysView == null) return resourceId;
            // Delegates to the always view, which implements the same resource interface.
            return ((IResource)_objAlwaysView).GetTextFromResource(resourceId);
        }

        /// <summary>
        /// Checks if Dtm is launched from MDI
        /// </summary>
        bool IResource.IsLaunchedfromMDI
        {
            // Only true has an effect: it strips the menu, identification button, status bar and
            // help and print buttons for hosting inside the frame; false leaves the layout
            // unchanged.
            set
            {
                // Remove usless tools from DTM while started as service within the FDT.
                if (value)
                {
                    // Clearing the menu removes all its items, including those hidden in the
                    // constructor.
                    dtgHeaderBar1.HeaderBarMenuStrip.Items.Clear();
                    dtgHeaderBar1.EnableIdentificationButton = false;
                    dtgStatusBar1.Visible = false;
                    dtgHeaderBar1.ShowOnlyToolBar = true;
                    dtgHeaderBar1.NavigationToolStripMenuItem.Checked = false;
                    dtgHeaderBar1.HeaderBarToolStripSeparator4.Visible = false;
                    dtgHeaderBar1.HeaderBarToolStripHelpButton.Visible = false;
                    dtgHeaderBar1.HeaderBarToolStripPrintButton.Visible = false;
                }
            }
        }

        /// <summary>
        /// PerformAuditTrailVariableEvent is to perform audit trail variable events
        /// </summary>
        void IResource.PerformAuditTrailVariableEvent(string parameterName, string changedFrom,string changedTo)
        {
            // Forwards audit-trail changes to the frame; after Cleanup the reference is null and
            // this call throws.
            _objFdtManagerRef.ProcessAuditTrailVariableEvent(parameterName, changedFrom, changedTo);
        }

        void IResource.UpdateParameterDataState(string objectName, DataState parameterState)
        {
           
        } 

        /// <summary>
        /// GetImageFromResource method is to get the resource data
        /// </summary>
        /// <param name="resourceId"></param>
        /// <returns></returns>
        Image IResource.GetImageFromResource(string resourceId)
        {
            // Returns null when no always view is available.
            if (_objAlwaysView == null) return null;
            return ((IResource)_objAlwaysView).GetImageFromResource(resourceId);
        }

        /// <summary>
        /// GetIconFromResource method is to get the resource data
        /// </summary>
        /// <param name="resourceId"></param>
        /// <returns></returns>
        Icon IResource.GetIconFromResource(string resourceId)
        {
            // Same fallback as the image lookup: null when no always view is available.
            if (_objAlwaysView == null) return null;
            return ((IResource)_objAlwaysView).GetIconFromResource(resourceId);
        }
        void IResource.IsLaunchedFromEasySetUp()
        {

        }

        void IResource.NextClickedinEasySetup(ref int nextControlIndex, ref bool isLastControl, ref bool isError)
        {
        }

        #endregion

        #region IRoot

        #region Method: IView.Destroy
        /// <summary>
        /// Frame-driven teardown; Cleanup's guards make a later second call from PrepareToRelease
        /// do nothing.
        /// </summary>
        ViewResult IView.Destroy()
        {
            Cleanup();
            return ViewResult.OK;
        }
        #endregion

        #region Method: IView.Hide
        /// <summary>
        /// Reports success without changing visibility.
        /// </summary>
        ViewResult IView.Hide()
        {
            return ViewResult.OK;
        }
        #endregion

        #region Method: IView.NotifyChanged()
        /// <summary>
        /// NotifyChanged method is to notify events if applet item is changed.
        /// It checks for modified items and calls the update method of each UI
        /// coressponding to control modified
        /// </summary>
        /// <param name="lAppletItemHandle"></param>
        /// <param name="bShadowValue"></param>
        /// <param name="lStateInfo"></param>
        /// <param name="lUserlong"></param>
        /// <returns></returns>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            // Any exception in the dispatch is logged and reported as Error instead of reaching
            // the frame.
            try
            {
                // Notifications without state information are acknowledged and ignored.
                if (lStateInfo == (int)Qualifier.NoStateInfo) return ViewResult.OK;
                // An unknown handle returns Error before any value is read.
                var item = _svItems.GetItemByHandle(lAppletItemHandle);
                if (item == null) return ViewResult.Error;
                var currentValue = _svItems.GetItemCurrentValue(item);
                // Private items are matched by exact name first; all other items fall to the
                // default branch.
                switch (item.ItemName)
                {
                    case "&&private&&Connect":
                        // The value is read again by name and parsed with the frame culture.
                        _connectState = (ConnectState)
                                        Convert.ToInt16(_svItems.GetItemCurrentValue("&&private&&Connect"),
                                                        _objAlwaysView.CurrentFrameCulture);
                        // Marshals OnConnect to the UI thread because it changes header controls.
                        if (InvokeRequired)
                            BeginInvoke(new MethodInvoker(OnConnect));
                        else
                            OnConnect();
                        break;
                    case "&&private_Fdt&&Locked":
                        // Recomputes the lock flag, then ApplyUserAccess rereads it and reapplies
                        // all button states on the current thread.
                        _blnFdtLocked = (Convert.ToBoolean(_svItems.GetItemCurrentValue("&&private_Fdt&&Locked"),_objAlwaysView.CurrentFrameCulture.NumberFormat));
                        ApplyUserAccess();
                        break;
                    // Caches the data source for SaveChanges, ConditionalClose and the header
                    // buttons; any value other than Device is shown as the database source.
                    case "&&private&&CurrentSource":
                        if (_objAlwaysView != null)
                        {
                            _dblDataSet = Convert.ToDouble(currentValue, _objAlwaysView.CurrentFrameCulture.NumberFormat);
                            if (_dblDataSet == (double)DataSource.Device)
                            {
                                dtgHeaderBar1.CheckDevice = true;
                                dtgHeaderBar1.CheckDataBase = false;
                                // The caption suffix follows the data source, not the connection
                                // state: Device shows the ONLINE text.
                                _strConnectState = " - " + _objAlwaysView.LoadResString("ONLINE");

                            }
                            else
                            {

                                dtgHeaderBar1.CheckDevice = false;
                                dtgHeaderBar1.CheckDataBase = true;
                                _strConnectState = " - " + _objAlwaysView.LoadResString("OFFLINE");
                            }
                            if (_strControlName != null)
                            {
                                // Example: FUNCTIONBLOCKS text "Blocks" and suffix " - Offline"
                                // give the caption "Blocks - Offline".
                                lblCaption.Text = _objAlwaysView.LoadResString("FUNCTIONBLOCKS") + _strConnectState;
                            }

                        }
                        break;
                    case "&&private&&PreparetoRelease":
                    case "&&private&&PreparetoReleaseComm":
                        // Both release flags are parsed with ObjCurrentCultureInfo; only a true
                        // value closes, and false is ignored.
                        var close = Convert.ToBoolean(currentValue, ObjCurrentCultureInfo.NumberFormat);
                        if (close)
                        {//Conditional prepare to release
                            // Closes this ActiveX instance on the frame's request without going
                            // through SaveChanges.
                            _svItems.CloseActivex(_strInvokeId); //close the communication DTM
                        }
                        break;
                    default:
                        // VIEW-type items are private to this view and are not forwarded to
                        // sequences.
                        switch (item.ItemType)
                        {
                            case DTGSVItemType.VIEW:
                                break;
                            default:
                                //Start Sequences
                               var sequence = _sequenceManager.GetSequenceByIdentifier(item.ItemName);
                                 if (sequence != null)
                                     {
                                        // The current sequence name is set before raising, so
                                        // handlers run during RaiseEvent can read it.
                                        Helper.CurrentSequenceName = sequence.Identifier;
                                         sequence.RaiseEvent(item.ItemName, currentValue, lStateInfo, bShadowValue);
                                     }
                                break;
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                // Any failure, including a null culture or always view, is logged and returns
                // Error.
                _objDebugger.DTGDebugMessage(StrComponentName, Severity.Error, ex.StackTrace);
                return ViewResult.Error;
            }
            return ViewResult.OK;
        }

        /// <summary>
        /// Online reapplies the full access rules; any other state disables all three device
        /// buttons.
        /// </summary>
        private void OnConnect()
        {
            if (_connectState == ConnectState.Online)
            {
                ApplyUserAccess();
            }
            else
            {
                dtgHeaderBar1.EnableToDeviceButton = false;
                dtgHeaderBar1.EnableFromDeviceButton = false;
                dtgHeaderBar1.EnableButtonDevice = false;
            }
        }
        #endregion

        #region Method: IView.SetAppletItemManagRef()
        /// <summary>
        /// SetAppletItemManagRef method is to register the parameters (applet item) .
        /// It registers the class properties for status control update and
        /// calls the registration method of each control to subscribe the Applet items.
        /// </summary>
        /// <param name="lViewHandle"></param>
        /// <param name="clsAppletItemManager"></param>
        /// <returns></returns>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            // Builds the item layer for this view and subscribes the private and device items.
            // Registration failures for the device items mark the result as Error but do not stop
            // the remaining registrations.
            try
            {
                // The manager passed in replaces any reference set in Init, so later calls use the
                // one tied to this view handle.
                _objAppManager = clsAppletItemManager;
                // Passed by ref to every group registration below, so whatever the first call
                // writes is passed to the later ones.
                int viewGroupId = -1;
                ViewResult retValue = ViewResult.Error;
                bool blnSuccess = true;

                // Create the helper class with the methods to access the Htm layer.
                _svItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                // The sequence manager reads through _svItems, so it must be created after it.
                _sequenceManager = new DTGSequenceManager(_svItems);

                //Register all customized controls
                dtgCtrlItemHandler1.Register(clsAppletItemManager, this);


                // Register all parameters
                _objAppManager = clsAppletItemManager;

                // Get the Dialog Manager
                _objDlg = Dlg.GetInstance;

                // On failure the method returns Error here, before the culture and private items
                // are set up.
                if (!_svItems.RegisterFDTItems())
                    return retValue;

                // Get the Country Code
                this.ObjCurrentCultureInfo = new CultureInfo(_objAlwaysView.GetCountryCode);

                // The private items are registered as VIEW type; a failed registration is only
                // logged and does not change the result.
                if (_svItems.Register(DataTypeId.BOOLEAN, "&&private_Fdt&&Locked", false, DTGSVItemType.VIEW) == null)
                    DebugTrace.LogError(StrComponentName, "Failed to Register the Private Applet Item FDT LOCKED");

                if (_svItems.Register(DataTypeId.DTG_UINT, "&&private&&Connect", false, DTGSVItemType.VIEW) == null)
                    DebugTrace.LogError(StrComponentName, "Failed to Register private applet item connect");
               
                if (_svItems.Register(DataTypeId.DTG_UINT, "&&private&&CurrentSource", false, DTGSVItemType.VIEW) == null)
                    DebugTrace.LogError(StrComponentName, "Failed to Register private applet item current source");

                if (_svItems.Register(DataTypeId.BOOLEAN, "&&private&&PreparetoReleaseComm", false, DTGSVItemType.VIEW) == null)
                    DebugTrace.LogError(StrComponentName, "Failed to Register private applet item prepare to release comm");

                if (_svItems.Register(DataTypeId.BOOLEAN, "&&private&&PreparetoRelease", false, DTGSVItemType.VIEW) == null)
                    DebugTrace.LogError(StrComponentName, "Failed to Register private applet item prepare to release");

                // These handles feed AboutToolStripMenuItemClick; their return codes are not
                // checked.
                _objAppManager.fncRegisterViewAtAppletItem("&&private_FDT&&FDT_InvokeId", false, lViewHandle, ref _intFdtInvokeIdHdl, 0, 0);
                _objAppManager.fncRegisterViewAtAppletItem("&&private_FDT&&ActiveX_Viewname", false, lViewHandle, ref _intFdtActiveXViewNameHdl, 0, 0);
                _objAppManager.fncRegisterViewAtAppletItem("&&private_FDT&&FDT_Operation", false, lViewHandle, ref _intFdtOperationHdl, 0, 0);

                // Device items are registered with the group mode Changed; a failing item sets
                // blnSuccess but the loop of calls continues.
                if (_objAppManager.fncRegisterViewAtAppletItem("AI1.MODE_BLK.Actual_TEMP", true, lViewHandle,
                                                               ref viewGroupId, 100, (short)GroupMode.Changed) !=
                    GeneralCodes.OK)
                {
                    _objDebugger.DTGDebugMessage(StrComponentName, Severity.Error,
                                                 "Failed to Register SVD Object PhysicalBlockFEB_transmType");
                    blnSuccess = false;
                }

                if (_objAppManager.fncRegisterViewAtAppletItem("PhysicalBlockFEB_transmType", true, lViewHandle,
                                                               ref viewGroupId, 100, (short)GroupMode.Changed) !=
                    GeneralCodes.OK)
                {
                    _objDebugger.DTGDebugMessage(StrComponentName, Severity.Error,
                                                 "Failed to Register SVD Object PhysicalBlockFEB_transmType");
                    blnSuccess = false;
                }

                if (_objAppManager.fncRegisterViewAtAppletItem("PhysicalBlockFEB_transmType", true, lViewHandle,
                                                               ref viewGroupId, 100, (short)GroupMode.Changed) !=
                    GeneralCodes.OK)
                {
                    _objDebugger.DTGDebugMessage(StrComponentName, Severity.Error,
                                                 "Failed to Register SVD Object PhysicalBlockFEB_transmType");
                    blnSuccess = false;
                }

                if (_objAppManager.fncRegisterViewAtAppletItem("AI1.MODE_BLK.Actual_TEMP", true, lViewHandle,
                                                               ref viewGroupId, 100, (short)GroupMode.Changed) !=
                    GeneralCodes.OK)
                {
                    _objDebugger.DTGDebugMessage(StrComponentName, Severity.Error,
                                                 "Failed to Register SVD Object AI1.MODE_BLK.Actual_TEMP");
                    blnSuccess = false;
                }

                if (_objAppManager.fncRegisterViewAtAppletItem("AI2.MODE_BLK.Actual_TEMP", true, lViewHandle,
                                                               ref viewGroupId, 100, (short)GroupMode.Changed) !=
                    GeneralCodes.OK)
                {
                    _objDebugger.DTGDebugMessage(StrComponentName, Severity.Error,
                                                 "Failed to Register SVD Object AI2.MODE_BLK.Actual_TEMP");
                    blnSuccess = false;
                }

                if (_objAppManager.fncRegisterViewAtAppletItem("AI3.MODE_BLK.Actual_TEMP", true, lViewHandle,
                                                               ref viewGroupId, 100, (short)GroupMode.Changed) !=
                    GeneralCodes.OK)
                {
                    _objDebugger.DTGDebugMessage(StrComponentName, Severity.Error,
                                                 "Failed to Register SVD Object AI3.MODE_BLK.Actual_TEMP");
                    blnSuccess = false;
                }
                if (_objAppManager.fncRegisterViewAtAppletItem("AI4.MODE_BLK.Actual_TEMP", true, lViewHandle,
                                                               ref viewGroupId, 100, (short)GroupMode.Changed) !=
                    GeneralCodes.OK)
                {
                    _objDebugger.DTGDebugMessage(StrComponentName, Severity.Error,
                                                 "Failed to Register SVD Object AI4.MODE_BLK.Actual_TEMP");
                    blnSuccess = false;
                }
                if (_objAppManager.fncRegisterViewAtAppletItem("AI5.MODE_BLK.Actual_TEMP", true, lViewHandle,
                                                               ref viewGroupId, 100, (short)GroupMode.Changed) !=
                    GeneralCodes.OK)
                {
                    _objDebugger.DTGDebugMessage(StrComponentName, Severity.Error,
                                                 "Failed to Register SVD Object AI5.MODE_BLK.Actual_TEMP");
                    blnSuccess = false;
                }
                if (_objAppManager.fncRegisterViewAtAppletItem("AI6.MODE_BLK.Actual_TEMP", true, lViewHandle,
                                                               ref viewGroupId, 100, (short)GroupMode.Changed) !=
                    GeneralCodes.OK)
                {
                    _objDebugger.DTGDebugMessage(StrComponentName, Severity.Error,
                                                 "Failed to Register SVD Object AI6.MODE_BLK.Actual_TEMP");
                    blnSuccess = false;
                }
                if (_objAppManager.fncRegisterViewAtAppletItem("AI7.MODE_BLK.Actual_TEMP", true, lViewHandle,
                                                               ref viewGroupId, 100, (short)GroupMode.Changed) !=
                    GeneralCodes.OK)
                {
                    _objDebugger.DTGDebugMessage(StrComponentName, Severity.Error,
                                                 "Failed to Register SVD Object AI7.MODE_BLK.Actual_TEMP");
                    blnSuccess = false;
                }
                if (_objAppManager.fncRegisterViewAtAppletItem("AI8.MODE_BLK.Actual_TEMP", true, lViewHandle,
                                                               ref viewGroupId, 100, (short)GroupMode.Changed) !=
                    GeneralCodes.OK)
                {
                    _objDebugger.DTGDebugMessage(StrComponentName, Severity.Error,
                                                 "Failed to Register SVD Object AI8.MODE_BLK.Actual_TEMP");
                    blnSuccess = false;
                }
                if (_objAppManager.fncRegisterViewAtAppletItem("AI9.MODE_BLK.Actual_TEMP", true, lViewHandle,
                                                               ref viewGroupId, 100, (short)GroupMode.Changed) !=
                    GeneralCodes.OK)
                {
                    _objDebugger.DTGDebugMessage(StrComponentName, Severity.Error,
                                                 "Failed to Register SVD Object AI9.MODE_BLK.Actual_TEMP");
                    blnSuccess = false;
                }
                if (_objAppManager.fncRegisterViewAtAppletItem("AI10.MODE_BLK.Actual_TEMP", true, lViewHandle,
                                                               ref viewGroupId, 100, (short)GroupMode.Changed) !=
                    GeneralCodes.OK)
                {
                    _objDebugger.DTGDebugMessage(StrComponentName, Severity.Error,
                                                 "Failed to Register SVD Object AI10.MODE_BLK.Actual_TEMP");
                    blnSuccess = false;
                }
                if (_objAppManager.fncRegisterViewAtAppletItem("AI11.MODE_BLK.Actual_TEMP", true, lViewHandle,
                                                               ref viewGroupId, 100, (short)GroupMode.Changed) !=
                    GeneralCodes.OK)
                {
                    _objDebugger.DTGDebugMessage(StrComponentName, Severity.Error,
                                                 "Failed to Register SVD Object AI11.MODE_BLK.Actual_TEMP");
                    blnSuccess = false;
                }
                if (_objAppManager.fncRegisterViewAtAppletItem("AI12.MODE_BLK.Actual_TEMP", true, lViewHandle,
                                                               ref viewGroupId, 100, (short)GroupMode.Changed) !=
                    GeneralCodes.OK)
                {
                    _objDebugger.DTGDebugMessage(StrComponentName, Severity.Error,
                                                 "Failed to Register SVD Object AI12.MODE_BLK.Actual_TEMP");
                    blnSuccess = false;
                }
                if (_objAppManager.fncRegisterViewAtAppletItem("AI13.MODE_BLK.Actual_TEMP", true, lViewHandle,
                                                               ref viewGroupId, 100, (short)GroupMode.Changed) !=
                    GeneralCodes.OK)
                {
                    _objDebugger.DTGDebugMessage(StrComponentName, Severity.Error,
                                                 "Failed to Register SVD Object AI13.MODE_BLK.Actual_TEMP");
                    blnSuccess = false;
                }
                if (_objAppManager.fncRegisterViewAtAppletItem("AI14.MODE_BLK.Actual_TEMP", true, lViewHandle,
                                                               ref viewGroupId, 100, (short)GroupMode.Changed) !=
                    GeneralCodes.OK)
                {
                    _objDebugger.DTGDebugMessage(StrComponentName, Severity.Error,
                                                 "Failed to Register SVD Object AI14.MODE_BLK.Actual_TEMP");
                    blnSuccess = false;
                }
                if (_objAppManager.fncRegisterViewAtAppletItem("AI15.MODE_BLK.Actual_TEMP", true, lViewHandle,
                                                               ref viewGroupId, 100, (short)GroupMode.Changed) !=
                    GeneralCodes.OK)
                {
                    _objDebugger.DTGDebugMessage(StrComponentName, Severity.Error,
                                                 "Failed to Register SVD Object AI15.MODE_BLK.Actual_TEMP");
                    blnSuccess = false;
                }
                if (_objAppManager.fncRegisterViewAtAppletItem("AI16.MODE_BLK.Actual_TEMP", true, lViewHandle,
                                                               ref viewGroupId, 100, (short)GroupMode.Changed) !=
                    GeneralCodes.OK)
                {
                    _objDebugger.DTGDebugMessage(StrComponentName, Severity.Error,
                                                 "Failed to Register SVD Object AI16.MODE_BLK.Actual_TEMP");
                    blnSuccess = false;
                }
                if (_objAppManager.fncRegisterViewAtAppletItem("AI17.MODE_BLK.Actual_TEMP", true, lViewHandle,
                                                               ref viewGroupId, 100, (short)GroupMode.Changed) !=
                    GeneralCodes.OK)
                {
                    _objDebugger.DTGDebugMessage(StrComponentName, Severity.Error,
                                                 "Failed to Register SVD Object AI17.MODE_BLK.Actual_TEMP");
                    blnSuccess = false;
                }
                // Error when any device item failed to register, otherwise OK.
                return (!blnSuccess) ? ViewResult.Error : ViewResult.OK;
            }
            catch (NullReferenceException ex)
            {
                // Catches a null always view or manager during registration.
                _objDebugger.DTGDebugMessage(StrComponentName, Severity.Error, ex.StackTrace);
                return ViewResult.Error;
            }
            catch (ArgumentException ex)
            {
                // Catches argument errors, for example from building the CultureInfo out of the
                // country code.
                _objDebugger.DTGDebugMessage(StrComponentName, Severity.Error, ex.StackTrace);
                return ViewResult.Error;
            }
            catch (Exception ex)
            {
                _objDebugger.DTGDebugMessage(StrComponentName, Severity.Error, ex.StackTrace);
                return ViewResult.Error;
            }
        }
        #endregion
        #endregion

        #region Method: IView.Show
        /// <summary>
        /// Reports success without changing visibility.
        /// </summary>
        ViewResult IView.Show()
        {
            return ViewResult.OK;
        }
        #endregion

        /// <summary>
        /// Hands the always view to the child panel, then registers it as its own view; Cleanup's
        /// finally block unregisters it.
        /// </summary>
        private void RegisterChildGuIs()
        {
            this.analogInput1.SetAlwaysView = _objAlwaysView;
            // The return code of the child registration is not checked.
            _objAppManager.fncRegisterView(analogInput1);
        }
        #endregion  

        #region Method: SaveChnges
        /// <summary>
        /// Method: SaveChanges
        /// </summary>
        /// <param name="caller"></param>
        /// <param name="sequenceName"></param>

        private void SaveChanges(EnumCaller caller, string sequenceName)
        {
            // Decides by the aggregate edit state: Invalid asks to discard, Modified saves
            // according to the caller, and Confirmed or any other state just closes. Only the
            // Apply caller keeps the view open in every branch.
            try
            {
                // The state comes from the item handler, which must still be registered; after
                // Cleanup it is null and the exception is logged.
                switch (dtgCtrlItemHandler1.ControlDataModifiedStatus())
                {
                    // Yes discards the invalid edits and closes unless Apply; No keeps the view
                    // open with the invalid values and saves nothing.
                    case DataState.Invalid:
                        // there are invalid values, prompt the user
                        if (_objDlg.DTGMessageBox(_objAlwaysView.LoadResString("DTM_MBOX_INVALID_DATA"),
                                                     MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                                     MessageBoxDefaultButton.Button1,
                                                     0, _objAlwaysView.LoadResString("DTM_INVALID_DATA"), "", 0) == DialogResult.Yes)
                        {
                            // The discard happens before the close so the frame sees no pending
                            // edits.
                            dtgCtrlItemHandler1.DiscardDataChanges();
                            _blnDontSave = true;
                            if (caller != EnumCaller.Apply)
                                _svItems.CloseActivex(_strInvokeId);
                        }
                        break;
                    // Modified: Close_gui asks first, Apply commits and may download, OK goes
                    // straight to ConditionalClose.
                    case DataState.Modified: // until unconfirmed data is present, ask for confirmation
                        switch (caller)
                        {
                            case EnumCaller.Close_gui:
                                // Yes saves through ConditionalClose; No discards, and the release
                                // continues in PrepareToRelease.
                                DialogResult dlgResult = _objDlg.DTGMessageBox(_objAlwaysView.LoadResString("DTM_SAVE_CHANGES"),
                                                                                MessageBoxButtons.YesNo,
                                                                                MessageBoxIcon.Question,
                                                                                MessageBoxDefaultButton.Button1, 0, _objAlwaysView.LoadResString("DTM_CHANGED_DATA"), "", 0);

                                if (dlgResult == DialogResult.Yes)
                                    ConditionalClose(caller,
                                                     sequenceName); //Send command to DTM and communication DTM for save parameter.
                                else
                                {
                                    dtgCtrlItemHandler1.DiscardDataChanges();
                                }
                                break;
                            case EnumCaller.Apply:
                                // Committing comes before the comparison and download, so both
                                // work on the new values.
                                dtgCtrlItemHandler1.CommitDataChanges();
                                // Math.Abs below Double.Epsilon acts as an equality test for the
                                // double source value.
                                if (Math.Abs(_dblDataSet - (double)DataSource.Database) < Double.Epsilon)
                                    _svItems.CompareDeviceAndInstanceDataset();
                                // A download on Apply runs only when the device is both connected
                                // and the selected source. The view stays open in every case.
                                if(_objAlwaysView.IsConnected &&Math.Abs(_dblDataSet-(double)DataSource.Device)<double.Epsilon)
                                {
                                        // The sequence name passed in is tried first.
                                        var retCode = _svItems.StartSequence(sequenceName);
                                        if (retCode == GeneralCodes.E_SEQUENCE_NOT_FOUND)
                                        {
                                            retCode = _svItems.StartSequence("FunctionalBlocks_Download");
                                        }
                                         if (retCode != GeneralCodes.OK)
                                        _objDebugger.DTGTraceMessage(StrComponentName, Severity.Error," Error starting Sequence " + sequenceName + "\nReason: " + retCode);
                                        else
                                        _objDebugger.DTGTraceMessage(StrComponentName, Severity.Info, "Started Sequence " + sequenceName + " succesfully");
                                     
                                }
                                // Apply never closes the view here, whatever the sequence result.
                                break;
                            // OK leaves closing to ConditionalClose, which closes unless the user
                            // picks Cancel.
                            case EnumCaller.OK:
                                ConditionalClose(caller, sequenceName); //Send commandd to DTm and communication DTM for save data.
                                break;
                        }
                        break;
                    // Nothing changed, so there is nothing to save; _blnDontSave stops
                    // PrepareToRelease from checking again.
                    case DataState.Confirmed:
                        _blnDontSave = true;
                        if (caller != EnumCaller.Apply)
                            _svItems.CloseActivex(_strInvokeId);
                        break;
                    // Any other state is handled like Confirmed.
                    default:
                        _blnDontSave = true;
                        if (caller != EnumCaller.Apply)
                            _svItems.CloseActivex(_strInvokeId);
                        break;
                }
            }
            catch (NullReferenceException ex)
            {
                _objDebugger.DTGTraceMessage(StrComponentName, Severity.Info, ex.StackTrace);
            }
        }
        #endregion

        /// <summary>
        /// Commits pending edits without starting a sequence or closing the view.
        /// </summary>
        public void SaveTheChange()
        {
            dtgCtrlItemHandler1.CommitDataChanges();
        }
        #region Method: ConditionalClose
        /// <summary>
        /// Commits edits, then asks whether to synchronize the data set with the device. Online, a
        /// database source sends a frame sequence request, while a device source saves to the
        /// database and starts the sequence. Offline with communication set, Yes starts the
        /// sequence through the always view.
        /// </summary>
        private void ConditionalClose(EnumCaller caller, string sequanceName)
        {
            // Stays None unless a dialog below sets it; None never blocks the final close for OK.
            DialogResult retValue = DialogResult.None;
            // Committed before any comparison or sequence so they see the new values.
            dtgCtrlItemHandler1.CommitDataChanges();

            // The database source is compared against the device data set before asking.
            if (Math.Abs(_dblDataSet - (double)DataSource.Database) < Double.Epsilon)
                _svItems.CompareDeviceAndInstanceDataset();
            if (_objAlwaysView.IsConnected)         //Online operation.
            {
                // OK gets YesNoCancel so the user can stay in the view; Close_gui gets YesNo
                // because release is already under way.
                if (caller == EnumCaller.OK) retValue = _objDlg.DTGMessageBox(_objAlwaysView.LoadResString("DTM_SYNC_DATASET_DEVICE"), MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, 0, _objAlwaysView.LoadResString("DTM_SYNC"), "", 0);
                else if (caller == EnumCaller.Close_gui) retValue = _objDlg.DTGMessageBox(_objAlwaysView.LoadResString("DTM_SYNC_DATASET_DEVICE"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, 0, _objAlwaysView.LoadResString("DTM_SYNC"), "", 0);
                // Yes chooses the path by the current data source; a source that is neither
                // database nor device starts nothing.
                if (retValue == DialogResult.Yes)
                {
                    if (Math.Abs(_dblDataSet - (double)DataSource.Database) < Double.Epsilon)//From Dataset
                    {
                        // The frame request uses a new GUID string as its invoke id for each call.
                        bool started = _objFdtManagerRef.NormalSequenceRequest(Guid.NewGuid().ToString(), sequanceName);
                        if (!started)
                            _objDebugger.DTGDebugMessage(StrComponentName, Severity.Error, " Error starting Sequence " + sequanceName);
                        else
                            _objDebugger.DTGDebugMessage(StrComponentName, Severity.Error, "Started Sequence " + sequanceName + " succesfully");
                    }
                    else if (Math.Abs(_dblDataSet - (double)DataSource.Device) < Double.Epsilon)//From Device
                    {
                        // Saves the instance data to the database before downloading it to the
                        // device.
                        _svItems.SaveToDatabase("");
                        var retCode = _svItems.StartSequence(sequanceName);
                        if (retCode == GeneralCodes.E_SEQUENCE_NOT_FOUND)
                        {
                            retCode = _svItems.StartSequence("FunctionalBlocks_Download");
                        }
                        if (retCode != GeneralCodes.OK)
                            _objDebugger.DTGDebugMessage(StrComponentName, Severity.Error," Error starting Sequence " + sequanceName + "\nReason: " + retCode);
                        else
                        _objDebugger.DTGDebugMessage(StrComponentName, Severity.Error, "Started Sequence " + sequanceName + " succesfully");
                    }
                }
                else if (Math.Abs(_dblDataSet-(double)DataSource.Device)<double.Epsilon)
                {
                    var retCode = _svItems.StartSequence(sequanceName);
                    if (retCode == GeneralCodes.E_SEQUENCE_NOT_FOUND)
                    {
                        retCode = _svItems.StartSequence("FunctionalBlocks_Download");
                    }
                    if (retCode != GeneralCodes.OK)
                    _objDebugger.DTGDebugMessage(StrComponentName, Severity.Error," Error starting Sequence " + sequanceName);
                    else
                    _objDebugger.DTGDebugMessage(StrComponentName, Severity.Error, "Started Sequence " + sequanceName + " succesfully");
                }
            }
            else
            {
                retValue = DialogResult.None;
                // Offline, the dialog appears only when communication has been set up; otherwise
                // retValue stays None.
                if (_objAlwaysView.IsCommunicationSet())
                {
                    if (caller == EnumCaller.OK) retValue = _objDlg.DTGMessageBox(_objAlwaysView.LoadResString("DTM_SYNC_DATASET_DEVICE"), MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, 0, _objAlwaysView.LoadResString("DTM_SYNC"), "", 0);
                    else if (caller == EnumCaller.Close_gui) retValue = _objDlg.DTGMessageBox(_objAlwaysView.LoadResString("DTM_SYNC_DATASET_DEVICE"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, 0, _objAlwaysView.LoadResString("DTM_SYNC"), "", 0);
                    if (retValue == DialogResult.Yes)
                    {

                        // Offline, the sequence is started through the always view rather than
                        // _svItems.
                        var retCode = _objAlwaysView.StartSequence(sequanceName);
                        if (retCode != GeneralCodes.OK)
                            _objDebugger.DTGDebugMessage(StrComponentName, Severity.Error," Error starting Sequence " + sequanceName);
                        else
                            _objDebugger.DTGDebugMessage(StrComponentName, Severity.Error, "Started Sequence " + sequanceName + " succesfully");
                    }
                }                
            }
            // Only OK closes here; Close_gui is already releasing and Apply never reaches this
            // method.
            if (caller == EnumCaller.OK)
            {
                // Cancel keeps the view open with committed edits; any other answer sets
                // _blnDontSave and closes.
                if (retValue != DialogResult.Cancel)
                {
                    _blnDontSave = true;
                    _svItems.CloseActivex(_strInvokeId);
                }
            }
        }
        #endregion
        /// <summary>
        /// Called last in Init, so culture changes are tracked only after a successful
        /// registration.
        /// </summary>
        private void RegisterEvent()
        {
            _objAlwaysView.OnCultureChanged += (objAlwaysView_OnCultureChanged);
        }

        /// <summary>
        /// Same four-case table as ShowHeaderBar, applied when the toolbar menu item is clicked.
        /// </summary>
        private void ToolBarToolStripMenuItemClick(object sender, EventArgs e)
        {
            if (dtgHeaderBar1.ToolBarToolStripMenuItem.CheckState == CheckState.Checked)
            {
                if (dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState == CheckState.Checked)
                    dtgHeaderBar1.ShowMenuAndIdent = false;
                else
                    dtgHeaderBar1.ShowMenuAndTool = true;
            }
            else
            {
                if (dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState == CheckState.Unchecked)
                    dtgHeaderBar1.ShowOnlyMenuBar = true;
                else
                    dtgHeaderBar1.ShowMenuAndIdent = true;
            }

        }

        /// <summary>
        /// Requests the about view from the frame by writing three FDT items: invoke id, view class
        /// name, then the operation. The operation is written last, after the values it refers to.
        /// If SetAppletItemManagRef has not run, the handles are still -1.
        /// </summary>
        private void AboutToolStripMenuItemClick(object sender, EventArgs e)
        {
            // Each write is checked separately, and a failure is logged without stopping the later
            // writes.
            GeneralCodes retcode = _objAppManager.fncPutStringValue(_intFdtInvokeIdHdl, _strInvokeId);
            if (retcode != GeneralCodes.OK)
            {
                _objDebugger.DTGDebugMessage(StrComponentName, Severity.Error,"Updating AppletItems in ActiveX - FDTInvokeIdHdl FAILED");
            }
            retcode = _objAppManager.fncPutStringValue(_intFdtActiveXViewNameHdl, "DRAVEVIO.DTM500.Library.DTGAbout");
            if (retcode != GeneralCodes.OK)
            {
                _objDebugger.DTGDebugMessage(StrComponentName, Severity.Error,"Updating AppletItems in ActiveX - FDTActiveXViewNameHdl FAILED");
            }
            //Server can fork and start OPERATION from here
            retcode = _objAppManager.fncPutStringValue(_intFdtOperationHdl, "IFdtActiveX::OpenActiveXControlRequest");
            if (retcode != GeneralCodes.OK)
                _objDebugger.DTGDebugMessage(StrComponentName, Severity.Error,"Updating AppletItems in ActiveX - FDTOperationHdl FAILED");
        }
        #region Method: Cleanup
        /// <summary>
        /// Teardown reached from PrepareToRelease and IView.Destroy. The try block runs once,
        /// guarded by _blnDisposed; the finally block runs on every call but acts only while
        /// _svItems is not null, so unregistration happens a single time.
        /// </summary>
        private void Cleanup()
        {
            try
            {
                // A second call returns here, yet the finally block still runs and finds _svItems
                // already null.
                if (_blnDisposed) return;//dipose safty
 
                // Unsubscribes the item handler before the reference is dropped.
                if (dtgCtrlItemHandler1 != null)
                    dtgCtrlItemHandler1.UnRegister();//unsubscribe from the AI items(each one) changes
                _objFdtManagerRef = null;


                if (_objAlwaysView != null)
                {
                    // Must come before _objAlwaysView is nulled; after that the handler could not
                    // be removed.
                    _objAlwaysView.OnCultureChanged -= (objAlwaysView_OnCultureChanged);
                }

                // _blnDisposed is set together with the nulling so later handler calls hit the
                // guard or a caught null reference.
                dtgCtrlItemHandler1 = null;
                _blnDisposed = true;
                _sequenceManager = null;
                _objDlg = null;
                _objAlwaysView = null;
            }
            catch (NullReferenceException ex)
            {
                // Logs failures; the finally block still releases the item layer.
                _objDebugger.DTGDebugMessage(StrComponentName, Severity.Error, "Exception:" + ex.Message + ex.StackTrace);
            }
            finally
            {
                // When SetAppletItemManagRef never ran, _svItems is null and nothing is
                // unregistered.
                if (_svItems != null) //run the unsubscribe only once
                {

                   // Uses _objAppManager, which is nulled only at the end of this block.
                   _objAppManager.fncUnRegisterView(analogInput1);

                    // Unregisters this view through the manager held by _svItems, then disposes
                    // _svItems.
                    _svItems.AppletItemManager.fncUnRegisterView(this);
                    _svItems.Dispose();
                    _svItems = null;
                    _objAppManager = null;
                }
            }
        }
        #endregion

        #region Method: Dispose
        /// <summary>
        /// Releases the unmanaged resources used and optionally releases the managed resources.
        /// </summary>
        /// <param name="disposing">
        ///     true to release both managed and unmanaged resources; false to release only unmanaged resources.
        /// </param>
        protected override void Dispose(bool disposing)
        {
            // Disposes only the designer components; item subscriptions are released by Cleanup,
            // not here.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

       
        #region Method: InitializeComponent
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FunctionalBlock));
            this.dtgHeaderBar1 = new DRAVEVIO.DTM500.Library.DTGHeaderBar();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.panel1 = new System.Windows.Forms.Panel();
            this.dtgButtonControl1 = new DRAVEVIO.DTM500.Library.DTGButtonControl();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblCaption = new System.Windows.Forms.Label();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.analogInput1 = new FENRANIA.Src.FunctionalBlocks.AnalogInput();
            this.dtgCtrlItemHandler1 = new DRAVEVIO.DTM500.Library.DTGCtrlItemHandler();
            this.dtgStatusBar1 = new DRAVEVIO.DTM500.Library.DTGStatusBar();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.pnlMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // dtgHeaderBar1
            // 
            this.dtgHeaderBar1.AutoSize = true;
            this.dtgHeaderBar1.BackColor = System.Drawing.Color.White;
            this.dtgHeaderBar1.CheckDataBase = false;
            this.dtgHeaderBar1.CheckDevice = false;
            this.dtgHeaderBar1.CheckFromDevice = false;
            this.dtgHeaderBar1.CheckIdentificationButton = true;
            this.dtgHeaderBar1.CheckNavigationButton = false;
            this.dtgHeaderBar1.CheckToDevice = false;
            this.dtgHeaderBar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dtgHeaderBar1.EnableButtonAdjustSetValue = false;
            this.dtgHeaderBar1.EnableButtonCalibration = false;
            this.dtgHeaderBar1.EnableButtonDataBase = true;
            this.dtgHeaderBar1.EnableButtonDevice = true;
            this.dtgHeaderBar1.EnableButtonDevReset = false;
            this.dtgHeaderBar1.EnableButtonDiagnosis = false;
            this.dtgHeaderBar1.EnableButtonLoadFromDatabase = true;
            this.dtgHeaderBar1.EnableButtonNew = true;
            this.dtgHeaderBar1.EnableButtonObserve = false;
            this.dtgHeaderBar1.EnableButtonOptions = true;
            this.dtgHeaderBar1.EnableButtonSaveToDatabase = true;
            this.dtgHeaderBar1.EnableButtonSimulation = false;
            this.dtgHeaderBar1.EnableButtonTrend = false;
            this.dtgHeaderBar1.EnableEditMenus = true;
            this.dtgHeaderBar1.EnableFromDeviceButton = true;
            this.dtgHeaderBar1.EnableIdentificationButton = true;
            this.dtgHeaderBar1.EnableNavigationButton = false;
            this.dtgHeaderBar1.EnableSepratorFirst = false;
            this.dtgHeaderBar1.EnableSepratorSecond = true;
            this.dtgHeaderBar1.EnableToDeviceButton = true;
            this.dtgHeaderBar1.Location = new System.Drawing.Point(0, 0);
            this.dtgHeaderBar1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.dtgHeaderBar1.Name = "dtgHeaderBar1";
            this.dtgHeaderBar1.ShowMenuAndIdent = false;
            this.dtgHeaderBar1.ShowMenuAndTool = false;
            this.dtgHeaderBar1.ShowOnlyMenuBar = false;
            this.dtgHeaderBar1.ShowOnlyToolBar = false;
            this.dtgHeaderBar1.Size = new System.Drawing.Size(758, 117);
            this.dtgHeaderBar1.TabIndex = 4;
            this.dtgHeaderBar1.ToolTipFromDevice = "DTM_Tooltip_FromDevicePartial";
            this.dtgHeaderBar1.ToolTipHelpButton = "DTM_Tooltip_Help";
            this.dtgHeaderBar1.ToolTipHideIdentification = "DTM_Tooltip_Show_Hide_Identification";
            this.dtgHeaderBar1.ToolTipHideNavigation = "DTM_Tooltip_Show_Hide_Navigation";
            this.dtgHeaderBar1.ToolTipLoadFromDatabase = "DTM_Tooltip_LoadFromDatabase";
            this.dtgHeaderBar1.ToolTipNew = "DTM_Tooltip_New";
            this.dtgHeaderBar1.ToolTipPrintButton = "DTM_Tooltip_Print";
            this.dtgHeaderBar1.ToolTipSaveToDatabase = "DTM_Tooltip_SaveToDatabase";
            this.dtgHeaderBar1.ToolTipTextAdjustSetVal = "DTM_Tooltip_AdjustSet";
            this.dtgHeaderBar1.ToolTipTextCalibration = "DTM_Tooltip_Calibration";
            this.dtgHeaderBar1.ToolTipTextDataBase = "DTM_Tooltip_DataSource_Database";
            this.dtgHeaderBar1.ToolTipTextDesc = "DTM_Tooltip_Desc";
            this.dtgHeaderBar1.ToolTipTextDescValue = "DTM_Tooltip_DescVal";
            this.dtgHeaderBar1.ToolTipTextDevice = "DTM_Tooltip_Device";
            this.dtgHeaderBar1.ToolTipTextDeviceDataSet = "DTM_Tooltip_DataSource_Device";
            this.dtgHeaderBar1.ToolTipTextDeviceReset = "DTM_Tooltip_DevReset";
            this.dtgHeaderBar1.ToolTipTextDeviceValue = "DTM_Tooltip_DeviceVal";
            this.dtgHeaderBar1.ToolTipTextDiagnosis = "DTM_Tooltip_Diagnosis";
            this.dtgHeaderBar1.ToolTipTextObserve = "DTM_Tooltip_Observe";
            this.dtgHeaderBar1.ToolTipTextOptionButton = "DTM_Tooltip_EasySetup";
            this.dtgHeaderBar1.ToolTipTextSimulation = "DTM_Tooltip_Simulation";
            this.dtgHeaderBar1.ToolTipTextTag = "DTM_Tooltip_Tag";
            this.dtgHeaderBar1.ToolTipTextTagValue = "DTM_Tooltip_TagValue";
            this.dtgHeaderBar1.ToolTipTextTrend = "DTM_Tooltip_Trend";
            this.dtgHeaderBar1.ToolTipToDevice = "DTM_Tooltip_ToDevicePartial";
            this.dtgHeaderBar1.VisibleButtonAdjustSetValue = false;
            this.dtgHeaderBar1.VisibleButtonCalibration = false;
            this.dtgHeaderBar1.VisibleButtonDataBase = false;
            this.dtgHeaderBar1.VisibleButtonDevice = false;
            this.dtgHeaderBar1.VisibleButtonDevReset = false;
            this.dtgHeaderBar1.VisibleButtonDiagnosis = false;
            this.dtgHeaderBar1.VisibleButtonFromDevice = true;
            this.dtgHeaderBar1.VisibleButtonLoadFromDatabase = false;
            this.dtgHeaderBar1.VisibleButtonNew = false;
            this.dtgHeaderBar1.VisibleButtonObserve = false;
            this.dtgHeaderBar1.VisibleButtonOptions = false;
            this.dtgHeaderBar1.VisibleButtonSaveToDatabase = false;
            this.dtgHeaderBar1.VisibleButtonSimulation = false;
            this.dtgHeaderBar1.VisibleButtonToDevice = true;
            this.dtgHeaderBar1.VisibleButtonTrend = false;
            this.dtgHeaderBar1.VisibleSepratorFirst = false;
            this.dtgHeaderBar1.VisibleSepratorSecond = false;
            this.dtgHeaderBar1.ToDeviceButtonClick += new System.EventHandler(this.DtgHeaderBar1ToDeviceButtonClick);
            this.dtgHeaderBar1.FromDeviceClick += new System.EventHandler(this.DtgHeaderBar1FromDeviceClick);
            this.dtgHeaderBar1.HideIdentificationClick += new System.EventHandler(this.DtgHeaderBar1HeaderClick);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 117);
            this.splitContainer1.Margin = new System.Windows.Forms.Padding(0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.panel1);
            this.splitContainer1.Panel1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.dtgButtonControl1);
            this.splitContainer1.Panel2.Controls.Add(this.panel2);
            this.splitContainer1.Panel2.Controls.Add(this.pnlMain);
            this.splitContainer1.Size = new System.Drawing.Size(758, 483);
            this.splitContainer1.SplitterDistance = 161;
            this.splitContainer1.TabIndex = 7;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(161, 479);
            this.panel1.TabIndex = 0;
            // 
            // dtgButtonControl1
            // 
            this.dtgButtonControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgButtonControl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.dtgButtonControl1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dtgButtonControl1.Button1Enabled = true;
            this.dtgButtonControl1.Button1Text = "DTGBUTTONCONTROL_OK";
            this.dtgButtonControl1.Button2Enabled = true;
            this.dtgButtonControl1.Button2Text = "DTGBUTTONCONTROL_CANCEL";
            this.dtgButtonControl1.Button3Enabled = true;
            this.dtgButtonControl1.Button3Text = "DTGBUTTONCONTROL_APPLY";
            this.dtgButtonControl1.Button4Enabled = false;
            this.dtgButtonControl1.Button4Text = "DTGBUTTONCONTROL_CLOSE";
            this.dtgButtonControl1.Location = new System.Drawing.Point(0, 445);
            this.dtgButtonControl1.Margin = new System.Windows.Forms.Padding(4, 0, 0, 4);
            this.dtgButtonControl1.Name = "dtgButtonControl1";
            this.dtgButtonControl1.ShowButton1 = true;
            this.dtgButtonControl1.ShowButton2 = true;
            this.dtgButtonControl1.ShowButton3 = true;
            this.dtgButtonControl1.ShowButton4 = false;
            this.dtgButtonControl1.Size = new System.Drawing.Size(593, 33);
            this.dtgButtonControl1.TabIndex = 3;
            this.dtgButtonControl1.Button2Click += new System.EventHandler(this.DtgButtonControl1CancelButtonClick);
            this.dtgButtonControl1.Button1Click += new System.EventHandler(this.DtgButtonControl1OkButtonClick);
            this.dtgButtonControl1.Button3Click += new System.EventHandler(this.DtgButtonControl1ApplyButtonClick);
            this.dtgButtonControl1.Button4Click += new System.EventHandler(this.DtgButtonControl1CloseButtonClick);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.lblCaption);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Margin = new System.Windows.Forms.Padding(4, 4, 0, 4);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(593, 25);
            this.panel2.TabIndex = 0;
            // 
            // lblCaption
            // 
            this.lblCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCaption.Location = new System.Drawing.Point(14, 3);
            this.lblCaption.Name = "lblCaption";
            this.lblCaption.Size = new System.Drawing.Size(574, 17);
            this.lblCaption.TabIndex = 3;
            // 
            // pnlMain
            // 
            this.pnlMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlMain.AutoScroll = true;
            this.pnlMain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.pnlMain.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlMain.Controls.Add(this.analogInput1);
            this.pnlMain.Location = new System.Drawing.Point(0, 29);
            this.pnlMain.Margin = new System.Windows.Forms.Padding(4, 0, 0, 4);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(593, 413);
            this.pnlMain.TabIndex = 2;
            // 
            // analogInput1
            // 
            this.analogInput1.AutoScroll = true;
            this.analogInput1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.analogInput1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.analogInput1.Location = new System.Drawing.Point(1, 2);
            this.analogInput1.Name = "analogInput1";
            this.analogInput1.Size = new System.Drawing.Size(1020, 1041);
            this.analogInput1.TabIndex = 0;
            // 
            // dtgCtrlItemHandler1
            // 
            this.dtgCtrlItemHandler1.BackColor = System.Drawing.Color.Azure;
            this.dtgCtrlItemHandler1.Location = new System.Drawing.Point(180, 403);
            this.dtgCtrlItemHandler1.Name = "dtgCtrlItemHandler1";
            this.dtgCtrlItemHandler1.RegisterStatus = false;
            this.dtgCtrlItemHandler1.Size = new System.Drawing.Size(68, 21);
            this.dtgCtrlItemHandler1.TabIndex = 2;
            this.dtgCtrlItemHandler1.Visible = false;
            // 
            // dtgStatusBar1
            // 
            this.dtgStatusBar1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("dtgStatusBar1.BackgroundImage")));
            this.dtgStatusBar1.ChangeDirectOnDevice = false;
            this.dtgStatusBar1.CommunicationActive = false;
            this.dtgStatusBar1.CommunicationInProgress = false;
            this.dtgStatusBar1.ConnectionState = DRAVEVIO.DTM500.Library.ConnectionState.Unknown;
            this.dtgStatusBar1.CustomSequenceRegiser = false;
            this.dtgStatusBar1.DataSetSource = DRAVEVIO.DTM500.Library.DataSource.UNKNOWN;
            this.dtgStatusBar1.DeviceDiagnosisStatus = DRAVEVIO.DTM500.Library.DeviceDiagnosisStatus.Good;
            this.dtgStatusBar1.DirectMode = false;
            this.dtgStatusBar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dtgStatusBar1.InstanceDataSet = DRAVEVIO.DTM500.Library.InstanceDataSet.DIRECT_ACCESS_MODE;
            this.dtgStatusBar1.IsCommunicationSet = false;
            this.dtgStatusBar1.Location = new System.Drawing.Point(0, 600);
            this.dtgStatusBar1.Name = "dtgStatusBar1";
            this.dtgStatusBar1.ProgressBarMaximum = 100;
            this.dtgStatusBar1.ProgressBarMinimum = 0;
            this.dtgStatusBar1.ProgressBarValue = 0;
            this.dtgStatusBar1.SequenceObjects = new string[0];
            this.dtgStatusBar1.Size = new System.Drawing.Size(758, 44);
            this.dtgStatusBar1.TabIndex = 5;
            this.dtgStatusBar1.UserRole = "";
            // 
            // FunctionalBlock
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.dtgHeaderBar1);
            this.Controls.Add(this.dtgStatusBar1);
            this.Controls.Add(this.dtgCtrlItemHandler1);
            this.Name = "FunctionalBlock";
            this.Size = new System.Drawing.Size(758, 644);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.pnlMain.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
