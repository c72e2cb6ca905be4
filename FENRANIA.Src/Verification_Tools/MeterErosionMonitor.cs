/*
 * Acts as a view that registers with an applet item manager for a set of named items and reacts to
 * their change notifications. Each notification is dispatched by item name, moved onto the UI
 * thread, and turned into writes through DTMHelper: a flag on MeterErosionMonitor, formatted time
 * strings, or copies into the _Dummy objects that the lower-right fields display. The same
 * notifications also enable or show group boxes and relabel the two calibration labels.
 * SetAlwaysViewObject must run before SetAppletItemManagRef, because that method subscribes to
 * _objAlwaysView; Destroy later removes that subscription.
 */
using System;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using System.Collections;
using System.Collections.Generic;

using DORMEVIA.Src;
using System.Threading;

using FENRANIA.Src;

namespace FENRANIA.Src.Verification_Tools
{
    /// <summary>
    /// Summary description for MeterErosionMonitor.
    /// </summary>
    public sealed partial class MeterErosionMonitor : UserControl, IView
    {
        /// <summary>
        /// Shared logger; every caught exception below is written here with its message and stack
        /// trace.
        /// </summary>
        private readonly DTGDebuggerHelper _objDebugger = DTGDebuggerHelper.GetInstance;
        private DTGSVItems _dtgItems;
        /// <summary>
        /// Also used by the designer as the caption of cboMeterErosionMonitor.
        /// </summary>
        private const string COMPONENT_NAME = "Meter Erosion Monitor";
        /// <summary>
        /// Serves two roles: the label and text width in the designer, and the combo width that
        /// InitSize forces on all three combos.
        /// </summary>
        private const int COMBO_WIDTH = 130;
        /// <summary>
        /// Stays null until SetAppletItemManagRef runs; NotifyChanged returns Error while it is
        /// null.
        /// </summary>
        private IAppletItemManager _objAppItemManager;

        /// <summary>
        /// Set only through SetAlwaysViewObject; SetAppletItemManagRef, Destroy and the start
        /// button all dereference it.
        /// </summary>
        private IAlwaysView _objAlwaysView;

        public MeterErosionMonitor()
        {
            InitializeComponent();
            // Must follow InitializeComponent, since it resizes combos that are created there.
            InitSize();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        public ViewResult Destroy()
        {
            // A new delegate with the same target and method compares equal, so this removes the
            // handler added in SetAppletItemManagRef.
            _objAlwaysView.VerificationcalibrationCompleted -= new EventHandler<CustomEventArgs>(_objAlwaysView_VerificationcalibrationCompleted);
            return ViewResult.OK;
        }

        /// <summary>
        /// IView interface implementation
        /// </summary>
        public ViewResult Hide()
        {
            return ViewResult.OK;
        }

        /// <summary>
        /// IView interface implementation
        /// </summary>
        public ViewResult NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                if (null == _objAppItemManager)
                {
                    return ViewResult.Error;
                }

                // The handle is turned back into its registered name, and the switch below
                // dispatches on that string; names with no case, such as the _dummy and
                // registration items, return OK with no action.
                string strName;
                _objAppItemManager.GetItemName(lAppletItemHandle, out strName);

                switch (strName)
                {
                    case "PrimaryCalcs_SxDriverCurrentMaxAlarm":
                        // Notifications may arrive off the UI thread, and BeginInvoke queues the
                        // work there. Exceptions thrown by the queued handler are therefore raised
                        // later and are not caught by this try.
                        if (InvokeRequired)
                        {
                            BeginInvoke(new MethodInvoker(DriverCurrentMaxAlarmChanged));
                        }
                        else
                        {
                            DriverCurrentMaxAlarmChanged();
                        }

                        // A max-alarm change updates both the erosion flag and the displayed
                        // copies, because the max alarm is one of the three values copied.
                        if (InvokeRequired)
                            BeginInvoke(new MethodInvoker(UpdateMeterErosionGraphValues));
                        else
                            UpdateMeterErosionGraphValues();

                        break;
                    case "PrimaryCalcs_SxDriverCurrentControlType":
                        {
                            // The value is read on the notifying thread and captured by the
                            // delegate, so the UI handler sees the value as it was when the
                            // notification arrived.
                            uint driverCurrentControlType = 0;
                            _objAppItemManager.GetUIntEx(lAppletItemHandle, ref driverCurrentControlType, false);

                            if (InvokeRequired)
                            {
                                MethodInvoker dg = delegate { DriverCurrentControlTypeChanged(driverCurrentControlType); };
                                BeginInvoke(dg);
                            }
                            else
                            {
                                DriverCurrentControlTypeChanged(driverCurrentControlType);
                            }
                            break;
                        }
                    case "PrimaryCalcs_SxDriverCurrentBaseLineAdjustTimeLeft":
                        {
                            // Treated as a count of seconds by CalibrationTimeLeftChanged.
                            int calibrationTimeLeft = 0;
                            _objAppItemManager.GetUInt(lAppletItemHandle, ref calibrationTimeLeft, true);

                            if (InvokeRequired)
                            {
                                MethodInvoker dg = delegate { CalibrationTimeLeftChanged(calibrationTimeLeft); };
                                BeginInvoke(dg);
                            }
                            else
                            {
                                CalibrationTimeLeftChanged(calibrationTimeLeft);
                            }
                            break;
                        }
                    // A state change only relabels; the time fields are refreshed by the time-left
                    // notification.
                    case "PrimaryCalcs_SxDriverCurrentBaseLineCalibrationState":
                        if (InvokeRequired)
                        {
                            BeginInvoke(new MethodInvoker(UpdateCalibrationLabels));
                        }
                        else
                        {
                            UpdateCalibrationLabels();
                        }
                        break;

                    // Both baseline items fall through to the same refresh of all three displayed
                    // copies.
                    case "PrimaryCalcs_SxDriverCurrentBaseLineCalibrated":
                    case "PrimaryCalcs_SxDriverCurrentBaseLineCalculated":
                        if (InvokeRequired)
                            BeginInvoke(new MethodInvoker(UpdateMeterErosionGraphValues));
                        else
                            UpdateMeterErosionGraphValues();

                        break;
                }
            }
            catch (NullReferenceException exception)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Exception Occured in Input Output configuration : " + exception.Message);
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Stack Trace :" + exception.StackTrace);
                return ViewResult.Error;
            }
            catch (Exception exception)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Exception Occured in Input Output configuration : " + exception.Message);
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Stack Trace :" + exception.StackTrace);
                return ViewResult.Error;
            }

            return ViewResult.OK;
        }

        /// <summary>
        /// IView interface implementation
        /// </summary>
        public ViewResult SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                // Failures are accumulated rather than returned early, so every registration is
                // still attempted after one fails.
                var result = true;
                _objAppItemManager = clsAppletItemManager;

                // Reused as the out handle for every registration; the handle value is not kept,
                // because NotifyChanged identifies items by name.
                int lAppletItemHandle = -1;

                if (_objAppItemManager.fncRegisterViewAtAppletItem("PrimaryCalcs_SxDriverCurrentMaxAlarm", true, lViewHandle, ref lAppletItemHandle, 0, 0) != GeneralCodes.OK)
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Failed to Register SVD ObjectPrimaryCalcs_SxDriverCurrentMaxAlarm");
                    result = false;
                }

                if (_objAppItemManager.fncRegisterViewAtAppletItem("PrimaryCalcs_SxDriverCurrentControlType", false, lViewHandle,
                           ref lAppletItemHandle, 0, 0) != GeneralCodes.OK)
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Failed to Register SVD ObjectPrimaryCalcs_SxDriverCurrentControlType");
                    result = false;
                }

                if (_objAppItemManager.fncRegisterViewAtAppletItem("PrimaryCalcs_SxDriverCurrentBaseLineAdjustTimeLeft", true, lViewHandle,
                           ref lAppletItemHandle, 0, 10) != GeneralCodes.OK)
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Failed to Register SVD ObjectPrimaryCalcs_SxDriverCurrentBaseLineAdjustTimeLeft");
                    result = false;
                }

                // Registered so that the calibration time in days is available to
                // CalibrationTimeLeftChanged; NotifyChanged has no case for it.
                if (_objAppItemManager.fncRegisterViewAtAppletItem("PrimaryCalcs_SxDriverCurrentBaseLineAdjustTime_dummy", true, lViewHandle,
                           ref lAppletItemHandle, 0, 10) != GeneralCodes.OK)
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Failed to Register SVD ObjectPrimaryCalcs_SxDriverCurrentBaseLineAdjustTime_dummy");
                    result = false;
                }

                if (_objAppItemManager.fncRegisterViewAtAppletItem("PrimaryCalcs_SxDriverCurrentBaseLineCalibrationState", true, lViewHandle,
                    ref lAppletItemHandle, 0, 10) != GeneralCodes.OK)
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Failed to Register SVD ObjectPrimaryCalcs_SxDriverCurrentBaseLineCalibrationState");
                    result = false;
                }

                //For updating meter erosion monitor graph
                if (_objAppItemManager.fncRegisterViewAtAppletItem("PrimaryCalcs_SxDriverCurrentBaseLineCalibrated", true, lViewHandle,
                    ref lAppletItemHandle, 0, 10) != GeneralCodes.OK)
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Failed to Register SVD ObjectPrimaryCalcs_SxDriverCurrentBaseLineCalibrated");
                    result = false;
                }

                if (_objAppItemManager.fncRegisterViewAtAppletItem("PrimaryCalcs_SxDriverCurrentBaseLineCalculated", true, lViewHandle,
                    ref lAppletItemHandle, 0, 10) != GeneralCodes.OK)
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Failed to Register SVD ObjectPrimaryCalcs_SxDriverCurrentBaseLineCalculated");
                    result = false;
                }

                if (_objAppItemManager.fncRegisterViewAtAppletItem("dummyobjectforregistration", false, lViewHandle,
                 ref lAppletItemHandle, 0, 0) != GeneralCodes.OK)
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Failed to Register SVD Object dummyobjectforregistration");
                    result = false;
                }
                // If SetAlwaysViewObject was not called first, this throws a
                // NullReferenceException, which is caught below as Error after the registrations
                // have already been made. Calling this method twice adds the handler twice.
                _objAlwaysView.VerificationcalibrationCompleted += new EventHandler<CustomEventArgs>(_objAlwaysView_VerificationcalibrationCompleted);

                return result ? ViewResult.OK : ViewResult.Error;
            }
            catch (NullReferenceException exception)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Exception Occured in Input Output configuration : " + exception.Message);
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Stack Trace :" + exception.StackTrace);
                return ViewResult.Error;
            }
            catch (ArgumentException exception)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Exception Occured in Input Output configuration : " + exception.Message);
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Stack Trace :" + exception.StackTrace);
                return ViewResult.Error;
            }
            catch (Exception exception)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Exception Occured in Input Output configuration : " + exception.Message);
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Stack Trace :" + exception.StackTrace);
                return ViewResult.Error;
            }
        }

        /// <summary>
        /// IView interface implementation
        /// </summary>
        public ViewResult Show()
        {
            return ViewResult.OK;
        }

        private void InitSize()
        {
            // These replace the designer widths of 218 and 324, so the designer values only matter
            // until this point.
            cboMeterErosionMonitor.ComboWidth = COMBO_WIDTH;
            cboCurrentControlType.ComboWidth = COMBO_WIDTH;
            cboStatusCalibration.ComboWidth = COMBO_WIDTH;
        }

        private void DriverCurrentMaxAlarmChanged()
        {
            var driverCurrentMaxAlC = DTMHelper.GetFloatObjectValue("PrimaryCalcs_SxDriverCurrentMaxAlarm", true);
            // The comparison with double.Epsilon amounts to an exact-zero test. A value of 0
            // writes 1 and 12.5 writes 0, while a negative value writes nothing and leaves the
            // flag as it was.
            if (Math.Abs(driverCurrentMaxAlC - 0) < double.Epsilon)
            {
                DTMHelper.UpdateUIntSVDObject("MeterErosionMonitor", 1);
            }
            else if (driverCurrentMaxAlC > 0)
            {
                DTMHelper.UpdateUIntSVDObject("MeterErosionMonitor", 0);
            }
        }

        private void DriverCurrentControlTypeChanged(uint driverCurrentControlType)
        {
            // Everything is reset first so each type starts from a clean state. Type 0 enables
            // only the manual group, type 1 enables the auto group and shows groupBox2, and any
            // other value leaves all of them disabled or hidden.
            grpAutoCalibration.Enabled = false;
            grpManualCalibration.Enabled = false;
            groupBox2.Visible = false;

            switch (driverCurrentControlType)
            {
                case 0:
                    grpManualCalibration.Enabled = true;
                    break;
                case 1:
                    grpAutoCalibration.Enabled = true;
                    groupBox2.Visible = true;
                    break;
            }
        }

        private void CalibrationTimeLeftChanged(int calibrationTimeLeftChanged)
        {
            var ts = TimeSpan.FromSeconds(calibrationTimeLeftChanged);
            // For example, 90061 seconds becomes 1 day, 1 hour, 1 minute and 1 second, shown as
            // "001 day :01 hour :01 min :01 sec".
            var displayTime = string.Format("{0:D3} day :{1:D2} hour :{2:D2} min :{3:D2} sec", ts.Days, ts.Hours, ts.Minutes, ts.Seconds);
            DTMHelper.UpdateStringSVDObject("CalibrationTimeLeft", displayTime);

            var calibrationTime = DTMHelper.GetFloatObjectValue("PrimaryCalcs_SxDriverCurrentBaseLineAdjustTime_dummy", true);
            // The configured time is read in days and converted to seconds; for example, 2 days
            // gives 172800.
            calibrationTime = calibrationTime * 24 * 3600;

            // Elapsed time is the total minus what remains, so the "started" field shows a
            // duration rather than a clock time. For example, 172800 - 90061 = 82739 gives "000
            // day :22 hour :58 min :59 sec".
            var timeCalibrationStarted = calibrationTime - calibrationTimeLeftChanged;
            ts = TimeSpan.FromSeconds(timeCalibrationStarted);
            displayTime = string.Format("{0:D3} day :{1:D2} hour :{2:D2} min :{3:D2} sec", ts.Days, ts.Hours, ts.Minutes, ts.Seconds);
            DTMHelper.UpdateStringSVDObject("CalibrationStarted", displayTime);
        }

        internal void SetAlwaysViewObject(IAlwaysView alwaysView)
        {
            // Must be called before SetAppletItemManagRef, which subscribes to this object's
            // event.
            _objAlwaysView = alwaysView;
        }

        private void btnStartCalibration_Click(object sender, EventArgs e)
        {
            // The calibration itself is run by the sequence that the always-view object starts;
            // this control only requests it.
            _objAlwaysView.ForceSequence("STARTMETEREROSIONCALIBRATION");
        }

        internal void SetShowIcon()
        {
            // Restores the status combo to showing no icon.
            cboStatusCalibration.ShowIcon = true;
            cboStatusCalibration.SetIcon = ComboParameterIcon.None;
        }

        private void UpdateMeterErosionGraphValues()
        {
            // The _Dummy names are the objects bound to the three groupBox2 fields in the
            // designer. Copying the live values into them is what puts those values on screen.
            DTMHelper.UpdateFloatSVDObject("PrimaryCalcs_SxDriverCurrentBaseLineCalibrated_Dummy", DTMHelper.GetFloatObjectValue("PrimaryCalcs_SxDriverCurrentBaseLineCalibrated", true));

            DTMHelper.UpdateFloatSVDObject("PrimaryCalcs_SxDriverCurrentBaseLineCalculated_Dummy", DTMHelper.GetFloatObjectValue("PrimaryCalcs_SxDriverCurrentBaseLineCalculated", true));

            //To plot maximum alarm level in the graph
            DTMHelper.UpdateFloatSVDObject("PrimaryCalcs_SxDriverCurrentMaxAlarm_Dummy", DTMHelper.GetFloatObjectValue("PrimaryCalcs_SxDriverCurrentMaxAlarm", true));
        }

        private void UpdateCalibrationLabels()
        {
            var calibrationState = DTMHelper.GetUIntObjectValue("PrimaryCalcs_SxDriverCurrentBaseLineCalibrationState", true);
            // State 2 and state 3 each get their own label pair; any other state leaves the labels
            // unchanged.
            if (calibrationState == 2)
            {
                lblCalibrationStarted.Text = @"Calibration started";
                lblCalibrationTimeLeft.Text = @"Calibration time left";
            }
            else if (calibrationState == 3)
            {
                lblCalibrationStarted.Text = @"Time since last value update";
                lblCalibrationTimeLeft.Text = @"Time left for value update";
            }
        }

        private void _objAlwaysView_VerificationcalibrationCompleted(object sender, CustomEventArgs e)
        {
            // Re-evaluates the erosion flag when calibration completes. The call is made directly,
            // without the BeginInvoke step that NotifyChanged uses.
            DriverCurrentMaxAlarmChanged();
        }
    }
}
