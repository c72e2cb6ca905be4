/*
 * Shows a meter erosion report page and keeps it in step with device items through a host-supplied
 * item manager. The host stores the always-view object, then calls SetAppletItemManagRef. That
 * call registers the watched items, subscribes to events, wires the overview, history and plot
 * controls, and draws the first graph. NotifyChanged then matches each changed item by name and
 * hands the work to label, plot or item-write methods, queuing it on the UI thread when needed.
 * Status, tolerance and threshold texts are copied into static fields of the report control, which
 * the report buttons build from. Destroy removes what SetAppletItemManagRef added.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using FENRANIA.Properties;
using FENRANIA.Src.Diagnosis;
using DORMEVIA.Src;
using VerficationReport;

namespace FENRANIA.Src.Verification_Tools
{
    /// <summary>
    /// Report page for the meter erosion monitor. SetAlwaysViewObject must be called before
    /// SetAppletItemManagRef, because that method subscribes to the always-view object and passes
    /// it on to the child controls. Destroy undoes the subscriptions made there.
    /// </summary>
    public sealed class MeterErosion_MonitorReport : UserControl, IView
    {
        #region Private data members

        /// <summary>
        /// Source name for this class's log messages. The graph and tolerance methods log under a
        /// different literal name instead.
        /// </summary>
        private const string STR_COMPONENT_NAME = "Meter Erosion Monitor Report";
        /// <summary>
        /// Logger instance taken once per page. Every catch block here logs through it at Warning
        /// severity, mostly as a message line followed by a stack trace line.
        /// </summary>
        private readonly DTGDebuggerHelper _objDebugger = DTGDebuggerHelper.GetInstance;
        /// <summary>
        /// Created in SetAppletItemManagRef. UnregisterCyclicObjects looks items up in it, so that
        /// method fails with a null reference if called before setup.
        /// </summary>
        private DTGSVItems _dtgItems;
        /// <summary>
        /// Set only by SetAlwaysViewObject. SetAppletItemManagRef subscribes to it and passes it to
        /// both child controls, and Destroy unsubscribes from whatever object is stored at that
        /// time.
        /// </summary>
        private IAlwaysView _objAlwaysView;
        /// <summary>
        /// Fetched in SetAppletItemManagRef and passed to the history control.
        /// </summary>
        private IDlg _objDlg;
        /// <summary>
        /// Stays null until SetAppletItemManagRef runs. NotifyChanged tests this to reject
        /// notifications that arrive too early.
        /// </summary>
        private IAppletItemManager _objAppItemManager;
        /// <summary>
        /// Replaces the designer's ComboWidth of 270 on both combos once InitializeComponent has
        /// run.
        /// </summary>
        private const int COMBO_WIDTH = 130;
        /// <summary>
        /// Each report button overwrites this, so only the most recently built report control is
        /// kept.
        /// </summary>
        private VerficationReportControl _verficationReportControl1;
        /// <summary>
        /// Static, so all instances share one plot. InitializeComponent assigns a new plot here on
        /// every construction, which means the last page constructed owns the plot that CreateGraph
        /// and SetGraph draw on.
        /// </summary>
        public static DTGXYPlot dtgxyPlot1;
        /// <summary>
        /// Curve indices returned by AddCurve in CreateGraph. They stay 0 until then, and SetGraph
        /// draws with whatever value they hold.
        /// </summary>
        private int _curve1Index;
        private int _curve2Index;
        private int _curve3Index;
        /// <summary>
        /// Copy of the view handle from SetAppletItemManagRef. RegisterCyclic uses it for its
        /// registrations.
        /// </summary>
        private int viewHandle;
        #endregion

        #region Controls

        /// <summary>
        /// Designer container, disposed in Dispose only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private GroupBox gbxDeviceInfo;
        private Label label1;
        private DTGLabelTextUnit dtgLabelTextUnit1;
        private DTGLabelTextUnit dtgLabelTextUnit8;
        private Label label2;
        private Label label3;
        private GroupBox groupBox1;
        /// <summary>
        /// Bound through ObjectNameCombo to the "AutoCalibration" item that
        /// UpdateAutoCalibrationStatus writes.
        /// </summary>
        private DTGLblCmbUnit cboErosionAutoCalibration;
        /// <summary>
        /// Bound through ObjectNameCombo to the "MeterErosionMonitor" item that
        /// DriverCurrentMaxAlarmChanged writes.
        /// </summary>
        private DTGLblCmbUnit cboMeterErosionMonitor;
        private GroupBox groupBox2;
        private GroupBox groupBox3;
        private GroupBox groupBox4;
        private Button btnGenerateMeterErosionReport;
        /// <summary>
        /// Its text is what the report receives as the erosion status, in the constructor and in
        /// UpdateMeterStatusSummary.
        /// </summary>
        private Label lblMeterStatusSummary;
        /// <summary>
        /// Supplies the alarm counters and alarm duration read by UpdateMeterStatusSummary, and
        /// raises the event that triggers that method.
        /// </summary>
        private Diagnosis_Overview_VerificationTools diagnosis_Overview_VerificationTools1;
        private DiagnosisHistory diagnosisHistory1;
        private GroupBox grpMeterStatusSummary;
        private Label label4;
        /// <summary>
        /// Written only by UpdateDetectionToleranceLevel. Its text becomes the report's tolerance
        /// level.
        /// </summary>
        private Label lblDetectionToleranceLevel;
        private Label label6;
        /// <summary>
        /// Shows the overview's alarm duration, refreshed on every status summary update.
        /// </summary>
        private Label lblThresholdTime;
        private Label label5;
        private Button btnGenerateDetailedReport;
        private GroupBox grpCustomerDetails;
        private DTGLabelTextUnit dtgLabelTextUnit7;
        private DTGLabelTextUnit dtgLabelTextUnit6;
        private DTGLabelTextUnit dtgLabelTextUnit5;
        private DTGLabelTextUnit dtgLabelTextUnit4;
        private DTGLabelTextUnit dtgLabelTextUnit2;
        private GroupBox groupBox6;
        private DTGLabelTextUnit txtSiteAddress;
        /// <summary>
        /// Icon that UpdateMeterStatusSummary switches together with the status text.
        /// </summary>
        private PictureBox pictureBox1;
        #endregion

        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        public MeterErosion_MonitorReport()
        {
            try
            {
                // This must run first, because it creates the combos and the label used on the
                // next lines and assigns a new shared plot.
                InitializeComponent();
                cboMeterErosionMonitor.ComboWidth = COMBO_WIDTH;
                cboErosionAutoCalibration.ComboWidth = COMBO_WIDTH;
                // This seeds the report with the label's designer text until
                // UpdateMeterStatusSummary first runs.
                VerficationReportControl.StrMeterErosionStatus = lblMeterStatusSummary.Text; 
            }
                
            catch (Exception e)
            {
                // Construction errors are only logged. The control is still created, possibly
                // without its combo widths set.
                _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Warning,
                                             "Exception Occured in Input Output configuration : " + e.Message);
                // The exception is not rethrown, so a caller cannot tell that construction went
                // wrong.
                _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Warning,
                                             "Stack Trace :" + e.StackTrace);
            }
        }
        #endregion

        #region IView Members

        /// <summary>
        /// Destroy
        /// </summary>
        /// <returns></returns>
        public ViewResult Destroy()
        {
            // These removals mirror the subscriptions made in SetAppletItemManagRef.
            // _objAlwaysView must still be set at this point.
            diagnosis_Overview_VerificationTools1.UpdateMeterStatusSummary -=
                  diagnosis_Overview_VerificationTools1_UpdateMeterStatusSummary;
            // Destroy has no try/catch, so if this or the following calls throw, the exception
            // reaches the caller and the later cleanup steps do not run.
            _objAlwaysView.SetTimeStampCompleted -= _objAlwaysView_SetTimeStampCompleted;
            // Lets the history control release its own resources before the page goes away.
            diagnosisHistory1.CleanUP();
            // Undoes the fncRegisterView call made for the overview in SetAppletItemManagRef.
            _objAppItemManager.fncUnRegisterView(diagnosis_Overview_VerificationTools1);
            return ViewResult.OK;
        }

        /// <summary>
        /// Hide
        /// </summary>
        /// <returns></returns>
        public ViewResult Hide()
        {
            // Hiding needs no work here, so this returns OK. Show does the same.
            return ViewResult.OK;
        }

        /// <summary>
        /// NotifyChanged
        /// </summary>
        /// <param name="lAppletItemHandle"></param>
        /// <param name="bShadowValue"></param>
        /// <param name="lStateInfo"></param>
        /// <param name="lUserlong"></param>
        /// <returns></returns>
        public ViewResult NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                // Notifications that arrive before SetAppletItemManagRef has run are rejected.
                if (_objAppItemManager == null) return ViewResult.Error;
                // The handle is turned back into its item name, and the switch below works only on
                // that name.
                string strItemName;
                // If the item is unknown, strItemName may not be one of the cases below, and the
                // method then returns OK without doing anything.
                _objAppItemManager.GetItemName(lAppletItemHandle, out strItemName);
                // Items not listed here are ignored and still return OK.
                switch (strItemName)
                {
                    case "PrimaryCalcs_SxDriverCurrentMaxAlarm":
                        float driverCurrentMaxAlarm = 0f;
                        // The value is read into a local before any marshalling, so the queued
                        // delegate captures a fixed number and does not read the item again.
                        _objAppItemManager.GetFloat(lAppletItemHandle, ref driverCurrentMaxAlarm, false);
                        // Notifications can arrive on a non-UI thread. BeginInvoke queues the
                        // update on the UI thread and does not wait for it. The alarm value has
                        // already been read at this point, so the queued call uses that snapshot.
                        if (InvokeRequired)
                        {
                            MethodInvoker methodInvokerDelegate = delegate { DriverCurrentMaxAlarmChanged(driverCurrentMaxAlarm); };
                            BeginInvoke(methodInvokerDelegate);
                        }
                        else
                        {
                            DriverCurrentMaxAlarmChanged(driverCurrentMaxAlarm);
                        }
                        // The tolerance label reads all three items again, so it also reflects the
                        // new maximum alarm.
                        if (InvokeRequired)
                            BeginInvoke(new MethodInvoker(UpdateDetectionToleranceLevel));
                        else
                            UpdateDetectionToleranceLevel();               
                        // This case does not update the auto-calibration flag, unlike the case
                        // below.
                        break;                      
                    // Both items affect the tolerance label and the auto-calibration flag, so they
                    // share one handler.
                    case "PrimaryCalcs_SxDriverCurrentControlType":
                    case "PrimaryCalcs_SxDriverCurrentBaseLineCalibrationState":
                        if (InvokeRequired)
                            BeginInvoke(new MethodInvoker(UpdateDetectionToleranceLevel));
                        else
                            UpdateDetectionToleranceLevel();
                        // A second, separate BeginInvoke is used. Calls queued from the same
                        // thread run in the order queued, so the tolerance label updates before
                        // the flag.
                        if (InvokeRequired)
                            BeginInvoke(new MethodInvoker(UpdateAutoCalibrationStatus));
                        else
                            UpdateAutoCalibrationStatus();
                        break;
                    // A change in either baseline value redraws all three curves, because SetGraph
                    // reads every value again.
                    case "PrimaryCalcs_SxDriverCurrentBaseLineCalibrated":
                    case "PrimaryCalcs_SxDriverCurrentBaseLineCalculated":
                        if (InvokeRequired)
                            BeginInvoke(new MethodInvoker(SetGraph));
                        else
                            SetGraph();
                        break;
                }
            }
            catch (NullReferenceException nre)
            {
                _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Warning,
                                             "Exception Occured in Input Output configuration : " + nre.Message);
                _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Warning,
                                             "Stack Trace :" + nre.StackTrace);
                // Both catch blocks log the same way and report Error to the host. Only the
                // exception type differs.
                return ViewResult.Error;
            }
            catch (Exception e)
            {
                _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Warning,
                                             "Exception Occured in Input Output configuration : " + e.Message);
                _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Warning,
                                             "Stack Trace :" + e.StackTrace);
                return ViewResult.Error;
            }
            // OK is returned even when the update was only queued and has not run yet.
            return ViewResult.OK;
        }

        /// <summary>
        /// SetAppletItemManagRef
        /// </summary>
        /// <param name="lViewHandle"></param>
        /// <param name="clsAppletItemManager"></param>
        /// <returns></returns>
        public ViewResult SetAppletItemManagRef(int lViewHandle,
                                                DRAVEVIO.DTM500.Library.IAppletItemManager clsAppletItemManager)
        {
            try
            {
                // Collects the result of the fixed registrations below without stopping at the
                // first failure.
                bool blnRegistrationSuccess = true;
                // Stored before anything else, because RegisterCyclic and later notifications read
                // the field and not the parameter.
                _objAppItemManager = clsAppletItemManager;
                // One handle variable is passed by ref to every registration and overwritten each
                // time; none of the returned handles is kept.
                int lAppletItemHandle = -1;

                // Dialog service instance, later passed to the history control.
                _objDlg = DRAVEVIO.DTM500.Library.Dlg.GetInstance;
                // Wraps the manager and view handle so the item set can be registered as a group
                // next.
                _dtgItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                // RegisterCyclic reads viewHandle, so it must be stored before that call.
                viewHandle = lViewHandle;
                if (_dtgItems == null)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Warning,
                                                 "Failed to retrieve any items using DTGSVItems ");
                    return ViewResult.Error;
                }

                // If the item set cannot be registered, the method returns before any events are
                // subscribed or child controls are set up.
                if (!_dtgItems.RegisterFDTItems()) return ViewResult.Error;
                // The maximum alarm and control type are registered here, with a last argument of
                // 0. The three baseline items are registered with 10 in RegisterCyclic.
                if (_objAppItemManager.fncRegisterViewAtAppletItem("PrimaryCalcs_SxDriverCurrentMaxAlarm",
                                                                   true,
                                                                   lViewHandle,
                                                                   ref lAppletItemHandle,
                                                                   0,
                                                                   0) != GeneralCodes.OK)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Warning,
                                                 "Failed to Register SVD ObjectPrimaryCalcs_SxDriverCurrentMaxAlarm");
                    blnRegistrationSuccess = false;
                }

                if (_objAppItemManager.fncRegisterViewAtAppletItem("PrimaryCalcs_SxDriverCurrentControlType",
                                                                   true,
                                                                   lViewHandle,
                                                                   ref lAppletItemHandle,
                                                                   0,
                                                                   0) != GeneralCodes.OK)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Warning,
                                                 "Failed to Register SVD ObjectPrimaryCalcs_SxDriverCurrentControlType");
                    blnRegistrationSuccess = false;
                }
                // Failed registrations only clear the success flag. The remaining setup still
                // runs, and ViewResult.Error is returned only at the end.
                if (
                    _objAppItemManager.fncRegisterViewAtAppletItem("dummyobjectforregistration", false, lViewHandle,
                                                                   ref lAppletItemHandle, 0, 0) !=
                    GeneralCodes.OK)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Warning,
                                                 "Failed to Register SVD Object dummyobjectforregistration");
                    blnRegistrationSuccess = false;
                }

                // Each call adds one handler, so calling this method twice without Destroy would
                // run UpdateMeterStatusSummary twice per event.
                diagnosis_Overview_VerificationTools1.UpdateMeterStatusSummary +=
                    diagnosis_Overview_VerificationTools1_UpdateMeterStatusSummary;
                // This throws if SetAlwaysViewObject has not been called. The catch below then
                // returns ViewResult.Error, and the rest of the setup is skipped.
                _objAlwaysView.SetTimeStampCompleted += _objAlwaysView_SetTimeStampCompleted;

                // The download buttons of the embedded history control are hidden on this page.
                diagnosisHistory1.HideDownloadButtons();
                // Applies to the shared static plot, so this also resizes the plot seen by any
                // other page instance.
                dtgxyPlot1.SetPlotSize(720, 390);
                // The overview gets the always-view object before it is registered as a view, so
                // it is ready for the notifications that follow.
                diagnosis_Overview_VerificationTools1.SetAlwaysViewObject(_objAlwaysView);
                // Registration goes through the parameter, which is the same object stored in
                // _objAppItemManager. Destroy removes it.
                clsAppletItemManager.fncRegisterView(diagnosis_Overview_VerificationTools1);
                RegisterCyclic();

                // The history control is given its always-view object, text and dialog service
                // before SetDiagnosis links it to the overview's diagnostic data.
                diagnosisHistory1.SetAlwaysViewObject(_objAlwaysView);
                diagnosisHistory1.RefreshStrings();
                diagnosisHistory1.SetDLG(_objDlg);
                // CreateGraph adds the axes and curves and stores their indices. Notifications for
                // the calibrated baseline call SetGraph, which depends on those indices.
                CreateGraph();
                // Links the history control to the overview's diagnostic data and current
                // diagnostics, so both show the same source.
                diagnosisHistory1.SetDiagnosis(diagnosis_Overview_VerificationTools1.GetDiagData, diagnosis_Overview_VerificationTools1.GetCurrentDiagnostics);
                // The child controls are fully wired even when this returns ViewResult.Error.
                if (!blnRegistrationSuccess) return ViewResult.Error;
            }
            catch (NullReferenceException nre)
            {
                _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Warning,
                                             "Exception Occured in Input Output configuration : " + nre.Message);
                _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Warning,
                                             "Stack Trace :" + nre.StackTrace);
                // An exception anywhere above leaves the setup partly done, with whatever
                // subscriptions and registrations were already made.
                return ViewResult.Error;
            }
            catch (ArgumentException e)
            {
                _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Warning,
                                             "Exception Occured in Input Output configuration : " + e.Message);
                _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Warning,
                                             "Stack Trace :" + e.StackTrace);
                return ViewResult.Error;
            }
            catch (Exception e)
            {
                _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Warning,
                                             "Exception Occured in Input Output configuration : " + e.Message);
                _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Warning,
                                             "Stack Trace :" + e.StackTrace);
                return ViewResult.Error;
            }
            // OK is returned only when every fixed registration succeeded and no exception was
            // thrown.
            return ViewResult.OK;
        }

        /// <summary>
        /// Show
        /// </summary>
        /// <returns></returns>
        public ViewResult Show()
        {
            return ViewResult.OK;
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// RefreshStrings
        /// </summary>
        internal void RefreshStrings()
        {
            if (_objAlwaysView != null) { }
        }
        /// <summary>
        /// For giving the RegisterCyclic based on the configuration
        /// </summary>
        internal void RegisterCyclic()
        {
            // The overview's cyclic items are registered first, followed by the three baseline
            // items this page watches.
            diagnosis_Overview_VerificationTools1.RegisterCyclicobjects();
            // One handle variable is shared by the three registrations and is overwritten each
            // time. The handles are not stored.
            int lApppletItemhandle = -1;
            // Failures are only logged. The method returns nothing, so SetAppletItemManagRef still
            // reports success for these items.
            if (_objAppItemManager.fncRegisterViewAtAppletItem("PrimaryCalcs_SxDriverCurrentBaseLineCalibrationState", true, viewHandle, ref lApppletItemhandle, 0, 10) != GeneralCodes.OK)
            {
                _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Warning, "Failed to Register SVD ObjectPrimaryCalcs_SxDriverCurrentBaseLineCalibrationState");
            }
            if (_objAppItemManager.fncRegisterViewAtAppletItem("PrimaryCalcs_SxDriverCurrentBaseLineCalibrated", true, viewHandle, ref lApppletItemhandle, 0, 10) != GeneralCodes.OK)
            {
                _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Warning, "Failed to Register SVD ObjectPrimaryCalcs_SxDriverCurrentBaseLineCalibrated");
            }
            if (_objAppItemManager.fncRegisterViewAtAppletItem("PrimaryCalcs_SxDriverCurrentBaseLineCalculated", true, viewHandle, ref lApppletItemhandle, 0, 10) != GeneralCodes.OK)
            {
                _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Warning, "Failed to Register SVD ObjectPrimaryCalcs_SxDriverCurrentBaseLineCalculated");
            }
        }
        /// <summary>
        /// This requires SetAppletItemManagRef to have created _dtgItems. Items that cannot be
        /// found are skipped.
        /// </summary>
        internal void UnregisterCyclicObjects()
        {
            // Each of the three baseline items is looked up and unregistered only if it is found,
            // so a second call does nothing for items already removed.
            DTGSVItem clsItem = _dtgItems.GetItemByName("PrimaryCalcs_SxDriverCurrentBaseLineCalibrationState");
            if (clsItem != null)
                _dtgItems.UnRegister(clsItem);
            clsItem = _dtgItems.GetItemByName("PrimaryCalcs_SxDriverCurrentBaseLineCalibrated");
            if (clsItem != null)
                _dtgItems.UnRegister(clsItem);
            clsItem = _dtgItems.GetItemByName("PrimaryCalcs_SxDriverCurrentBaseLineCalculated");
            if (clsItem != null)
                _dtgItems.UnRegister(clsItem);
        }

        /// <summary>
        /// Only stores the reference and has no null check. A null here causes
        /// SetAppletItemManagRef to fail at the event subscription.
        /// </summary>
        internal void SetAlwaysViewObject(IAlwaysView alwaysView)
        {
            _objAlwaysView = alwaysView;
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Creates the XY Plot graph       
        /// </summary>
        private void CreateGraph()
        {
            try
            {
                // These hold the plotted values with NaN replaced by 0. They are used only to size
                // the Y axis.
                double firstcurvevalue;
                double seccurvevalue;
                double thirdcurvevalue;
                // A NaN reading counts as 0 here so that the axis maximum stays a number.
                if (Double.IsNaN(DTMHelper.GetFloatObjectValue("PrimaryCalcs_SxDriverCurrentBaseLineCalibrated", true)))
                {
                    firstcurvevalue = 0;
                }
                else
                {
                    firstcurvevalue = DTMHelper.GetFloatObjectValue("PrimaryCalcs_SxDriverCurrentBaseLineCalibrated", true);
                }
                if (Double.IsNaN(DTMHelper.GetFloatObjectValue("PrimaryCalcs_SxDriverCurrentBaseLineCalculated", true)))
                {
                    seccurvevalue = 0;
                }
                else
                {
                    seccurvevalue = DTMHelper.GetFloatObjectValue("PrimaryCalcs_SxDriverCurrentBaseLineCalculated", true);
                }

                // The maximum alarm is included so the tolerance curve also fits under the axis
                // top.
                if (Double.IsNaN(DTMHelper.GetFloatObjectValue("PrimaryCalcs_SxDriverCurrentMaxAlarm", true)))
                {
                    thirdcurvevalue = 0;
                }
                else
                {
                    thirdcurvevalue = DTMHelper.GetFloatObjectValue("PrimaryCalcs_SxDriverCurrentMaxAlarm",true);
                }
                

                // NaN readings were mapped to 0 above, so they cannot poison the maximum. The top
                // of the Y axis is the rounded maximum plus 5 mA. Example: values 3.2, 4.7 and 5.1
                // give 5 + 5 = 10. If all three values are NaN, the top is 5.
                double maxYAxisValue = Math.Max(firstcurvevalue, Math.Max(seccurvevalue, thirdcurvevalue));

                // Math.Round rounds to even by default, so a maximum of 4.5 gives 4 + 5 = 9, not
                // 10.
                maxYAxisValue = Math.Round(maxYAxisValue) + 5;
                // The title is set after the designer's empty ChartName.
                dtgxyPlot1.ChartName = "Meter Erosion Monitor Trend";
                // The X axis spans 0 to 12. SetGraph places the three curves at x = 6, 5.5 and
                // 6.7, so those positions must stay inside this range.
                int xAxisIndex = dtgxyPlot1.AddXAxis("mA", 0, 12, 4, Color.Blue, false, Color.Blue);
                int yAxisIndex = dtgxyPlot1.AddYAxis("mA", 0, maxYAxisValue, 4, Color.Red, false, Color.Red);
                // The curves are added in the order calibrated baseline, tolerance level and
                // last-period baseline. SetGraph relies on the stored indices, not on this order.
                _curve1Index = dtgxyPlot1.AddCurve("Baseline auto calibrated", xAxisIndex, yAxisIndex,
                                                   Color.ForestGreen);
                _curve2Index = dtgxyPlot1.AddCurve("Tolerance level", xAxisIndex, yAxisIndex,
                                                   Color.Firebrick);
                _curve3Index = dtgxyPlot1.AddCurve("Baseline last period", xAxisIndex, yAxisIndex,
                                                   Color.Blue);
                // This draws the initial values straight away, before any change notification
                // arrives.
                SetGraph();
            }
            catch (Exception)
            {
                // The exception details are not logged, only a fixed message.
                _objDebugger.DTGDebugMessage("Meter Pipe Check", Severity.Warning, "XML store is not successful");
            }

        }

        /// <summary>
        /// Draws one point for each curve at a fixed x position. It is called from CreateGraph and
        /// from NotifyChanged when a baseline value changes.
        /// </summary>
        private void SetGraph()
        {
            try
            {
                // This draws the raw readings. Unlike CreateGraph, it does not replace NaN with 0.
                dtgxyPlot1.DrawCurve(_curve1Index, 6, DTMHelper.GetFloatObjectValue("PrimaryCalcs_SxDriverCurrentBaseLineCalibrated", true));
                // The tolerance curve is drawn from the maximum alarm item, at x = 5.5.
                dtgxyPlot1.DrawCurve(_curve2Index, 5.5, DTMHelper.GetFloatObjectValue("PrimaryCalcs_SxDriverCurrentMaxAlarm", true));
                dtgxyPlot1.DrawCurve(_curve3Index, 6.7, DTMHelper.GetFloatObjectValue("PrimaryCalcs_SxDriverCurrentBaseLineCalculated", true));
                // The title and legend settings are applied again on every redraw, and the X axis
                // label is hidden each time.
                dtgxyPlot1.VisibleChartTitle = true;
                dtgxyPlot1.VisibleLegendCheckBox = false;

                dtgxyPlot1.ShowOrHideXAxisLabel(false);

                
            }
            catch (Exception)
            {
                // A failure is logged with a fixed message, and the plot keeps whatever it already
                // showed.
                _objDebugger.DTGDebugMessage("Meter Pipe Check", Severity.Warning, "XML store is not successful");
            }
        }
        /// <summary>
        /// Automatic Baseline Calibration
        /// </summary>
        /// <param name="driverCurrentMaxAlarm"></param>
        private void DriverCurrentMaxAlarmChanged(float driverCurrentMaxAlarm)
        {
            // A maximum alarm of exactly zero turns the monitor item to 1, and any positive value
            // sets it to 0. A negative or NaN value leaves the item unchanged.
            if (Math.Abs(driverCurrentMaxAlarm - 0) < double.Epsilon)
            {
                // Example: an alarm of 0 writes 1, an alarm of 2.3 writes 0, and -1 writes
                // nothing.
                DTMHelper.PutItemValue("MeterErosionMonitor", 1, DataType.UInt);
            }
            else if (driverCurrentMaxAlarm > 0)
            {
                DTMHelper.PutItemValue("MeterErosionMonitor", 0, DataType.UInt);
            }
        }
        /// <summary>
        ///Updation of the detection tolerance level field
        /// </summary>
        private void UpdateDetectionToleranceLevel()
        {
            try
            {
                // All three items are read fresh on each call, so the label reflects current
                // values however the call was triggered.
                float driverCurrentMaxAlarm = DTMHelper.GetFloatObjectValue("PrimaryCalcs_SxDriverCurrentMaxAlarm", true);
                uint driverCurrentControlType = DTMHelper.GetUIntObjectValue("PrimaryCalcs_SxDriverCurrentControlType", true);
                uint driverCurrentBaseLineCalibrationState = DTMHelper.GetUIntObjectValue("PrimaryCalcs_SxDriverCurrentBaseLineCalibrationState", true);

                // These checks are not exclusive and run in order, so the last match wins. A
                // calibration state of 2 always shows "Processing", even over a manual or
                // automatic value. If nothing matches, the label keeps its previous text. Example:
                // control type 1, alarm 1.5 and state 3 gives "Automatic: 1.5 mA".
                if (driverCurrentControlType == 0 && Math.Abs(driverCurrentMaxAlarm - 0) > double.Epsilon)
                {
                    // The value is rounded to two decimals, so 1.456 shows as "Manual: 1.46 mA".
                    // The decimal separator follows the current culture.
                    lblDetectionToleranceLevel.Text = "Manual: " + Math.Round(driverCurrentMaxAlarm, 2) + " mA";
                }
                if (driverCurrentControlType == 1 && driverCurrentMaxAlarm > 0 && driverCurrentBaseLineCalibrationState == 3)
                {
                    lblDetectionToleranceLevel.Text = "Automatic: " + Math.Round(driverCurrentMaxAlarm, 2) + " mA";
                }
                // This cannot clash with the Manual case, because Manual needs a non-zero alarm.
                if (Math.Abs(driverCurrentMaxAlarm - 0) < double.Epsilon && driverCurrentBaseLineCalibrationState == 0)
                {
                    lblDetectionToleranceLevel.Text = "Not Set";
                }
                if (driverCurrentBaseLineCalibrationState == 2)
                {
                    // State 2 is checked last, so it overrides any text set above.
                    lblDetectionToleranceLevel.Text = "Processing";
                }
                // The report takes its text from the label, so it also keeps the previous text
                // when no case above matched.
                VerficationReportControl.StrMeterErosionTolerenceLevel = lblDetectionToleranceLevel.Text;
            }
            catch (Exception)
            {
                _objDebugger.DTGDebugMessage("Meter Pipe Check", Severity.Warning, "XML store is not successful");
            }
        }
        /// <summary>
        /// Enble or Disable of auto calibration
        /// </summary>
        private void UpdateAutoCalibrationStatus()
        {
            // This method has no try/catch, so a read or write failure reaches the caller, which
            // is NotifyChanged or the UI thread after BeginInvoke.
            var driverCurrentBaseLineCalibrationState = DTMHelper.GetUIntObjectValue("PrimaryCalcs_SxDriverCurrentBaseLineCalibrationState", true);
            // Auto calibration is set to 0 only when the calibration state is 3. Every other
            // state, including unknown values, sets it to 1.
            if (driverCurrentBaseLineCalibrationState == 3)
            {
                // Example: state 3 writes 0, and states 0, 2 or 7 write 1.
                DTMHelper.UpdateUIntSVDObject("AutoCalibration", 0);
            }
            else
            {
                DTMHelper.UpdateUIntSVDObject("AutoCalibration", 1);
            }
        }

        #endregion

        #region Button Events
        /// <summary>
        /// Updates the time stamp of the diagnosis history
        /// </summary>
        internal void UpdateDiagnosisHistory()
        {
            // Hands the time stamp step to the history control.
            diagnosisHistory1.SetTimeStamp();
        }

        /// <summary>
        /// To update flow history
        /// </summary>
        internal void UpdateEventHistory()
        {
        }

        /// <summary>
        /// This runs when the overview raises UpdateMeterStatusSummary, through the handler further
        /// down.
        /// </summary>
        internal void UpdateMeterStatusSummary()
        {
            // Priority is failure, then out of specification, then an alarm count of exactly 1.
            // The count that decided the status is reset to 0, so each count is used once. If none
            // of them applies, the label and icon keep the previous status, but the threshold time
            // below is still refreshed.
            if (diagnosis_Overview_VerificationTools1.FailureAlarmCount >= 1)
            {                
                lblMeterStatusSummary.ForeColor = Color.Red;
                lblMeterStatusSummary.Text = "Failure, check the meter";
                // Example: failure count 2 and out-of-spec count 1 shows Failure and clears only
                // the failure count, so the next call shows Questionable.
                diagnosis_Overview_VerificationTools1.FailureAlarmCount = 0;
                pictureBox1.Image = Resources.DeviceFailure;
            }
            else if (diagnosis_Overview_VerificationTools1.OutOfSpecificationCount >= 1)
            {
                lblMeterStatusSummary.ForeColor = Color.Yellow;
                lblMeterStatusSummary.Text = "Questionable, conduct further tests";
                diagnosis_Overview_VerificationTools1.OutOfSpecificationCount = 0;
                pictureBox1.Image = Resources.DeviceOffSpecification;
            }
            else if (diagnosis_Overview_VerificationTools1.AlarmCounts == 1)
            {               
                lblMeterStatusSummary.ForeColor = Color.ForestGreen;
                lblMeterStatusSummary.Text = "Good";
                diagnosis_Overview_VerificationTools1.AlarmCounts = 0;
                pictureBox1.Image = Resources.DeviceOK;
            }
            // The report status always mirrors the label, including when the label was left
            // unchanged.
            VerficationReportControl.StrMeterErosionStatus = lblMeterStatusSummary.Text;
            // The designer starts AlarmDuration as null. The label and the report both take
            // whatever the overview holds at that moment.
            lblThresholdTime.Text = diagnosis_Overview_VerificationTools1.AlarmDuration;
            VerficationReportControl.StrMeterErosionThresholdTime = diagnosis_Overview_VerificationTools1.AlarmDuration;
        }


        /// <summary>
        /// Bound in InitializeComponent to the meter erosion report button.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
             // Each report button builds a new report control, replacing any earlier one. Exactly
             // one of the three constructor flags is true, and it selects which report is
             // produced.
             _verficationReportControl1=new VerficationReportControl(true,false,false);
            // The new control is not added to this page's Controls here, so it is not shown as
            // part of this page.
            _verficationReportControl1.webBrowser2.Visible = false;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            _verficationReportControl1 = new VerficationReportControl(false, true,false);
            _verficationReportControl1.webBrowser2.Visible = false;
        }

        /// <summary>
        /// Bound in InitializeComponent to the detailed report button.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            _verficationReportControl1 = new VerficationReportControl(false, false, true);
            _verficationReportControl1.webBrowser2.Visible = false;
        }
        #endregion button events
        internal void UpdateHealthStatus()
        {
            // The overview refreshes its own health text and status bar.
            diagnosis_Overview_VerificationTools1.UpdateHealthTextAndStatusBar();
        }
        private void diagnosis_Overview_VerificationTools1_UpdateMeterStatusSummary(object sender, CustomEventArgs e)
        {
            // The event arguments are not used. Every raise runs the full summary update.
            UpdateMeterStatusSummary();
        }

        /// <summary>
        /// Once the time stamp is set, the diagnosis history is reloaded so that it matches.
        /// </summary>
        private void _objAlwaysView_SetTimeStampCompleted(object sender, CustomEventArgs e)
        {
            diagnosisHistory1.LoadDiagnosisHistory();
        }

        private void _objAlwaysView_EventHistoryForVerificationReadCompleted(object sender, CustomEventArgs e)
        {
        }
        private void dtgxyPlot1_Load(object sender, EventArgs e)
        {

        }

        #region Component Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only when called from Dispose and the container
            // exists, then lets the base class release the control.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds every child control, nests them inside gbxDeviceInfo and connects the two report
        /// buttons and the plot's Load event. Layout is suspended while properties are set and
        /// resumed at the end, so the page lays out once.
        /// </summary>
        private void InitializeComponent()
        {
            this.gbxDeviceInfo = new GroupBox();
            this.groupBox6 = new GroupBox();
            this.dtgLabelTextUnit1 = new DTGLabelTextUnit();
            this.dtgLabelTextUnit8 = new DTGLabelTextUnit();
            this.grpCustomerDetails = new GroupBox();
            this.txtSiteAddress = new DTGLabelTextUnit();
            this.dtgLabelTextUnit7 = new DTGLabelTextUnit();
            this.dtgLabelTextUnit6 = new DTGLabelTextUnit();
            this.dtgLabelTextUnit5 = new DTGLabelTextUnit();
            this.dtgLabelTextUnit4 = new DTGLabelTextUnit();
            this.dtgLabelTextUnit2 = new DTGLabelTextUnit();
            this.btnGenerateDetailedReport = new Button();
            dtgxyPlot1 = new DTGXYPlot();
            this.grpMeterStatusSummary = new GroupBox();
            this.pictureBox1 = new PictureBox();
            this.label4 = new Label();
            this.lblMeterStatusSummary = new Label();
            this.diagnosisHistory1 = new DiagnosisHistory();
            this.diagnosis_Overview_VerificationTools1 = new Diagnosis_Overview_VerificationTools();
            this.btnGenerateMeterErosionReport = new Button();
            this.groupBox4 = new GroupBox();
            this.label3 = new Label();
            this.groupBox3 = new GroupBox();
            this.label2 = new Label();
            this.groupBox2 = new GroupBox();
            this.label1 = new Label();
            this.groupBox1 = new GroupBox();
            this.lblThresholdTime = new Label();
            this.label5 = new Label();
            this.label6 = new Label();
            this.lblDetectionToleranceLevel = new Label();
            this.cboErosionAutoCalibration = new DTGLblCmbUnit();
            this.cboMeterErosionMonitor = new DTGLblCmbUnit();
            this.gbxDeviceInfo.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.grpCustomerDetails.SuspendLayout();
            this.grpMeterStatusSummary.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbxDeviceInfo
            // 
            this.gbxDeviceInfo.Controls.Add(this.groupBox6);
            this.gbxDeviceInfo.Controls.Add(this.grpCustomerDetails);
            this.gbxDeviceInfo.Controls.Add(this.btnGenerateDetailedReport);
            this.gbxDeviceInfo.Controls.Add(dtgxyPlot1);
            this.gbxDeviceInfo.Controls.Add(this.grpMeterStatusSummary);
            this.gbxDeviceInfo.Controls.Add(this.diagnosisHistory1);
            this.gbxDeviceInfo.Controls.Add(this.diagnosis_Overview_VerificationTools1);
            this.gbxDeviceInfo.Controls.Add(this.btnGenerateMeterErosionReport);
            this.gbxDeviceInfo.Controls.Add(this.groupBox4);
            this.gbxDeviceInfo.Controls.Add(this.groupBox3);
            this.gbxDeviceInfo.Controls.Add(this.groupBox2);
            this.gbxDeviceInfo.Controls.Add(this.groupBox1);
            this.gbxDeviceInfo.Location = new Point(14, 12);
            this.gbxDeviceInfo.Name = "gbxDeviceInfo";
            this.gbxDeviceInfo.Size = new Size(872, 2093);
            this.gbxDeviceInfo.TabIndex = 11;
            this.gbxDeviceInfo.TabStop = false;
            this.gbxDeviceInfo.Text = "FCx4xx Verfication Report";
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.dtgLabelTextUnit1);
            this.groupBox6.Controls.Add(this.dtgLabelTextUnit8);
            this.groupBox6.Location = new Point(6, 80);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new Size(537, 77);
            this.groupBox6.TabIndex = 60;
            this.groupBox6.TabStop = false;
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
            this.dtgLabelTextUnit1.CycleTimeText = 0;
            this.dtgLabelTextUnit1.CycleTimeUnit = 0;
            this.dtgLabelTextUnit1.Enabled = false;
            this.dtgLabelTextUnit1.HideSelection = true;
            this.dtgLabelTextUnit1.LabelTextId = "Report Date";
            this.dtgLabelTextUnit1.LeftLabel = 0;
            this.dtgLabelTextUnit1.LeftText = 140;
            this.dtgLabelTextUnit1.LeftUnit = 296;
            this.dtgLabelTextUnit1.Lines = new string[0];
            this.dtgLabelTextUnit1.Location = new Point(15, 19);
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
            this.dtgLabelTextUnit1.Size = new Size(302, 20);
            this.dtgLabelTextUnit1.SuppressResize = true;
            this.dtgLabelTextUnit1.TabIndex = 38;
            this.dtgLabelTextUnit1.Tag = "1";
            this.dtgLabelTextUnit1.TextAlign = HorizontalAlignment.Left;
            this.dtgLabelTextUnit1.TextWidth = 150;
            this.dtgLabelTextUnit1.ToolTipIcon = null;
            this.dtgLabelTextUnit1.ToolTipText = "";
            this.dtgLabelTextUnit1.UnitTextId = "";
            this.dtgLabelTextUnit1.UseSystemPasswordChar = false;
            this.dtgLabelTextUnit1.VisibleLabel = true;
            this.dtgLabelTextUnit1.VisibleUnit = true;
            this.dtgLabelTextUnit1.WidthLabel = 110;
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
            this.dtgLabelTextUnit8.CycleTimeText = 0;
            this.dtgLabelTextUnit8.CycleTimeUnit = 0;
            this.dtgLabelTextUnit8.Enabled = false;
            this.dtgLabelTextUnit8.HideSelection = true;
            this.dtgLabelTextUnit8.LabelTextId = "Operator Name";
            this.dtgLabelTextUnit8.LeftLabel = 0;
            this.dtgLabelTextUnit8.LeftText = 140;
            this.dtgLabelTextUnit8.LeftUnit = 296;
            this.dtgLabelTextUnit8.Lines = new string[0];
            this.dtgLabelTextUnit8.Location = new Point(15, 45);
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
            this.dtgLabelTextUnit8.Size = new Size(302, 20);
            this.dtgLabelTextUnit8.SuppressResize = true;
            this.dtgLabelTextUnit8.TabIndex = 37;
            this.dtgLabelTextUnit8.Tag = "1";
            this.dtgLabelTextUnit8.TextAlign = HorizontalAlignment.Left;
            this.dtgLabelTextUnit8.TextWidth = 150;
            this.dtgLabelTextUnit8.ToolTipIcon = null;
            this.dtgLabelTextUnit8.ToolTipText = "";
            this.dtgLabelTextUnit8.UnitTextId = "";
            this.dtgLabelTextUnit8.UseSystemPasswordChar = false;
            this.dtgLabelTextUnit8.VisibleLabel = true;
            this.dtgLabelTextUnit8.VisibleUnit = true;
            this.dtgLabelTextUnit8.WidthLabel = 110;
            this.dtgLabelTextUnit8.WidthUnit = 5;
            this.dtgLabelTextUnit8.WordWrap = true;
            // 
            // grpCustomerDetails
            // 
            this.grpCustomerDetails.Controls.Add(this.txtSiteAddress);
            this.grpCustomerDetails.Controls.Add(this.dtgLabelTextUnit7);
            this.grpCustomerDetails.Controls.Add(this.dtgLabelTextUnit6);
            this.grpCustomerDetails.Controls.Add(this.dtgLabelTextUnit5);
            this.grpCustomerDetails.Controls.Add(this.dtgLabelTextUnit4);
            this.grpCustomerDetails.Controls.Add(this.dtgLabelTextUnit2);
            this.grpCustomerDetails.Location = new Point(6, 161);
            this.grpCustomerDetails.Name = "grpCustomerDetails";
            this.grpCustomerDetails.Size = new Size(537, 282);
            this.grpCustomerDetails.TabIndex = 59;
            this.grpCustomerDetails.TabStop = false;
            this.grpCustomerDetails.Text = "Customer Details";
            // 
            // txtSiteAddress
            // 
            this.txtSiteAddress.AcceptsReturn = false;
            this.txtSiteAddress.AlignmentLabel = ContentAlignment.MiddleLeft;
            this.txtSiteAddress.AlignmentUnit = ContentAlignment.MiddleLeft;
            this.txtSiteAddress.AutoCompleteMode = AutoCompleteMode.None;
            this.txtSiteAddress.AutoCompleteSource = AutoCompleteSource.None;
            this.txtSiteAddress.AutoSize = true;
            this.txtSiteAddress.BackColorControl = SystemColors.Window;
            this.txtSiteAddress.BorderStyle = BorderStyle.Fixed3D;
            this.txtSiteAddress.CaptionLabel = "Site Address";
            this.txtSiteAddress.CaptionUnit = "";
            this.txtSiteAddress.CharacterCasing = CharacterCasing.Normal;
            this.txtSiteAddress.CycleTimeText = 0;
            this.txtSiteAddress.CycleTimeUnit = 0;
            this.txtSiteAddress.Enabled = false;
            this.txtSiteAddress.HideSelection = true;
            this.txtSiteAddress.LabelTextId = "Site Address";
            this.txtSiteAddress.LeftLabel = 0;
            this.txtSiteAddress.LeftText = 140;
            this.txtSiteAddress.LeftUnit = 296;
            this.txtSiteAddress.Lines = new string[0];
            this.txtSiteAddress.Location = new Point(15, 158);
            this.txtSiteAddress.MaxLength = 32767;
            this.txtSiteAddress.MaxLimt = "";
            this.txtSiteAddress.MinLimt = "";
            this.txtSiteAddress.Multiline = true;
            this.txtSiteAddress.Name = "txtSiteAddress";
            this.txtSiteAddress.ObjectNameDispVal = "";
            this.txtSiteAddress.ObjectNameText = "SiteAddress";
            this.txtSiteAddress.ObjectNameUnit = "";
            this.txtSiteAddress.PasswordChar = '\0';
            this.txtSiteAddress.ReadOnly = false;
            this.txtSiteAddress.RegisterStatusText = false;
            this.txtSiteAddress.RegisterStatusUnit = false;
            this.txtSiteAddress.ScrollBars = ScrollBars.None;
            this.txtSiteAddress.SetIcon = ParameterIcon.None;
            this.txtSiteAddress.SetPrecision = 2;
            this.txtSiteAddress.ShowIcon = false;
            this.txtSiteAddress.Size = new Size(302, 105);
            this.txtSiteAddress.SuppressResize = true;
            this.txtSiteAddress.TabIndex = 44;
            this.txtSiteAddress.Tag = "1";
            this.txtSiteAddress.TextAlign = HorizontalAlignment.Left;
            this.txtSiteAddress.TextWidth = 150;
            this.txtSiteAddress.ToolTipIcon = null;
            this.txtSiteAddress.ToolTipText = "";
            this.txtSiteAddress.UnitTextId = "";
            this.txtSiteAddress.UseSystemPasswordChar = false;
            this.txtSiteAddress.VisibleLabel = true;
            this.txtSiteAddress.VisibleUnit = true;
            this.txtSiteAddress.WidthLabel = 110;
            this.txtSiteAddress.WidthUnit = 5;
            this.txtSiteAddress.WordWrap = true;
            // 
            // dtgLabelTextUnit7
            // 
            this.dtgLabelTextUnit7.AcceptsReturn = false;
            this.dtgLabelTextUnit7.AlignmentLabel = ContentAlignment.MiddleLeft;
            this.dtgLabelTextUnit7.AlignmentUnit = ContentAlignment.MiddleLeft;
            this.dtgLabelTextUnit7.AutoCompleteMode = AutoCompleteMode.None;
            this.dtgLabelTextUnit7.AutoCompleteSource = AutoCompleteSource.None;
            this.dtgLabelTextUnit7.AutoSize = true;
            this.dtgLabelTextUnit7.BackColorControl = SystemColors.Window;
            this.dtgLabelTextUnit7.BorderStyle = BorderStyle.Fixed3D;
            this.dtgLabelTextUnit7.CaptionLabel = "Customer location";
            this.dtgLabelTextUnit7.CaptionUnit = "";
            this.dtgLabelTextUnit7.CharacterCasing = CharacterCasing.Normal;
            this.dtgLabelTextUnit7.CycleTimeText = 0;
            this.dtgLabelTextUnit7.CycleTimeUnit = 0;
            this.dtgLabelTextUnit7.Enabled = false;
            this.dtgLabelTextUnit7.HideSelection = true;
            this.dtgLabelTextUnit7.LabelTextId = "Customer location";
            this.dtgLabelTextUnit7.LeftLabel = 0;
            this.dtgLabelTextUnit7.LeftText = 140;
            this.dtgLabelTextUnit7.LeftUnit = 296;
            this.dtgLabelTextUnit7.Lines = new string[0];
            this.dtgLabelTextUnit7.Location = new Point(15, 132);
            this.dtgLabelTextUnit7.MaxLength = 32767;
            this.dtgLabelTextUnit7.MaxLimt = "";
            this.dtgLabelTextUnit7.MinLimt = "";
            this.dtgLabelTextUnit7.Multiline = false;
            this.dtgLabelTextUnit7.Name = "dtgLabelTextUnit7";
            this.dtgLabelTextUnit7.ObjectNameDispVal = "";
            this.dtgLabelTextUnit7.ObjectNameText = "Customerlocation";
            this.dtgLabelTextUnit7.ObjectNameUnit = "";
            this.dtgLabelTextUnit7.PasswordChar = '\0';
            this.dtgLabelTextUnit7.ReadOnly = false;
            this.dtgLabelTextUnit7.RegisterStatusText = false;
            this.dtgLabelTextUnit7.RegisterStatusUnit = false;
            this.dtgLabelTextUnit7.ScrollBars = ScrollBars.None;
            this.dtgLabelTextUnit7.SetIcon = ParameterIcon.None;
            this.dtgLabelTextUnit7.SetPrecision = 2;
            this.dtgLabelTextUnit7.ShowIcon = false;
            this.dtgLabelTextUnit7.Size = new Size(302, 20);
            this.dtgLabelTextUnit7.SuppressResize = true;
            this.dtgLabelTextUnit7.TabIndex = 42;
            this.dtgLabelTextUnit7.Tag = "1";
            this.dtgLabelTextUnit7.TextAlign = HorizontalAlignment.Left;
            this.dtgLabelTextUnit7.TextWidth = 150;
            this.dtgLabelTextUnit7.ToolTipIcon = null;
            this.dtgLabelTextUnit7.ToolTipText = "";
            this.dtgLabelTextUnit7.UnitTextId = "";
            this.dtgLabelTextUnit7.UseSystemPasswordChar = false;
            this.dtgLabelTextUnit7.VisibleLabel = true;
            this.dtgLabelTextUnit7.VisibleUnit = true;
            this.dtgLabelTextUnit7.WidthLabel = 110;
            this.dtgLabelTextUnit7.WidthUnit = 5;
            this.dtgLabelTextUnit7.WordWrap = true;
            // 
            // dtgLabelTextUnit6
            // 
            this.dtgLabelTextUnit6.AcceptsReturn = false;
            this.dtgLabelTextUnit6.AlignmentLabel = ContentAlignment.MiddleLeft;
            this.dtgLabelTextUnit6.AlignmentUnit = ContentAlignment.MiddleLeft;
            this.dtgLabelTextUnit6.AutoCompleteMode = AutoCompleteMode.None;
            this.dtgLabelTextUnit6.AutoCompleteSource = AutoCompleteSource.None;
            this.dtgLabelTextUnit6.AutoSize = true;
            this.dtgLabelTextUnit6.BackColorControl = SystemColors.Window;
            this.dtgLabelTextUnit6.BorderStyle = BorderStyle.Fixed3D;
            this.dtgLabelTextUnit6.CaptionLabel = "Customer Name";
            this.dtgLabelTextUnit6.CaptionUnit = "";
            this.dtgLabelTextUnit6.CharacterCasing = CharacterCasing.Normal;
            this.dtgLabelTextUnit6.CycleTimeText = 0;
            this.dtgLabelTextUnit6.CycleTimeUnit = 0;
            this.dtgLabelTextUnit6.Enabled = false;
            this.dtgLabelTextUnit6.HideSelection = true;
            this.dtgLabelTextUnit6.LabelTextId = "Customer Name";
            this.dtgLabelTextUnit6.LeftLabel = 0;
            this.dtgLabelTextUnit6.LeftText = 140;
            this.dtgLabelTextUnit6.LeftUnit = 296;
            this.dtgLabelTextUnit6.Lines = new string[0];
            this.dtgLabelTextUnit6.Location = new Point(15, 28);
            this.dtgLabelTextUnit6.MaxLength = 32767;
            this.dtgLabelTextUnit6.MaxLimt = "";
            this.dtgLabelTextUnit6.MinLimt = "";
            this.dtgLabelTextUnit6.Multiline = false;
            this.dtgLabelTextUnit6.Name = "dtgLabelTextUnit6";
            this.dtgLabelTextUnit6.ObjectNameDispVal = "";
            this.dtgLabelTextUnit6.ObjectNameText = "CustomerName";
            this.dtgLabelTextUnit6.ObjectNameUnit = "";
            this.dtgLabelTextUnit6.PasswordChar = '\0';
            this.dtgLabelTextUnit6.ReadOnly = false;
            this.dtgLabelTextUnit6.RegisterStatusText = false;
            this.dtgLabelTextUnit6.RegisterStatusUnit = false;
            this.dtgLabelTextUnit6.ScrollBars = ScrollBars.None;
            this.dtgLabelTextUnit6.SetIcon = ParameterIcon.None;
            this.dtgLabelTextUnit6.SetPrecision = 2;
            this.dtgLabelTextUnit6.ShowIcon = false;
            this.dtgLabelTextUnit6.Size = new Size(302, 20);
            this.dtgLabelTextUnit6.SuppressResize = true;
            this.dtgLabelTextUnit6.TabIndex = 41;
            this.dtgLabelTextUnit6.Tag = "1";
            this.dtgLabelTextUnit6.TextAlign = HorizontalAlignment.Left;
            this.dtgLabelTextUnit6.TextWidth = 150;
            this.dtgLabelTextUnit6.ToolTipIcon = null;
            this.dtgLabelTextUnit6.ToolTipText = "";
            this.dtgLabelTextUnit6.UnitTextId = "";
            this.dtgLabelTextUnit6.UseSystemPasswordChar = false;
            this.dtgLabelTextUnit6.VisibleLabel = true;
            this.dtgLabelTextUnit6.VisibleUnit = true;
            this.dtgLabelTextUnit6.WidthLabel = 110;
            this.dtgLabelTextUnit6.WidthUnit = 5;
            this.dtgLabelTextUnit6.WordWrap = true;
            // 
            // dtgLabelTextUnit5
            // 
            this.dtgLabelTextUnit5.AcceptsReturn = false;
            this.dtgLabelTextUnit5.AlignmentLabel = ContentAlignment.MiddleLeft;
            this.dtgLabelTextUnit5.AlignmentUnit = ContentAlignment.MiddleLeft;
            this.dtgLabelTextUnit5.AutoCompleteMode = AutoCompleteMode.None;
            this.dtgLabelTextUnit5.AutoCompleteSource = AutoCompleteSource.None;
            this.dtgLabelTextUnit5.AutoSize = true;
            this.dtgLabelTextUnit5.BackColorControl = SystemColors.Window;
            this.dtgLabelTextUnit5.BorderStyle = BorderStyle.Fixed3D;
            this.dtgLabelTextUnit5.CaptionLabel = "Customer ID";
            this.dtgLabelTextUnit5.CaptionUnit = "";
            this.dtgLabelTextUnit5.CharacterCasing = CharacterCasing.Normal;
            this.dtgLabelTextUnit5.CycleTimeText = 0;
            this.dtgLabelTextUnit5.CycleTimeUnit = 0;
            this.dtgLabelTextUnit5.Enabled = false;
            this.dtgLabelTextUnit5.HideSelection = true;
            this.dtgLabelTextUnit5.LabelTextId = "Customer ID";
            this.dtgLabelTextUnit5.LeftLabel = 0;
            this.dtgLabelTextUnit5.LeftText = 140;
            this.dtgLabelTextUnit5.LeftUnit = 296;
            this.dtgLabelTextUnit5.Lines = new string[0];
            this.dtgLabelTextUnit5.Location = new Point(15, 54);
            this.dtgLabelTextUnit5.MaxLength = 32767;
            this.dtgLabelTextUnit5.MaxLimt = "";
            this.dtgLabelTextUnit5.MinLimt = "";
            this.dtgLabelTextUnit5.Multiline = false;
            this.dtgLabelTextUnit5.Name = "dtgLabelTextUnit5";
            this.dtgLabelTextUnit5.ObjectNameDispVal = "";
            this.dtgLabelTextUnit5.ObjectNameText = "CustomerID";
            this.dtgLabelTextUnit5.ObjectNameUnit = "";
            this.dtgLabelTextUnit5.PasswordChar = '\0';
            this.dtgLabelTextUnit5.ReadOnly = false;
            this.dtgLabelTextUnit5.RegisterStatusText = false;
            this.dtgLabelTextUnit5.RegisterStatusUnit = false;
            this.dtgLabelTextUnit5.ScrollBars = ScrollBars.None;
            this.dtgLabelTextUnit5.SetIcon = ParameterIcon.None;
            this.dtgLabelTextUnit5.SetPrecision = 2;
            this.dtgLabelTextUnit5.ShowIcon = false;
            this.dtgLabelTextUnit5.Size = new Size(302, 20);
            this.dtgLabelTextUnit5.SuppressResize = true;
            this.dtgLabelTextUnit5.TabIndex = 40;
            this.dtgLabelTextUnit5.Tag = "1";
            this.dtgLabelTextUnit5.TextAlign = HorizontalAlignment.Left;
            this.dtgLabelTextUnit5.TextWidth = 150;
            this.dtgLabelTextUnit5.ToolTipIcon = null;
            this.dtgLabelTextUnit5.ToolTipText = "";
            this.dtgLabelTextUnit5.UnitTextId = "";
            this.dtgLabelTextUnit5.UseSystemPasswordChar = false;
            this.dtgLabelTextUnit5.VisibleLabel = true;
            this.dtgLabelTextUnit5.VisibleUnit = true;
            this.dtgLabelTextUnit5.WidthLabel = 110;
            this.dtgLabelTextUnit5.WidthUnit = 5;
            this.dtgLabelTextUnit5.WordWrap = true;
            // 
            // dtgLabelTextUnit4
            // 
            this.dtgLabelTextUnit4.AcceptsReturn = false;
            this.dtgLabelTextUnit4.AlignmentLabel = ContentAlignment.MiddleLeft;
            this.dtgLabelTextUnit4.AlignmentUnit = ContentAlignment.MiddleLeft;
            this.dtgLabelTextUnit4.AutoCompleteMode = AutoCompleteMode.None;
            this.dtgLabelTextUnit4.AutoCompleteSource = AutoCompleteSource.None;
            this.dtgLabelTextUnit4.AutoSize = true;
            this.dtgLabelTextUnit4.BackColorControl = SystemColors.Window;
            this.dtgLabelTextUnit4.BorderStyle = BorderStyle.Fixed3D;
            this.dtgLabelTextUnit4.CaptionLabel = "Instrument Owner";
            this.dtgLabelTextUnit4.CaptionUnit = "";
            this.dtgLabelTextUnit4.CharacterCasing = CharacterCasing.Normal;
            this.dtgLabelTextUnit4.CycleTimeText = 0;
            this.dtgLabelTextUnit4.CycleTimeUnit = 0;
            this.dtgLabelTextUnit4.Enabled = false;
            this.dtgLabelTextUnit4.HideSelection = true;
            this.dtgLabelTextUnit4.LabelTextId = "Instrument Owner";
            this.dtgLabelTextUnit4.LeftLabel = 0;
            this.dtgLabelTextUnit4.LeftText = 140;
            this.dtgLabelTextUnit4.LeftUnit = 296;
            this.dtgLabelTextUnit4.Lines = new string[0];
            this.dtgLabelTextUnit4.Location = new Point(15, 80);
            this.dtgLabelTextUnit4.MaxLength = 32767;
            this.dtgLabelTextUnit4.MaxLimt = "";
            this.dtgLabelTextUnit4.MinLimt = "";
            this.dtgLabelTextUnit4.Multiline = false;
            this.dtgLabelTextUnit4.Name = "dtgLabelTextUnit4";
            this.dtgLabelTextUnit4.ObjectNameDispVal = "";
            this.dtgLabelTextUnit4.ObjectNameText = "InstrumentOwner";
            this.dtgLabelTextUnit4.ObjectNameUnit = "";
            this.dtgLabelTextUnit4.PasswordChar = '\0';
            this.dtgLabelTextUnit4.ReadOnly = false;
            this.dtgLabelTextUnit4.RegisterStatusText = false;
            this.dtgLabelTextUnit4.RegisterStatusUnit = false;
            this.dtgLabelTextUnit4.ScrollBars = ScrollBars.None;
            this.dtgLabelTextUnit4.SetIcon = ParameterIcon.None;
            this.dtgLabelTextUnit4.SetPrecision = 2;
            this.dtgLabelTextUnit4.ShowIcon = false;
            this.dtgLabelTextUnit4.Size = new Size(302, 20);
            this.dtgLabelTextUnit4.SuppressResize = true;
            this.dtgLabelTextUnit4.TabIndex = 39;
            this.dtgLabelTextUnit4.Tag = "1";
            this.dtgLabelTextUnit4.TextAlign = HorizontalAlignment.Left;
            this.dtgLabelTextUnit4.TextWidth = 150;
            this.dtgLabelTextUnit4.ToolTipIcon = null;
            this.dtgLabelTextUnit4.ToolTipText = "";
            this.dtgLabelTextUnit4.UnitTextId = "";
            this.dtgLabelTextUnit4.UseSystemPasswordChar = false;
            this.dtgLabelTextUnit4.VisibleLabel = true;
            this.dtgLabelTextUnit4.VisibleUnit = true;
            this.dtgLabelTextUnit4.WidthLabel = 110;
            this.dtgLabelTextUnit4.WidthUnit = 5;
            this.dtgLabelTextUnit4.WordWrap = true;
            // 
            // dtgLabelTextUnit2
            // 
            this.dtgLabelTextUnit2.AcceptsReturn = false;
            this.dtgLabelTextUnit2.AlignmentLabel = ContentAlignment.MiddleLeft;
            this.dtgLabelTextUnit2.AlignmentUnit = ContentAlignment.MiddleLeft;
            this.dtgLabelTextUnit2.AutoCompleteMode = AutoCompleteMode.None;
            this.dtgLabelTextUnit2.AutoCompleteSource = AutoCompleteSource.None;
            this.dtgLabelTextUnit2.AutoSize = true;
            this.dtgLabelTextUnit2.BackColorControl = SystemColors.Window;
            this.dtgLabelTextUnit2.BorderStyle = BorderStyle.Fixed3D;
            this.dtgLabelTextUnit2.CaptionLabel = "Order Number";
            this.dtgLabelTextUnit2.CaptionUnit = "";
            this.dtgLabelTextUnit2.CharacterCasing = CharacterCasing.Normal;
            this.dtgLabelTextUnit2.CycleTimeText = 0;
            this.dtgLabelTextUnit2.CycleTimeUnit = 0;
            this.dtgLabelTextUnit2.Enabled = false;
            this.dtgLabelTextUnit2.HideSelection = true;
            this.dtgLabelTextUnit2.LabelTextId = "Order Number";
            this.dtgLabelTextUnit2.LeftLabel = 0;
            this.dtgLabelTextUnit2.LeftText = 140;
            this.dtgLabelTextUnit2.LeftUnit = 296;
            this.dtgLabelTextUnit2.Lines = new string[0];
            this.dtgLabelTextUnit2.Location = new Point(15, 106);
            this.dtgLabelTextUnit2.MaxLength = 32767;
            this.dtgLabelTextUnit2.MaxLimt = "";
            this.dtgLabelTextUnit2.MinLimt = "";
            this.dtgLabelTextUnit2.Multiline = false;
            this.dtgLabelTextUnit2.Name = "dtgLabelTextUnit2";
            this.dtgLabelTextUnit2.ObjectNameDispVal = "";
            this.dtgLabelTextUnit2.ObjectNameText = "OrderNo";
            this.dtgLabelTextUnit2.ObjectNameUnit = "";
            this.dtgLabelTextUnit2.PasswordChar = '\0';
            this.dtgLabelTextUnit2.ReadOnly = false;
            this.dtgLabelTextUnit2.RegisterStatusText = false;
            this.dtgLabelTextUnit2.RegisterStatusUnit = false;
            this.dtgLabelTextUnit2.ScrollBars = ScrollBars.None;
            this.dtgLabelTextUnit2.SetIcon = ParameterIcon.None;
            this.dtgLabelTextUnit2.SetPrecision = 2;
            this.dtgLabelTextUnit2.ShowIcon = false;
            this.dtgLabelTextUnit2.Size = new Size(302, 20);
            this.dtgLabelTextUnit2.SuppressResize = true;
            this.dtgLabelTextUnit2.TabIndex = 37;
            this.dtgLabelTextUnit2.Tag = "1";
            this.dtgLabelTextUnit2.TextAlign = HorizontalAlignment.Left;
            this.dtgLabelTextUnit2.TextWidth = 150;
            this.dtgLabelTextUnit2.ToolTipIcon = null;
            this.dtgLabelTextUnit2.ToolTipText = "";
            this.dtgLabelTextUnit2.UnitTextId = "";
            this.dtgLabelTextUnit2.UseSystemPasswordChar = false;
            this.dtgLabelTextUnit2.VisibleLabel = true;
            this.dtgLabelTextUnit2.VisibleUnit = true;
            this.dtgLabelTextUnit2.WidthLabel = 110;
            this.dtgLabelTextUnit2.WidthUnit = 5;
            this.dtgLabelTextUnit2.WordWrap = true;
            // 
            // btnGenerateDetailedReport
            // 
            this.btnGenerateDetailedReport.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btnGenerateDetailedReport.Location = new Point(453, 1973);
            this.btnGenerateDetailedReport.Name = "btnGenerateDetailedReport";
            this.btnGenerateDetailedReport.Size = new Size(227, 71);
            this.btnGenerateDetailedReport.TabIndex = 58;
            this.btnGenerateDetailedReport.Text = "Generate Complete, Detailed Report";
            this.btnGenerateDetailedReport.UseVisualStyleBackColor = true;
            this.btnGenerateDetailedReport.Click += new EventHandler(this.button3_Click);
            // 
            // dtgxyPlot1
            // 
            dtgxyPlot1.AreaColor = Color.FromArgb(240, 240, 240);
            dtgxyPlot1.AutoSize = true;
            dtgxyPlot1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            dtgxyPlot1.BackColor = Color.FromArgb(240, 240, 240);
            dtgxyPlot1.ChartBackColor = Color.FromArgb(240, 240, 240);
            dtgxyPlot1.ChartName = "";
            dtgxyPlot1.EnableZoom = true;
            dtgxyPlot1.GroupName = "";
            dtgxyPlot1.Histogram = true;
            dtgxyPlot1.LegendPosition = EnumLegendPosition.Top;
            dtgxyPlot1.Location = new Point(6, 1376);
            dtgxyPlot1.Name = "dtgxyPlot1";
            dtgxyPlot1.Size = new Size(842, 501);
            dtgxyPlot1.TabIndex = 0;
            dtgxyPlot1.VisibleChartTitle = true;
            dtgxyPlot1.VisibleLegend = true;
            dtgxyPlot1.VisibleLegendCheckBox = false;
            dtgxyPlot1.VisibleSeriesName = false;
            dtgxyPlot1.VisibleToolbar = true;
            dtgxyPlot1.VisibleUploadButton = false;
            dtgxyPlot1.XAxisTitle = "";
            dtgxyPlot1.YAxisTitle = "mA";
            dtgxyPlot1.Load += new EventHandler(this.dtgxyPlot1_Load);
            // 
            // grpMeterStatusSummary
            // 
            this.grpMeterStatusSummary.Controls.Add(this.pictureBox1);
            this.grpMeterStatusSummary.Controls.Add(this.label4);
            this.grpMeterStatusSummary.Controls.Add(this.lblMeterStatusSummary);
            this.grpMeterStatusSummary.Location = new Point(6, 1883);
            this.grpMeterStatusSummary.Name = "grpMeterStatusSummary";
            this.grpMeterStatusSummary.Size = new Size(854, 84);
            this.grpMeterStatusSummary.TabIndex = 54;
            this.grpMeterStatusSummary.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = Resources.DeviceOK;
            this.pictureBox1.Location = new Point(350, 27);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(33, 31);
            this.pictureBox1.TabIndex = 49;
            this.pictureBox1.TabStop = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new Font("Microsoft Sans Serif", 21.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label4.Location = new Point(6, 25);
            this.label4.Name = "label4";
            this.label4.Size = new Size(329, 33);
            this.label4.TabIndex = 40;
            this.label4.Text = "Meter Status Summary :";
            // 
            // lblMeterStatusSummary
            // 
            this.lblMeterStatusSummary.AutoSize = true;
            this.lblMeterStatusSummary.Font = new Font("Microsoft Sans Serif", 18F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblMeterStatusSummary.ForeColor = Color.ForestGreen;
            this.lblMeterStatusSummary.Location = new Point(386, 29);
            this.lblMeterStatusSummary.Name = "lblMeterStatusSummary";
            this.lblMeterStatusSummary.Size = new Size(77, 29);
            this.lblMeterStatusSummary.TabIndex = 48;
            this.lblMeterStatusSummary.Text = "Good";
            // 
            // diagnosisHistory1
            // 
            this.diagnosisHistory1.BackColor = Color.FromArgb(240, 240, 240);
            this.diagnosisHistory1.Location = new Point(5, 832);
            this.diagnosisHistory1.Name = "diagnosisHistory1";
            this.diagnosisHistory1.Size = new Size(702, 387);
            this.diagnosisHistory1.TabIndex = 52;
            // 
            // diagnosis_Overview_VerificationTools1
            // 
            this.diagnosis_Overview_VerificationTools1.AlarmCounts = 0;
            this.diagnosis_Overview_VerificationTools1.AlarmDuration = null;
            this.diagnosis_Overview_VerificationTools1.BackColor = Color.FromArgb(240, 240, 240);
            this.diagnosis_Overview_VerificationTools1.FailureAlarmCount = 0;
            this.diagnosis_Overview_VerificationTools1.Location = new Point(6, 528);
            this.diagnosis_Overview_VerificationTools1.Name = "diagnosis_Overview_VerificationTools1";
            this.diagnosis_Overview_VerificationTools1.OutOfSpecificationCount = 0;
            this.diagnosis_Overview_VerificationTools1.Size = new Size(754, 304);
            this.diagnosis_Overview_VerificationTools1.TabIndex = 51;
            // 
            // btnGenerateMeterErosionReport
            // 
            this.btnGenerateMeterErosionReport.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btnGenerateMeterErosionReport.Location = new Point(162, 1973);
            this.btnGenerateMeterErosionReport.Name = "btnGenerateMeterErosionReport";
            this.btnGenerateMeterErosionReport.Size = new Size(227, 71);
            this.btnGenerateMeterErosionReport.TabIndex = 50;
            this.btnGenerateMeterErosionReport.Text = "Generate Meter Erosion Monitor Report";
            this.btnGenerateMeterErosionReport.UseVisualStyleBackColor = true;
            this.btnGenerateMeterErosionReport.Click += new EventHandler(this.button2_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label3);
            this.groupBox4.Location = new Point(17, 1212);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new Size(848, 58);
            this.groupBox4.TabIndex = 45;
            this.groupBox4.TabStop = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Microsoft Sans Serif", 21.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label3.Location = new Point(15, 16);
            this.label3.Name = "label3";
            this.label3.Size = new Size(301, 33);
            this.label3.TabIndex = 40;
            this.label3.Text = "Meter Erosion Monitor";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Location = new Point(6, 463);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new Size(848, 59);
            this.groupBox3.TabIndex = 44;
            this.groupBox3.TabStop = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Microsoft Sans Serif", 21.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label2.Location = new Point(15, 16);
            this.label2.Name = "label2";
            this.label2.Size = new Size(179, 33);
            this.label2.TabIndex = 39;
            this.label2.Text = "Meter Status";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.groupBox2.Location = new Point(6, 19);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(848, 56);
            this.groupBox2.TabIndex = 42;
            this.groupBox2.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Microsoft Sans Serif", 21.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label1.Location = new Point(15, 14);
            this.label1.Name = "label1";
            this.label1.Size = new Size(469, 33);
            this.label1.TabIndex = 5;
            this.label1.Text = "CoriolisMaster - Verification Report";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lblThresholdTime);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.lblDetectionToleranceLevel);
            this.groupBox1.Controls.Add(this.cboErosionAutoCalibration);
            this.groupBox1.Controls.Add(this.cboMeterErosionMonitor);
            this.groupBox1.Location = new Point(17, 1276);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(848, 94);
            this.groupBox1.TabIndex = 41;
            this.groupBox1.TabStop = false;
            // 
            // lblThresholdTime
            // 
            this.lblThresholdTime.AutoSize = true;
            this.lblThresholdTime.Location = new Point(619, 50);
            this.lblThresholdTime.Name = "lblThresholdTime";
            this.lblThresholdTime.Size = new Size(122, 13);
            this.lblThresholdTime.TabIndex = 28;
            this.lblThresholdTime.Text = "Threshold not exceeded";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new Point(415, 50);
            this.label5.Name = "label5";
            this.label5.Size = new Size(160, 13);
            this.label5.TabIndex = 27;
            this.label5.Text = "Time Since Threshold exceeded";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new Point(415, 23);
            this.label6.Name = "label6";
            this.label6.Size = new Size(129, 13);
            this.label6.TabIndex = 26;
            this.label6.Text = "Detection Tolerance level";
            // 
            // lblDetectionToleranceLevel
            // 
            this.lblDetectionToleranceLevel.AutoSize = true;
            this.lblDetectionToleranceLevel.Location = new Point(619, 23);
            this.lblDetectionToleranceLevel.Name = "lblDetectionToleranceLevel";
            this.lblDetectionToleranceLevel.Size = new Size(43, 13);
            this.lblDetectionToleranceLevel.TabIndex = 25;
            this.lblDetectionToleranceLevel.Text = "Not Set";
            // 
            // cboErosionAutoCalibration
            // 
            this.cboErosionAutoCalibration.AlignmentLabel = ContentAlignment.MiddleLeft;
            this.cboErosionAutoCalibration.AlignmentUnit = ContentAlignment.MiddleLeft;
            this.cboErosionAutoCalibration.AutoCompleteMode = AutoCompleteMode.None;
            this.cboErosionAutoCalibration.AutoCompleteSource = AutoCompleteSource.None;
            this.cboErosionAutoCalibration.BackColorControl = SystemColors.Window;
            this.cboErosionAutoCalibration.CaptionLabel = "Erosion Monitor auto calibration";
            this.cboErosionAutoCalibration.CaptionUnit = null;
            this.cboErosionAutoCalibration.ComboWidth = 270;
            this.cboErosionAutoCalibration.CycleTimeCombo = 0;
            this.cboErosionAutoCalibration.DataSource = null;
            this.cboErosionAutoCalibration.DrawMode = DrawMode.Normal;
            this.cboErosionAutoCalibration.DropDownHeight = 106;
            this.cboErosionAutoCalibration.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboErosionAutoCalibration.DropDownWidth = 100;
            this.cboErosionAutoCalibration.Editable = true;
            this.cboErosionAutoCalibration.FlatStyle = FlatStyle.Standard;
            this.cboErosionAutoCalibration.FormatInfo = null;
            this.cboErosionAutoCalibration.FormattingEnabled = true;
            this.cboErosionAutoCalibration.IntegralHeight = true;
            this.cboErosionAutoCalibration.ItemHeight = 13;
            this.cboErosionAutoCalibration.LabelTextId = "EMAUTOCALIBRATION";
            this.cboErosionAutoCalibration.LeftCombo = 195;
            this.cboErosionAutoCalibration.LeftLabel = 0;
            this.cboErosionAutoCalibration.LeftUnit = 471;
            this.cboErosionAutoCalibration.Location = new Point(5, 46);
            this.cboErosionAutoCalibration.MaxDropDownItems = 8;
            this.cboErosionAutoCalibration.MaxLength = 0;
            this.cboErosionAutoCalibration.Name = "cboErosionAutoCalibration";
            this.cboErosionAutoCalibration.ObjectNameCombo = "AutoCalibration";
            this.cboErosionAutoCalibration.ObjectNameUnit = "";
            this.cboErosionAutoCalibration.RegisterStatusCombo = false;
            this.cboErosionAutoCalibration.RegisterStatusUnit = false;
            this.cboErosionAutoCalibration.SelectedIndex = -1;
            this.cboErosionAutoCalibration.SelectedItem = null;
            this.cboErosionAutoCalibration.SelectedValue = null;
            this.cboErosionAutoCalibration.SetIcon = ComboParameterIcon.None;
            this.cboErosionAutoCalibration.ShowIcon = true;
            this.cboErosionAutoCalibration.Size = new Size(487, 21);
            this.cboErosionAutoCalibration.Sorted = false;
            this.cboErosionAutoCalibration.SuppressResize = true;
            this.cboErosionAutoCalibration.TabIndex = 23;
            this.cboErosionAutoCalibration.Tag = "1";
            this.cboErosionAutoCalibration.ToolTipIcon = null;
            this.cboErosionAutoCalibration.ToolTipText = "";
            this.cboErosionAutoCalibration.UnitTextId = "";
            this.cboErosionAutoCalibration.VisibleLabel = true;
            this.cboErosionAutoCalibration.VisibleUnit = true;
            this.cboErosionAutoCalibration.WidthLabel = 165;
            this.cboErosionAutoCalibration.WidthUnit = 15;
            // 
            // cboMeterErosionMonitor
            // 
            this.cboMeterErosionMonitor.AlignmentLabel = ContentAlignment.MiddleLeft;
            this.cboMeterErosionMonitor.AlignmentUnit = ContentAlignment.MiddleLeft;
            this.cboMeterErosionMonitor.AutoCompleteMode = AutoCompleteMode.None;
            this.cboMeterErosionMonitor.AutoCompleteSource = AutoCompleteSource.None;
            this.cboMeterErosionMonitor.BackColorControl = SystemColors.Window;
            this.cboMeterErosionMonitor.CaptionLabel = "Meter Erosion Monitor";
            this.cboMeterErosionMonitor.CaptionUnit = null;
            this.cboMeterErosionMonitor.ComboWidth = 270;
            this.cboMeterErosionMonitor.CycleTimeCombo = 0;
            this.cboMeterErosionMonitor.DataSource = null;
            this.cboMeterErosionMonitor.DrawMode = DrawMode.Normal;
            this.cboMeterErosionMonitor.DropDownHeight = 106;
            this.cboMeterErosionMonitor.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboMeterErosionMonitor.DropDownWidth = 100;
            this.cboMeterErosionMonitor.Editable = true;
            this.cboMeterErosionMonitor.FlatStyle = FlatStyle.Standard;
            this.cboMeterErosionMonitor.FormatInfo = null;
            this.cboMeterErosionMonitor.FormattingEnabled = true;
            this.cboMeterErosionMonitor.IntegralHeight = true;
            this.cboMeterErosionMonitor.ItemHeight = 13;
            this.cboMeterErosionMonitor.LabelTextId = "METEREROSIONMONITOR";
            this.cboMeterErosionMonitor.LeftCombo = 195;
            this.cboMeterErosionMonitor.LeftLabel = 0;
            this.cboMeterErosionMonitor.LeftUnit = 471;
            this.cboMeterErosionMonitor.Location = new Point(5, 19);
            this.cboMeterErosionMonitor.MaxDropDownItems = 8;
            this.cboMeterErosionMonitor.MaxLength = 0;
            this.cboMeterErosionMonitor.Name = "cboMeterErosionMonitor";
            this.cboMeterErosionMonitor.ObjectNameCombo = "MeterErosionMonitor";
            this.cboMeterErosionMonitor.ObjectNameUnit = "";
            this.cboMeterErosionMonitor.RegisterStatusCombo = false;
            this.cboMeterErosionMonitor.RegisterStatusUnit = false;
            this.cboMeterErosionMonitor.SelectedIndex = -1;
            this.cboMeterErosionMonitor.SelectedItem = null;
            this.cboMeterErosionMonitor.SelectedValue = null;
            this.cboMeterErosionMonitor.SetIcon = ComboParameterIcon.None;
            this.cboMeterErosionMonitor.ShowIcon = true;
            this.cboMeterErosionMonitor.Size = new Size(487, 21);
            this.cboMeterErosionMonitor.Sorted = false;
            this.cboMeterErosionMonitor.SuppressResize = true;
            this.cboMeterErosionMonitor.TabIndex = 21;
            this.cboMeterErosionMonitor.Tag = "1";
            this.cboMeterErosionMonitor.ToolTipIcon = null;
            this.cboMeterErosionMonitor.ToolTipText = "";
            this.cboMeterErosionMonitor.UnitTextId = "";
            this.cboMeterErosionMonitor.VisibleLabel = true;
            this.cboMeterErosionMonitor.VisibleUnit = true;
            this.cboMeterErosionMonitor.WidthLabel = 165;
            this.cboMeterErosionMonitor.WidthUnit = 15;
            // 
            // MeterErosion_MonitorReport
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.gbxDeviceInfo);
            this.Name = "MeterErosion_MonitorReport";
            this.Size = new Size(908, 2196);
            this.gbxDeviceInfo.ResumeLayout(false);
            this.gbxDeviceInfo.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.grpCustomerDetails.ResumeLayout(false);
            this.grpCustomerDetails.PerformLayout();
            this.grpMeterStatusSummary.ResumeLayout(false);
            this.grpMeterStatusSummary.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
