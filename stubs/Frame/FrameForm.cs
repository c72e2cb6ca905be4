// Stand-in for the FDT frame application: it does the host's part and no more. It creates the DTM
// on the device stand-in, connects and disconnects, asks for upload, download and abort, and
// opens each function of the DTM in a window.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using Jigfdt.Fdt100;

namespace FlowmeterFrame
{
    public class FrameForm : Form, IFdtContainer
    {
        private readonly IDtm dtm;

        private readonly FlowmeterDevice.FlowmeterDevice device;

        private readonly Dictionary<string, Form> windows = new Dictionary<string, Form>();

        private readonly Label status = new Label { Dock = DockStyle.Bottom, Height = 24, Text = "Offline" };

        private readonly ListBox functionList = new ListBox { Dock = DockStyle.Fill };

        private int lastInvokeId;

        [STAThread]
        public static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new FrameForm());
        }

        public FrameForm()
        {
            Text = "Flowmeter DTM";
            Size = new Size(360, 320);
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            device = new FlowmeterDevice.FlowmeterDevice(Path.Combine(folder, Path.Combine("Data", "Items.txt")), Path.Combine(folder, "Device.txt"));
            dtm = new DTMObject();
            dtm.Environment("Flowmeter", this);
            dtm.SetCommunication(device);

            var buttons = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 64 };
            AddButton(buttons, "Connect", () => Report(dtm.Connect(), "Online"));
            AddButton(buttons, "Disconnect", () => Report(dtm.Disconnect(), "Offline"));
            AddButton(buttons, "Upload", () => Report(dtm.Upload(done => Report(done, "Upload finished")), "Uploading"));
            AddButton(buttons, "Download", () => Report(dtm.Download(done => Report(done, "Download finished")), "Downloading"));
            AddButton(buttons, "Abort", () => dtm.Abort(done => Report(done, "Aborted")));
            AddButton(buttons, "Open", () => Open(functionList.SelectedItem as string));

            functionList.Items.AddRange(dtm.GetFunctions());
            functionList.DoubleClick += delegate { Open(functionList.SelectedItem as string); };
            Controls.Add(functionList);
            Controls.Add(buttons);
            Controls.Add(status);
        }

        private static void AddButton(Control panel, string text, Action click)
        {
            var button = new Button { Text = text, AutoSize = true };
            button.Click += delegate { click(); };
            panel.Controls.Add(button);
        }

        private void Report(bool done, string text)
        {
            status.Text = done ? text : text + " failed";
        }

        /// <summary>
        /// Opens a function of the DTM in a window of its own.
        /// </summary>
        private void Open(string function)
        {
            if (function == null)
                return;
            string invokeId = (++lastInvokeId).ToString();
            IDtmActiveXControl view = dtm.InvokeFunctionRequest(invokeId, function);
            if (view == null)
            {
                Report(false, function);
                return;
            }
            var control = (Control)view;
            control.Dock = DockStyle.Fill;
            var window = new Form { Text = function, ClientSize = control.Size };
            window.Controls.Add(control);
            window.FormClosed += delegate
            {
                windows.Remove(invokeId);
                view.PrepareToRelease();
            };
            windows[invokeId] = window;
            window.Show(this);
        }

        public void OpenActiveXRequest(string functionCall)
        {
            Open(functionCall);
        }

        public void CloseActiveXRequest(string invokeId)
        {
            Form window;
            if (windows.TryGetValue(invokeId, out window))
                window.Close();
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            dtm.PrepareToRelease();
            base.OnFormClosed(e);
        }
    }
}
