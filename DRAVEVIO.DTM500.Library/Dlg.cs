using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// Message boxes of the DTM.
    /// </summary>
    public interface IDlg
    {
        /// <summary>
        /// The folder the DTM is installed in.
        /// </summary>
        string GetInstallationRoot { get; }

        IAppletItemManager AppletItemMngRef { set; }

        DialogResult DTGMessageBox(string text, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton,
                                   MessageBoxOptions options, string caption, string helpFile = "", long helpContext = 0);

        /// <summary>
        /// Shows a message with the icon of its severity.
        /// </summary>
        void DTGErrorMsg(string caption, Severity severity, string message);

        void CleanUp();
    }

    /// <summary>
    /// The DTM's message boxes, shown as Windows Forms message boxes.
    /// </summary>
    public sealed class Dlg : IDlg
    {
        private static readonly Dlg instance = new Dlg();

        private Dlg()
        {
        }

        public static IDlg GetInstance
        {
            get { return instance; }
        }

        public string GetInstallationRoot
        {
            get { return Path.GetDirectoryName(new Uri(typeof(Dlg).Assembly.CodeBase).LocalPath); }
        }

        /// <summary>
        /// The applet item manager that the last record manager set; kept for the boxes to come.
        /// </summary>
        public IAppletItemManager AppletItemMngRef { private get; set; }

        public DialogResult DTGMessageBox(string text, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton,
                                          MessageBoxOptions options, string caption, string helpFile = "", long helpContext = 0)
        {
            // DefaultDesktopOnly would show the box outside the frame, so it is left out.
            return MessageBox.Show(text, caption, buttons, icon, defaultButton, options & ~MessageBoxOptions.DefaultDesktopOnly);
        }

        public void DTGErrorMsg(string caption, Severity severity, string message)
        {
            MessageBoxIcon icon = severity >= Severity.Error ? MessageBoxIcon.Error
                : severity == Severity.Warning ? MessageBoxIcon.Warning : MessageBoxIcon.Information;
            MessageBox.Show(message, caption, MessageBoxButtons.OK, icon);
        }

        public void CleanUp()
        {
            AppletItemMngRef = null;
        }
    }

    /// <summary>
    /// The help of the DTM.
    /// </summary>
    public interface IDlgHelp
    {
        /// <summary>
        /// Opens the help file at the topic of the control's context help id.
        /// </summary>
        void ShowHelp(Control control, int countryCode, string helpFile);
    }

    /// <summary>
    /// Shows the topic of the help file ("id|title|text" lines) that the control's context help id
    /// names, in a help window; a control without a topic of its own gets the first topic.
    /// </summary>
    public class DlgHelp : IDlgHelp
    {
        public void ShowHelp(Control control, int countryCode, string helpFile)
        {
            IContextHelp contextHelp = control as IContextHelp;
            string topic = contextHelp == null ? "0" : contextHelp.ContextHelpID.ToString(CultureInfo.InvariantCulture);
            string path = Path.Combine(Dlg.GetInstance.GetInstallationRoot, helpFile ?? string.Empty);
            if (!File.Exists(path))
                return;
            List<string[]> topics = AppletItem.DataFile(path).ToList();
            string[] entry = topics.FirstOrDefault(t => t[0] == topic) ?? topics[0];
            var window = new Form { Text = "Help - " + entry[1], Size = new Size(420, 240) };
            window.Controls.Add(new TextBox { Multiline = true, ReadOnly = true, Dock = DockStyle.Fill, Text = entry[2] });
            window.Show(control == null ? null : control.FindForm());
        }
    }
}
