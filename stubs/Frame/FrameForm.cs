// Stand-in for the FDT frame application: it does the host's part and no more. It creates the DTM
// on the device stand-in, connects and disconnects, asks for upload, download and abort, sets the
// language, the user level and the lock, and opens each function of the DTM in a window.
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
            Size = new Size(440, 340);
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            device = new FlowmeterDevice.FlowmeterDevice(Path.Combine(folder, Path.Combine("Data", "Items.txt")), Path.Combine(folder, "Device.txt"));
            dtm = new DTMObject();
            dtm.Environment("Flowmeter", this);
            dtm.SetCommunication(device);

            var buttons = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 64 };
            AddButton(buttons, "Connect", () => Report(dtm.Connect(), "Online"));
            AddButton(buttons, "Disconnect", () => Report(dtm.Disconnect(), "Offline"));
            AddButton(buttons, "Upload", () => Transfer("Upload", dtm.Upload));
            AddButton(buttons, "Download", () => Transfer("Download", dtm.Download));
            AddButton(buttons, "Abort", () => dtm.Abort(done => Report(done, "Aborted")));
            AddButton(buttons, "Open", () => Open(functionList.SelectedItem as string));

            var choices = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 32 };
            var language = AddChoice(choices, "English", "German");
            language.SelectedIndexChanged += delegate { Report(dtm.SetLanguage(language.SelectedIndex == 0 ? 1033 : 1031), language.Text); };
            // The user levels of the DTM's catalogue, by their value.
            var userLevel = AddChoice(choices, "Observer", "Operator", "Maintenance", "Administrator");
            userLevel.SelectedIndex = 3;
            userLevel.SelectedIndexChanged += delegate { Report(dtm.SetUserLevel(userLevel.SelectedIndex), userLevel.Text); };
            var locked = new CheckBox { Text = "Lock", AutoSize = true };
            locked.CheckedChanged += delegate { Report(dtm.SetLocked(locked.Checked), locked.Checked ? "Locked" : "Unlocked"); };
            choices.Controls.Add(locked);

            functionList.Items.AddRange(dtm.GetFunctions());
            functionList.DoubleClick += delegate { Open(functionList.SelectedItem as string); };
            Controls.Add(functionList);
            Controls.Add(choices);
            Controls.Add(buttons);
            Controls.Add(status);
        }

        private static void AddButton(Control panel, string text, Action click)
        {
            var button = new Button { Text = text, AutoSize = true };
            button.Click += delegate { click(); };
            panel.Controls.Add(button);
        }

        private static ComboBox AddChoice(Control panel, params string[] items)
        {
            var choice = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 110 };
            choice.Items.AddRange(items);
            choice.SelectedIndex = 0;
            panel.Controls.Add(choice);
            return choice;
        }

        /// <summary>
        /// Asks for an upload or download; the line shows it under way, then how it ended.
        /// </summary>
        private void Transfer(string name, Func<Action<bool>, bool> start)
        {
            status.Text = name + "ing";
            if (!start(done => status.Text = name + (done ? " finished" : " failed")))
                status.Text = name + " failed";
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
