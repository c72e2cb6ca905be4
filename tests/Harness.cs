/*
 * Creates a DTMObject the way a frame would, with the Harness itself as its IFdtContainer, and
 * connects it to a FlowmeterDevice loaded from two files under the test folder. Tests work on two
 * sides: Device holds the device's values, while Value and Put go through DTGSVItems to the DTM's
 * data set. Pump and Idle run the WinForms message loop on the test thread so that sequences and
 * cyclic reads progress. Parallel test runs are disabled for the assembly, so tests that touch
 * shared static state such as DTMHelper.ObjAlwaysView or Application.OpenForms run one at a time.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DORMEVIA.Src;
using DRAVEVIO.DTM500.Library;
using Jigfdt.Fdt100;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FlowmeterDtm.Tests
{
    /// <summary>
    /// The DTM created on the device stand-in, as the frame creates it, with the frame's part.
    /// </summary>
    public sealed class Harness : IFdtContainer, IDisposable
    {
        /// <summary>
        /// This is the folder the test assembly runs from, and the device's Data/Items.txt and
        /// Device.txt are looked up under it.
        /// </summary>
        public static readonly string Folder = AppDomain.CurrentDomain.BaseDirectory;

        public readonly FlowmeterDevice.FlowmeterDevice Device =
            new FlowmeterDevice.FlowmeterDevice(Path.Combine(Folder, "Data", "Items.txt"), Path.Combine(Folder, "Device.txt"));

        public readonly DTMObject Dtm;

        public readonly List<string> Closed = new List<string>();

        public Harness(bool connect = true)
        {
            Dtm = new DTMObject();
            // A new Guid in "N" format, 32 hex digits with no dashes, gives each Harness its own
            // environment name.
            Dtm.Environment("Test" + Guid.NewGuid().ToString("N"), this);
            Dtm.SetCommunication(Device);
            // Connect must succeed, and Idle waits for the reads that connecting starts, so a
            // connected test begins with the device's values in the data set.
            if (connect)
            {
                Assert.True(Dtm.Connect());
                Idle();
            }
        }

        public IAlwaysView AlwaysView
        {
            get { return (IAlwaysView)Dtm.FetchStartAlwaysView(); }
        }

        public IAppletItemManager Manager
        {
            get { return Dtm.FetchAppletItemmanager(); }
        }

        public object Value(string item, bool shadow = false)
        {
            return new DTGSVItems(Manager, 0).GetItemCurrentValue(item, shadow);
        }

        public void Put(string item, object value)
        {
            // The test fails unless the write returns GeneralCodes.OK, so a refused value is
            // reported at the Put itself.
            Assert.Equal(GeneralCodes.OK, new DTGSVItems(Manager, 0).PutItemValue(item, value));
        }

        /// <summary>
        /// Runs the message loop until the condition holds.
        /// </summary>
        public static void Pump(Func<bool> until, int milliseconds = 20000)
        {
            // The condition is checked before the timeout, so one that already holds returns
            // without pumping. Otherwise messages are processed every 2 ms until it holds, or
            // until the time runs out (20 s by default) and the assertion fails with "timed out".
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (!until())
            {
                Assert.True(DateTime.Now < end, "timed out");
                Application.DoEvents();
                Thread.Sleep(2);
            }
        }

        /// <summary>
        /// Runs the message loop until no sequence runs or waits.
        /// </summary>
        public void Idle()
        {
            // The cast requires Manager to be an AppletItemManager, and any other implementation
            // throws InvalidCastException. Busy is read again on every pass.
            AppletItemManager manager = (AppletItemManager)Manager;
            Pump(() => !manager.Busy);
        }

        public readonly List<string> Opened = new List<string>();

        public void OpenActiveXRequest(string functionCall)
        {
            // The request is recorded and nothing is opened, so tests can assert what the view
            // asked the frame to open.
            Opened.Add(functionCall);
        }

        public void CloseActiveXRequest(string invokeId)
        {
            // Invoke ids are recorded in the order the view asks to be closed.
            Closed.Add(invokeId);
        }

        public void Dispose()
        {
            Dtm.Dispose();
        }
    }

    /// <summary>
    /// Answers the message boxes that come up by clicking the named button, and keeps their texts.
    /// </summary>
    public sealed class MessageBoxAnswer : IDisposable
    {
        public readonly List<string> Texts = new List<string>();

        /// <summary>
        /// A WinForms timer ticks on the UI thread, so it also fires inside the message loop of a
        /// modal dialog. That is what lets it answer a message box shown from a button click.
        /// </summary>
        private readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };

        public MessageBoxAnswer(string button)
        {
            timer.Tick += delegate
            {
                // ToList takes a snapshot of the modal forms first, because clicking or closing
                // them changes Application.OpenForms during the loop.
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    // Mono's message box draws its text itself and keeps it in a field.
                    FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    // When the field is absent, the text is the Text of every descendant control,
                    // joined with newlines.
                    Texts.Add(text != null ? (string)text.GetValue(form) : string.Join("\n", Descendants(form).Select(c => c.Text)));
                    // Access-key ampersands are removed before comparing, so "&Yes" matches "Yes".
                    // When no button matches, the form is simply closed.
                    Button answer = Descendants(form).OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == button);
                    if (answer != null)
                        answer.PerformClick();
                    else
                        form.Close();
                }
            };
            timer.Start();
        }

        private static IEnumerable<Control> Descendants(Control control)
        {
            foreach (Control child in control.Controls)
            {
                yield return child;
                foreach (Control grandChild in Descendants(child))
                    yield return grandChild;
            }
        }

        public void Dispose()
        {
            // Stops the timer, so dialogs shown after this are no longer answered.
            timer.Dispose();
        }
    }
}
