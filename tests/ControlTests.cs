using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using App;
using Xunit;

namespace Program.Tests
{
    public class ControlTests
    {
        // The user's mouse and keys, as the form would pass them to the control.
        private static void Raise(Control control, string method, EventArgs e)
        {
            typeof(Control).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { e });
        }

        private static void Click(Control control, int x, int y)
        {
            Raise(control, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, x, y, 0));
        }

        private static int RedPixels(Control control)
        {
            using (Bitmap bitmap = new Bitmap(control.Width, control.Height))
            {
                control.DrawToBitmap(bitmap, new Rectangle(0, 0, control.Width, control.Height));
                int count = 0;
                for (int x = 0; x < bitmap.Width; x++)
                {
                    for (int y = 0; y < bitmap.Height; y++)
                    {
                        Color c = bitmap.GetPixel(x, y);
                        if (c.R > 200 && c.G < 80 && c.B < 80)
                        {
                            count++;
                        }
                    }
                }
                return count;
            }
        }

        private static GaugeControl Gauge()
        {
            // As the screens set it up (GalleryPanel: caption, unit, decimals, upper limit, editing).
            return new GaugeControl { Caption = "Pressure", Unit = "kPa", DecimalPlaces = 1, MaxValue = 100, Size = new Size(220, 28) };
        }

        // A value over the range is drawn in red; inside the range nothing is red.
        [Fact]
        public void GaugeShowsAValueOutsideItsRange()
        {
            GaugeControl gauge = Gauge();
            gauge.Value = 42.5;
            Assert.Equal("42.5", gauge.DisplayText);
            Assert.Equal(0, RedPixels(gauge));
            gauge.Value = 120;
            Assert.True(RedPixels(gauge) > 20);
        }

        // Editing: a click opens the input box, Enter takes the typed value and raises ValueChanged and InputCompleted.
        [Fact]
        public void GaugeTakesATypedValueAndRaisesItsEvents()
        {
            GaugeControl gauge = Gauge();
            gauge.Editable = true;
            int changed = 0, completed = 0;
            gauge.ValueChanged += (s, e) => changed++;
            gauge.InputCompleted += (s, e) => completed++;
            Click(gauge, 150, 10);
            TextBox editor = Assert.IsType<TextBox>(gauge.Controls[0]);
            Assert.True(editor.Visible);
            editor.Text = "12.5";
            Raise(editor, "OnKeyDown", new KeyEventArgs(Keys.Enter));
            Assert.Equal(12.5, gauge.Value);
            Assert.Equal(1, changed);
            Assert.Equal(1, completed);
            Assert.False(editor.Visible);
        }

        [Fact]
        public void GaugeEditRules()
        {
            // Not editable: a click opens nothing.
            GaugeControl locked = Gauge();
            Click(locked, 150, 10);
            Assert.Empty(locked.Controls);

            // Escape drops the typed text.
            GaugeControl gauge = Gauge();
            gauge.Editable = true;
            gauge.Value = 5;
            Click(gauge, 150, 10);
            gauge.Controls[0].Text = "7";
            Raise(gauge.Controls[0], "OnKeyDown", new KeyEventArgs(Keys.Escape));
            Assert.Equal(5, gauge.Value);

            // A negative value is refused where AllowNegative is off; the arrow buttons step by Increment.
            gauge.AllowNegative = false;
            gauge.ShowButtons = true;
            gauge.Increment = 2;
            Click(gauge, gauge.Width - 5, 3);
            Assert.Equal(7, gauge.Value);
            gauge.Value = 1;
            Click(gauge, gauge.Width - 5, gauge.Height - 3);
            Assert.Equal(1, gauge.Value);
        }

        // The toggle: a click flips Checked and raises Refreshed, as Cscape's toggles expect.
        [Fact]
        public void ImageBoxTogglesOnClick()
        {
            ImageBox toggle = new ImageBox();
            int refreshed = 0;
            toggle.Refreshed += new ImageBox.ClickHandler(e => refreshed++);
            Raise(toggle, "OnClick", EventArgs.Empty);
            Assert.True(toggle.Checked);
            Raise(toggle, "OnClick", EventArgs.Empty);
            Assert.False(toggle.Checked);
            Assert.Equal(2, refreshed);
            toggle.Enabled = false;
            Raise(toggle, "OnClick", EventArgs.Empty);
            Assert.False(toggle.Checked);
        }

        // The selector: the right arrow steps to the next item and raises SelectedIndexChanged; at the end it wraps only with Wrap.
        [Fact]
        public void ListSelectorStepsThroughItems()
        {
            ListSelector selector = new ListSelector { Caption = "Language", Items = new[] { "ja", "en", "de" }, Size = new Size(200, 28) };
            selector.SelectedIndex = 1;
            int changes = 0;
            selector.SelectedIndexChanged += (s, e) => changes++;
            Click(selector, 195, 10);
            Assert.Equal(2, selector.SelectedIndex);
            Click(selector, 195, 10);
            Assert.Equal(2, selector.SelectedIndex);
            selector.Wrap = true;
            Click(selector, 195, 10);
            Assert.Equal(0, selector.SelectedIndex);
            Click(selector, 105, 10);
            Assert.Equal(2, selector.SelectedIndex);
            Assert.Equal(3, changes);
            Assert.Throws<ArgumentOutOfRangeException>(() => selector.SelectedIndex = 3);
        }

        // The chart: series added by name, filled by index, markers set by name.
        [Fact]
        public void ChartTakesSeriesDataAndMarkers()
        {
            ChartControl chart = new ChartControl();
            chart.AddSeries("Stroke", MarkerStyle.None, true);
            chart.SetSeriesData(0, new[] { 0.0, 1.0, 2.0 }, new[] { 5.0, 7.0, 6.0 });
            chart.SetMarker("Stroke", MarkerStyle.Diamond, true);
            Assert.Equal(new[] { 5.0, 7.0, 6.0 }, chart[0].Y);
            Assert.Equal(MarkerStyle.Diamond, chart[0].Marker);
            chart.SetSeriesData(2, new[] { 1.0 }, new[] { 2.0 });
            Assert.Equal("Series2", chart[1].Name);
            chart.SetSeriesVisible(0, false, true);
            Assert.False(chart[0].Visible);
        }

        // The range that the screens give a gauge (ValueRange): a value below or above it is drawn in red.
        [Fact]
        public void GaugeValueRangeBoundsTheValue()
        {
            GaugeControl gauge = Gauge();
            gauge.ValueRange = new Range<double>(10, 20);
            gauge.Value = 15;
            Assert.Equal(0, RedPixels(gauge));
            gauge.Value = 5;
            Assert.True(RedPixels(gauge) > 20);
            Assert.Equal(20, gauge.ValueRange.Max);
        }

        // The page strip is a list box (the designers set FormattingEnabled, ItemHeight and SelectedItem on it):
        // choosing a row raises SelectedIndexChanged, a row number out of the list chooses none.
        [Fact]
        public void PageStripIsAListBoxOfRows()
        {
            PageStripControl strip = new PageStripControl();
            ListBox box = strip;
            box.FormattingEnabled = true;
            box.ItemHeight = 24;
            box.SelectedItem = null;
            int changed = 0;
            strip.SelectedIndexChanged += (s, e) => changed++;
            strip.AddRow("Step 1");
            strip.AddRow("Step 2");
            strip.SetRowText(1, "Step 2 (retry)");
            strip.SetRowState(1, Alignment.Fail);
            strip.SelectedRow = 1;
            Assert.Equal("Step 2 (retry)", box.SelectedItem);
            Assert.Equal(1, changed);
            strip.SelectedRow = 5;
            Assert.Equal(-1, strip.PageIndex);
        }

        // The animated button: AutoAnimate set after its frames starts stepping through them, cleared it stops.
        [Fact]
        public void AnimatedButtonStartsAndStopsWithAutoAnimate()
        {
            AnimatedButton button = new AnimatedButton { Frames = new Image[] { new Bitmap(4, 4), new Bitmap(4, 4) } };
            Timer timer = (Timer)typeof(AnimatedButton).GetField("timer", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(button);
            button.AutoAnimate = true;
            Assert.True(timer.Enabled);
            button.AutoAnimate = false;
            Assert.False(timer.Enabled);
        }

        // The step editor's page strip: one flag per page index up to the highest page, in whatever order the pages were set.
        [Fact]
        public void PageViewFlagsReachTheHighestPage()
        {
            PageView2 view = new PageView2();
            view.SetPage(7, "8");
            view.SetPage(0, "1");
            view.Select(7);
            bool[] flags = view.SelectedFlags;
            Assert.Equal(8, flags.Length);
            Assert.True(flags[7]);
            view.Select(0);
            Assert.Equal(8, view.SelectedFlags.Length);
        }

        // A disabled item of the list cannot be chosen: the choice stays where it was and no SelectionChanged is raised.
        [Fact]
        public void ItemListBoxRefusesDisabledItems()
        {
            ItemListBox list = new ItemListBox();
            int changed = 0;
            list.SelectionChanged += (s, e) => changed++;
            list.AddItem("2023");
            list.AddItem("2024");
            list.SetItemState(1, ItemListBox.ItemState.Disabled);
            list.SelectedPosition = 0;
            list.SelectedPosition = 1;
            Assert.Equal(0, list.SelectedPosition);
            Assert.Equal(1, changed);
        }
    }
}
