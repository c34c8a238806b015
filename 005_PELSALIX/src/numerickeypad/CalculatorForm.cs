using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace App.Controls
{
    /// <summary>A calculator keypad with its display: the entry control of KeypadDialog.</summary>
    public sealed class CalculatorForm : UserControl
    {
        public enum ViewMode
        {
            Keypad = 0,
            Calculator = 1,
        }

        public delegate void ResultHandler(DialogResult whatDialogResult);

        public event ResultHandler ResultSelected;

        private const char SignKey = '\u00B1';
        private const char OkKey = '\r';
        private const char CancelKey = (char)27;

        private TextBox display;
        private TableLayoutPanel keys;
        private Button equalsKey;
        private Button[] operatorKeys;
        private string entry = "";
        private double value;
        private double pending;
        private char operation;
        private int decimalPlaces;
        private ViewMode mode;
        private bool useStandardColors;

        public CalculatorForm()
        {
            InitializeComponent();
            Mode = ViewMode.Keypad;
        }

        [Description("Gets, sets the value shown and returned.")]
        public double Value
        {
            get { return value; }
            set
            {
                this.value = value;
                entry = "";
                operation = '\0';
                ShowEntry();
            }
        }

        [Description("Gets, sets the number of decimal places for display rendering.")]
        public int DecimalPlaces
        {
            get { return decimalPlaces; }
            set
            {
                decimalPlaces = value;
                ShowEntry();
            }
        }

        [Description("Gets, sets the most digits an entry may hold; 0 for no limit.")]
        public int DisplayDigits { get; set; }

        [Description("Gets, sets the maximum value entry permitted.")]
        public double MaximumValue { get; set; }

        [Description("Gets, sets the minimum value entry permitted.")]
        public double MinimumValue { get; set; }

        [Description("Gets, sets whether zero is accepted as in-range when Minimum > 0.")]
        public bool AllowZero { get; set; }

        [Description("Gets, sets whether the display is shown.")]
        public bool ShowDisplay
        {
            get { return display.Visible; }
            set { display.Visible = value; }
        }

        [Description("Gets, sets the use of the standard system colours instead of the control's own.")]
        public bool UseStandardColors
        {
            get { return useStandardColors; }
            set
            {
                useStandardColors = value;
                if (useStandardColors)
                {
                    BackColor = SystemColors.Control;
                }
            }
        }

        [Description("Gets, sets a plain numeric keypad or a calculator with + - x / and =.")]
        public ViewMode Mode
        {
            get { return mode; }
            set
            {
                mode = value;
                bool calculator = mode == ViewMode.Calculator;
                foreach (Button key in operatorKeys)
                {
                    key.Visible = calculator;
                }
                equalsKey.Visible = calculator;
                keys.ColumnStyles[4].Width = calculator ? 20F : 0F;
            }
        }

        /// <summary>Takes a typed key: digits, decimal point, + - * / =, Backspace, C (clear), Enter (OK) and Escape (cancel).</summary>
        public void HandleKeyPress(KeyPressEventArgs e)
        {
            char key = e.KeyChar;
            if (key == ',')
            {
                key = '.';
            }
            else if (key == 'c')
            {
                key = 'C';
            }
            else if (key == '-' && mode == ViewMode.Keypad)
            {
                key = SignKey;
            }
            Press(key);
            e.Handled = true;
        }

        private double Current
        {
            get { return entry.Length > 0 && entry != "-" ? double.Parse(entry, CultureInfo.InvariantCulture) : value; }
        }

        private void Press(char key)
        {
            display.ForeColor = SystemColors.WindowText;
            if (char.IsDigit(key))
            {
                if (DisplayDigits == 0 || entry.Replace("-", "").Replace(".", "").Length < DisplayDigits)
                {
                    entry += key;
                }
            }
            else if (key == '.')
            {
                if (decimalPlaces > 0 && !entry.Contains("."))
                {
                    entry = (entry.Length == 0 || entry == "-" ? entry + "0" : entry) + ".";
                }
            }
            else if (key == SignKey)
            {
                if (entry.Length == 0)
                {
                    entry = Current.ToString(CultureInfo.InvariantCulture);
                }
                entry = entry.StartsWith("-") ? entry.Substring(1) : "-" + entry;
            }
            else if (key == '\b')
            {
                if (entry.Length > 0)
                {
                    entry = entry.Substring(0, entry.Length - 1);
                }
            }
            else if (key == 'C')
            {
                entry = "";
                value = 0;
                operation = '\0';
            }
            else if (mode == ViewMode.Calculator && "+-*/".IndexOf(key) >= 0)
            {
                Calculate();
                pending = value;
                operation = key;
            }
            else if (key == '=' && mode == ViewMode.Calculator)
            {
                Calculate();
            }
            else if (key == OkKey)
            {
                Calculate();
                if ((value >= MinimumValue && value <= MaximumValue) || (AllowZero && value == 0))
                {
                    value = Math.Round(value, decimalPlaces);
                    ResultSelected?.Invoke(DialogResult.OK);
                    return;
                }
                ShowEntry();
                display.ForeColor = Color.Red; // refused: out of range
                return;
            }
            else if (key == CancelKey)
            {
                ResultSelected?.Invoke(DialogResult.Cancel);
                return;
            }
            ShowEntry();
        }

        private void Calculate()
        {
            double operand = Current;
            switch (operation)
            {
                case '+': value = pending + operand; break;
                case '-': value = pending - operand; break;
                case '*': value = pending * operand; break;
                case '/': value = operand == 0 ? 0 : pending / operand; break;
                default: value = operand; break;
            }
            operation = '\0';
            entry = "";
        }

        private void ShowEntry()
        {
            if (display != null)
            {
                display.Text = entry.Length > 0 ? entry : value.ToString("F" + Math.Max(decimalPlaces, 0), CultureInfo.InvariantCulture);
            }
        }

        private void OnKeyClick(object sender, EventArgs e)
        {
            Press((char)((Button)sender).Tag);
        }

        private Button AddKey(string text, char key, int column, int row, int columnSpan)
        {
            Button button = new Button();
            button.Text = text;
            button.Tag = key;
            button.Dock = DockStyle.Fill;
            button.Margin = new Padding(2);
            button.TabStop = false;
            button.Click += new EventHandler(OnKeyClick);
            keys.Controls.Add(button, column, row);
            keys.SetColumnSpan(button, columnSpan);
            return button;
        }

        private void InitializeComponent()
        {
            display = new TextBox();
            keys = new TableLayoutPanel();
            SuspendLayout();

            display.Dock = DockStyle.Top;
            display.ReadOnly = true;
            display.TabStop = false;
            display.TextAlign = HorizontalAlignment.Right;
            display.BackColor = SystemColors.Window;
            display.Text = "0";

            keys.Dock = DockStyle.Fill;
            keys.ColumnCount = 5;
            keys.RowCount = 5;
            for (int column = 0; column < 5; column++)
            {
                keys.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20F));
            }
            for (int row = 0; row < 5; row++)
            {
                keys.RowStyles.Add(new RowStyle(SizeType.Percent, 20F));
            }
            string digits = "789456123";
            for (int index = 0; index < 9; index++)
            {
                AddKey(digits.Substring(index, 1), digits[index], index % 3, index / 3, 1);
            }
            AddKey("0", '0', 0, 3, 2);
            AddKey(".", '.', 2, 3, 1);
            AddKey("\u2190", '\b', 3, 0, 1);
            AddKey("C", 'C', 3, 1, 1);
            AddKey("\u00B1", SignKey, 3, 2, 1);
            equalsKey = AddKey("=", '=', 3, 3, 1);
            operatorKeys = new Button[]
            {
                AddKey("\u00F7", '/', 4, 0, 1),
                AddKey("\u00D7", '*', 4, 1, 1),
                AddKey("\u2212", '-', 4, 2, 1),
                AddKey("+", '+', 4, 3, 1),
            };
            AddKey("OK", OkKey, 0, 4, 2);
            AddKey("Cancel", CancelKey, 2, 4, 3);

            Controls.Add(keys);
            Controls.Add(display);
            Name = "CalculatorForm";
            Size = new Size(280, 340);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
