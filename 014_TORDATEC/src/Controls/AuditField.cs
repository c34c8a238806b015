using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace App
{
    public class AuditField : Control
    {
        private int state;

        public AuditField()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
            editor.Dock = DockStyle.Bottom;
            editor.TextChanged += (s, e) => ValueChanged?.Invoke(this, EventArgs.Empty);
            editor.KeyPress += (s, e) => e.Handled = Numeric && !char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.' && e.KeyChar != '-';
            Controls.Add(editor);
        }

        /// <summary>The state shown: its image and its text.</summary>
        public int State { get { return state; } set { state = value; Invalidate(); } }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            ControlExtensions.DrawCell(e.Graphics, this, StateImages != null && state < StateImages.Length ? StateImages[state] : null, null, StateTexts != null && state < StateTexts.Length ? StateTexts[state] : Text, null);
        }

        public Image[] StateImages { get; set; }
        public string[] StateTexts { get; set; }

        private readonly TextBox editor = new TextBox();

        /// <summary>Raised when the entered value changes.</summary>
        public event EventHandler ValueChanged;

        /// <summary>The value entered in the field.</summary>
        public string Value { get { return editor.Text; } set { editor.Text = value ?? string.Empty; } }

        /// <summary>The name and the tag that the field's value is stored under in the report.</summary>
        public string FieldName { get; set; }
        public string FieldTag { get; set; }

        /// <summary>The caption before the value and the unit after it.</summary>
        public string LabelText { get { return Text; } set { Text = value; } }
        public string UnitText { get; set; }

        /// <summary>Only a number (digits, point, sign) may be entered.</summary>
        public bool Numeric { get; set; }

        public bool ReadOnlyMode { get { return editor.ReadOnly; } set { editor.ReadOnly = value; } }
        public bool Editable { get { return !editor.ReadOnly; } set { editor.ReadOnly = !value; } }

        /// <summary>Whether the field counts for the grade of the report.</summary>
        public bool Selected { get; set; }
        public bool GradeResult { get { return Selected; } }
    }
}
