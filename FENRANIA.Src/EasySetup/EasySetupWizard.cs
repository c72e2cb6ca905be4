using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DORMEVIA.Src;
using DRAVEVIO.DTM500.Library;
using Jigfdt.Fdt100;

namespace FENRANIA.Src.EasySetup
{
    /// <summary>
    /// The Easy Setup function: shows the Easy Setup pages one at a time, from the language on, each
    /// followed by the page whose index it answers to Next, and ends in the easy setup download.
    /// </summary>
    public sealed class EasySetupWizard : UserControl, IDtmActiveXControl
    {
        /// <summary>
        /// The pages by the index they answer to. No page answers to an empty place; the wizard goes
        /// on from it to the next index.
        /// </summary>
        private static readonly Type[] PAGES =
        {
            typeof(EasySetupLanguage), null, typeof(EasySetupUnitMassFlowQm), typeof(EasySetupUnitVolumeFlowQv),
            typeof(EasySetupUnitDensity), typeof(EasySetupUnitTemperature), typeof(EasySetupUnitMassTotalizer),
            typeof(EasySetupUnitVolumeTotalizer), typeof(EasySetupDo1Function), typeof(EasySetupDo1OutputValue),
            typeof(EasySetupPulsesPerUnit), typeof(EasySetupPulseWidth), typeof(EasySetupUpperFrequency),
            typeof(EasySetupDo2Function), typeof(EasySetupDo5152Logic), typeof(EasySetupDo3Function),
            typeof(EasySetupDoV1V2Logic), typeof(EasySetupCurrentOutput1), typeof(EasySetupCurrentOutput2),
            typeof(EasySetupCurrentOutput3), null, typeof(EasySetupQmMax), typeof(EasySetupQvMax),
            typeof(EasySetupDensityMin), typeof(EasySetupDensityMax), typeof(EasySetupTemperatureMin),
            typeof(EasySetupTemperatureMax), typeof(EasySetupSystemZero)
        };

        /// <summary>The pages opened so far, by index; a page keeps its state when the user comes back to it.</summary>
        private readonly Control[] pages = new Control[PAGES.Length];

        /// <summary>The indexes of the pages the user went on from, for Back.</summary>
        private readonly Stack<int> visited = new Stack<int>();

        private readonly Panel pnlPage = new Panel { Dock = DockStyle.Fill };
        private readonly Button btnBack = new Button { AutoSize = true, Enabled = false };
        private readonly Button btnNext = new Button { AutoSize = true };
        private readonly Button btnFinish = new Button { AutoSize = true, Enabled = false };
        private readonly Button btnCancel = new Button { AutoSize = true };
        private readonly Button btnHelp = new Button { AutoSize = true };
        private static readonly IResourceServer objResources = new ResourceServer();

        private string strInvokeId, strFunctionCall;
        private IFDTManagerCallback objDtm;
        private int intIndex;

        public EasySetupWizard()
        {
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 32, FlowDirection = FlowDirection.RightToLeft };
            buttons.Controls.AddRange(new Control[] { btnCancel, btnFinish, btnNext, btnBack, btnHelp });
            Controls.Add(pnlPage);
            Controls.Add(buttons);
            Size = new Size(788, 746);
            btnBack.Click += delegate { Back(); };
            btnNext.Click += delegate { Next(); };
            btnFinish.Click += delegate { Finish(); };
            btnCancel.Click += delegate { Close(); };
            btnHelp.Click += delegate { Help(); };
            ShowTexts(null, EventArgs.Empty);
            ResourceServer.CultureChanged += ShowTexts;
        }

        /// <summary>
        /// Shows the buttons in the library's texts, in the culture of the moment.
        /// </summary>
        private void ShowTexts(object sender, EventArgs e)
        {
            btnBack.Text = objResources.GetString("EASYSETUPWIZARD_BACK");
            btnNext.Text = objResources.GetString("EASYSETUPWIZARD_NEXT");
            btnFinish.Text = objResources.GetString("EASYSETUPWIZARD_FINISH");
            btnCancel.Text = objResources.GetString("EASYSETUPWIZARD_CANCEL");
            btnHelp.Text = objResources.GetString("EASYSETUPWIZARD_HELP");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                ResourceServer.CultureChanged -= ShowTexts;
            base.Dispose(disposing);
        }

        /// <summary>
        /// Opens the first page and reads the device's Easy Setup values into the data set.
        /// </summary>
        public bool Init(string invokeId, string functionCall, IDtm dtm)
        {
            strInvokeId = invokeId;
            strFunctionCall = functionCall;
            objDtm = dtm as IFDTManagerCallback;
            if (objDtm == null || !Open(0))
                return false;
            ((IAlwaysView)objDtm.FetchStartAlwaysView()).StartSequence(Constants.SEQUENCE_EASYSETUP_UPLOAD);
            return true;
        }

        public bool PrepareToRelease()
        {
            foreach (IDtmActiveXControl page in pages.OfType<IDtmActiveXControl>())
                page.PrepareToRelease();
            return true;
        }

        /// <summary>
        /// Shows the page of that index, or of the next index a page answers to, opening it as the
        /// frame opens a view where it is not open yet.
        /// </summary>
        private bool Open(int index)
        {
            while (index < PAGES.Length && PAGES[index] == null)
                index++;
            if (index >= PAGES.Length)
                return false;
            if (pages[index] == null)
            {
                var page = (IDtmActiveXControl)Activator.CreateInstance(PAGES[index]);
                if (!page.Init(strInvokeId, strFunctionCall, (IDtm)objDtm))
                    return false;
                ((IResource)page).IsLaunchedFromEasySetUp();
                pages[index] = (Control)page;
                pages[index].Dock = DockStyle.Fill;
            }
            pnlPage.Controls.Clear();
            pnlPage.Controls.Add(pages[index]);
            intIndex = index;
            return true;
        }

        /// <summary>
        /// Asks the page for the page to follow. The wizard stays where the page names itself (and
        /// is not the last), reports an error or holds an entry its item does not take; otherwise
        /// the page's entries go into the data set, and the last page lets the user finish.
        /// </summary>
        private void Next()
        {
            var page = (IResource)pages[intIndex];
            int next = intIndex;
            bool last = false, error = false;
            page.NextClickedinEasySetup(ref next, ref last, ref error);
            if (next != intIndex)
            {
                // A page that moves on is asked once more: that call only clears its own mark of
                // having moved on, so that its next Next is handled afresh.
                int again = next;
                bool lastAgain = last, errorAgain = error;
                page.NextClickedinEasySetup(ref again, ref lastAgain, ref errorAgain);
            }
            DTGCtrlItemHandler handler = pages[intIndex].Controls.OfType<DTGCtrlItemHandler>().First();
            if (error || (next == intIndex && !last) || handler.ControlDataModifiedStatus() == DataState.Invalid)
                return;
            handler.CommitDataChanges();
            int current = intIndex;
            if (last)
            {
                btnNext.Enabled = false;
                btnFinish.Enabled = true;
            }
            else if (Open(next))
            {
                visited.Push(current);
                btnBack.Enabled = true;
            }
        }

        private void Back()
        {
            Open(visited.Pop());
            btnBack.Enabled = visited.Count > 0;
            btnNext.Enabled = true;
            btnFinish.Enabled = false;
        }

        /// <summary>
        /// Puts the Easy Setup values on the device and closes the wizard once they stand there.
        /// </summary>
        private void Finish()
        {
            btnFinish.Enabled = false;
            btnBack.Enabled = false;
            ((IUploadDownloadHandlingByDriver)objDtm.FetchStartAlwaysView()).Do(OnlineParameterizeRequest.EasySetupDownload, Finished, null);
        }

        /// <summary>
        /// Closes the wizard after a download that ran to its end; after an aborted one (the device
        /// refused a value) the wizard says so and stays open for Back or another Finish.
        /// </summary>
        private void Finished(bool completed)
        {
            object state = new DTGSVItems(objDtm.FetchAppletItemmanager(), 0).GetItemCurrentValue(Constants.SEQUENCE_EASYSETUP_DOWNLOAD);
            if (completed && Convert.ToInt32(state, CultureInfo.InvariantCulture) != (int)Sequence.Abort)
            {
                Close();
                return;
            }
            btnFinish.Enabled = true;
            btnBack.Enabled = visited.Count > 0;
            IAlwaysView alwaysView = (IAlwaysView)objDtm.FetchStartAlwaysView();
            Dlg.GetInstance.DTGErrorMsg(alwaysView.LoadResString("EASYSETUP"), Severity.Error, alwaysView.LoadResString("EASYSETUP_DOWNLOAD_FAILED"));
        }

        /// <summary>
        /// Shows the help topic of the page shown, as Parameterize shows the topic of its page.
        /// </summary>
        private void Help()
        {
            new DlgHelp().ShowHelp(pages[intIndex], ((IAlwaysView)objDtm.FetchStartAlwaysView()).GetCountryCode,
                new DTGSVItems(objDtm.FetchAppletItemmanager(), 0).FetchHelpFileName());
        }

        private void Close()
        {
            new DTGSVItems(objDtm.FetchAppletItemmanager(), 0).CloseActivex(strInvokeId);
        }
    }
}
