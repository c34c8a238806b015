using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using App;
using Xunit;

namespace Program.Tests
{
    // The home screen, the test-program editor MainForm10: its insert menu (EntryRegistry), the selection of a step
    // and the panel registered for its type, the moves, the delete after its confirmation, and the document's save.
    public class EditorTests
    {
        internal static ChartHost Document
        {
            get { return (ChartHost)AppSettings2.Chart; }
        }

        internal static IGalleryEvents Gallery
        {
            get { return (IGalleryEvents)AppSettings2.Gallery; }
        }

        // Runs the editor in a window on an empty test program, as the main window shows it.
        internal static void WithEditor(Action<MainForm10> job)
        {
            // the gallery is the program's one: the screens of the windows that earlier tests closed let go of its events
            foreach (FieldInfo handlers in typeof(IGalleryEvents).GetFields(BindingFlags.Instance | BindingFlags.NonPublic).Where(f => typeof(Delegate).IsAssignableFrom(f.FieldType)))
            {
                handlers.SetValue(Gallery, null);
            }
            Document.Items.Clear();
            Gallery.Rebuild();
            // the user's hand: answers the dialog that a test expects, and closes the others (the messages of the machine's
            // settings file)
            Timer hand = new Timer { Interval = 100 };
            hand.Tick += (sender, e) =>
            {
                ActionEventArgs dialog = Application.OpenForms.OfType<ActionEventArgs>().LastOrDefault(f => f.Visible);
                if (dialog != null && answer.HasValue)
                {
                    answered?.Invoke(dialog);
                    dialog.DialogResult = answer.Value;
                    answer = null;
                }
                else if (dialog != null)
                {
                    dialog.Close();
                }
            };
            hand.Start();
            using (hand)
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
            Document.Items.Clear();
            Gallery.Rebuild();
        }

        // Calls one of the editor's commands (the handlers of its menus) as the menu does.
        private static void Command(MainForm10 editor, string name)
        {
            typeof(MainForm10).GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(editor, new object[] { editor, EventArgs.Empty });
            Application.DoEvents();
        }

        // A click in the step list, as the user's: the editor opens its menu (MenuPanel) there.
        internal static MenuPanel OpenMenu(MainForm10 editor)
        {
            PageStripControl pager = Field<PageStripControl>(editor, "pager");
            typeof(PageStripControl).GetMethod("OnMouseClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(pager, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 10, pager.Height - 4, 0) });
            Application.DoEvents();
            return Field<MenuPanel>(editor, "contextMenu");
        }

        // Closes the editor's menu, as a click elsewhere does.
        internal static void CloseMenu(MenuPanel menu)
        {
            Field<ContextMenuStrip>(menu, "contextMenu").Close();
            Application.DoEvents();
        }

        // Opens the menu and clicks the entry for that step key in the submenus of its step groups (Functi).
        internal static void Insert(MainForm10 editor, string key)
        {
            MenuPanel menu = OpenMenu(editor);
            ToolStripItem entry = Field<ToolStripMenuItem>(menu, "functionsMenuItem").DropDownItems.OfType<ToolStripMenuItem>()
                .SelectMany(group => group.DropDownItems.Cast<ToolStripItem>()).First(e => e.Text == Localizer.Translate(Strings.GetString(43568) + key));
            Assert.True(entry.Available && entry.Enabled);
            entry.PerformClick();
            CloseMenu(menu);
        }

        internal static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
        }

        internal static BaseForm2 ShownPanel(MainForm10 editor)
        {
            return Field<Panel>(editor, "headerPanel").Controls.OfType<BaseForm2>().Single(p => p.Visible);
        }

        private static DialogResult? answer;
        private static Action<ActionEventArgs> answered;

        // The next message dialog is answered with that button, as the user does.
        internal static void Answer(DialogResult result, Action<ActionEventArgs> seen = null)
        {
            answer = result;
            answered = seen;
        }

        // Inserting through the menu puts a step of the entry's type before the selected one, selects it and shows the
        // panel registered for its type, with the step as the panel's model; the step list names each step.
        [Fact]
        public void InsertAddsTheStepOfTheMenuEntryAndShowsItsPanel()
        {
            WithEditor(editor =>
            {
                Insert(editor, Strings.GetString(51904));
                Insert(editor, Strings.GetString(72558));
                Assert.Equal(2, Document.LastIndex);
                Assert.IsType<PageCache3>(Document.GetItem(1));
                Assert.IsType<GridBinding>(Document.GetItem(2));
                Assert.Equal(1, Gallery.CurrentIndex);
                BaseForm2 panel = ShownPanel(editor);
                Assert.Equal(Strings.GetString(33353), panel.Name);
                Assert.Same(Document.GetItem(1), panel.Model);
                PageStripControl pager = Field<PageStripControl>(editor, "pager");
                Assert.Equal(2, pager.Items.Count);
                Assert.Equal(0, pager.SelectedIndex);
                Assert.Equal(((ContentPage)Document.GetItem(2)).DefaultTitle, pager.Items[1]);
            });
        }

        // A click on a row of the step list selects that step and shows its panel.
        [Fact]
        public void ClickingARowSelectsTheStepAndShowsItsPanel()
        {
            WithEditor(editor =>
            {
                Insert(editor, Strings.GetString(51904));
                Insert(editor, Strings.GetString(72558));
                PageStripControl pager = Field<PageStripControl>(editor, "pager");
                pager.SelectedIndex = 1;
                typeof(MainForm10).GetMethod("CheckPageAndRefresh", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(editor, new object[] { pager, EventArgs.Empty });
                Application.DoEvents();
                Assert.Equal(2, Gallery.CurrentIndex);
                Assert.Equal(Strings.GetString(40449), ShownPanel(editor).Name);
                Assert.Same(Document.GetItem(2), ShownPanel(editor).Model);
            });
        }

        // Moving the selected step down and up again changes its place and keeps it selected.
        [Fact]
        public void MoveDownAndUpMoveTheSelectedStep()
        {
            WithEditor(editor =>
            {
                Insert(editor, Strings.GetString(51904));
                Insert(editor, Strings.GetString(72558));
                ChildControl step = Document.GetItem(1);
                Command(editor, "MoveItemDown");
                Assert.Same(step, Document.GetItem(2));
                Assert.Equal(2, Gallery.CurrentIndex);
                Assert.Same(step, ShownPanel(editor).Model);
                Command(editor, "MoveItemUp");
                Assert.Same(step, Document.GetItem(1));
                Assert.Equal(1, Gallery.CurrentIndex);
            });
        }

        // Delete asks first (naming the step); No keeps it, Yes removes it and selects the step before.
        [Fact]
        public void DeleteRemovesTheSelectedStepOnlyAfterYes()
        {
            WithEditor(editor =>
            {
                Insert(editor, Strings.GetString(51904));
                Insert(editor, Strings.GetString(72558));
                ((ContentPage)Document.GetItem(1)).Title = "Media step";
                string question = null;
                Answer(DialogResult.No, d => question = d.Body);
                Command(editor, "SaveItemDialog");
                Assert.Contains("Media step", question);
                Assert.Equal(2, Document.LastIndex);
                Answer(DialogResult.Yes);
                Command(editor, "SaveItemDialog");
                Assert.Equal(1, Document.LastIndex);
                Assert.IsType<GridBinding>(Document.GetItem(1));
                Assert.Equal(1, Gallery.CurrentIndex);
                Assert.Same(Document.GetItem(1), ShownPanel(editor).Model);
            });
        }

        // The test program that the editor built saves to its file and reads back with its steps in their order.
        [Fact]
        public void TheEditedProgramSavesAndReopens()
        {
            string file = System.IO.Path.GetTempFileName();
            WithEditor(editor =>
            {
                Insert(editor, Strings.GetString(51904));
                Insert(editor, Strings.GetString(72558));
                ((ContentPage)Document.GetItem(2)).Title = "Board step";
                string name = Document.Name;
                Document.Name = file;
                try { Assert.True(Document.Save()); } finally { Document.Name = name; }
            });
            PageView reopened = new PageView(file, 0);
            Assert.True(reopened.Load());
            Assert.Equal(2, reopened.LastIndex);
            Assert.IsType<PageCache3>(reopened.GetItem(1));
            Assert.IsType<GridBinding>(reopened.GetItem(2));
            Assert.Equal("Board step", ((ContentPage)reopened.GetItem(2)).Title);
            System.IO.File.Delete(file);
        }
    
        // The Board panel (GridBinding): the selected step's title reaches it, and a range chosen on its
        // first cell becomes the limits of the step's first slot.
        [Fact]
        public void BoardPanelShowsTheStepAndWritesTheChosenRangeToIt()
        {
            WithEditor(editor =>
            {
                Insert(editor, Strings.GetString(51904));
                GridBinding step = (GridBinding)Document.GetItem(1);
                step.Title = "Board A";
                Insert(editor, Strings.GetString(72558));
                Insert(editor, Strings.GetString(51904));
                PageStripControl pager = Field<PageStripControl>(editor, "pager");
                pager.SelectedIndex = 2;
                typeof(MainForm10).GetMethod("CheckPageAndRefresh", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(editor, new object[] { pager, EventArgs.Empty });
                Application.DoEvents();
                Assert.Same(step, Document.GetItem(3));
                BoardForm panel = (BoardForm)ShownPanel(editor);
                Assert.Same(step, panel.Model);
                Assert.Equal("Board A", panel.Text);
                SeriesItem cell = Field<SeriesItem[][]>(panel, "primaryCells")[0][0];

                cell.ValueRange = new Range<double>(2, 5);
                typeof(BoardForm).GetMethod("OnPrimaryCellClicked", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(panel, new object[] { cell, EventArgs.Empty });
                Range<Coordinate> limits = step.LeftSlot(0).Limits;
                Assert.Equal(2, limits.Min.Value);
                Assert.Equal(5, limits.Max.Value);
            });
        }
    
        // The PhotoViewerForm panel (CalcEngine) shows the selected step's row results in its value boxes; the editor
        // keeps the calculation step at the end of the program.
        [Fact]
        public void PhotoViewerPanelShowsTheRowsOfTheSelectedCalculationStep()
        {
            WithEditor(editor =>
            {
                Insert(editor, Strings.GetString(72665));
                CalcEngine step = (CalcEngine)Document.GetItem(1);
                Insert(editor, Strings.GetString(51904));
                Assert.Same(step, Document.GetItem(2));
                step.GetRowName(0).Value = "12.5 mm";
                step.GetRowName(3).Value = "OK";
                PageStripControl pager = Field<PageStripControl>(editor, "pager");
                pager.SelectedIndex = 1;
                typeof(MainForm10).GetMethod("CheckPageAndRefresh", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(editor, new object[] { pager, EventArgs.Empty });
                Application.DoEvents();
                PhotoViewerForm panel = (PhotoViewerForm)ShownPanel(editor);
                Assert.Same(step, panel.Model);
                TextBox[] boxes = Field<TextBox[]>(panel, "valueTextBoxes");
                Assert.Equal("12.5 mm", boxes[0].Text);
                Assert.Equal("OK", boxes[3].Text);
            });
        }
    
        // Selects the step at that place (steps count from 1) as a click on its row of the step list does.
        internal static void Select(MainForm10 editor, int index)
        {
            PageStripControl pager = Field<PageStripControl>(editor, "pager");
            pager.SelectedIndex = index - 1;
            typeof(MainForm10).GetMethod("CheckPageAndRefresh", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(editor, new object[] { pager, EventArgs.Empty });
            Application.DoEvents();
        }

        private static void Call(object owner, string name, params object[] args)
        {
            owner.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(owner, args);
        }

        // The MediaPlayerForm panel (PageCache3): the step's pressure bounds reach its series, a range chosen there
        // becomes the step's bounds, and the edit is still shown when the user comes back to the step.
        [Fact]
        public void MediaPlayerPanelShowsTheBoundsAndKeepsAnEditWhenComingBack()
        {
            WithEditor(editor =>
            {
                Insert(editor, Strings.GetString(51904));
                Insert(editor, Strings.GetString(72558));
                PageCache3 step = (PageCache3)Document.GetItem(1);
                step.Settings.Bounds = new Range<AxisKind>(new AxisKind(2, AxisKind.BoundKind.Bar), new AxisKind(5, AxisKind.BoundKind.Bar));
                Select(editor, 2);
                Select(editor, 1);
                MediaPlayerForm panel = (MediaPlayerForm)ShownPanel(editor);
                SeriesItem series = Field<SeriesItem>(panel, "seriesItem");
                Assert.Equal(2, series.ValueRange.Min);
                Assert.Equal(5, series.ValueRange.Max);

                series.ValueRange = new Range<double>(1, 4);
                Call(panel, "OnSeriesBoundsChanged", series, EventArgs.Empty);
                Assert.Equal(1, step.Settings.Bounds.Min.GetValue(AxisKind.BoundKind.Bar));
                Assert.Equal(4, step.Settings.Bounds.Max.GetValue(AxisKind.BoundKind.Bar));
                Select(editor, 2);
                Select(editor, 1);
                Assert.Same(panel, ShownPanel(editor));
                Assert.Equal(1, series.ValueRange.Min);
                Assert.Equal(4, series.ValueRange.Max);
            });
        }

        // The CallbackHost panel (PageCache4): the step's axis range reaches its series, and a range chosen there
        // becomes the step's axis range.
        [Fact]
        public void CallbackHostPanelShowsTheAxisRangeAndWritesTheChosenOne()
        {
            WithEditor(editor =>
            {
                Insert(editor, Strings.GetString(51904));
                Insert(editor, Strings.GetString(72469));
                PageCache4 step = (PageCache4)Document.GetItem(1);
                step.AxisRange = new Range<AxisKind>(new AxisKind(3, AxisKind.BoundKind.Bar), new AxisKind(7, AxisKind.BoundKind.Bar));
                Select(editor, 2);
                Select(editor, 1);
                CallbackHost panel = (CallbackHost)ShownPanel(editor);
                Assert.Same(step, panel.Model);
                SeriesItem series = Field<SeriesItem>(panel, "currentItem");
                Assert.Equal(3, series.ValueRange.Min);
                Assert.Equal(7, series.ValueRange.Max);

                series.ValueRange = new Range<double>(1, 6);
                Call(panel, "HandleSeriesRangeChanged", series, EventArgs.Empty);
                Assert.Equal(1, step.AxisRange.Min.GetValue(AxisKind.BoundKind.Bar));
                Assert.Equal(6, step.AxisRange.Max.GetValue(AxisKind.BoundKind.Bar));
            });
        }

        // The ChartForm panel (DeviceChannel): the step's first parameter range reaches its axis items, and a range
        // chosen on one of them becomes the step's range.
        [Fact]
        public void ChartFormPanelShowsTheParameterRangeAndWritesTheChosenOne()
        {
            WithEditor(editor =>
            {
                Insert(editor, Strings.GetString(51904));
                Insert(editor, Strings.GetString(72500));
                DeviceChannel step = (DeviceChannel)Document.GetItem(1);
                step.ParamSetDec01Range = new Range<AxisKind>(new AxisKind(2, AxisKind.BoundKind.Bar), new AxisKind(8, AxisKind.BoundKind.Bar));
                Select(editor, 2);
                Select(editor, 1);
                ChartForm panel = (ChartForm)ShownPanel(editor);
                Assert.Same(step, panel.Model);
                SeriesItem item = Field<SeriesItem[]>(panel, "axisItems")[0];
                Assert.Equal(2, item.ValueRange.Min);
                Assert.Equal(8, item.ValueRange.Max);

                item.ValueRange = new Range<double>(4, 9);
                Call(panel, "AxisItem_RangeChanged", item, EventArgs.Empty);
                Assert.Equal(4, step.ParamSetDec01Range.Min.GetValue(AxisKind.BoundKind.Bar));
                Assert.Equal(9, step.ParamSetDec01Range.Max.GetValue(AxisKind.BoundKind.Bar));
            });
        }

        // The ImageSequenceControl panel (OptionsPanel): the step's capacitance range reaches its elements, and a range
        // chosen on one of them becomes the step's range.
        [Fact]
        public void ImageSequencePanelShowsTheCapacitanceRangeAndWritesTheChosenOne()
        {
            WithEditor(editor =>
            {
                Insert(editor, Strings.GetString(51904));
                Insert(editor, Strings.GetString(51913));
                OptionsPanel step = (OptionsPanel)Document.GetItem(1);
                step.CapacitanceRange = new Range<Capacitance>(new Capacitance(10, Capacitance.Unit.Farad), new Capacitance(20, Capacitance.Unit.Farad));
                Select(editor, 2);
                Select(editor, 1);
                ImageSequenceControl panel = (ImageSequenceControl)ShownPanel(editor);
                Assert.Same(step, panel.Model);
                SeriesItem element = Field<SeriesItem[]>(panel, "_elements")[0];
                Assert.Equal(10, element.ValueRange.Min);
                Assert.Equal(20, element.ValueRange.Max);

                element.ValueRange = new Range<double>(12, 18);
                Call(panel, "OnElementRangeChanged", element, EventArgs.Empty);
                Assert.Equal(12, step.CapacitanceRange.Low.ValueIn(Capacitance.Unit.Farad));
                Assert.Equal(18, step.CapacitanceRange.High.ValueIn(Capacitance.Unit.Farad));
            });
        }

        // The PageCacheForm panel (SessionState3): the step's pressure bounds reach its axis item, and bounds chosen
        // there become the step's.
        [Fact]
        public void PageCachePanelShowsTheAxisBoundsAndWritesTheChosenOnes()
        {
            WithEditor(editor =>
            {
                Insert(editor, Strings.GetString(51904));
                Insert(editor, Strings.GetString(72569));
                SessionState3 step = (SessionState3)Document.GetItem(1);
                step.AxisSetting.Bounds = new Range<AxisKind>(new AxisKind(2, AxisKind.BoundKind.Bar), new AxisKind(6, AxisKind.BoundKind.Bar));
                Select(editor, 2);
                Select(editor, 1);
                PageCacheForm panel = (PageCacheForm)ShownPanel(editor);
                Assert.Same(step, panel.Model);
                SeriesItem axis = Field<SeriesItem>(panel, "axisItem");
                Assert.Equal(2, axis.ValueRange.Min);
                Assert.Equal(6, axis.ValueRange.Max);

                axis.ValueRange = new Range<double>(3, 5);
                Call(panel, "AxisValueChanged", axis, EventArgs.Empty);
                Assert.Equal(3, step.AxisSetting.Bounds.Min.GetValue(AxisKind.BoundKind.Bar));
                Assert.Equal(5, step.AxisSetting.Bounds.Max.GetValue(AxisKind.BoundKind.Bar));
            });
        }

        // The CallbackRegistry panel (SessionModel): the step's tag range reaches its left bars, and a range chosen on
        // one of them becomes the step's tag range.
        [Fact]
        public void CallbackRegistryPanelShowsTheTagRangeAndWritesTheChosenOne()
        {
            WithEditor(editor =>
            {
                Insert(editor, Strings.GetString(51904));
                Insert(editor, Strings.GetString(72507));
                SessionModel step = (SessionModel)Document.GetItem(1);
                step.TagSet = new Range<AxisKind>(new AxisKind(1, AxisKind.BoundKind.Bar), new AxisKind(9, AxisKind.BoundKind.Bar));
                Select(editor, 2);
                Select(editor, 1);
                CallbackRegistry panel = (CallbackRegistry)ShownPanel(editor);
                Assert.Same(step, panel.Model);
                SeriesItem bar = Field<SeriesItem[]>(panel, "leftBars")[0];
                Assert.Equal(1, bar.ValueRange.Min);
                Assert.Equal(9, bar.ValueRange.Max);

                bar.ValueRange = new Range<double>(2, 7);
                Call(panel, "HandleXTrackBarChanged", bar, EventArgs.Empty);
                Assert.Equal(2, step.TagSet.Min.GetValue(AxisKind.BoundKind.Bar));
                Assert.Equal(7, step.TagSet.Max.GetValue(AxisKind.BoundKind.Bar));
            });
        }

        // The MainForm5 panel (Sequence): the judgement bounds of the step's current keyframe reach its judge items,
        // and bounds chosen on one of them become the keyframe's.
        [Fact]
        public void SequencePanelShowsTheJudgementBoundsAndWritesTheChosenOnes()
        {
            WithEditor(editor =>
            {
                Insert(editor, Strings.GetString(51904));
                Insert(editor, Strings.GetString(72549));
                Sequence step = (Sequence)Document.GetItem(1);
                step.Keyframes[0].inTangent.Bounds = new Range<AxisKind>(new AxisKind(2, AxisKind.BoundKind.Bar), new AxisKind(5, AxisKind.BoundKind.Bar));
                Select(editor, 2);
                Select(editor, 1);
                MainForm5 panel = (MainForm5)ShownPanel(editor);
                Assert.Same(step, panel.Model);
                SeriesItem judge = Field<SeriesItem[]>(panel, "judgeItems")[0];
                Assert.Equal(2, judge.ValueRange.Min);
                Assert.Equal(5, judge.ValueRange.Max);

                judge.ValueRange = new Range<double>(3, 4);
                Call(panel, "OnJudgeRangeChanged", judge, EventArgs.Empty);
                Assert.Equal(3, step.Keyframes[0].inTangent.Bounds.Min.GetValue(AxisKind.BoundKind.Bar));
                Assert.Equal(4, step.Keyframes[0].inTangent.Bounds.Max.GetValue(AxisKind.BoundKind.Bar));
            });
        }

        // The PhotoGalleryForm panel (PrintJob) shows the selected print step's left and right texts in its boxes.
        [Fact]
        public void PhotoGalleryPanelShowsTheTextsOfTheSelectedPrintStep()
        {
            WithEditor(editor =>
            {
                Insert(editor, Strings.GetString(72642));
                PrintJob step = (PrintJob)Document.GetItem(1);
                Insert(editor, Strings.GetString(51904));
                Assert.Same(step, Document.GetItem(2));
                step.LeftText(0).Value = "Serial";
                step.GetRightText(0).Value = "A-17";
                Select(editor, 1);
                Select(editor, 2);
                PhotoGalleryForm panel = (PhotoGalleryForm)ShownPanel(editor);
                Assert.Same(step, panel.Model);
                Assert.Equal("Serial", Field<TextBox[]>(panel, "titleBoxes")[0].Text);
                Assert.Equal("A-17", Field<TextBox[]>(panel, "valueBoxes")[0].Text);
            });
        }

        // The ImageGalleryPanel (SessionState4) shows the selected step's bounds on its range item.
        [Fact]
        public void ImageGalleryPanelShowsTheBoundsOfTheSelectedStep()
        {
            WithEditor(editor =>
            {
                Insert(editor, Strings.GetString(51904));
                Insert(editor, Strings.GetString(63873));
                SessionState4 step = (SessionState4)Document.GetItem(1);
                step.Bounds = new Range<BorderBinding>(new BorderBinding(0.2, BorderBinding.FieldType.Ratio), new BorderBinding(0.6, BorderBinding.FieldType.Ratio));
                Select(editor, 2);
                Select(editor, 1);
                ImageGalleryPanel panel = (ImageGalleryPanel)ShownPanel(editor);
                Assert.Same(step, panel.Model);
                SeriesItem range = Field<SeriesItem>(panel, "rangeItem");
                Assert.Equal(0.2, range.ValueRange.Min, 6);
                Assert.Equal(0.6, range.ValueRange.Max, 6);
            });
        }

        // The PhotoGalleryForm2 panel (GridControl2) shows the selected step's limits on the series of each of its rows.
        [Fact]
        public void PhotoGallery2PanelShowsTheLimitsOfTheSelectedStepOnEachRow()
        {
            WithEditor(editor =>
            {
                Insert(editor, Strings.GetString(51904));
                Insert(editor, Strings.GetString(63896));
                GridControl2 step = (GridControl2)Document.GetItem(1);
                step.Limits.Bounds = new Range<BorderBinding>(new BorderBinding(0.1, BorderBinding.FieldType.Ratio), new BorderBinding(0.9, BorderBinding.FieldType.Ratio));
                Select(editor, 2);
                Select(editor, 1);
                PhotoGalleryForm2 panel = (PhotoGalleryForm2)ShownPanel(editor);
                Assert.Same(step, panel.Model);
                foreach (SeriesItem row in Field<SeriesItem[]>(panel, "seriesItems"))
                {
                    Assert.Equal(0.1, row.ValueRange.Min, 6);
                    Assert.Equal(0.9, row.ValueRange.Max, 6);
                }
            });
        }
}
}
