using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using App;
using Xunit;

namespace Program.Tests
{
    // The step editor from the start: the home screen inserts a step of a type (its insert menu's handler), opens the
    // step's settings (its menu entry "Steps"), and the editor panel shown edits that step.
    public class StepEditorTests
    {
        private static MainForm13 window;

        // The main window as the program starts it (the licence refused); the home screen is shown.
        private static MainForm10 Home()
        {
            if (window == null)
            {
                Timer answer = new Timer { Interval = 100 };
                answer.Tick += (sender, e) => { foreach (ActionEventArgs box in Application.OpenForms.OfType<ActionEventArgs>().ToList()) box.Close(); };
                answer.Start();
                window = new MainForm13();
                window.Show();
                Application.DoEvents();
            }
            AppFlags.GoHome();
            return (MainForm10)AppFlags.CurrentForm;
        }

        private static object Call(object target, string method, params object[] args)
        {
            return target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(target, args);
        }

        private static T Field<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(target);
        }

        // Inserts a step by the home screen's command and opens its settings: the editor panel shown, bound to the step.
        private static BaseForm2 OpenEditor(string command)
        {
            MainForm10 home = Home();
            Call(home, command, home, EventArgs.Empty);
            Call(home, "ShowNotice", home, EventArgs.Empty);
            MainForm22 editor = Assert.IsType<MainForm22>(AppFlags.CurrentForm);
            BaseForm2 panel = Field<Panel>(editor, "contentPanel").Controls.OfType<BaseForm2>().Single(p => p.Visible);
            Assert.Same(((IGalleryEvents)AppSettings2.Gallery).SelectedItem, panel.Model);
            AppSettings2.Modified = false;
            return panel;
        }

        private static void Click(Control toggle)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(toggle, new object[] { EventArgs.Empty });
        }

        // Types a value into a value box as a user does: a click on its value opens its entry (only where the box takes
        // a value), the text typed and Enter.
        internal static void TypeValue(GaugeControl box, string text)
        {
            MouseEventArgs click = new MouseEventArgs(MouseButtons.Left, 1, (box.Width / 2 + box.Width - box.Height) / 2, box.Height / 2, 0);
            typeof(Control).GetMethod("OnMouseClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(box, new object[] { click });
            TextBox entry = Assert.Single(box.Controls.OfType<TextBox>());
            entry.Text = text;
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(entry, new object[] { new KeyEventArgs(Keys.Enter) });
        }

        private static object Read(object step, string path)
        {
            foreach (string name in path.Split('.'))
            {
                PropertyInfo property = step.GetType().GetProperty(name);
                FieldInfo field = step.GetType().GetField(name);
                step = property != null ? property.GetValue(step) : field != null ? field.GetValue(step) : step.GetType().GetMethod(name, Type.EmptyTypes).Invoke(step, null);
            }
            return step;
        }

        // Opens the editor of a new step of the command's type, types a value into a box and clicks a toggle of the editor:
        // both reach the step, and the test program is marked modified.
        private static BaseForm2 Edit(string command, string gauge, string value, string toggle, string flag)
        {
            BaseForm2 panel = OpenEditor(command);
            object step = panel.Model;
            if (gauge != null)
            {
                object before = Read(step, value);
                GaugeControl input = Field<GaugeControl>(panel, gauge);
                TypeValue(input, (input.Value + 5).ToString());
                Assert.NotEqual(before, Read(step, value));
                Assert.True(AppSettings2.Modified);
                AppSettings2.Modified = false;
            }
            bool was = (bool)Read(step, flag);
            Click(Field<ImageBox>(panel, toggle));
            Assert.NotEqual(was, (bool)Read(step, flag));
            Assert.True(AppSettings2.Modified);
            return panel;
        }

        [Fact]
        public void PhotoCardFormEditsTheSlotStep()
        {
            Assert.IsType<PhotoCardForm>(Edit("OnCommand04", "Gge_1", "FirstBinding", "Btn_1", "Enable1"));
        }

        [Fact]
        public void MainForm9EditsTheDeviceStep()
        {
            Assert.IsType<MainForm9>(Edit("OnCommand03", "valueBox7", "ParamNowDec05", "optionButton1", "Option1Enabled"));
        }

        // Its box 4 typed alone reaches the step too (it had no handler: only another box's edit wrote it).
        [Fact]
        public void PreviewFormEditsTheAxisStep()
        {
            BaseForm2 panel = Assert.IsType<PreviewForm>(Edit("OnCommand11", "gauge1", "Setting1", "button1", "Option1"));
            TypeValue(Field<GaugeControl>(panel, "gauge4"), "7");
            Assert.Equal(7, ((PageCache3)panel.Model).Setting4.Value);
        }

        [Fact]
        public void MainForm16EditsTheScanStep()
        {
            Assert.IsType<MainForm16>(Edit("OnCommand09", "gauge1", "SecondaryValue", "button1", "Option1"));
        }

        // The scan step's "Binding A" box writes its first binding and, the step's settings opened again, shows it there
        // (it showed the second binding, so each opening swapped the two).
        [Fact]
        public void MainForm16ShowsTheBindingTypedIntoItsBox()
        {
            BaseForm2 panel = OpenEditor("OnCommand09");
            Sequence step = (Sequence)panel.Model;
            TypeValue(Field<GaugeControl>(panel, "gauge4"), "7");
            Assert.Equal(7, step.FirstChoice.Value);
            AppFlags.GoHome();
            Call(AppFlags.CurrentForm, "ShowNotice", AppFlags.CurrentForm, EventArgs.Empty);
            panel = Field<Panel>(AppFlags.CurrentForm, "contentPanel").Controls.OfType<BaseForm2>().Single(p => p.Visible);
            Assert.Same(step, panel.Model);
            Assert.Equal(7, Field<GaugeControl>(panel, "gauge4").Value);
            Assert.Equal(step.SecondChoice.Value, Field<GaugeControl>(panel, "gauge7").Value);
        }

        // The scan step's repeat count typed into its box puts a copy of the step with that many keyframes in the
        // step's place in the test program (the program's document and the editor's selection; it ended the program);
        // the form goes on editing the copy (a value typed next was written to the step removed).
        [Fact]
        public void MainForm16PutsTheScanStepWithItsRepeatCountInItsPlace()
        {
            BaseForm2 panel = OpenEditor("OnCommand09");
            ChartHost program = AppSettings2.ActiveHost;
            int count = program.Items.Count;
            TypeValue(Field<GaugeControl>(panel, "gauge3"), "3");
            Assert.Equal(count, program.Items.Count);
            Sequence copy = Assert.IsType<Sequence>(((IGalleryEvents)AppSettings2.Gallery).SelectedItem);
            Assert.NotSame(panel.Model, copy);
            Assert.Equal(3, copy.KeyframeCount);
            TypeValue(Field<GaugeControl>(panel, "gauge2"), "5");
            Assert.Equal(5, copy.PrimaryValue);
        }

        [Fact]
        public void GalleryPanelEditsTheApproachStep()
        {
            Assert.IsType<GalleryPanel>(Edit("OnCommand13", "amountBox", "Amount", "enabledButton", "IsEnabled"));
        }

        [Fact]
        public void ImageGalleryPanel2EditsTheCoefficientStep()
        {
            Assert.IsType<ImageGalleryPanel2>(Edit("OnCommand14", "stdLeftGauge", "StdLeftCoef1.Coef", "leftButton", "EnableExam1_Left"));
        }

        [Fact]
        public void MainForm14EditsTheSignalStep()
        {
            Assert.IsType<MainForm14>(Edit("OnCommand02", "quantityGauge1", "FirstQuantity", "mainToggle", "MainEnabled"));
        }

        [Fact]
        public void PageSetupFormEditsThePageStep()
        {
            Assert.IsType<PageSetupForm>(Edit("OnCommand10", "cycleBox", "LastItem", "itemControlButton", "ItemControlEnabled"));
        }

        [Fact]
        public void PhotoViewFormEditsTheCalibrationStep()
        {
            Assert.IsType<PhotoViewForm>(Edit("OnCommand05", "limitBox1", "GetLimit1", "overlayButton", "GetShowOverlay"));
        }

        [Fact]
        public void MainForm8EditsTheChartStep()
        {
            Assert.IsType<MainForm8>(Edit("OnCommand06", "valueGauge", "Value", "optionButton1", "Option1Enabled"));
        }

        [Fact]
        public void DashboardFormEditsTheWingHeightStep()
        {
            Assert.IsType<DashboardForm>(Edit("OnCommand07", "tGaugeSerial", "GaugeSerial", "gbmMeasFl", "ShowFlow"));
        }

        [Fact]
        public void PreviewControlEditsTheRampRateStep()
        {
            Assert.IsType<PreviewControl>(Edit("OnCommand15", "primaryGauge", "Primary.Value", "activeBox", "Active"));
        }

        [Fact]
        public void ImageViewerFormEditsTheTestBoardStep()
        {
            Assert.IsType<ImageViewerForm>(Edit("OnCommand08", "countGauge", "Count", "firstOptionButton", "FirstOptionEnabled"));
        }

        [Fact]
        public void MainForm15EditsTheGaugeStep()
        {
            Assert.IsType<MainForm15>(Edit("OnCommand16", "gauge1", "FrameA", "switch1", "Switch1"));
        }

        // The Timeline step's second page (the toolbar's fourth button): its frames, an edit reaches the step's frame and
        // keeps the frame's other values (its correction range -0.5 .. 0.5 ms); insert puts a new frame at the selected one and
        // deleting the last frame selects the one before; the first button goes back to the first page.
        [Fact]
        public void ThumbnailGalleryControlEditsTheFramesOfTheTestBoardStep()
        {
            BaseForm2 first = OpenEditor("OnCommand08");
            Timeline step = (Timeline)first.Model;
            ChartLayout.Strip.Items[ChartLayout.Strip.Items.Count - 1].PerformClick();
            MainForm22 editor = (MainForm22)AppFlags.CurrentForm;
            ThumbnailGalleryControl frames = Assert.IsType<ThumbnailGalleryControl>(Field<Panel>(editor, "contentPanel").Controls.OfType<BaseForm2>().Single(p => p.Visible));
            Assert.Same(step, frames.Model);
            Assert.NotEmpty(step.Frames);
            GaugeControl delay = Field<GaugeControl>(frames, "delayGauge");
            TypeValue(delay, (delay.Value + 5).ToString());
            Assert.Equal(delay.Value, step.Frames[0].QuantityOption.Value.Value);
            Assert.Equal(0.5, step.Frames[0].Adjust.Values.Max.GetValue(Quantity.ConditionKind.Millisecond), 6);
            Assert.True(AppSettings2.Modified);
            ComboBox list = Field<ComboBox>(frames, "frameComboBox");
            int count = step.Frames.Count;
            Timeline.Frame selected = step.Frames[0];
            Call(frames, "OnInsertClick", frames, EventArgs.Empty);
            Assert.Equal(count + 1, step.Frames.Count);
            Assert.Same(selected, step.Frames[1]);
            list.SelectedIndex = count;
            Call(frames, "OnDeleteClick", frames, EventArgs.Empty);
            Assert.Equal(count, step.Frames.Count);
            Assert.Equal(count - 1, list.SelectedIndex);
            ChartLayout.Strip.Items[0].PerformClick();
            Assert.True(first.Visible);
        }

        [Fact]
        public void DashboardForm2EditsTheConveyorStep()
        {
            Assert.IsType<DashboardForm2>(Edit("OnCommand12", "firstQuantityGauge", "FirstQuantity", "generalToggle", "GeneralEnabled"));
        }

        // The grid step's count and toggle (a gauge's edit sets all of the step's values, its colour range too); the
        // history toggle stays as the refused licence sets it.
        [Fact]
        public void CatalogFormEditsTheGridStep()
        {
            CatalogForm panel = Assert.IsType<CatalogForm>(Edit("OnCommand01", "valueGauge", "Count", "valueToggle", "ValueEnabled"));
            Assert.False(Field<ImageBox>(panel, "historyToggle").Enabled);
        }

        // The chart step's panel shows each box's value as its text (UnitLabel on the first commit), so a second step of
        // its type shows its own frame, not the one typed into the first.
        [Fact]
        public void MainForm8ShowsEachStepsOwnFrame()
        {
            BaseForm2 panel = OpenEditor("OnCommand06");
            TypeValue(Field<GaugeControl>(panel, "firstFrameGauge"), "56");
            Assert.Equal(56, ((PageCache4)panel.Model).FirstFrame.Value);
            panel = OpenEditor("OnCommand06");
            GaugeControl frame = Field<GaugeControl>(panel, "firstFrameGauge");
            Assert.Equal(((PageCache4)panel.Model).FirstFrame.Value, frame.Value);
            Assert.NotEqual(56, frame.Value);
        }

        // A value outside a box's limits is refused: the approach step's time above its 999 s, and a negative one where
        // the box takes none; the step keeps the value typed before.
        [Fact]
        public void AValueOutsideTheBoxsLimitsIsRefused()
        {
            BaseForm2 panel = OpenEditor("OnCommand13");
            GaugeControl amount = Field<GaugeControl>(panel, "amountBox");
            TypeValue(amount, "12");
            Assert.Equal(12, ((ChartSeries)panel.Model).Amount.Value);
            TypeValue(amount, "1000");
            TypeValue(amount, "-1");
            Assert.Equal(12, ((ChartSeries)panel.Model).Amount.Value);
            Assert.Equal(12, amount.Value);
        }

        // A second step of the same type: the editor is bound to it, and its edit leaves the first step as it was.
        [Fact]
        public void TheEditorEditsTheSecondStepOfAType()
        {
            object first = Edit("OnCommand11", "gauge1", "Setting1", "button1", "Option1").Model;
            object setting = Read(first, "Setting1");
            object second = Edit("OnCommand11", "gauge1", "Setting1", "button1", "Option1").Model;
            Assert.NotSame(first, second);
            Assert.Equal(setting, Read(first, "Setting1"));
        }

        [Fact]
        public void MonitorFormEditsTheCalcStep()
        {
            Assert.IsType<MonitorForm>(Edit("OnRemoveAndRunNext", "firstQuantityGauge", "Temperature", "firstOptionToggle", "FirstOption"));
        }

        [Fact]
        public void SpecialFunctionEditorEditsThePrintStep()
        {
            Assert.IsType<SpecialFunctionEditor>(Edit("OnRemoveAndRun", "valueGauge", "Value", "firstButton", "FirstOption"));
        }

        // The CalcEngine step's second page (the toolbar's fourth button): its gauges edit the step's stage and angles.
        [Fact]
        public void GaugeFormEditsTheCalcStep()
        {
            CalcEngine step = (CalcEngine)OpenEditor("OnRemoveAndRunNext").Model;
            ChartLayout.Strip.Items[ChartLayout.Strip.Items.Count - 1].PerformClick();
            GaugeForm panel = Assert.IsType<GaugeForm>(Field<Panel>((MainForm22)AppFlags.CurrentForm, "contentPanel").Controls.OfType<BaseForm2>().Single(p => p.Visible));
            Assert.Same(step, panel.Model);
            GaugeControl azimuth = Field<GaugeControl>(panel, "gauge2");
            TypeValue(azimuth, (azimuth.Value + 5).ToString());
            Assert.Equal(azimuth.Value, step.Azimuth);
            Assert.True(AppSettings2.Modified);
        }

        // Two steps of one type; the editor's boxes show the step opened (not the one shown before), and an edit
        // of one box writes only that step's values.
        [Fact]
        public void EachBoxShowsItsOwnStepAndAnEditChangesOnlyThatStep()
        {
            BaseForm2 panel = OpenEditor("OnCommand11");
            PageCache3 first = (PageCache3)panel.Model;
            GaugeControl box1 = Field<GaugeControl>(panel, "gauge1");
            GaugeControl box5 = Field<GaugeControl>(panel, "gauge5");
            Call(box1, "Input", 12.0);
            Call(box5, "Input", 7.0);
            Assert.Equal(7, first.Setting5.Value);

            panel = OpenEditor("OnCommand11");
            PageCache3 second = (PageCache3)panel.Model;
            Assert.NotSame(first, second);
            BindingMode fifth = second.Setting5;
            Assert.Equal(second.Setting1.Value, Field<GaugeControl>(panel, "gauge1").Value);
            Assert.Equal(fifth.Value, Field<GaugeControl>(panel, "gauge5").Value);
            Call(Field<GaugeControl>(panel, "gauge1"), "Input", 3.0);
            Assert.Equal(3, second.Setting1.Value);
            Assert.Equal(fifth, second.Setting5);
            Assert.Equal(12, first.Setting1.Value);
        }

        // The home screen's bar shows the selected step's values; a click on one takes a new value on the
        // program's keypad, which the step keeps; a value outside the button's limits is refused.
        [Fact]
        public void ABarButtonTakesAValueOnTheKeypadThatTheStepKeeps()
        {
            MainForm10 home = Home();
            ((ChartHost)AppSettings2.Chart).Items.Clear();
            ((IGalleryEvents)AppSettings2.Gallery).Rebuild();
            Call(home, "OnCommand11", home, EventArgs.Empty);
            Call(home, "OnCommand11", home, EventArgs.Empty);
            ContentPage step = (ContentPage)((ChartHost)AppSettings2.Chart).GetItem(1);
            step.PrimaryLayout = new Quantity(5, Quantity.ConditionKind.Second);
            EditorTests.Select(home, 2);
            EditorTests.Select(home, 1);
            AnimatedButton primary = Field<AnimatedButton>(home, "cancelButton");
            Assert.Equal(5, primary.Value);

            string typed = null;
            DialogResult? result = null;
            Timer hand = new Timer { Interval = 100 };
            hand.Tick += (sender, e) =>
            {
                App.Controls.KeypadDialog keypad = Application.OpenForms.OfType<App.Controls.KeypadDialog>().FirstOrDefault(f => f.Visible);
                if (keypad == null || typed == null) return;
                foreach (char key in typed) ((App.Controls.CalculatorForm)keypad.Controls[0]).HandleKeyPress(new KeyPressEventArgs(key));
                if (typed != "\x1b") result = keypad.DialogResult;
                typed = keypad.DialogResult == DialogResult.None ? "\x1b" : null;     // a refused value: the user cancels
            };
            hand.Start();
            using (hand)
            {
                typed = "C" + (primary.Limits.Max + 1) + "\r";
                Click(primary);
                Assert.Equal(DialogResult.None, result);
                Assert.Equal(5, step.PrimaryLayout.GetValue(Quantity.ConditionKind.Second));

                double inside = Math.Floor((primary.Limits.Min + primary.Limits.Max) / 2);
                typed = "C" + inside + "\r";
                Click(primary);
                Assert.Equal(DialogResult.OK, result);
                Assert.Equal(inside, step.PrimaryLayout.GetValue(Quantity.ConditionKind.Second));
                Assert.Equal(inside, primary.Value);
            }
        }

        // The calculation step's mode list writes the chosen mode to the step (a mode all calculation steps share).
        [Fact]
        public void MonitorFormModeChoiceReachesTheCalcStep()
        {
            BaseForm2 panel = OpenEditor("OnRemoveAndRunNext");
            CalcEngine step = (CalcEngine)panel.Model;
            ComboBox mode = Field<ComboBox>(panel, "modeComboBox");
            int was = step.InputMode;
            try
            {
                mode.SelectedIndex = was == 0 ? 1 : 0;
                Assert.Equal(was == 0 ? 1 : 0, step.InputMode);
                Assert.True(AppSettings2.Modified);
            }
            finally
            {
                step.InputMode = was;
            }
        }

        // The approach step's panel shows each step's own enabled flag, so showing a second step leaves its flag as it was.
        [Fact]
        public void GalleryPanelShowsEachStepsOwnEnabledFlag()
        {
            BaseForm2 panel = OpenEditor("OnCommand13");
            bool was = ((ContentPage)panel.Model).IsEnabled;
            Click(Field<ImageBox>(panel, "enabledButton"));
            panel = OpenEditor("OnCommand13");
            Assert.Equal(was, ((ContentPage)panel.Model).IsEnabled);
        }

        // The Timeline step's panel shows the step's range setting, so showing it leaves the setting as stored.
        [Fact]
        public void ImageViewerFormShowsTheStepsRangeSetting()
        {
            BaseForm2 panel = OpenEditor("OnCommand08");
            Timeline step = (Timeline)panel.Model;
            step.UseRange = true;
            AppFlags.GoHome();
            Call(AppFlags.CurrentForm, "ShowNotice", AppFlags.CurrentForm, EventArgs.Empty);
            panel = Field<Panel>(AppFlags.CurrentForm, "contentPanel").Controls.OfType<BaseForm2>().Single(p => p.Visible);
            Assert.Same(step, panel.Model);
            Assert.True(Field<ImageBox>(panel, "modeButton").Checked);
        }

        // The print command removes the marked steps: two of them next to each other leave one.
        [Fact]
        public void ThePrintCommandLeavesOnePrintOrCalcStep()
        {
            MainForm10 home = Home();
            ChartHost chart = (ChartHost)AppSettings2.Chart;
            chart.InsertAt(0, new PrintJob());
            chart.InsertAt(0, new CalcEngine());
            Call(home, "OnRemoveAndRun", home, EventArgs.Empty);
            Assert.Single(chart.Items, s => s is PrintJob || s is CalcEngine);
        }
    }
}
