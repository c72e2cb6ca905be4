/*
 * Lays out four buttons in a right-to-left flow panel and raises one event per button, with this
 * control as sender. Each button keeps its given text as a key in texts and shows the string the
 * shared resource server returns for it. A culture change in ResourceServer looks every key up
 * again, so the constructor's subscription must be undone in Dispose. Visibility, text and enabled
 * state of each button are exposed as designer properties.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    ///    ;;Row of four buttons at the right edge (as OK, Cancel, Apply, Close); hidden buttons
    ///    leave no gap; a text that is a key of the library's strings shows that string, in the
    ///    culture of the moment<br/>
    /// </summary>
    public class DTGButtonControl : UserControl
    {
        private readonly Button[] buttons = new Button[4];
        private readonly bool[] shown = { true, true, true, true };
        private readonly string[] texts = { "Button1", "Button2", "Button3", "Button4" };
        private static readonly IResourceServer resources = new ResourceServer();

        public DTGButtonControl()
        {
            var panel = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.RightToLeft };
            // The buttons are added from the last index down so that, as the panel flows right to
            // left, Button4 sits at the right edge and Button1 to its left. A hidden button takes
            // no room in the flow.
            for (int i = buttons.Length - 1; i >= 0; i--)
            {
                // The default texts are shown as they stand. They pass through the resource server
                // only once SetText or a culture change runs.
                buttons[i] = new Button { Text = texts[i], AutoSize = true };
                panel.Controls.Add(buttons[i]);
            }
            buttons[0].Click += (s, e) => Raise(Button1Click, e);
            buttons[1].Click += (s, e) => Raise(Button2Click, e);
            buttons[2].Click += (s, e) => Raise(Button3Click, e);
            buttons[3].Click += (s, e) => Raise(Button4Click, e);
            Controls.Add(panel);
            Size = new System.Drawing.Size(340, 30);
            // The event is static, so it keeps this control alive until Dispose removes the
            // handler.
            ResourceServer.CultureChanged += OnCultureChanged;
        }

        private void OnCultureChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < buttons.Length; i++)
                SetText(i, texts[i]);
        }

        /// <summary>
        ///    ;;Keeps the text as given, and shows it as the library's string where it is a key <br/>
        /// </summary>
        private void SetText(int index, string value)
        {
            // texts keeps the key, so that OnCultureChanged can look it up again in the new
            // culture.
            texts[index] = value;
            buttons[index].Text = resources.GetString(value);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                ResourceServer.CultureChanged -= OnCultureChanged;
            base.Dispose(disposing);
        }

        /// <summary>
        ///    ;;Raised with this control as sender <br/>
        /// </summary>
        public event EventHandler Button1Click, Button2Click, Button3Click, Button4Click;

        private void Raise(EventHandler handler, EventArgs e)
        {
            // The handler is a copy taken at the call, so the check and the call see the same
            // delegate.
            if (handler != null)
                handler(this, e);
        }

        private void ShowButton(int index, bool value)
        {
            // This is kept apart from Visible, which reads false while the control itself is not
            // shown, so the getter reports the setting.
            shown[index] = value;
            buttons[index].Visible = value;
        }

        [Category("DTM")]
        public bool ShowButton1 { get { return shown[0]; } set { ShowButton(0, value); } }

        [Category("DTM")]
        public bool ShowButton2 { get { return shown[1]; } set { ShowButton(1, value); } }

        [Category("DTM")]
        public bool ShowButton3 { get { return shown[2]; } set { ShowButton(2, value); } }

        [Category("DTM")]
        public bool ShowButton4 { get { return shown[3]; } set { ShowButton(3, value); } }

        /// <summary>
        /// The getter reads the shown string, not the key kept in texts.
        /// </summary>
        [Category("DTM")]
        public string Button1Text { get { return buttons[0].Text; } set { SetText(0, value); } }

        [Category("DTM")]
        public string Button2Text { get { return buttons[1].Text; } set { SetText(1, value); } }

        [Category("DTM")]
        public string Button3Text { get { return buttons[2].Text; } set { SetText(2, value); } }

        [Category("DTM")]
        public string Button4Text { get { return buttons[3].Text; } set { SetText(3, value); } }

        [Category("DTM")]
        public bool Button1Enabled { get { return buttons[0].Enabled; } set { buttons[0].Enabled = value; } }

        [Category("DTM")]
        public bool Button2Enabled { get { return buttons[1].Enabled; } set { buttons[1].Enabled = value; } }

        [Category("DTM")]
        public bool Button3Enabled { get { return buttons[2].Enabled; } set { buttons[2].Enabled = value; } }

        [Category("DTM")]
        public bool Button4Enabled { get { return buttons[3].Enabled; } set { buttons[3].Enabled = value; } }
    }
}
