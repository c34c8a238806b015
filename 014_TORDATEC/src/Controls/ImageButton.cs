using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace App
{
    public class ImageButton : UserControl
    {
        public enum AxisState
        {
            Normal,
            Selected,
            Disabled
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

        private readonly TextBox box = new TextBox { BorderStyle = BorderStyle.None };

        public ImageButton()
        {
            box.Dock = DockStyle.Fill;
            box.TextChanged += (s, e) => ValueChanged?.Invoke(this, e);
            box.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Escape)
                {
                    EditFinished?.Invoke(e.KeyCode == Keys.Enter ? DialogResult.OK : DialogResult.Cancel);
                    e.SuppressKeyPress = true;
                }
            };
            Controls.Add(box);
            Size = new Size(160, 24);
        }

        /// <summary>The text typed in.</summary>
        public string Value { get { return box.Text; } set { box.Text = value; } }
        public int MaxLength { get { return box.MaxLength; } set { box.MaxLength = value; } }
        public bool PasswordMode { get { return box.UseSystemPasswordChar; } set { box.UseSystemPasswordChar = value; } }
        public ButtonStyle Style { get; set; }

        public bool AllowKeyboard { get; set; }
        public int Angle { get; set; }
        public bool AntiAlias { get; set; }
        public Color BorderColor { get; set; }
        public int BorderWidth { get; set; }
        public string Caption { get; set; }
        public bool Clearable { get; set; }
        public Image HoverImage { get; set; }
        public Image[] Images { get; set; }
        public bool IsRadio { get; set; }
        public ButtonState Mode { get; set; }
        public double Opacity { get; set; }
        public bool SelectOnEnter { get; set; }
        public bool ShowCaption { get; set; }
        public bool ShowText { get; set; }
        public bool ShowUnit { get; set; }
        public AxisState State { get; set; }
        public Color TextColor { get; set; }
        public string TextFormat { get; set; }
        public double TextSize { get; set; }
        public string Unit { get; set; }
    }
}
