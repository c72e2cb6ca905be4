/*
 * Base class for tests of one DTM function. Each test instance gets its own Harness and a 900 by
 * 800 Form, and Open hosts the function named in the constructor in that form. xUnit creates an
 * instance per test and calls Dispose afterwards, which disposes the form before the Harness and
 * its DTM.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using Jigfdt.Fdt100;

namespace FlowmeterDtm.Tests
{
    /// <summary>
    /// A function of the DTM, opened in a window as the frame opens it, on the device stand-in.
    /// </summary>
    public abstract class FunctionTests : IDisposable
    {
        private readonly string function;

        protected readonly Harness h = new Harness();

        protected readonly Form form = new Form { Size = new System.Drawing.Size(900, 800) };

        protected Control view;

        protected FunctionTests(string function)
        {
            this.function = function;
        }

        /// <summary>
        /// Opens the function, releasing the view opened before.
        /// </summary>
        protected Control Open()
        {
            // Reopening releases the previous view and removes it from the form before a new one
            // is requested, so the form holds one view at a time.
            if (view != null)
            {
                ((IDtmActiveXControl)view).PrepareToRelease();
                form.Controls.Remove(view);
            }
            // Harness.Closed later receives this invoke id "1" when the view asks the frame to
            // close it.
            view = (Control)h.Dtm.InvokeFunctionRequest("1", function);
            form.Controls.Add(view);
            form.Show();
            h.Idle();
            return view;
        }

        protected T Find<T>(string name) where T : Control
        {
            return (T)view.Controls.Find(name, true).Single();
        }

        protected ToolStripButton HeaderButton(string text)
        {
            return Find<DTGHeaderBar>("dtgHeaderBar1").Controls.OfType<ToolStrip>()
                .SelectMany(s => s.Items.OfType<ToolStripButton>()).Single(b => b.Text == text);
        }

        protected bool CloseOnly()
        {
            var buttons = Find<DTGButtonControl>("dtgButtonControl1");
            // This holds only when button 2 alone is shown and its caption is "Close". Because the
            // English caption is compared, it applies while the view is in English.
            return !buttons.ShowButton1 && buttons.ShowButton2 && !buttons.ShowButton3 && buttons.Button2Text == "Close";
        }

        public void Dispose()
        {
            form.Dispose();
            h.Dispose();
        }
    }
}
