/*
 * Binds a text unit, a combo unit and a control handler to data set items through Register, using
 * the Harness's Manager and the always view as resource. Each test changes the data set with Put
 * or a control's text and checks both sides. The last test draws an XY plot into a bitmap and
 * measures its bars in pixels.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using Xunit;

namespace FlowmeterDtm.Tests
{
    /// <summary>
    /// The library's controls bound to the applet items of a DTM on the device stand-in, with the
    /// always view as the resource a view would hand them.
    /// </summary>
    public class ControlsTests
    {
        private const string LAG_TIME = "Totalizer_totBatchLagCorrTime", LAG_MODE = "totalizer_totBatchLagCorrMode";

        /// <summary>
        /// The cast throws InvalidCastException if the always view does not implement IResource.
        /// </summary>
        private static IResource Resource(Harness h)
        {
            return (IResource)h.Dtm.FetchStartAlwaysView();
        }

        [Fact]
        public void ATextUnitShowsItsItemAndWritesTheEditBack()
        {
            using (var h = new Harness())
            using (var text = new DTGLabelTextUnit { ObjectNameText = LAG_TIME, SetPrecision = 1 })
            {
                h.Put(LAG_TIME, 2.5);
                text.Register(h.Manager, Resource(h));
                Assert.Equal("2.5", text.Text);

                // An edit only marks the unit Modified; the data set keeps 2.5 until
                // CommitParameterChange, which also clears the icon.
                text.Text = "4.5";
                Assert.Equal(ParameterIcon.Modified, text.SetIcon);
                Assert.Equal(2.5, h.Value(LAG_TIME));
                text.CommitParameterChange();
                Assert.Equal(4.5, h.Value(LAG_TIME));
                Assert.Equal(ParameterIcon.None, text.SetIcon);

                // A registered unit follows later changes of its item, with the one decimal of
                // SetPrecision.
                h.Put(LAG_TIME, 7.0);
                Assert.Equal("7.0", text.Text);
            }
        }

        [Fact]
        public void AnEntryOutsideTheLimitsOrNotANumberIsRefused()
        {
            using (var h = new Harness())
            using (var text = new DTGLabelTextUnit { ObjectNameText = LAG_TIME, MinLimt = "LagMin", MaxLimt = "LagMax" })
            {
                h.Put("LagMin", 1.0);
                h.Put("LagMax", 10.0);
                text.Register(h.Manager, Resource(h));
                // 11 is above LagMax 10, 0.5 below LagMin 1 and abc is no number; each is marked
                // Invalid and the commit leaves the item at 0.0.
                foreach (string entry in new[] { "11", "0.5", "abc" })
                {
                    text.Text = entry;
                    Assert.Equal(ParameterIcon.Invalid, text.SetIcon);
                    text.CommitParameterChange();
                    Assert.Equal(0.0, h.Value(LAG_TIME));
                }
            }
        }

        [Fact]
        public void AComboOffersOnlyTheChoicesItsLimitLetsThrough()
        {
            using (var h = new Harness())
            using (var combo = new DTGLblCmbUnit { ObjectNameCombo = LAG_MODE })
            {
                ComboBox box = combo.Controls.OfType<ComboBox>().Single();
                combo.Register(h.Manager, Resource(h));
                Assert.Equal(new[] { "Off", "Manual", "Automatic" }, box.Items.Cast<object>().Select(i => i.ToString()));

                // The limit item masks the choices: 1, 0, 1 keeps Off and Automatic and drops
                // Manual.
                h.Put("&&ObjectLimit&&" + LAG_MODE, new[] { 1, 0, 1 });
                Assert.Equal(new[] { "Off", "Automatic" }, box.Items.Cast<object>().Select(i => i.ToString()));
                Assert.Equal("Off", combo.Text);
            }
        }

        [Fact]
        public void TheHandlerDiscardsTheEditsOfItsView()
        {
            using (var h = new Harness())
            using (var view = new UserControl())
            {
                var text = new DTGLabelTextUnit { ObjectNameText = LAG_TIME };
                var handler = new DTGCtrlItemHandler();
                // The text unit sits inside a group box, so the handler must reach controls below
                // the view's direct children.
                view.Controls.Add(new GroupBox { Controls = { text } });
                view.Controls.Add(handler);
                h.Put(LAG_TIME, 3.0);
                handler.Register(h.Manager, Resource(h));

                text.Text = "8";
                Assert.Equal(DataState.Modified, handler.ControlDataModifiedStatus());
                handler.DiscardDataChanges();
                Assert.Equal(DataState.Confirmed, handler.ControlDataModifiedStatus());
                // Discarding puts the item's value back into the text, with two decimals since no
                // SetPrecision was set; the data set never changed.
                Assert.Equal("3.00", text.Text);
                Assert.Equal(3.0, h.Value(LAG_TIME));
            }
        }

        [Fact]
        public void APlotDrawsACurvesPointsWithinItsAxes()
        {
            using (var plot = new DTGXYPlot { Size = new Size(300, 200), VisibleChartTitle = false, VisibleLegend = false, Histogram = true })
            using (var bitmap = new Bitmap(300, 200))
            {
                int x = plot.AddXAxis("x", 0, 10, 5, Color.Blue, false, Color.Blue);
                int y = plot.AddYAxis("y", 0, 10, 5, Color.Blue, false, Color.Blue);
                int curve = plot.AddCurve("curve", x, y, Color.Red);
                // A 200 by 100 pixel area over axes from 0 to 10 makes one x unit 20 pixels and
                // one y unit 10 pixels.
                plot.SetPlotSize(200, 100);
                plot.DrawCurve(curve, 2, 5);
                plot.DrawCurve(curve, 8, 20);
                plot.DrawToBitmap(bitmap, new Rectangle(0, 0, 300, 200));

                // Each bar: its middle column and its red height; the second is clipped to the area.
                var bars = Enumerable.Range(0, 300)
                    .Select(c => new { c, h = Enumerable.Range(0, 200).Count(r => bitmap.GetPixel(c, r).ToArgb() == Color.Red.ToArgb()) })
                    .Where(b => b.h > 0).ToList();
                // Red columns within 20 pixels of the first red one form the first bar; the rest
                // form the second.
                var first = bars.Where(b => b.c < bars[0].c + 20).ToList();
                var second = bars.Except(first).ToList();
                // The bars stand at x 2 and 8, 6 units or 120 pixels apart; y 5 gives 50 pixels,
                // and y 20 lies above the maximum of 10, so the second bar is clipped to 100.
                Assert.Equal(120, second[second.Count / 2].c - first[first.Count / 2].c);
                Assert.Equal(50, first.Max(b => b.h));
                Assert.Equal(100, second.Max(b => b.h));
            }
        }
    }
}
