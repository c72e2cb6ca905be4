// The diagnosis overview of the verification report: the device's active diagnosis conditions with
// their NAMUR classification, counted for the meter status summary.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DORMEVIA.Src;
using DRAVEVIO.DTM500.Library;

namespace FENRANIA.Src.Diagnosis
{
    public class Diagnosis_Overview_VerificationTools : UserControl, IView
    {
        private const string STR_COMPONENT_NAME = "Diagnosis Overview";

        /// <summary>Number of diagnosis conditions, one NamurConfiguration item each.</summary>
        private const int CONDITION_COUNT = 43;

        private readonly GroupBox grpOverview = new GroupBox { Text = "Diagnosis Overview", Dock = DockStyle.Fill };
        private readonly ListBox lstConditions = new ListBox { Dock = DockStyle.Fill };
        private readonly Timer tmrEvaluate = new Timer { Interval = 1000 };
        private IAlwaysView _objAlwaysView;
        private IAppletItemManager _objAppItemManager;
        private int _viewHandle;
        private bool _cyclicRegistered;
        private DateTime? _thresholdExceededSince;
        private readonly List<int> _activeConditions = new List<int>();
        private readonly List<string> _activeTexts = new List<string>();

        public Diagnosis_Overview_VerificationTools()
        {
            grpOverview.Controls.Add(lstConditions);
            Controls.Add(grpOverview);
            tmrEvaluate.Tick += (sender, e) => UpdateHealthTextAndStatusBar();
        }

        /// <summary>Raised after each evaluation of the device's diagnosis conditions.</summary>
        public event EventHandler<CustomEventArgs> UpdateMeterStatusSummary;

        /// <summary>Active conditions of class failure found by the last evaluation.</summary>
        public int FailureAlarmCount { get; set; }

        /// <summary>Active conditions of class out of specification found by the last evaluation.</summary>
        public int OutOfSpecificationCount { get; set; }

        /// <summary>1 after an evaluation that the summary has not taken yet.</summary>
        public int AlarmCounts { get; set; }

        /// <summary>Time since a failure or out of specification condition is active.</summary>
        public string AlarmDuration { get; set; }

        public void SetAlwaysViewObject(IAlwaysView alwaysView)
        {
            _objAlwaysView = alwaysView;
        }

        /// <summary>The numbers of the active diagnosis conditions.</summary>
        public int[] GetDiagData()
        {
            return _activeConditions.ToArray();
        }

        /// <summary>The active diagnosis conditions with their classification, as shown.</summary>
        public string[] GetCurrentDiagnostics()
        {
            return _activeTexts.ToArray();
        }

        /// <summary>
        /// Reads the device's diagnosis status every second, and evaluates it every second so that
        /// the time since the threshold was exceeded goes on.
        /// </summary>
        public void RegisterCyclicobjects()
        {
            if (_cyclicRegistered || _objAppItemManager == null)
                return;
            int handle = -1;
            _cyclicRegistered = _objAppItemManager.fncRegisterViewAtAppletItem("additionalStatus", true, _viewHandle, ref handle, 10, 0) == GeneralCodes.OK;
            tmrEvaluate.Start();
        }

        /// <summary>
        /// Lists the active conditions, counts them by classification and tells the summary.
        /// </summary>
        public void UpdateHealthTextAndStatusBar()
        {
            int[] status = new int[6];
            DTMHelper.GetItemOctetsValue("additionalStatus", true, ref status);
            _activeConditions.Clear();
            _activeTexts.Clear();
            FailureAlarmCount = 0;
            OutOfSpecificationCount = 0;
            for (int condition = 0; condition < CONDITION_COUNT && condition / 8 < status.Length; condition++)
            {
                if ((status[condition / 8] & (1 << (condition % 8))) == 0)
                    continue;
                var classification = (Enum_NamurClassification)DTMHelper.GetUIntObjectValue("NamurConfiguration" + condition, false);
                if (classification == Enum_NamurClassification.Failure)
                    FailureAlarmCount++;
                else if (classification == Enum_NamurClassification.OffSpecificatioin)
                    OutOfSpecificationCount++;
                _activeConditions.Add(condition);
                _activeTexts.Add("Condition " + condition + ": " + classification);
            }
            AlarmCounts = 1;

            if (FailureAlarmCount + OutOfSpecificationCount == 0)
                _thresholdExceededSince = null;
            else if (!_thresholdExceededSince.HasValue)
                _thresholdExceededSince = DateTime.Now;
            if (_thresholdExceededSince.HasValue)
            {
                TimeSpan ts = DateTime.Now - _thresholdExceededSince.Value;
                AlarmDuration = string.Format("{0:D3} day :{1:D2} hour :{2:D2} min :{3:D2} sec", ts.Days, ts.Hours, ts.Minutes, ts.Seconds);
            }
            else
                AlarmDuration = "Threshold not exceeded";

            lstConditions.Items.Clear();
            if (_activeTexts.Count == 0)
                lstConditions.Items.Add("No diagnosis condition active");
            foreach (string text in _activeTexts)
                lstConditions.Items.Add(text);

            if (UpdateMeterStatusSummary != null)
                UpdateMeterStatusSummary(this, new CustomEventArgs());
        }

        public ViewResult SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            _objAppItemManager = clsAppletItemManager;
            _viewHandle = lViewHandle;
            return ViewResult.OK;
        }

        public ViewResult NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            if (InvokeRequired)
                BeginInvoke(new MethodInvoker(UpdateHealthTextAndStatusBar));
            else
                UpdateHealthTextAndStatusBar();
            return ViewResult.OK;
        }

        public ViewResult Show()
        {
            return ViewResult.OK;
        }

        public ViewResult Hide()
        {
            return ViewResult.OK;
        }

        public ViewResult Destroy()
        {
            return ViewResult.OK;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                tmrEvaluate.Dispose();
            base.Dispose(disposing);
        }
    }
}
