using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using App.Controls;

namespace Examples
{
    // 005_PELSALIX, the touch-entry controls: one window holding the boxes and displays, with buttons that open the
    // on-screen keyboard, the numeric keypad (10 to 100) and a Yes/No alert; each answer is printed and shown.
    internal static class Example_005_PELSALIX
    {
        public static void Run()
        {
            Form host = new Form { Text = "005_PELSALIX touch-entry controls", ClientSize = new Size(640, 600) };
            Label result = new Label { Location = new Point(10, 560), Size = new Size(620, 30), Text = "Answers are shown here." };
            Action<string> show = text => { result.Text = text; Console.WriteLine(text); };

            int y = 10;
            Action<string, Control> add = (caption, control) =>
            {
                host.Controls.Add(new Label { Text = caption, Location = new Point(10, y + 4), Size = new Size(150, 20) });
                control.Location = new Point(170, y);
                host.Controls.Add(control);
                y += control.Height + 8;
            };

            ValidatedTextBox validated = new ValidatedTextBox { Width = 120, Text = "12.50" };
            validated.State.LowLimit = 0;
            validated.State.HighLimit = 20;
            validated.State.CheckRange = true;
            add("ValidatedTextBox 0-20", validated);
            add("DecimalTextBox", new DecimalTextBox { Width = 120, Text = "3.25" });
            add("IntegerTextBox", new IntegerTextBox { Width = 120, Text = "42" });
            add("FilteredTextBox", new FilteredTextBox { Width = 200, Text = "report_1.txt" });
            GroupedNumericBox grouped = new GroupedNumericBox { Width = 220 };
            grouped.Text = "1234567890";
            add("GroupedNumericBox", grouped);
            add("RangeNumericUpDown", new RangeNumericUpDown { Minimum = 0, Maximum = 50, Value = 25, Width = 120 });
            RangeValueDisplay range = new RangeValueDisplay { Size = new Size(200, 90), Title = "Pressure", LowerLimit = 100, UpperLimit = 200 };
            range.Value = "150 bar";
            add("RangeValueDisplay", range);
            add("MeasurementDisplay", new MeasurementDisplay { DisplayValue = "12.7 mm" });

            string folder = Path.Combine(Path.GetTempPath(), "Example_005_PELSALIX");
            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(folder, "result.xml"), "<result><step name=\"Leak\" value=\"0.4\"/><step name=\"Flow\" value=\"12.5\"/></result>");
            File.WriteAllText(Path.Combine(folder, "report.xslt"),
                "<xsl:stylesheet version=\"1.0\" xmlns:xsl=\"http://www.w3.org/1999/XSL/Transform\"><xsl:output method=\"text\"/>" +
                "<xsl:template match=\"/\"><xsl:for-each select=\"result/step\"><xsl:value-of select=\"@name\"/> = <xsl:value-of select=\"@value\"/><xsl:text>&#10;</xsl:text></xsl:for-each></xsl:template></xsl:stylesheet>");
            XsltPreviewControl preview = new XsltPreviewControl { Size = new Size(440, 90) };
            preview.XmlFileName = Path.Combine(folder, "result.xml");
            preview.XsltFileName = Path.Combine(folder, "report.xslt");
            preview.OutputFileName = Path.Combine(folder, "report.txt");
            preview.Render(true);
            add("XsltPreviewControl", preview);

            Button keyboard = new Button { Text = "Keyboard...", Location = new Point(10, 520), Size = new Size(120, 30) };
            keyboard.Click += (s, e) =>
            {
                using (KeyboardDialog dialog = new KeyboardDialog { DialogTitle = "Operator name", MaxEntryLength = 12 })
                {
                    show("KeyboardDialog: " + dialog.ShowDialog(host) + " \"" + dialog.EntryText + "\"");
                }
            };
            Button keypad = new Button { Text = "Keypad...", Location = new Point(140, 520), Size = new Size(120, 30) };
            keypad.Click += (s, e) =>
            {
                using (KeypadDialog dialog = new KeypadDialog { Title = "Flow 10-100", MinimumValue = 10, MaximumValue = 100, DecimalPlaces = 1 })
                {
                    show("KeypadDialog: " + dialog.ShowDialog(host) + " " + dialog.EnteredValue);
                }
            };
            Button alert = new Button { Text = "Alert...", Location = new Point(270, 520), Size = new Size(120, 30) };
            alert.Click += (s, e) => new AlertForm("The test plan has changed.\nSave the changes before closing?", "Confirm",
                (box, answer) => show("AlertForm: " + answer), AlertForm.AlertKind.Confirm, AlertForm.AlertLevel.Warning).Show(host);
            host.Controls.AddRange(new Control[] { keyboard, keypad, alert, result });

            Application.Run(host);
        }
    }
}
