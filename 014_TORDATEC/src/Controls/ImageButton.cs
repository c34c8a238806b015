using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace App
{
    /// <summary>
    /// A button drawn with images (Images by Mode, HoverImage under the mouse) that can also take typed text:
    /// Value is the text, ValueChanged follows each key, Enter/Escape end the edit (EditFinished OK/Cancel).
    /// </summary>
    public class ImageButton : ImageButtonBase
    {
        public enum AxisState
        {
            Normal,
            Selected,
            Disabled,
            Hover
        }

        public enum ButtonState
        {
            Normal,
            Pressed,
            Disabled
        }

        public enum ButtonStyle
        {
            Default,
            Flat,
            Image
        }

        public delegate void ValueChangedHandler(object sender, EventArgs e);
        public delegate void EditFinishedHandler(DialogResult result);

        public event ValueChangedHandler ValueChanged;
        public event EditFinishedHandler EditFinished;

        private string value = "";
        private bool hover;

        public ImageButton()
        {
            SetStyle(ControlStyles.Selectable, true);
            MaxLength = 32767;
        }

        /// <summary>The text typed in.</summary>
        public string Value
        {
            get { return value; }
            set { this.value = value ?? ""; Invalidate(); ValueChanged?.Invoke(this, EventArgs.Empty); }
        }

        public uint MaxLength { get; set; }
        public bool PasswordMode { get; set; }
        public Image HoverImage { get; set; }
        public ButtonStyle Style { get; set; }
        public ButtonState Mode { get; set; }
        public AxisState State { get; set; }
        public Image[] Images { get; set; }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (e.KeyChar == '\b')
            {
                if (value.Length > 0)
                {
                    Value = value.Substring(0, value.Length - 1);
                }
            }
            else if (e.KeyChar == '\r' || e.KeyChar == (char)27)
            {
                EditFinished?.Invoke(e.KeyChar == '\r' ? DialogResult.OK : DialogResult.Cancel);
            }
            else if (!char.IsControl(e.KeyChar) && value.Length < MaxLength)
            {
                Value = value + e.KeyChar;
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            Focus();
        }

        /// <summary>Where the field allows it, a touch opens 005's on-screen keyboard on the text; its answer ends the edit.</summary>
        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (!AllowKeyboard)
            {
                return;
            }
            using (App.Controls.KeyboardDialog keyboard = new App.Controls.KeyboardDialog { EntryText = value, PasswordMode = PasswordMode, MaxEntryLength = MaxLength, DialogTitle = Caption ?? "" })
            {
                DialogResult result = keyboard.ShowDialog(FindForm());
                if (result == DialogResult.OK)
                {
                    Value = keyboard.EntryText;
                }
                EditFinished?.Invoke(result);
            }
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            hover = true;
            Invalidate();
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            hover = false;
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Image image = hover && HoverImage != null ? HoverImage : Images != null && Images.Length > (int)Mode ? Images[(int)Mode] : Image;
            string text = value.Length > 0 ? (PasswordMode ? new string('*', value.Length) : value) : Text;
            ControlExtensions.DrawCell(e.Graphics, this, image, null, text, ShowUnit ? Unit : null);
        }

        public bool AllowKeyboard { get; set; }
        public int Angle { get; set; }
        public bool AntiAlias { get; set; }
        public Color BorderColor { get; set; }
        public int BorderWidth { get; set; }
        public string Caption { get; set; }
        public bool Clearable { get; set; }
        public bool IsRadio { get; set; }
        public double Opacity { get; set; }
        public bool SelectOnEnter { get; set; }
        public bool ShowCaption { get; set; }
        public bool ShowText { get; set; }
        public bool ShowUnit { get; set; }
        public Color TextColor { get; set; }
        public string TextFormat { get; set; }
        public double TextSize { get; set; }
        public string Unit { get; set; }
    }
}
