using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using App.Controls;
using Xunit;

namespace Program.Tests
{
    // The touch-entry controls and dialogs of part 005_PELSALIX, each on input typed into it.
    public class TouchEntryTests
    {
        static Button Key(Control parent, Func<Button, bool> match)
        {
            foreach (Control child in parent.Controls)
            {
                if (child is Button button && match(button)) return button;
                Button found = Key(child, match);
                if (found != null) return found;
            }
            return null;
        }

        static void Call(Control control, string method, EventArgs e)
        {
            control.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { e });
        }

        [Fact]
        public void KeyboardDialogReturnsTextTypedWithShiftAndBackspace()
        {
            using (KeyboardDialog dialog = new KeyboardDialog())
            {
                dialog.Show();
                KeypadControl keypad = (KeypadControl)dialog.Controls[0];
                keypad.HandleKeyPress(new KeyPressEventArgs('a'));
                Key(dialog, b => "b".Equals(b.Tag)).PerformClick();
                Key(dialog, b => "SFT".Equals(b.Tag)).PerformClick();      // shift to the number and symbol keys
                Key(dialog, b => b.Text == "1").PerformClick();
                Key(dialog, b => b.Text == "2").PerformClick();
                Key(dialog, b => "BS".Equals(b.Tag)).PerformClick();       // backspace drops the "2"
                Key(dialog, b => "ENT".Equals(b.Tag)).PerformClick();

                Assert.Equal(DialogResult.OK, dialog.DialogResult);
                Assert.Equal("ab1", dialog.EntryText);
            }
        }

        [Fact]
        public void KeypadDialogRefusesAValueBelowMinimumAndAcceptsOneInside()
        {
            using (KeypadDialog dialog = new KeypadDialog { MinimumValue = 10, MaximumValue = 100 })
            {
                CalculatorForm calculator = (CalculatorForm)dialog.Controls[0];
                foreach (char key in "5\r") calculator.HandleKeyPress(new KeyPressEventArgs(key));
                Assert.Equal(DialogResult.None, dialog.DialogResult);

                foreach (char key in "C42\r") calculator.HandleKeyPress(new KeyPressEventArgs(key));
                Assert.Equal(DialogResult.OK, dialog.DialogResult);
                Assert.Equal(42.0, dialog.EnteredValue);
            }
        }

        [Fact]
        public void DecimalTextBoxRestoresTheLastValidText()
        {
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            using (DecimalTextBox box = new DecimalTextBox())
            {
                box.Text = "3.25";
                Call(box, "OnValidated", EventArgs.Empty);
                box.Text = "3.2x";
                Assert.Equal("3.25", box.Text);

                box.Text = "7.5";
                Call(box, "OnKeyDown", new KeyEventArgs(Keys.Escape));
                Assert.Equal("3.25", box.Text);
            }
        }

        [Fact]
        public void FilteredTextBoxDropsAPathDelimiter()
        {
            using (FilteredTextBox box = new FilteredTextBox())
            {
                KeyPressEventArgs delimiter = new KeyPressEventArgs('\\');
                Call(box, "OnKeyPress", delimiter);
                Assert.True(delimiter.Handled);

                box.Text = "report";
                Call(box, "OnKeyDown", new KeyEventArgs(Keys.V | Keys.Control));
                box.Text = "rep/ort";
                Assert.Equal("report", box.Text);

                box.AllowPathDelimiters = true;
                KeyPressEventArgs allowed = new KeyPressEventArgs('\\');
                Call(box, "OnKeyPress", allowed);
                Assert.False(allowed.Handled);
            }
        }

        [Fact]
        public void AlertConfirmIsAnsweredWithNo()
        {
            DialogResult answer = DialogResult.None;
            using (AlertForm alert = new AlertForm("Save the changes?", "Confirm", (box, result) => answer = result,
                AlertForm.AlertKind.Confirm, AlertForm.AlertLevel.Warning))
            {
                alert.Show();
                Assert.Null(Key(alert, b => b.Text == "OK" && b.Visible));
                Key(alert, b => b.Text == "No").PerformClick();

                Assert.Equal(DialogResult.No, answer);
                Assert.Equal(DialogResult.No, alert.DialogResult);
            }
        }

        // The join in the program: a touch text field of 014 (ImageButton, e.g. FileBrowserForm's search) that allows the
        // keyboard opens the keyboard dialog on a click; the text entered there becomes the field's value.
        [Fact]
        public void ATouchFieldTakesItsTextFromTheKeyboardDialog()
        {
            var field = new App.ImageButton { AllowKeyboard = true, MaxLength = 8 };
            DialogResult finished = DialogResult.None;
            field.EditFinished += result => finished = result;
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                KeyboardDialog dialog = Application.OpenForms.OfType<KeyboardDialog>().FirstOrDefault();
                if (dialog == null) return;
                timer.Stop();
                Key(dialog, b => "x".Equals(b.Tag)).PerformClick();
                Key(dialog, b => "ENT".Equals(b.Tag)).PerformClick();
            };
            timer.Start();
            field.Value = "a";
            Call(field, "OnClick", EventArgs.Empty);
            timer.Dispose();

            Assert.Equal("ax", field.Value);
            Assert.Equal(DialogResult.OK, finished);
        }
    }
}
