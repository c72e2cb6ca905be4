/*
 * A Windows Forms user control, exposed to COM as an ActiveX control, that forms one step of a
 * setup wizard for choosing the volume totalizer unit and, when that unit is the programmable one,
 * a custom unit name and factor. The host first calls IDtmActiveXControl.Init, which fetches the
 * always-view, registers this control as a view and starts the form. The applet item manager then
 * calls SetAppletItemManagRef, which builds _objSvItems, registers the watched items and hooks
 * culture changes. NotifyChanged reacts to item changes, and NextClickedinEasySetup commits edits,
 * starts the download sequence and picks the next page index. Destroy or PrepareToRelease end the
 * lifetime through Cleanup.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using DORMEVIA.Src;
using Jigfdt.Fdt100;
using Microsoft.Win32;

namespace FENRANIA.Src.EasySetup
{
    public sealed class EasySetupUnitVolumeTotalizer : UserControl, IView, IResource, IDtmActiveXControl, IContextHelp
    {
        /// <summary>
        /// One shared debugger helper is used for every trace and debug message written by this
        /// control.
        /// </summary>
        private readonly DTGDebuggerHelper _objDebugger = DTGDebuggerHelper.GetInstance;
        private readonly IDlgHelp _objHelp;
        /// <summary>
        /// Set only at the end of a successful Cleanup pass, so a second Cleanup returns early and
        /// leaves the handler and references alone.
        /// </summary>
        private bool _blnDisposed;
        /// <summary>
        /// Set only through IResource.IsLaunchedFromEasySetUp; when true, PrepareToRelease also
        /// asks the items object to close the ActiveX for _strInvokeId.
        /// </summary>
        private bool _blnIsLaunchedfromEasySetup;
        private IAlwaysView _objAlwaysView;
        private IAppletItemManager _objAppManager;
        private CultureInfo _objCurrentCulture;
        private IFDTManagerCallback _objFdtManagerRef;
        private IView _objIView;
        private DTGSVItems _objSvItems;
        /// <summary>
        /// Source tag passed with every trace message from this control.
        /// </summary>
        private const string StrComponentName = "EasySetup_UnitVolumeTotalizer";
        /// <summary>
        /// Stored only after Init fully succeeds, so CloseActivex gets null if Init failed part
        /// way.
        /// </summary>
        private string _strInvokeId;
        /// <summary>
        /// Applied to the combo in InitControls, replacing the designer value of 226, and used as
        /// the text width of both custom-unit fields.
        /// </summary>
        private const int COMBO_WIDTH = 150;
        /// <summary>
        /// Alternates across calls to NextClickedinEasySetup: once a move to page 8 is granted it
        /// is true, and the following call only clears it and changes no index.
        /// </summary>
        private bool _blnMovedToNextScreen;
        /// <summary>
        /// Holds 0 or 1; 1 means the download sequence has been started (or nothing was modified),
        /// so a later Next can move on without starting it again.
        /// </summary>
        private int _intActiveFlag;

        public EasySetupUnitVolumeTotalizer()
        {
            // The designer controls must exist before InitControls sets the combo width.
            InitializeComponent();
            _objHelp = new DlgHelp();
            HelpRequested += onHelpRequested;
            InitControls();
        }

        [ComRegisterFunction, ComVisible(false)]
        private static void RegisterFunction(Type type)
        {
            try
            {
                // OpenSubKey returns null when the class key is absent, and in that case nothing
                // below is written.
                var reg = Registry.ClassesRoot.OpenSubKey("CLSID\\" + type.GUID.ToString("B"), true);

                if (reg != null)
                {
                    reg.CreateSubKey("Control");
                    reg.CreateSubKey("Implemented Categories\\{40FC6ED4-2438-11CF-A3DB-080036F12502}");
                    var key = reg.CreateSubKey("MiscStatus");
                    if (key != null) key.SetValue("", "131457");
                    var key1 = reg.CreateSubKey("TypeLib");
                    if (key1 != null)
                        key1.SetValue("", Marshal.GetTypeLibGuidForAssembly(type.Assembly).ToString("B"));
                }
                var invariantCulture = CultureInfo.InvariantCulture;

                // The version key is written as Major.Minor with invariant digits, so version
                // 3.7.x.y becomes "3.7".
                var ver = type.Assembly.GetName().Version;
                if (reg != null)
                {
                    var key2 = reg.CreateSubKey("Version");
                    if (key2 != null)
                        key2.SetValue("",
                                      ver.Major.ToString(invariantCulture) + "." +
                                      ver.Minor.ToString(invariantCulture));

                    reg.Close();
                }
            }
            catch (System.Security.SecurityException)
            {
                // Without administrator rights the registry write fails, and the error is only
                // logged, so registration reports no failure.
                DebugTrace.LogError("Parameterize", " caller has insufficient access rights administration right are required ");
            }
        }

        [ComUnregisterFunction, ComVisible(false)]
        private static void Unregisterfunction(Type type)
        {
            try
            {
                // Removes the whole CLSID subtree written above; a missing key raises
                // ArgumentException, which is logged.
                Registry.ClassesRoot.DeleteSubKeyTree("CLSID\\" + type.GUID.ToString("B"));
            }
            catch (System.Security.SecurityException)
            {
                DebugTrace.LogError("Parameterize", " caller has insufficient access rights administration right are required ");
            }
            catch (ArgumentException)
            {
                DebugTrace.LogError("Parameterize", " no such registry key ");
            }
        }

        #region UICODE

        /// <summary>
        /// Runs on the UI thread (callers marshal with BeginInvoke) and does nothing until Init has
        /// supplied the always-view; both the group box and the header show the same resource
        /// string.
        /// </summary>
        private void RefreshUI()
        {
            if (_objAlwaysView == null) return;

            grpUnitVolumeTotalizer.Text = _objAlwaysView.LoadResString("EASYSETUP");
            lblWindowName.Text = _objAlwaysView.LoadResString("EASYSETUP");
        }



        private void InitControls()
        {
            cboUnitVolumeTotalizer.ComboWidth = COMBO_WIDTH;
        }

        #endregion

        #region IDisposable Members

        /// <summary>
        /// Unregisters the item handler, detaches the culture handler and drops references; the
        /// finally block unregisters the view from the applet item manager before disposing
        /// _objSvItems, and runs even on the early return for an already disposed control.
        /// </summary>
        private void Cleanup()
        {
            try
            {
                if (_blnDisposed) return;
                if (dtgCtrlItemHandler1 != null)
                    dtgCtrlItemHandler1.UnRegister();

                _objFdtManagerRef = null;
                if (_objAlwaysView != null)
                    _objAlwaysView.OnCultureChanged -= objAlwaysView_OnCultureChanged;
                _objAlwaysView = null;
                dtgCtrlItemHandler1 = null;
                _blnDisposed = true;
            }
            catch (NullReferenceException exc)
            {
                // A null reference during teardown is logged and swallowed, and the finally block
                // still releases the items.
                _objDebugger.DTGTraceMessage(StrComponentName, Severity.Error, exc.Message + exc.StackTrace);
            }
            finally
            {
                if (_objSvItems != null)
                {
                    _objSvItems.AppletItemManager.fncUnRegisterView(this);
                    _objSvItems.Dispose();
                    _objSvItems = null;
                    _objAppManager = null;
                }
            }
        }

        #endregion

        #region IContextHelp Interface

        /// <summary>
        /// Fixed help topic id reported to the host's context help.
        /// </summary>
        int IContextHelp.ContextHelpID { get { return 1112; } }

        #endregion

        #region IDtmActiveXControl Members

        /// <summary>
        /// Returns false, without throwing, on a null dtm, a dtm that is not an
        /// IFDTManagerCallback, a refused view registration, a start code other than OK, or any
        /// exception.
        /// </summary>
        bool IDtmActiveXControl.Init(string invokeId, string functionCall, IDtm dtm)
        {
            try
            {
                if (dtm == null) return false;
                _objFdtManagerRef = dtm as IFDTManagerCallback;
                var blnregresult = false;
                if (_objFdtManagerRef != null)
                {
                    // The always-view must be in place before SetAppletItemManagRef, which reads
                    // its country code, and before any culture or help use.
                    _objAlwaysView = (IAlwaysView)_objFdtManagerRef.FetchStartAlwaysView();
                }
                // The interface is held in a field because the registration and start calls take
                // it by ref.
                _objIView = this;
                if (_objFdtManagerRef != null)
                    blnregresult = _objFdtManagerRef.InvokeSVAppletRegisterView(ref _objIView, invokeId, functionCall);

                // If the cast above failed, blnregresult is still false, so execution never
                // reaches the dereference of _objFdtManagerRef below.
                if (blnregresult == false)
                {
                    _objDebugger.DTGDebugMessage(StrComponentName, Severity.Error, "Returning since not registered.");
                    return false;
                }//End of IF

                _objAppManager = _objFdtManagerRef.FetchAppletItemmanager();

                // Published on DTMHelper so that its GetUIntObjectValue and UpdateStringSVDObject
                // calls reach this applet's items.
                DTMHelper.AppletItemManager = _objAppManager;

                var result = _objAppManager.fncStartFormbyRef(ref _objIView,
                    "FENRANIA.Src.EasySetup.EasySetupUnitVolumeTotalizer");

                if (result != GeneralCodes.OK) return false;

                _strInvokeId = invokeId;

                // Shares whatever _objSvItems holds at this moment; it is null unless
                // SetAppletItemManagRef has already run.
                DTMHelper.ObjSvItems = _objSvItems;
                return true;
            }
            catch (NullReferenceException exp)
            {
                _objDebugger.DTGTraceMessage(StrComponentName, Severity.Error, exp.Message + exp.StackTrace);
                return false;
            }
            catch (Exception exp)
            {
                _objDebugger.DTGTraceMessage(StrComponentName, Severity.Error, exp.Message + exp.StackTrace);
                return false;
            }
        }

        bool IDtmActiveXControl.PrepareToRelease()
        {
            // Closing the ActiveX is requested only for the wizard launch, and only while the
            // items object still exists, before Cleanup disposes it.
            if (_blnIsLaunchedfromEasySetup && _objSvItems != null)
                _objSvItems.CloseActivex(_strInvokeId);
            Cleanup();
            return true;
        }

        #endregion

        #region IResource Interface

        string IResource.GetTextFromResource(string resourceId)
        {
            // No resources can be read before Init or after Cleanup, so null is returned then.
            if (_objAlwaysView == null) return null;
            return _objAlwaysView.LoadResString(resourceId);
        }

        bool IResource.IsLaunchedfromMDI
        {
            // The assigned value is ignored.
            set
            {
            }
        }

        void IResource.PerformAuditTrailVariableEvent(string parameterName, string changedFrom, string changedTo)
        {
            _objFdtManagerRef.ProcessAuditTrailVariableEvent(parameterName, changedFrom, changedTo);
        }

        void IResource.UpdateParameterDataState(string objectName, DataState parameterState)
        {
        }

        Icon IResource.GetIconFromResource(string resourceId)
        {
            if (_objAlwaysView == null) return null;
            return (Icon)_objAlwaysView.LoadResIcon(resourceId);
        }

        Image IResource.GetImageFromResource(string resourceId)
        {
            if (_objAlwaysView == null) return null;
            return (Image)_objAlwaysView.LoadResImage(resourceId);
        }


        void IResource.IsLaunchedFromEasySetUp()
        {
            _blnIsLaunchedfromEasySetup = true;
        }

        /// <summary>
        /// Worked cases: with invalid data the index is set to 7. With modified data and flag 0,
        /// the changes are committed and the sequence started; if it runs in background the index
        /// is 7 and the flag is 1, otherwise the flag is already 1 and the index is 8. Unmodified
        /// data sets the flag and gives index 8. Once the move to 8 is made, the next call only
        /// clears _blnMovedToNextScreen.
        /// </summary>
        void IResource.NextClickedinEasySetup(ref int nextControlIndex, ref bool IsLastControl, ref bool isError)
        {

            //code to DownLoad that uses Always request SequenceStatus Object to request Sequence to be Executed with  this Control Information.
            //if status object report Sequence Started Download The CTRL CNTS Else Download normally.
            if (!_blnMovedToNextScreen)
            {
                //If DataChanges Are available to DownLoad... then updating the dataChanges..
                DataState result = dtgCtrlItemHandler1.ControlDataModifiedStatus();
                // Invalid input keeps the control enabled with a normal cursor and does not commit
                // anything.
                if (result == DataState.Invalid)
                {
                    Enabled = true;
                    Cursor = Cursors.Default;
                    nextControlIndex = 7;
                    IsLastControl = false;

                }
                else
                {
                    if (result == DataState.Modified)
                    {
                        dtgCtrlItemHandler1.CommitDataChanges();
                        // With the flag at 1 the sequence was already started by an earlier Next,
                        // so the commit is not followed by a second download.
                        if (_intActiveFlag == 0)
                        {
                            // A background sequence holds the wizard at index 7 and leaves the
                            // flag at 1, so the next Next goes straight to index 8.
                            if (DownloadUnitVolumeTotalizer() == GeneralCodes.SEQ_RUNNING_IN_BACKGROUND)
                            {
                                Enabled = true;
                                Cursor = Cursors.Default;
                                nextControlIndex = 7;
                                IsLastControl = false;
                                _intActiveFlag = 1;
                                return;
                            }

                        }
                    }
                    else
                    {
                        // Nothing to download, so the move to the next page is allowed at once.
                        _intActiveFlag = 1;
                    }
                    // Also reached after DownloadUnitVolumeTotalizer returned OK, no-change or an
                    // error, because that method sets the flag to 1 itself.
                    if (_intActiveFlag == 1)
                    {
                        _blnMovedToNextScreen = true;
                        nextControlIndex = 8;
                        IsLastControl = false;
                        // Resetting lets a later visit to this page start the download again.
                        _intActiveFlag = 0;
                    }

                }
            }
            else
            {
                _blnMovedToNextScreen = false;
            }
        }

        #endregion

        #region IView Members

        /// <summary>
        /// Same teardown as PrepareToRelease, but the ActiveX is not closed.
        /// </summary>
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
        /// Exceptions are logged and still answered with OK, while a missing items object or
        /// unknown handle returns Error.
        /// </summary>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                // Notifications without state information are ignored before any item lookup.
                if (lStateInfo == (int)Qualifier.NoStateInfo)
                    return ViewResult.OK;
                if (_objSvItems == null)
                    return ViewResult.Error;
                var objSvItem = _objSvItems.GetItemByHandle(lAppletItemHandle);
                if (objSvItem == null)
                    return ViewResult.Error;
                var currentValue = _objSvItems.GetItemCurrentValue(objSvItem);

                switch (objSvItem.ItemName)
                {
                    case "&&private&&PreparetoReleaseComm":
                    case "&&private&&PreparetoRelease":
                        {
                            // Either private flag set to true asks the items object to close this
                            // ActiveX; the value is parsed with the culture built in
                            // SetAppletItemManagRef.
                            var blnisDummyItem = Convert.ToBoolean(currentValue, _objCurrentCulture);
                            if (blnisDummyItem)
                                _objSvItems.CloseActivex(_strInvokeId);

                        }
                        break;
                    case "Totalizer_totQvUnitCode":
                        // UnitTotalizerQvChanged touches controls, so notifications from another
                        // thread are queued to the UI thread and run later.
                        if (InvokeRequired)
                        {
                            var methodInvoker = new MethodInvoker(UnitTotalizerQvChanged);
                            BeginInvoke(methodInvoker);
                        }
                        else
                        {
                            UnitTotalizerQvChanged();
                        }
                        break;
                    case "UnitsOfMeasure_volumeCustomStrg":
                        {
                            // A new custom string is copied only while the unit code is the
                            // programmable one; for fixed units it is not copied.
                            uint uValue = DTMHelper.GetUIntObjectValue("Totalizer_totQvUnitCode", false);
                            if (uValue == (uint)VolumeTotalizerUnit.PROGRAMMABLE)
                            {
                                UpdateCustomUnitStringForTotalizerQv();
                            }
                        }
                        break;
                }

                return ViewResult.OK;
            }
            catch (NullReferenceException exp)
            {
                _objDebugger.DTGTraceMessage(StrComponentName, Severity.Error, exp.Message + exp.StackTrace);
                return ViewResult.OK;
            }
            catch (Exception exp)
            {
                _objDebugger.DTGTraceMessage(StrComponentName, Severity.Error, exp.Message + exp.StackTrace);
                return ViewResult.OK;
            }
        }

        /// <summary>
        /// Registers the items this page watches; each failed Register only clears the status flag,
        /// so every item is still tried and any one failure turns the result into Error.
        /// </summary>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                var blnregisterationstatus = true;
                _objSvItems = new DTGSVItems(clsAppletItemManager, lViewHandle);

                new DTGSequenceManager(_objSvItems);

                // Reads the always-view set in Init; if Init did not set it, the
                // NullReferenceException is caught and Error is returned.
                _objCurrentCulture = new CultureInfo(_objAlwaysView.GetCountryCode);

                // Binds the designer controls, whose ObjectName properties name the device items,
                // to the item manager.
                dtgCtrlItemHandler1.Register(clsAppletItemManager, this);

                // Failure here returns Error at once, before the private and unit items are
                // registered and before the UI refresh and culture hook.
                if (_objSvItems.RegisterFDTItems() == false)
                    return ViewResult.Error;
                if (_objSvItems.Register(DataTypeId.BOOLEAN, "&&private&&PreparetoRelease", false,
                    DTGSVItemType.VIEW) == null)
                {
                    _objDebugger.DTGDebugMessage(StrComponentName, Severity.Error,
                        "Failed to Register &&private&&PreparetoRelease");
                    blnregisterationstatus = false;
                }
                if (_objSvItems.Register(DataTypeId.BOOLEAN, "&&private&&PreparetoReleaseComm", false,
                    DTGSVItemType.VIEW) == null)
                {
                    _objDebugger.DTGDebugMessage(StrComponentName, Severity.Error,
                        "Failed to Register &&private&&PreparetoReleaseComm");
                    blnregisterationstatus = false;
                }
                if (_objSvItems.Register(DataTypeId.DTG_UINT, "Totalizer_totQvUnitCode", false, DTGSVItemType.VIEW) == null)
                {
                    _objDebugger.DTGDebugMessage(StrComponentName, Severity.Error, "Failed to Register Totalizer_totQvUnitCode");
                    blnregisterationstatus = false;
                }
                if (_objSvItems.Register(DataTypeId.String, "UnitsOfMeasure_volumeCustomStrg", false, DTGSVItemType.VIEW) == null)
                {
                    _objDebugger.DTGDebugMessage(StrComponentName, Severity.Error, "Failed to Register UnitsOfMeasure_volumeCustomStrg");
                    blnregisterationstatus = false;
                }

                if (_objSvItems.Register(DataTypeId.DTG_UINT, "dummyobjectforregistration", false, DTGSVItemType.VIEW) == null)
                {
                    _objDebugger.DTGDebugMessage(StrComponentName, Severity.Error, "Failed to Register dummyobjectforregistration");
                    blnregisterationstatus = false;
                }

                //Method to update all static text.
                if (InvokeRequired)
                    BeginInvoke(new MethodInvoker(RefreshUI));
                else
                    RefreshUI();
                // The culture handler is attached even when some registrations failed; Cleanup
                // detaches it.
                RegisterEvent();
                return blnregisterationstatus ? ViewResult.OK : ViewResult.Error;
            }
            catch (NullReferenceException exp)
            {
                _objDebugger.DTGTraceMessage(StrComponentName, Severity.Error, exp.Message + exp.StackTrace);
                return ViewResult.Error;
            }
            catch (Exception exp)
            {
                _objDebugger.DTGTraceMessage(StrComponentName, Severity.Error, exp.Message + exp.StackTrace);
                return ViewResult.Error;
            }
        }

        ViewResult IView.Show()
        {
            return ViewResult.OK;
        }
        #endregion

        #region DTM Defined Methods
        /// <summary>
        /// Only a thread abort is caught here; any other exception reaches the catch in
        /// SetAppletItemManagRef.
        /// </summary>
        private void RegisterEvent()
        {
            //registration for culture change
            try
            {
                _objAlwaysView.OnCultureChanged += objAlwaysView_OnCultureChanged;
            }
            catch (ThreadAbortException)
            {
                _objDebugger.DTGDebugMessage(StrComponentName, Severity.Error, "RegisterEvent for culture change failed");
            }
        }

        /// <summary>
        ///  handler to handle the culture change done .
        /// </summary>
        /// <param name="sender">sender object.</param>
        /// <param name="ca">culture change arguments.</param>
        private void objAlwaysView_OnCultureChanged(object sender, CultureArgsEventArgs ca)
        {
            // Rebuilt before the refresh so later value conversions use the new culture.
            _objCurrentCulture = new CultureInfo(_objAlwaysView.GetCountryCode);
            if (InvokeRequired)
                BeginInvoke(new MethodInvoker(RefreshUI));
            else
                RefreshUI();
        }

        /// <summary>
        /// A programmable unit code enables the custom group and copies the custom name into
        /// CustomUnit_VolumeTotalizer; any other code disables the group and writes the combo's
        /// displayed text there instead.
        /// </summary>
        private void UnitTotalizerQvChanged()
        {
            uint uValue = DTMHelper.GetUIntObjectValue("Totalizer_totQvUnitCode", false);
            if (uValue == (uint)VolumeTotalizerUnit.PROGRAMMABLE)
            {
                grpProgUnitVolTotalizer.Enabled = true;
                UpdateCustomUnitStringForTotalizerQv();
            }
            else
            {
                grpProgUnitVolTotalizer.Enabled = false;

                DTMHelper.UpdateStringSVDObject("CustomUnit_VolumeTotalizer", cboUnitVolumeTotalizer.Text);
            }
        }

        /// <summary>
        /// Copies the device's custom unit string into the CustomUnit_VolumeTotalizer item.
        /// </summary>
        private void UpdateCustomUnitStringForTotalizerQv()
        {
            string strValue = DTMHelper.GetStringObjectValue("UnitsOfMeasure_volumeCustomStrg", false);
            DTMHelper.UpdateStringSVDObject("CustomUnit_VolumeTotalizer", strValue);
        }

        /// <summary>
        /// Returns the sequence start code unchanged; no-change, background and other failures are
        /// only logged, and the caller decides the page index.
        /// </summary>
        private GeneralCodes DownloadUnitVolumeTotalizer()
        {
            // Set before starting, so whatever the result, a repeated Next on this page does not
            // start the sequence again.
            _intActiveFlag = 1;
            var result = _objAlwaysView.StartSequence("EASYSETUP_VOLUMETOTALIZER_UNIT");

            if (result != GeneralCodes.OK)
            {
                if (result == GeneralCodes.SEQ_NOCHANGE_IN_VALUES)
                {
                    _objDebugger.DTGTraceMessage(StrComponentName, Severity.Info,
                        "There is no change in the values, Sequence is no needed!");
                }
                else if (result == GeneralCodes.SEQ_RUNNING_IN_BACKGROUND)
                {
                    _objDebugger.DTGTraceMessage(StrComponentName, Severity.Info,
                        "Sequence is running in background, Please Wait!");
                }
                else
                {
                    _objDebugger.DTGTraceMessage(StrComponentName, Severity.Error,
                        "Error in Starting Sequence");
                }
            }
            return result;
        }
        #endregion

        #region Designer generated code

        private TableLayoutPanel tableLayoutPanel1;
        private Panel panel2;
        private Label lblWindowName;
        private Panel panel1;
        /// <summary>
        /// Hidden helper that tracks modified state for the bound controls; Cleanup unregisters it
        /// and sets it to null.
        /// </summary>
        private DTGCtrlItemHandler dtgCtrlItemHandler1;
        private GroupBox grpUnitVolumeTotalizer;
        /// <summary>
        /// Bound to Totalizer_totQvUnitCode; its displayed text becomes the custom unit string when
        /// a fixed unit is chosen.
        /// </summary>
        private DTGLblCmbUnit cboUnitVolumeTotalizer;
        /// <summary>
        /// Enabled only while the unit code is the programmable one.
        /// </summary>
        private GroupBox grpProgUnitVolTotalizer;
        /// <summary>
        /// Bound to UnitsOfMeasure_VolumeConversionFactor and shown with two decimals.
        /// </summary>
        private DTGLabelTextUnit txtProgUnitFactorVolTot;
        /// <summary>
        /// Bound to UnitsOfMeasure_volumeCustomStrg, whose changes NotifyChanged also watches.
        /// </summary>
        private DTGLabelTextUnit txtProgUnitNameVolTot;

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is released here; item and view teardown happens in
            // Cleanup, which Dispose does not call.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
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
            this.grpUnitVolumeTotalizer = new System.Windows.Forms.GroupBox();
            this.grpProgUnitVolTotalizer = new System.Windows.Forms.GroupBox();
            this.txtProgUnitFactorVolTot = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtProgUnitNameVolTot = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.cboUnitVolumeTotalizer = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.dtgCtrlItemHandler1 = new DRAVEVIO.DTM500.Library.DTGCtrlItemHandler();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.grpUnitVolumeTotalizer.SuspendLayout();
            this.grpProgUnitVolTotalizer.SuspendLayout();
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
            this.panel1.Controls.Add(this.grpUnitVolumeTotalizer);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 29);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(788, 685);
            this.panel1.TabIndex = 1;
            // 
            // grpUnitVolumeTotalizer
            // 
            this.grpUnitVolumeTotalizer.Controls.Add(this.grpProgUnitVolTotalizer);
            this.grpUnitVolumeTotalizer.Controls.Add(this.cboUnitVolumeTotalizer);
            this.grpUnitVolumeTotalizer.Location = new System.Drawing.Point(14, 12);
            this.grpUnitVolumeTotalizer.Name = "grpUnitVolumeTotalizer";
            this.grpUnitVolumeTotalizer.Size = new System.Drawing.Size(462, 157);
            this.grpUnitVolumeTotalizer.TabIndex = 16;
            this.grpUnitVolumeTotalizer.TabStop = false;
            this.grpUnitVolumeTotalizer.Text = "Easy Setup";
            // 
            // grpProgUnitVolTotalizer
            // 
            this.grpProgUnitVolTotalizer.Controls.Add(this.txtProgUnitFactorVolTot);
            this.grpProgUnitVolTotalizer.Controls.Add(this.txtProgUnitNameVolTot);
            this.grpProgUnitVolTotalizer.Location = new System.Drawing.Point(5, 52);
            this.grpProgUnitVolTotalizer.Name = "grpProgUnitVolTotalizer";
            this.grpProgUnitVolTotalizer.Size = new System.Drawing.Size(437, 83);
            this.grpProgUnitVolTotalizer.TabIndex = 20;
            this.grpProgUnitVolTotalizer.TabStop = false;
            this.grpProgUnitVolTotalizer.Text = "Prog. Unit Volume Totalizer(custom)";
            // 
            // txtProgUnitFactorVolTot
            // 
            this.txtProgUnitFactorVolTot.AcceptsReturn = false;
            this.txtProgUnitFactorVolTot.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtProgUnitFactorVolTot.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtProgUnitFactorVolTot.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtProgUnitFactorVolTot.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtProgUnitFactorVolTot.AutoSize = true;
            this.txtProgUnitFactorVolTot.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtProgUnitFactorVolTot.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtProgUnitFactorVolTot.CaptionLabel = "Unit Factor";
            this.txtProgUnitFactorVolTot.CaptionUnit = "";
            this.txtProgUnitFactorVolTot.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtProgUnitFactorVolTot.CycleTimeText = ((short)(0));
            this.txtProgUnitFactorVolTot.CycleTimeUnit = ((short)(0));
            this.txtProgUnitFactorVolTot.HideSelection = true;
            this.txtProgUnitFactorVolTot.LabelTextId = "UNITFACTOR";
            this.txtProgUnitFactorVolTot.LeftLabel = 0;
            this.txtProgUnitFactorVolTot.LeftText = 165;
            this.txtProgUnitFactorVolTot.LeftUnit = 321;
            this.txtProgUnitFactorVolTot.Lines = new string[0];
            this.txtProgUnitFactorVolTot.Location = new System.Drawing.Point(6, 45);
            this.txtProgUnitFactorVolTot.MaxLength = 32767;
            this.txtProgUnitFactorVolTot.MaxLimt = "";
            this.txtProgUnitFactorVolTot.MinLimt = "";
            this.txtProgUnitFactorVolTot.Multiline = false;
            this.txtProgUnitFactorVolTot.Name = "txtProgUnitFactorVolTot";
            this.txtProgUnitFactorVolTot.ObjectNameDispVal = "";
            this.txtProgUnitFactorVolTot.ObjectNameText = "UnitsOfMeasure_VolumeConversionFactor";
            this.txtProgUnitFactorVolTot.ObjectNameUnit = "";
            this.txtProgUnitFactorVolTot.PasswordChar = '\0';
            this.txtProgUnitFactorVolTot.ReadOnly = false;
            this.txtProgUnitFactorVolTot.RegisterStatusText = false;
            this.txtProgUnitFactorVolTot.RegisterStatusUnit = false;
            this.txtProgUnitFactorVolTot.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtProgUnitFactorVolTot.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.None;
            this.txtProgUnitFactorVolTot.SetPrecision = 2;
            this.txtProgUnitFactorVolTot.ShowIcon = true;
            this.txtProgUnitFactorVolTot.Size = new System.Drawing.Size(327, 20);
            this.txtProgUnitFactorVolTot.SuppressResize = true;
            this.txtProgUnitFactorVolTot.TabIndex = 16;
            this.txtProgUnitFactorVolTot.Tag = "1";
            this.txtProgUnitFactorVolTot.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtProgUnitFactorVolTot.TextWidth = COMBO_WIDTH;
            this.txtProgUnitFactorVolTot.ToolTipIcon = null;
            this.txtProgUnitFactorVolTot.ToolTipText = "";
            this.txtProgUnitFactorVolTot.UnitTextId = "";
            this.txtProgUnitFactorVolTot.UseSystemPasswordChar = false;
            this.txtProgUnitFactorVolTot.VisibleLabel = true;
            this.txtProgUnitFactorVolTot.VisibleUnit = true;
            this.txtProgUnitFactorVolTot.WidthLabel = 135;
            this.txtProgUnitFactorVolTot.WidthUnit = 5;
            this.txtProgUnitFactorVolTot.WordWrap = true;
            // 
            // txtProgUnitNameVolTot
            // 
            this.txtProgUnitNameVolTot.AcceptsReturn = false;
            this.txtProgUnitNameVolTot.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtProgUnitNameVolTot.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtProgUnitNameVolTot.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtProgUnitNameVolTot.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtProgUnitNameVolTot.AutoSize = true;
            this.txtProgUnitNameVolTot.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtProgUnitNameVolTot.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtProgUnitNameVolTot.CaptionLabel = "Unit Name";
            this.txtProgUnitNameVolTot.CaptionUnit = "";
            this.txtProgUnitNameVolTot.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtProgUnitNameVolTot.CycleTimeText = ((short)(0));
            this.txtProgUnitNameVolTot.CycleTimeUnit = ((short)(0));
            this.txtProgUnitNameVolTot.HideSelection = true;
            this.txtProgUnitNameVolTot.LabelTextId = "UNITNAME";
            this.txtProgUnitNameVolTot.LeftLabel = 0;
            this.txtProgUnitNameVolTot.LeftText = 165;
            this.txtProgUnitNameVolTot.LeftUnit = 321;
            this.txtProgUnitNameVolTot.Lines = new string[0];
            this.txtProgUnitNameVolTot.Location = new System.Drawing.Point(6, 19);
            this.txtProgUnitNameVolTot.MaxLength = 32767;
            this.txtProgUnitNameVolTot.MaxLimt = "";
            this.txtProgUnitNameVolTot.MinLimt = "";
            this.txtProgUnitNameVolTot.Multiline = false;
            this.txtProgUnitNameVolTot.Name = "txtProgUnitNameVolTot";
            this.txtProgUnitNameVolTot.ObjectNameDispVal = "";
            this.txtProgUnitNameVolTot.ObjectNameText = "UnitsOfMeasure_volumeCustomStrg";
            this.txtProgUnitNameVolTot.ObjectNameUnit = "";
            this.txtProgUnitNameVolTot.PasswordChar = '\0';
            this.txtProgUnitNameVolTot.ReadOnly = false;
            this.txtProgUnitNameVolTot.RegisterStatusText = false;
            this.txtProgUnitNameVolTot.RegisterStatusUnit = false;
            this.txtProgUnitNameVolTot.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtProgUnitNameVolTot.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.None;
            this.txtProgUnitNameVolTot.SetPrecision = 2;
            this.txtProgUnitNameVolTot.ShowIcon = true;
            this.txtProgUnitNameVolTot.Size = new System.Drawing.Size(326, 20);
            this.txtProgUnitNameVolTot.SuppressResize = true;
            this.txtProgUnitNameVolTot.TabIndex = 15;
            this.txtProgUnitNameVolTot.Tag = "1";
            this.txtProgUnitNameVolTot.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtProgUnitNameVolTot.TextWidth = COMBO_WIDTH;
            this.txtProgUnitNameVolTot.ToolTipIcon = null;
            this.txtProgUnitNameVolTot.ToolTipText = "";
            this.txtProgUnitNameVolTot.UnitTextId = "";
            this.txtProgUnitNameVolTot.UseSystemPasswordChar = false;
            this.txtProgUnitNameVolTot.VisibleLabel = true;
            this.txtProgUnitNameVolTot.VisibleUnit = true;
            this.txtProgUnitNameVolTot.WidthLabel = 135;
            this.txtProgUnitNameVolTot.WidthUnit = 5;
            this.txtProgUnitNameVolTot.WordWrap = true;
            // 
            // cboUnitVolumeTotalizer
            // 
            this.cboUnitVolumeTotalizer.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboUnitVolumeTotalizer.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboUnitVolumeTotalizer.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cboUnitVolumeTotalizer.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cboUnitVolumeTotalizer.BackColorControl = System.Drawing.SystemColors.Window;
            this.cboUnitVolumeTotalizer.CaptionLabel = "Unit Volume Totalizer";
            this.cboUnitVolumeTotalizer.CaptionUnit = null;
            this.cboUnitVolumeTotalizer.ComboWidth = 226;
            this.cboUnitVolumeTotalizer.CycleTimeCombo = ((short)(0));
            this.cboUnitVolumeTotalizer.DataSource = null;
            this.cboUnitVolumeTotalizer.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboUnitVolumeTotalizer.DropDownHeight = 106;
            this.cboUnitVolumeTotalizer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboUnitVolumeTotalizer.DropDownWidth = 100;
            this.cboUnitVolumeTotalizer.Editable = true;
            this.cboUnitVolumeTotalizer.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cboUnitVolumeTotalizer.FormatInfo = null;
            this.cboUnitVolumeTotalizer.FormattingEnabled = true;
            this.cboUnitVolumeTotalizer.IntegralHeight = true;
            this.cboUnitVolumeTotalizer.ItemHeight = 13;
            this.cboUnitVolumeTotalizer.LabelTextId = "UNITVOLUMETOTALIZER";
            this.cboUnitVolumeTotalizer.LeftCombo = 165;
            this.cboUnitVolumeTotalizer.LeftLabel = 0;
            this.cboUnitVolumeTotalizer.LeftUnit = 397;
            this.cboUnitVolumeTotalizer.Location = new System.Drawing.Point(9, 19);
            this.cboUnitVolumeTotalizer.MaxDropDownItems = ((short)(8));
            this.cboUnitVolumeTotalizer.MaxLength = 0;
            this.cboUnitVolumeTotalizer.Name = "cboUnitVolumeTotalizer";
            this.cboUnitVolumeTotalizer.ObjectNameCombo = "Totalizer_totQvUnitCode";
            this.cboUnitVolumeTotalizer.ObjectNameUnit = "";
            this.cboUnitVolumeTotalizer.RegisterStatusCombo = false;
            this.cboUnitVolumeTotalizer.RegisterStatusUnit = false;
            this.cboUnitVolumeTotalizer.SelectedIndex = -1;
            this.cboUnitVolumeTotalizer.SelectedItem = null;
            this.cboUnitVolumeTotalizer.SelectedValue = null;
            this.cboUnitVolumeTotalizer.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.None;
            this.cboUnitVolumeTotalizer.ShowIcon = true;
            this.cboUnitVolumeTotalizer.Size = new System.Drawing.Size(413, 21);
            this.cboUnitVolumeTotalizer.Sorted = false;
            this.cboUnitVolumeTotalizer.SuppressResize = true;
            this.cboUnitVolumeTotalizer.TabIndex = 18;
            this.cboUnitVolumeTotalizer.Tag = "1";
            this.cboUnitVolumeTotalizer.ToolTipIcon = null;
            this.cboUnitVolumeTotalizer.ToolTipText = "";
            this.cboUnitVolumeTotalizer.UnitTextId = "";
            this.cboUnitVolumeTotalizer.VisibleLabel = true;
            this.cboUnitVolumeTotalizer.VisibleUnit = true;
            this.cboUnitVolumeTotalizer.WidthLabel = 135;
            this.cboUnitVolumeTotalizer.WidthUnit = 15;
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
            // EasySetupUnitVolumeTotalizer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.dtgCtrlItemHandler1);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "EasySetupUnitVolumeTotalizer";
            this.Size = new System.Drawing.Size(788, 714);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.grpUnitVolumeTotalizer.ResumeLayout(false);
            this.grpProgUnitVolTotalizer.ResumeLayout(false);
            this.grpProgUnitVolTotalizer.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        #region F1 Help Support

        /// <summary>
        /// Needs both _objSvItems and the always-view, so F1 before SetAppletItemManagRef or after
        /// Cleanup throws a null reference.
        /// </summary>
        private void onHelpRequested(object sender, HelpEventArgs hlpevent)
        {
            var domainName = _objSvItems.FetchHelpFileName();
            // The country code that also builds _objCurrentCulture is passed to the help call as
            // an integer.
            _objHelp.ShowHelp(this, Convert.ToInt32(_objAlwaysView.GetCountryCode), domainName);
        }

        #endregion
    }
}
