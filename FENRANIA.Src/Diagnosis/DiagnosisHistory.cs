#region Namespaces

using System;
using System.Globalization;
using System.Windows.Forms;
using DORMEVIA.Src;
using DRAVEVIO.DTM500.Library;

#endregion Namespaces

namespace FENRANIA.Src.Diagnosis
{
    /// <summary>
    /// The diagnosis history of the verification report: the active conditions and the history the
    /// device records, read from the device; its time stamp button sets the device's history clock.
    /// </summary>
    public sealed partial class DiagnosisHistory : UserControl
    {
        #region Members

        /// <summary>
        /// Number of entries of the device's history
        /// </summary>
        private const int INT_HISTORY_ENTRIES = 8;

        /// <summary>
        /// IAlwaysView object reference
        /// </summary>
        private IAlwaysView _objAlwaysView;

        /// <summary>
        /// Message boxes of the library
        /// </summary>
        private IDlg _objDlg;

        /// <summary>
        /// Where the list takes the numbers of the active conditions from
        /// </summary>
        private Func<int[]> _objDiagData;

        /// <summary>
        /// Where the list takes the texts of the active conditions from
        /// </summary>
        private Func<string[]> _objCurrentDiagnostics;

        #endregion Members

        #region Constructor

        /// <summary>
        /// Constructor for DiagnosisHistory
        /// </summary>
        public DiagnosisHistory()
        {
            InitializeComponent();
        }

        #endregion Constructor

        #region Methods

        /// <summary>
        /// Sets the always view, whose history reads this list follows.
        /// </summary>
        /// <param name="alwaysView">IAlwaysView object reference</param>
        public void SetAlwaysViewObject(IAlwaysView alwaysView)
        {
            _objAlwaysView = alwaysView;
            _objAlwaysView.HistoryReadCompleted += _objAlwaysView_HistoryReadCompleted;
        }

        /// <summary>
        /// Sets the message boxes that tell of a read that could not start.
        /// </summary>
        /// <param name="dlg">IDlg object reference</param>
        public void SetDLG(IDlg dlg)
        {
            _objDlg = dlg;
        }

        /// <summary>
        /// Where the list takes the active conditions from.
        /// </summary>
        /// <param name="getDiagData">The numbers of the active conditions</param>
        /// <param name="getCurrentDiagnostics">The active conditions as shown</param>
        public void SetDiagnosis(Func<int[]> getDiagData, Func<string[]> getCurrentDiagnostics)
        {
            _objDiagData = getDiagData;
            _objCurrentDiagnostics = getCurrentDiagnostics;
        }

        /// <summary>
        /// Shows the captions in the frame's language.
        /// </summary>
        public void RefreshStrings()
        {
            grpHistory.Text = _objAlwaysView.LoadResString("DIAG_HISTORY");
            btnReadHistory.Text = _objAlwaysView.LoadResString("DIAG_HISTORY_READ");
            btnSetTimeStamp.Text = _objAlwaysView.LoadResString("DIAG_HISTORY_SETTIMESTAMP");
        }

        /// <summary>
        /// The device's history clock is set from the device, not from this page.
        /// </summary>
        public void HideDownloadButtons()
        {
            btnSetTimeStamp.Visible = false;
        }

        /// <summary>
        /// Writes the host's date and time to the device's history clock.
        /// </summary>
        public void SetTimeStamp()
        {
            DateTime now = DateTime.Now;
            DTMHelper.UpdateUIntSVDObject("DiagnosisServices_hostTimeStamp_day", now.Day);
            DTMHelper.UpdateUIntSVDObject("DiagnosisServices_hostTimeStamp_month", now.Month);
            DTMHelper.UpdateUIntSVDObject("DiagnosisServices_hostTimeStamp_year", now.Year);
            DTMHelper.UpdateUIntSVDObject("DiagnosisServices_hostTimeStamp_time", (int)now.TimeOfDay.TotalSeconds);
            StartSequence(Constants.SET_TIMESTAMP_DIAGHISTORY);
        }

        /// <summary>
        /// Reads the history from the device; the list shows it when the read ends.
        /// </summary>
        public void LoadDiagnosisHistory()
        {
            StartSequence(Constants.SEQUENCE_READ_HISTORY);
        }

        /// <summary>
        /// Ends following the always view's history reads.
        /// </summary>
        public void CleanUP()
        {
            if (_objAlwaysView != null)
                _objAlwaysView.HistoryReadCompleted -= _objAlwaysView_HistoryReadCompleted;
        }

        /// <summary>
        /// Starts a sequence; one that cannot start is told in a message.
        /// </summary>
        /// <param name="strSequence">Name of the sequence</param>
        private void StartSequence(string strSequence)
        {
            if (_objAlwaysView.StartSequence(strSequence) != GeneralCodes.OK && _objDlg != null)
                _objDlg.DTGErrorMsg(_objAlwaysView.LoadResString("DIAG_HISTORY"), Severity.Error,
                    Format("DIAG_HISTORY_STARTFAILED", strSequence));
        }

        /// <summary>
        /// The text of the resource key with the values put in.
        /// </summary>
        private string Format(string strResourceId, params object[] arrValues)
        {
            return string.Format(CultureInfo.CurrentCulture, _objAlwaysView.LoadResString(strResourceId), arrValues);
        }

        /// <summary>
        /// Read history reads the device's history again.
        /// </summary>
        private void btnReadHistory_Click(object sender, EventArgs e)
        {
            LoadDiagnosisHistory();
        }

        /// <summary>
        /// Set time stamp sets the device's history clock.
        /// </summary>
        private void btnSetTimeStamp_Click(object sender, EventArgs e)
        {
            SetTimeStamp();
        }

        /// <summary>
        /// Shows the history once the always view has read it.
        /// </summary>
        private void _objAlwaysView_HistoryReadCompleted(object sender, CustomEventArgs e)
        {
            if (InvokeRequired)
                BeginInvoke(new MethodInvoker(ShowHistory));
            else
                ShowHistory();
        }

        /// <summary>
        /// The active conditions, then each condition number the device's history holds.
        /// </summary>
        private void ShowHistory()
        {
            lstHistory.Items.Clear();
            if (_objDiagData != null)
                lstHistory.Items.Add(Format("DIAG_HISTORY_ACTIVECONDITIONS", _objDiagData().Length));
            if (_objCurrentDiagnostics != null)
                foreach (string strText in _objCurrentDiagnostics())
                    lstHistory.Items.Add(Format("DIAG_HISTORY_ACTIVE", strText));
            int[] arrHistory = new int[INT_HISTORY_ENTRIES];
            DTMHelper.GetItemOctetsValue("DiagnosisServices_history", true, ref arrHistory);
            for (int i = 0; i < arrHistory.Length; i++)
                if (arrHistory[i] != 0)
                    lstHistory.Items.Add(Format("DIAG_HISTORY_ENTRY", i + 1, arrHistory[i]));
        }

        #endregion Methods
    }
}
