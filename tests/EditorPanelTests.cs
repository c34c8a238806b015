using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using App;
using Xunit;

namespace Program.Tests
{
    // What EditorTests leaves: the test program built in the editor saved and reopened from the program's
    // screens, and the panels PageBrowserForm (ChartSeries), ChartHostControl (Timeline), MainForm7 (PagingControl),
    // PagerForm and the result page MainForm12, each shown in the editor.
    public class EditorPanelTests
    {
        private const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        private static ChartHost Document
        {
            get { return (ChartHost)AppSettings2.Chart; }
        }

        private static IGalleryEvents Gallery
        {
            get { return (IGalleryEvents)AppSettings2.Gallery; }
        }

        private static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, Any).GetValue(owner);
        }

        private static void Call(object owner, string name, params object[] args)
        {
            owner.GetType().GetMethod(name, Any).Invoke(owner, args);
            Application.DoEvents();
        }

        // The user's hand: message boxes answered Yes (or closed), the save dialog given the name.
        private static Timer Hand(Func<string> exportName)
        {
            Timer hand = new Timer { Interval = 100 };
            hand.Tick += (sender, e) =>
            {
                foreach (ActionEventArgs box in Application.OpenForms.OfType<ActionEventArgs>().Where(f => f.Visible).ToList())
                {
                    if (box.Status == ActionEventArgs.ActionStatus.YesNo) box.DialogResult = DialogResult.Yes; else box.Close();
                }
                foreach (ExportRequest request in Application.OpenForms.OfType<ExportRequest>().Where(f => f.Visible).ToList())
                {
                    request.ReportName = exportName();
                    typeof(ExportRequest).GetMethod("Accept", Any).Invoke(request, null);
                }
            };
            hand.Start();
            return hand;
        }

        // An empty test program; the screens of earlier tests let go of the gallery's events.
        private static void Reset()
        {
            foreach (FieldInfo handlers in typeof(IGalleryEvents).GetFields(BindingFlags.Instance | BindingFlags.NonPublic).Where(f => typeof(Delegate).IsAssignableFrom(f.FieldType)))
            {
                handlers.SetValue(Gallery, null);
            }
            Document.Items.Clear();
            Gallery.Rebuild();
        }

        private static Control Shown(MainForm10 editor)
        {
            return Field<Panel>(editor, "headerPanel").Controls.Cast<Control>().Single(p => p.Visible);
        }

        // Runs the editor in a window on an empty test program, as the main window shows it.
        private static void WithEditor(Action<MainForm10> job)
        {
            Reset();
            using (Timer hand = Hand(() => string.Empty))
            using (Form window = new Form { Size = new System.Drawing.Size(1100, 800) })
            using (MainForm10 editor = new MainForm10 { TopLevel = false, Dock = DockStyle.Fill })
            {
                window.Controls.Add(editor);
                window.Show();
                editor.Show();
                Application.DoEvents();
                job(editor);
                window.Close();
            }
            Reset();
        }

        // From the start: the program built in the editor is saved by the reports screen's export (its save dialog),
        // imported into the reports' folder, and reopened by choosing it in the reports' file list: the editor then
        // edits the reopened program, with the saved steps and values, and lists them when the user is back home.
        [Fact]
        public void TheProgramBuiltInTheEditorIsSavedAndReopenedThroughTheReportsScreen()
        {
            Reset();
            string name = "s10_" + Guid.NewGuid().ToString("N");
            MainForm10 editor = new MainForm10();
            MainForm20 reports = new MainForm20();
            MainForm13 window = new MainForm13();
            Dictionary<string, BaseForm> registry = new[] { (BaseForm)editor, reports }.ToDictionary(s => s.FormName);
            Assert.Equal(AppFlags.HomeScreen, editor.FormName);
            typeof(MainForm13).GetField("screens", Any).SetValue(window, registry);
            string saved = Path.Combine(AppSettings.DataFolder, "Reports", name + ".tpg");
            try
            {
                using (Timer hand = Hand(() => name))
                {
                    window.Show();
                    AppFlags.GoHome();
                    Application.DoEvents();
                    EditorTests.Insert(editor, Strings.GetString(51904));
                    EditorTests.Insert(editor, Strings.GetString(72558));
                    PageCache3 media = (PageCache3)Document.GetItem(1);
                    media.Title = "Media step";
                    media.Settings.Bounds = new Range<AxisKind>(new AxisKind(2, AxisKind.BoundKind.Bar), new AxisKind(5, AxisKind.BoundKind.Bar));
                    ChartHost built = Document;

                    Assert.True(AppFlags.ShowForm("Reports"));
                    Assert.Same(built, AppSettings2.CurrentReport);
                    Dictionary<int, ToolStripButton> buttons = (Dictionary<int, ToolStripButton>)typeof(ChartLayout).GetField("buttons", Any).GetValue(null);
                    buttons[1].PerformClick();
                    Application.DoEvents();
                    Assert.True(File.Exists(saved));

                    media.Title = "changed after the save";
                    Assert.True(AppFlags.ShowForm("Reports"));
                    Assert.Equal(1, FileImporter.Instance.Import(Field<MainForm20.AuditSource>(reports, "auditSource"), new[] { saved }, false));
                    AppFlags.GoHome();
                    Assert.True(AppFlags.ShowForm("Reports"));
                    PageStripControl files = Field<PageStripControl>(reports, "fileList");
                    files.SelectedIndex = files.Items.IndexOf(name);
                    Application.DoEvents();

                    Assert.NotSame(built, Document);
                    Assert.Same(AppSettings2.CurrentPage, Document);
                    Assert.Same(Document, Gallery.Pages);
                    AppFlags.GoHome();
                    Application.DoEvents();
                    Assert.Equal(2, Document.LastIndex);
                    PageCache3 reopened = Assert.IsType<PageCache3>(Document.GetItem(1));
                    Assert.IsType<GridBinding>(Document.GetItem(2));
                    Assert.Equal("Media step", reopened.Title);
                    Assert.Equal(5, reopened.Settings.Bounds.Max.GetValue(AxisKind.BoundKind.Bar));
                    PageStripControl pager = Field<PageStripControl>(editor, "pager");
                    Assert.Equal(new[] { "Media step", ((ContentPage)Document.GetItem(2)).DefaultTitle }, pager.Items.Cast<string>());
                    Assert.Same(reopened, ((BaseForm2)Shown(editor)).Model);

                    // an edit in the editor now changes the reopened program
                    EditorTests.Insert(editor, Strings.GetString(72469));
                    Assert.Equal(3, ((ChartHost)AppSettings2.CurrentReport).LastIndex);
                }
            }
            finally
            {
                File.Delete(saved);
                File.Delete(Path.Combine(AppSettings.DataFolder, name + ".tpg"));
                window.Close();
                window.Dispose();
            }
        }

        // PageBrowserForm (ChartSeries): the selected series' points are listed in its rows, and its chart shows the
        // range from the lowest to the highest point.
        [Fact]
        public void PageBrowserPanelListsThePointsOfTheSelectedSeries()
        {
            WithEditor(editor =>
            {
                EditorTests.Insert(editor, Strings.GetString(51904));
                EditorTests.Insert(editor, Strings.GetString(63917));
                ChartSeries step = (ChartSeries)Document.GetItem(1);
                step.PointCount = 3;
                step.TrySetPoint(0, new DataBinding(1.5, DataBinding.BindingMode.Millimeter));
                step.TrySetPoint(1, new DataBinding(4, DataBinding.BindingMode.Millimeter));
                step.TrySetPoint(2, new DataBinding(2.5, DataBinding.BindingMode.Millimeter));
                EditorTests.Select(editor, 2);
                EditorTests.Select(editor, 1);
                PageBrowserForm panel = (PageBrowserForm)Shown(editor);
                Assert.Same(step, panel.Model);
                ListView rows = Field<ListView>(panel, "listView");
                Assert.Equal(3, rows.Items.Count);
                for (int i = 0; i < 3; i++)
                {
                    Assert.Contains(step.GetPoint(i).ToString(), rows.Items[i].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text));
                }
                panel.Refresh();
                SeriesItem chart = Field<SeriesItem>(panel, "chart");
                Assert.Equal(1.5, chart.ValueRange.Min);
                Assert.Equal(4, chart.ValueRange.Max);
            });
        }

        // ChartHostControl (Timeline): the points of the selected step's tracks reach the series of its chart.
        [Fact]
        public void ChartHostPanelDrawsTheTracksOfTheSelectedTimeline()
        {
            WithEditor(editor =>
            {
                EditorTests.Insert(editor, Strings.GetString(51904));
                EditorTests.Insert(editor, Strings.GetString(72530));
                // the channels chosen on the editor's channel strip: the first one
                bool[] channels = ContentPage.ChannelEnabled;
                bool[] chosen = new bool[channels.Length];
                chosen[0] = true;
                ContentPage.SetSelection(chosen);
                try
                {
                    Timeline step = (Timeline)Document.GetItem(1);
                    step.TrackSet[0].Clear();
                    step.TrackSet[0].Add(new Timeline.Cell { anchor = new Quantity(2, Quantity.ConditionKind.Second), span = new ColorScheme(30, 0, ColorScheme.RangeKind.Normal) });
                    step.TrackSet[0].Add(new Timeline.Cell { anchor = new Quantity(5, Quantity.ConditionKind.Second), span = new ColorScheme(70, 0, ColorScheme.RangeKind.Normal) });
                    EditorTests.Select(editor, 2);
                    EditorTests.Select(editor, 1);
                    ChartHostControl panel = (ChartHostControl)Shown(editor);
                    Assert.Same(step, panel.Model);
                    object line = ((System.Collections.IList)Field<object>(Field<ChartControl>(panel, "chart"), "lines"))[0];
                    Assert.Equal(new double[] { 2, 5 }, (double[])line.GetType().GetField("X").GetValue(line));
                    Assert.Equal(new double[] { 30, 70 }, (double[])line.GetType().GetField("Y").GetValue(line));
                }
                finally
                {
                    ContentPage.SetSelection(channels);
                }
            });
        }

        // MainForm7 (PagingControl): the bounds of the step's current item reach its chart, and the channel checks judge
        // the item's cells: the upper one Pass, the lower one Fail.
        [Fact]
        public void PagingPanelShowsTheItemBoundsAndWritesTheJudgedChannels()
        {
            WithEditor(editor =>
            {
                EditorTests.Insert(editor, Strings.GetString(51904));
                EditorTests.Insert(editor, Strings.GetString(70726));
                PagingControl step = (PagingControl)Document.GetItem(1);
                PagingControl.PageItem item = step.PageItems[step.CurrentIndex - 1];
                item.First = new Setting<AxisKind>("First", new AxisKind(3, AxisKind.BoundKind.Bar));
                item.Second = new Setting<AxisKind>("Second", new AxisKind(8, AxisKind.BoundKind.Bar));
                EditorTests.Select(editor, 2);
                EditorTests.Select(editor, 1);
                MainForm7 panel = (MainForm7)Shown(editor);
                Assert.Same(step, panel.Model);
                SeriesItem chart = Field<SeriesItem>(panel, "mainChart");
                Assert.Equal(3, chart.ValueRange.Min);
                Assert.Equal(8, chart.ValueRange.Max);

                ExpandablePanel[] upper = Field<ExpandablePanel[]>(panel, "upperChecks");
                ExpandablePanel[] lower = Field<ExpandablePanel[]>(panel, "lowerChecks");
                Call(panel, "OnUpperCheckClick", upper[0], EventArgs.Empty);
                Call(panel, "OnLowerCheckClick", lower[1], EventArgs.Empty);
                Assert.Equal(Alignment.Pass, item.Cells[0].Alignment);
                Assert.Equal(Alignment.Fail, item.Cells[1].Alignment);
            });
        }

        // Shows a page of the editor's panel area by its name, bound to the model, as the editor's page switcher does.
        private static Control ShowPage(MainForm10 editor, string name, object model)
        {
            object pages = Field<object>(editor, "inner");
            pages.GetType().GetMethod("ShowPage", new[] { typeof(string), typeof(object) }).Invoke(pages, new[] { name, model });
            Application.DoEvents();
            return Shown(editor);
        }

        // PagerForm (its model the two counts and the answer to give, GraniteBeacon): the counts and their difference
        // reach its boxes; accept answers yes, reject answers no.
        [Fact]
        public void PagerPanelShowsTheCountsAndGivesTheAnswer()
        {
            WithEditor(editor =>
            {
                List<bool> answers = new List<bool>();
                PagerForm panel = (PagerForm)ShowPage(editor, "PagerForm", new GraniteBeacon { Major = 7, Minor = 3, Source = answers.Add });
                Assert.Equal("7", Field<Control>(panel, "apbMajor").Text);
                Assert.Equal("3", Field<Control>(panel, "apbMinor").Text);
                Assert.Equal("4", Field<Control>(panel, "apbDifference").Text);
                Call(panel, "pbAccept_Click", panel, EventArgs.Empty);
                Call(panel, "pbReject_Click", panel, EventArgs.Empty);
                Assert.Equal(new[] { true, false }, answers);
            });
        }

        // MainForm12, the result page of the editor's panel area: the row texts of the program's print step reach the
        // document's result settings when it shows, and the remark typed in it becomes the document's remark.
        [Fact]
        public void ResultPageTakesThePrintRowsAndTheRemarkIntoTheDocument()
        {
            WithEditor(editor =>
            {
                EditorTests.Insert(editor, Strings.GetString(72642));
                PrintJob step = (PrintJob)Document.GetItem(1);
                step.LeftText(0).Value = "Serial";
                step.GetRightText(0).Value = "A-17";
                MainForm12 page = (MainForm12)ShowPage(editor, "MainForm12", null);
                SettingsStore store = ((PageView)Document).Settings;
                Assert.Equal("Serial", store.GetTitle(0));
                Assert.Equal("A-17", store.GetUrl(0));
                Field<TextBox>(page, "textBox_Remark").Text = "checked by night shift";
                Assert.Equal("checked by night shift", store.FirstText);
            });
        }
    }
}
