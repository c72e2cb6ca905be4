// The diagnosis history of the verification report: the active conditions and the history the
// device records, read from the device; its time stamp button sets the device's history clock.
using System;
using System.Windows.Forms;
using DORMEVIA.Src;
using DRAVEVIO.DTM500.Library;

namespace FENRANIA.Src.Diagnosis
{
    public class DiagnosisHistory : UserControl
    {
        private readonly GroupBox grpHistory = new GroupBox { Text = "Diagnosis History", Dock = DockStyle.Fill };
        private readonly ListBox lstHistory = new ListBox { Dock = DockStyle.Fill };
        private readonly FlowLayoutPanel pnlButtons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 32 };
        private readonly Button btnReadHistory = new Button { Text = "Read history", AutoSize = true };
        private readonly Button btnSetTimeStamp = new Button { Text = "Set time stamp", AutoSize = true };
        private IAlwaysView _objAlwaysView;
        private IDlg _objDlg;
        private Func<int[]> _getDiagData;
        private Func<string[]> _getCurrentDiagnostics;

        public DiagnosisHistory()
        {
            pnlButtons.Controls.Add(btnReadHistory);
            pnlButtons.Controls.Add(btnSetTimeStamp);
            grpHistory.Controls.Add(lstHistory);
            grpHistory.Controls.Add(pnlButtons);
            Controls.Add(grpHistory);
            btnReadHistory.Click += (sender, e) => LoadDiagnosisHistory();
            btnSetTimeStamp.Click += (sender, e) => SetTimeStamp();
        }

        public void SetAlwaysViewObject(IAlwaysView alwaysView)
        {
            _objAlwaysView = alwaysView;
            _objAlwaysView.HistoryReadCompleted += _objAlwaysView_HistoryReadCompleted;
        }

        public void SetDLG(IDlg dlg)
        {
            _objDlg = dlg;
        }

        /// <summary>Where the list takes the active conditions from.</summary>
        public void SetDiagnosis(Func<int[]> getDiagData, Func<string[]> getCurrentDiagnostics)
        {
            _getDiagData = getDiagData;
            _getCurrentDiagnostics = getCurrentDiagnostics;
        }

        public void RefreshStrings()
        {
            grpHistory.Text = _objAlwaysView.LoadResString("Diagnosis History");
        }

        /// <summary>The device's history clock is set from the device, not from this page.</summary>
        public void HideDownloadButtons()
        {
            btnSetTimeStamp.Visible = false;
        }

        /// <summary>Writes the host's date and time to the device's history clock.</summary>
        public void SetTimeStamp()
        {
            DateTime now = DateTime.Now;
            DTMHelper.UpdateUIntSVDObject("DiagnosisServices_hostTimeStamp_day", now.Day);
            DTMHelper.UpdateUIntSVDObject("DiagnosisServices_hostTimeStamp_month", now.Month);
            DTMHelper.UpdateUIntSVDObject("DiagnosisServices_hostTimeStamp_year", now.Year);
            DTMHelper.UpdateUIntSVDObject("DiagnosisServices_hostTimeStamp_time", (int)now.TimeOfDay.TotalSeconds);
            Start(Constants.SET_TIMESTAMP_DIAGHISTORY);
        }

        /// <summary>Reads the history from the device; the list shows it when the read ends.</summary>
        public void LoadDiagnosisHistory()
        {
            Start(Constants.SEQUENCE_READ_HISTORY);
        }

        public void CleanUP()
        {
            if (_objAlwaysView != null)
                _objAlwaysView.HistoryReadCompleted -= _objAlwaysView_HistoryReadCompleted;
        }

        private void Start(string sequence)
        {
            if (_objAlwaysView.StartSequence(sequence) != GeneralCodes.OK && _objDlg != null)
                _objDlg.DTGErrorMsg("Diagnosis History", Severity.Error, "Could not start " + sequence);
        }

        private void _objAlwaysView_HistoryReadCompleted(object sender, CustomEventArgs e)
        {
            if (InvokeRequired)
                BeginInvoke(new MethodInvoker(ShowHistory));
            else
                ShowHistory();
        }

        /// <summary>The active conditions, then each condition number the device's history holds.</summary>
        private void ShowHistory()
        {
            lstHistory.Items.Clear();
            if (_getDiagData != null)
                lstHistory.Items.Add("Active conditions: " + _getDiagData().Length);
            if (_getCurrentDiagnostics != null)
                foreach (string text in _getCurrentDiagnostics())
                    lstHistory.Items.Add("Active: " + text);
            int[] history = new int[8];
            DTMHelper.GetItemOctetsValue("DiagnosisServices_history", true, ref history);
            for (int i = 0; i < history.Length; i++)
                if (history[i] != 0)
                    lstHistory.Items.Add("Entry " + (i + 1) + ": condition " + history[i]);
        }
    }
}
