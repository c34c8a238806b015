using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace App
{
    /// <summary>
    /// A value box of the screens: caption on the left, the value with its unit on the right.
    /// A value outside the range is drawn in red; when editing is allowed a click opens an input box
    /// (Enter takes the value if it lies in the range, Escape drops it) and the arrow buttons step the value by Increment.
    /// The range itself (ValueRange, a Range&lt;double&gt;) comes with the value types: it calls SetRange.
    /// </summary>
    public class GaugeControl : UserControl
    {
        public enum GaugeStyle
        {
            None,
            Normal,
            Input,
            Disabled,
            Warning,
            Error
        }

        public event EventHandler ValueChanged;
        public event EventHandler InputCompleted;

        private double value;
        private string caption = "";
        private string unit = "";
        private string displayText = "";
        private string format = "";
        private int decimals;
        private bool editable;
        private bool showCaption = true;
        private bool showUnit = true;
        private bool showButtons;
        private GaugeStyle style;
        private double minimum = double.NegativeInfinity;
        private double maximum = double.PositiveInfinity;
        private TextBox editor;

        public GaugeControl()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            Size = new Size(200, 28);
            CaptionColor = Color.Black;
            ValueColor = Color.Black;
            UnitColor = Color.DimGray;
            FrameColor = Color.Gray;
            Increment = 1;
            AllowNegative = true;
            CaptionWidth = 90;
        }

        public double Value
        {
            get { return value; }
            set
            {
                if (this.value == value)
                {
                    return;
                }
                this.value = value;
                displayText = "";
                Invalidate();
                ValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>The text shown in place of the formatted value, while it is not empty. A text that begins with a
        /// number (a value with its unit, "12 mm") sets the value too, without raising ValueChanged.</summary>
        public string DisplayText
        {
            get { return displayText.Length > 0 ? displayText : FormatValue(value); }
            set
            {
                displayText = value ?? "";
                string number = displayText.Split(' ')[0];
                double v;
                if (double.TryParse(number, NumberStyles.Float, CultureInfo.CurrentCulture, out v) || double.TryParse(number, NumberStyles.Float, CultureInfo.InvariantCulture, out v))
                {
                    this.value = v;
                }
                Invalidate();
            }
        }

        public string Caption { get { return caption; } set { caption = value ?? ""; Invalidate(); } }
        public string Unit { get { return unit; } set { unit = value ?? ""; Invalidate(); } }
        public string Format { get { return format; } set { format = value ?? ""; Invalidate(); } }
        public int DecimalPlaces { get { return decimals; } set { decimals = Math.Max(0, value); Invalidate(); } }
        /// <summary>The look of the box; an Input box takes entries (Editable) and stops taking them when it leaves Input.</summary>
        public GaugeStyle Style { get { return style; } set { if (value == GaugeStyle.Input || style == GaugeStyle.Input) Editable = value == GaugeStyle.Input; style = value; Invalidate(); } }
        public bool ShowCaption { get { return showCaption; } set { showCaption = value; Invalidate(); } }
        public bool ShowUnit { get { return showUnit; } set { showUnit = value; Invalidate(); } }
        public bool ShowButtons { get { return showButtons; } set { showButtons = value; Invalidate(); } }

        public bool Editable
        {
            get { return editable; }
            set
            {
                editable = value;
                Cursor = value ? Cursors.IBeam : Cursors.Default;
                if (!value)
                {
                    CloseEditor(false);
                }
                Invalidate();
            }
        }

        /// <summary>The upper end of the range.</summary>
        public double MaxValue { get { return maximum; } set { maximum = value; Invalidate(); } }

        public double Increment { get; set; }
        public bool AllowNegative { get; set; }
        public int CaptionWidth { get; set; }
        public string RangeText { get; set; }
        public bool Passed { get; set; }
        public double Threshold { get; set; }
        public Color CaptionColor { get; set; }
        public Color ValueColor { get; set; }
        public Color UnitColor { get; set; }
        public Color FrameColor { get; set; }
        public Color ValueBackColor { get; set; }
        public Color CaptionBackColor { get; set; }
        public Color FaceColor { get; set; }
        public Color FieldColor { get; set; }
        public Color BoxColor { get; set; }
        public Color BorderColor { get; set; }
        public Color BarColor { get; set; }
        public Color DialColor { get; set; }
        public Color GaugeColor { get; set; }
        public Color TextColor { get; set; }
        /// <summary>The colour of the caption's text when the gauge is disabled (the designers give it a grey or black).</summary>
        public Color CaptionFont { get; set; }
        public Font ValueFont { get; set; }
        public Color CaptionPadding { get; set; }
        public Color ValuePadding { get; set; }
        public Color PrimaryStyle { get; set; }
        public Color SecondaryStyle { get; set; }
        public Color TriggerKey { get; set; }
        public GaugeStyle ScaleStyle { get; set; }
        public GaugeStyle State { get { return Style; } set { Style = value; } }
        public string ButtonText { get; set; }
        public int BorderWidth { get; set; }
        public int DigitCount { get; set; }
        public int DisplayDigits { get; set; }
        public double Resolution { get; set; }
        public bool AutoEvaluate { get; set; }
        public bool AutoRange { get; set; }
        public bool AutoScale { get; set; }
        public bool CaptionAutoSize { get; set; }
        public bool DecimalEnabled { get; set; }
        public bool Highlight { get; set; }
        public bool HighlightOnFocus { get; set; }
        public bool IsHighlighted { get; set; }
        public bool IsSelectable { get; set; }
        public bool LimitEnabled { get; set; }
        public bool Rounded { get; set; }
        public bool ShowBorder { get; set; }
        public bool ShowScale { get; set; }
        public bool ShowValue { get; set; }
        public bool Wrap { get; set; }

        /// <summary>The range the value should lie in; a value outside it is drawn in red.</summary>
        public Range<double> ValueRange
        {
            get { return new Range<double>(minimum, maximum); }
            set { SetRange(value.Min, value.Max); }
        }

        /// <summary>Sets the range (ValueRange/Limits, once Range&lt;double&gt; exists, call this).</summary>
        internal void SetRange(double min, double max)
        {
            minimum = min;
            maximum = max;
            Invalidate();
        }

        private bool OutOfRange
        {
            get { return value < minimum || value > maximum; }
        }

        private string FormatValue(double v)
        {
            if (format.Length > 0)
            {
                return format.Contains("{") ? string.Format(format, v) : v.ToString(format);
            }
            return v.ToString("F" + decimals);
        }

        private Rectangle ValueBox
        {
            get
            {
                int left = showCaption && caption.Length > 0 ? Math.Min(CaptionWidth, Width / 2) : 0;
                int right = showButtons ? Height : 0;
                return new Rectangle(left, 0, Math.Max(1, Width - left - right - 1), Height - 1);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Rectangle box = ValueBox;
            bool bad = OutOfRange || style == GaugeStyle.Error;
            if (box.Left > 0)
            {
                TextRenderer.DrawText(g, caption, Font, new Rectangle(0, 0, box.Left, Height), Enabled ? CaptionColor : CaptionFont.IsEmpty ? SystemColors.GrayText : CaptionFont, TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
            }
            Color back = bad ? Color.MistyRose : style == GaugeStyle.Disabled || !Enabled ? SystemColors.Control : style == GaugeStyle.Warning ? Color.LightYellow : editable ? Color.White : ValueBackColor.IsEmpty ? Color.WhiteSmoke : ValueBackColor;
            using (SolidBrush brush = new SolidBrush(back))
            {
                g.FillRectangle(brush, box);
            }
            using (Pen pen = new Pen(bad ? Color.Red : FrameColor.IsEmpty ? Color.Gray : FrameColor))
            {
                g.DrawRectangle(pen, box);
            }
            string unitText = showUnit ? unit : "";
            Rectangle text = Rectangle.Inflate(box, -3, 0);
            if (unitText.Length > 0)
            {
                int w = TextRenderer.MeasureText(unitText, Font).Width;
                TextRenderer.DrawText(g, unitText, Font, new Rectangle(text.Right - w, text.Top, w, text.Height), UnitColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Right);
                text.Width -= w;
            }
            TextRenderer.DrawText(g, DisplayText, ValueFont ?? Font, text, bad ? Color.Red : Enabled ? ValueColor : SystemColors.GrayText, TextFormatFlags.VerticalCenter | TextFormatFlags.Right | TextFormatFlags.EndEllipsis);
            if (showButtons)
            {
                Rectangle up = new Rectangle(Width - Height, 0, Height - 1, Height / 2 - 1);
                Rectangle down = new Rectangle(Width - Height, Height / 2, Height - 1, Height - Height / 2 - 1);
                ControlPaint.DrawScrollButton(g, up, ScrollButton.Up, editable ? ButtonState.Normal : ButtonState.Inactive);
                ControlPaint.DrawScrollButton(g, down, ScrollButton.Down, editable ? ButtonState.Normal : ButtonState.Inactive);
            }
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (!editable || !Enabled)
            {
                return;
            }
            if (showButtons && e.X >= Width - Height)
            {
                Input(value + (e.Y < Height / 2 ? Increment : -Increment));
            }
            else if (ValueBox.Contains(e.Location))
            {
                OpenEditor();
            }
        }

        /// <summary>Takes a value the user gave: within the range, a negative one only where allowed; raises InputCompleted.</summary>
        private void Input(double v)
        {
            if (v < 0 && !AllowNegative || v < minimum || v > maximum)
            {
                return;
            }
            Value = v;
            InputCompleted?.Invoke(this, EventArgs.Empty);
        }

        private void OpenEditor()
        {
            if (editor == null)
            {
                editor = new TextBox { BorderStyle = BorderStyle.None, TextAlign = HorizontalAlignment.Right };
                editor.KeyDown += Editor_KeyDown;
                editor.Leave += (s, e) => CloseEditor(true);
                Controls.Add(editor);
            }
            Rectangle box = ValueBox;
            editor.Font = ValueFont ?? Font;
            editor.Bounds = new Rectangle(box.Left + 2, box.Top + (box.Height - editor.PreferredHeight) / 2, box.Width - 4, editor.PreferredHeight);
            editor.Text = value.ToString("F" + decimals);
            editor.Visible = true;
            editor.Focus();
            editor.SelectAll();
        }

        private void Editor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Escape)
            {
                CloseEditor(e.KeyCode == Keys.Enter);
                e.SuppressKeyPress = true;
            }
        }

        private void CloseEditor(bool take)
        {
            if (editor == null || !editor.Visible)
            {
                return;
            }
            editor.Visible = false;
            double v;
            if (take && (double.TryParse(editor.Text, NumberStyles.Float, CultureInfo.CurrentCulture, out v) || double.TryParse(editor.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out v)))
            {
                Input(v);
            }
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (editable && (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down))
            {
                Input(value + (e.KeyCode == Keys.Up ? Increment : -Increment));
            }
            else if (editable && e.KeyCode == Keys.Enter)
            {
                OpenEditor();
            }
        }
    }
}
