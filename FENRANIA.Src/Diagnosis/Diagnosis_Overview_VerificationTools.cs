#region Namespaces

using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using DORMEVIA.Src;
using DRAVEVIO.DTM500.Library;

#endregion Namespaces

namespace FENRANIA.Src.Diagnosis
{
    /// <summary>
    /// The diagnosis overview of the verification report: the device's active diagnosis conditions
    /// with their NAMUR classification, counted for the meter status summary.
    /// </summary>
    public sealed partial class Diagnosis_Overview_VerificationTools : UserControl, IView
    {
        #region Members

        /// <summary>
        /// Number of diagnosis conditions, one NamurConfiguration item each
        /// </summary>
        private const int INT_CONDITION_COUNT = 43;

        /// <summary>
        /// Resource key of each NAMUR classification's name, by its value
        /// </summary>
        private static readonly Dictionary<Enum_NamurClassification, string> _objClassificationTexts = new Dictionary<Enum_NamurClassification, string>
        {
            { Enum_NamurClassification.None, "device_no_message" },
            { Enum_NamurClassification.FunctionCheck, "device_under_test" },
            { Enum_NamurClassification.OffSpecificatioin, "device_off_specification" },
            { Enum_NamurClassification.Maintenance, "device_maintenance_required" },
            { Enum_NamurClassification.Failure, "device_failure" }
        };

        /// <summary>
        /// IAlwaysView object reference
        /// </summary>
        private IAlwaysView _objAlwaysView;

        /// <summary>
        /// Applet item manager that reads the diagnosis status cyclically
        /// </summary>
        private IAppletItemManager _objAppItemManager;

        /// <summary>
        /// Handle of this view at the applet item manager
        /// </summary>
        private int _intViewHandle;

        /// <summary>
        /// The diagnosis status is registered for cyclic reads
        /// </summary>
        private bool _blnCyclicRegistered;

        /// <summary>
        /// Since when a failure or out of specification condition is active
        /// </summary>
        private DateTime? _objThresholdExceededSince;

        /// <summary>
        /// Numbers of the active conditions
        /// </summary>
        private readonly List<int> _objActiveConditions = new List<int>();

        /// <summary>
        /// The active conditions as shown
        /// </summary>
        private readonly List<string> _objActiveTexts = new List<string>();

        #endregion Members

        #region Constructor

        /// <summary>
        /// Constructor for Diagnosis_Overview_VerificationTools
        /// </summary>
        public Diagnosis_Overview_VerificationTools()
        {
            InitializeComponent();
        }

        #endregion Constructor

        #region Events and Properties

        /// <summary>
        /// Raised after each evaluation of the device's diagnosis conditions.
        /// </summary>
        public event EventHandler<CustomEventArgs> UpdateMeterStatusSummary;

        /// <summary>
        /// Active conditions of class failure found by the last evaluation.
        /// </summary>
        public int FailureAlarmCount { get; set; }

        /// <summary>
        /// Active conditions of class out of specification found by the last evaluation.
        /// </summary>
        public int OutOfSpecificationCount { get; set; }

        /// <summary>
        /// 1 after an evaluation that the summary has not taken yet.
        /// </summary>
        public int AlarmCounts { get; set; }

        /// <summary>
        /// Time since a failure or out of specification condition is active.
        /// </summary>
        public string AlarmDuration { get; set; }

        #endregion Events and Properties

        #region Methods

        /// <summary>
        /// Sets the always view and shows the caption in the frame's language.
        /// </summary>
        /// <param name="alwaysView">IAlwaysView object reference</param>
        public void SetAlwaysViewObject(IAlwaysView alwaysView)
        {
            _objAlwaysView = alwaysView;
            grpOverview.Text = _objAlwaysView.LoadResString("DIAG_OVERVIEW");
        }

        /// <summary>
        /// The numbers of the active diagnosis conditions.
        /// </summary>
        public int[] GetDiagData()
        {
            return _objActiveConditions.ToArray();
        }

        /// <summary>
        /// The active diagnosis conditions with their classification, as shown.
        /// </summary>
        public string[] GetCurrentDiagnostics()
        {
            return _objActiveTexts.ToArray();
        }

        /// <summary>
        /// Reads the device's diagnosis status every second, and evaluates it every second so that
        /// the time since the threshold was exceeded goes on.
        /// </summary>
        public void RegisterCyclicobjects()
        {
            if (_blnCyclicRegistered || _objAppItemManager == null)
                return;
            int intHandle = -1;
            _blnCyclicRegistered = _objAppItemManager.fncRegisterViewAtAppletItem("additionalStatus", true, _intViewHandle, ref intHandle, 10, 0) == GeneralCodes.OK;
            tmrEvaluate.Start();
        }

        /// <summary>
        /// Lists the active conditions, counts them by classification and tells the summary.
        /// </summary>
        public void UpdateHealthTextAndStatusBar()
        {
            int[] arrStatus = new int[6];
            DTMHelper.GetItemOctetsValue("additionalStatus", true, ref arrStatus);
            _objActiveConditions.Clear();
            _objActiveTexts.Clear();
            FailureAlarmCount = 0;
            OutOfSpecificationCount = 0;
            for (int intCondition = 0; intCondition < INT_CONDITION_COUNT && intCondition / 8 < arrStatus.Length; intCondition++)
            {
                if ((arrStatus[intCondition / 8] & (1 << (intCondition % 8))) == 0)
                    continue;
                var classification = (Enum_NamurClassification)DTMHelper.GetUIntObjectValue("NamurConfiguration" + intCondition, false);
                if (classification == Enum_NamurClassification.Failure)
                    FailureAlarmCount++;
                else if (classification == Enum_NamurClassification.OffSpecificatioin)
                    OutOfSpecificationCount++;
                string strClassification;
                _objActiveConditions.Add(intCondition);
                _objActiveTexts.Add(Format("DIAG_OVERVIEW_CONDITION", intCondition,
                    _objClassificationTexts.TryGetValue(classification, out strClassification) ? _objAlwaysView.LoadResString(strClassification) : classification.ToString()));
            }
            AlarmCounts = 1;

            if (FailureAlarmCount + OutOfSpecificationCount == 0)
                _objThresholdExceededSince = null;
            else if (!_objThresholdExceededSince.HasValue)
                _objThresholdExceededSince = DateTime.Now;
            if (_objThresholdExceededSince.HasValue)
            {
                TimeSpan ts = DateTime.Now - _objThresholdExceededSince.Value;
                AlarmDuration = string.Format("{0:D3} day :{1:D2} hour :{2:D2} min :{3:D2} sec", ts.Days, ts.Hours, ts.Minutes, ts.Seconds);
            }
            else
                AlarmDuration = _objAlwaysView.LoadResString("DIAG_OVERVIEW_THRESHOLDNOTEXCEEDED");

            lstConditions.Items.Clear();
            if (_objActiveTexts.Count == 0)
                lstConditions.Items.Add(_objAlwaysView.LoadResString("DIAG_OVERVIEW_NOCONDITION"));
            foreach (string strText in _objActiveTexts)
                lstConditions.Items.Add(strText);

            if (UpdateMeterStatusSummary != null)
                UpdateMeterStatusSummary(this, new CustomEventArgs());
        }

        /// <summary>
        /// The text of the resource key with the values put in.
        /// </summary>
        private string Format(string strResourceId, params object[] arrValues)
        {
            return string.Format(CultureInfo.CurrentCulture, _objAlwaysView.LoadResString(strResourceId), arrValues);
        }

        /// <summary>
        /// Each tick evaluates the diagnosis status again.
        /// </summary>
        private void tmrEvaluate_Tick(object sender, EventArgs e)
        {
            UpdateHealthTextAndStatusBar();
        }

        #endregion Methods

        #region IView Members

        /// <summary>
        /// Keeps the applet item manager and the view handle for the cyclic reads.
        /// </summary>
        /// <param name="lViewHandle">Viewhandle</param>
        /// <param name="clsAppletItemManager">AppletItemManager Object</param>
        /// <returns>ViewResult.OK</returns>
        public ViewResult SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            _objAppItemManager = clsAppletItemManager;
            _intViewHandle = lViewHandle;
            return ViewResult.OK;
        }

        /// <summary>
        /// A new diagnosis status is evaluated at once, on the UI thread.
        /// </summary>
        /// <param name="lAppletItemHandle">appletItemHandle of the SVItem that has been changed</param>
        /// <param name="bShadowValue">true, if the ShadowValue has changed</param>
        /// <param name="lStateInfo">state info of the SVItem</param>
        /// <param name="lUserlong">user data</param>
        /// <returns>ViewResult.OK</returns>
        public ViewResult NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            if (InvokeRequired)
                BeginInvoke(new MethodInvoker(UpdateHealthTextAndStatusBar));
            else
                UpdateHealthTextAndStatusBar();
            return ViewResult.OK;
        }

        /// <summary>
        /// Shows this instance.
        /// </summary>
        /// <returns>ViewResult.OK</returns>
        public ViewResult Show()
        {
            return ViewResult.OK;
        }

        /// <summary>
        /// Hides this instance.
        /// </summary>
        /// <returns>ViewResult.OK</returns>
        public ViewResult Hide()
        {
            return ViewResult.OK;
        }

        /// <summary>
        /// Destroys this instance.
        /// </summary>
        /// <returns>ViewResult.OK</returns>
        public ViewResult Destroy()
        {
            return ViewResult.OK;
        }

        #endregion IView Members
    }
}
