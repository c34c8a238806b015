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

        [Fact]
        public void PreviewFormEditsTheAxisStep()
        {
            Assert.IsType<PreviewForm>(Edit("OnCommand11", "gauge1", "Setting1", "button1", "Option1"));
        }

        [Fact]
        public void MainForm16EditsTheScanStep()
        {
            Assert.IsType<MainForm16>(Edit("OnCommand09", "gauge1", "SecondaryValue", "button1", "Option1"));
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

        // The Timeline step's second page (the toolbar's fourth button): its frames, an edit reaches the step's frame;
        // the first button goes back to the first page.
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
            Assert.True(AppSettings2.Modified);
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
    }
}
