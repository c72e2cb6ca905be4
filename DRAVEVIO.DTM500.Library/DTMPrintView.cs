using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// Prints the device parameters of the applet item manager it is registered with, name and
    /// data set value a line, through a print preview.
    /// </summary>
    public class DTMPrintView : IView
    {
        private AppletItemManager manager;

        private PrintPreviewDialog preview;

        /// <summary>
        /// Name and value of each parameter, taken when the view is shown.
        /// </summary>
        private string[][] lines;

        private int nextLine;

        /// <summary>
        /// The manager hands the view itself on registration.
        /// </summary>
        public ViewResult SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            manager = (AppletItemManager)clsAppletItemManager;
            return ViewResult.OK;
        }

        public ViewResult Show()
        {
            if (manager == null)
                return ViewResult.Error;
            lines = manager.DeviceItems.Select(item => new[] { item.Name, item.Text(false) }).ToArray();
            var document = new PrintDocument { DocumentName = "Parameters" };
            document.BeginPrint += delegate { nextLine = 0; };
            document.PrintPage += PrintPage;
            preview = new PrintPreviewDialog { Document = document };
            preview.FormClosed += delegate { Destroy(); };
            preview.Show();
            return ViewResult.OK;
        }

        /// <summary>
        /// Prints as many lines as the page holds; the rest go on the next page.
        /// </summary>
        private void PrintPage(object sender, PrintPageEventArgs e)
        {
            using (var font = new Font(FontFamily.GenericSansSerif, 10))
            {
                float height = font.GetHeight(e.Graphics), top = e.MarginBounds.Top;
                for (; nextLine < lines.Length && top + height <= e.MarginBounds.Bottom; nextLine++, top += height)
                {
                    e.Graphics.DrawString(lines[nextLine][0], font, Brushes.Black, e.MarginBounds.Left, top);
                    e.Graphics.DrawString(lines[nextLine][1], font, Brushes.Black, e.MarginBounds.Left + e.MarginBounds.Width / 2, top);
                }
            }
            e.HasMorePages = nextLine < lines.Length;
        }

        public ViewResult Hide()
        {
            if (preview != null)
                preview.Hide();
            return ViewResult.OK;
        }

        public ViewResult Destroy()
        {
            PrintPreviewDialog dialog = preview;
            preview = null;
            if (dialog != null)
                dialog.Dispose();
            if (manager != null)
                manager.fncUnRegisterView(this);
            return ViewResult.OK;
        }

        public ViewResult NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            return ViewResult.OK;
        }
    }
}
