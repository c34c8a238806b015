namespace App.Controls
{
    public class DecimalTextBox : System.Windows.Forms.TextBox
    {
        private string lastValidText;
        private bool isUpdating;
        private char decimalSeparator;
        protected bool selectOnClick;
        private bool selectionDone;
        private System.ComponentModel.IContainer components;
        public DecimalTextBox()
        {
            InitializeComponent();
            lastValidText = StringResources.ReadString(1355);
            this.AccessibleName = StringResources.ReadString(1355);
            System.Globalization.NumberFormatInfo numberFormat = System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat;
            decimalSeparator = numberFormat.NumberDecimalSeparator.ToCharArray()[EmbeddedData.ReadInt32(3964)];
            isUpdating = EmbeddedData.ReadInt32(3968) != 0;
        }
        protected override void OnEnter(System.EventArgs e)
        {
            lastValidText = this.Text;
            base.OnEnter(e);
        }
        protected override void OnMouseUp(System.Windows.Forms.MouseEventArgs e)
        {
            if (selectOnClick && !selectionDone)
            {
                if (this.SelectionLength == 0)
                {
                    if (!this.ReadOnly)
                    {
                        selectionDone = EmbeddedData.ReadInt32(3912) != 0;
                        this.SelectAll();
                    }
                }
            }
            base.OnMouseUp(e);
        }
        protected override void OnLeave(System.EventArgs e)
        {
            selectionDone = EmbeddedData.ReadInt32(3916) != 0;
            base.OnLeave(e);
        }
        protected override void OnPaint(System.Windows.Forms.PaintEventArgs pe)
        {
            base.OnPaint(pe);
        }
        protected override void OnKeyPress(System.Windows.Forms.KeyPressEventArgs e)
        {
            char keyChar = e.KeyChar;
            if (char.IsControl(keyChar) ||
               (char.IsDigit(keyChar) ||
                keyChar == decimalSeparator ||
                keyChar == EmbeddedData.ReadInt32(3920)))
            {
                if (keyChar == decimalSeparator)
                {
                    int separatorIndex = this.Text.IndexOf(decimalSeparator, EmbeddedData.ReadInt32(3924));
                    if (separatorIndex == EmbeddedData.ReadInt32(3928) || this.SelectionLength == this.Text.Length)
                    {
                        base.OnKeyPress(e);
                        return;
                    }
                    e.Handled = EmbeddedData.ReadInt32(3932) != 0;
                    return;
                }
                base.OnKeyPress(e);
                return;
            }
            e.Handled = EmbeddedData.ReadInt32(3936) != 0;
        }
        protected override void OnKeyDown(System.Windows.Forms.KeyEventArgs e)
        {
            System.ComponentModel.CancelEventArgs cancelArgs = new System.ComponentModel.CancelEventArgs();
            if ((int)e.KeyCode == EmbeddedData.ReadInt32(3940))
            {
                this.Text = lastValidText;
                base.OnValidating(cancelArgs);
                e.Handled = EmbeddedData.ReadInt32(3944) != 0;
                return;
            }
            base.OnKeyDown(e);
        }
        protected override void OnValidated(System.EventArgs e)
        {
            if (this.Text.Length == 0)
            {
                this.Text = StringResources.ReadString(1355);
            }
            double value = double.Parse(this.Text);
            this.Text = value.ToString();
            lastValidText = this.Text;
            base.OnValidated(e);
        }
        protected override void OnTextChanged(System.EventArgs e)
        {
            double parsed = default;
            string text = this.Text;
            if (!isUpdating)
            {
                isUpdating = EmbeddedData.ReadInt32(3948) != 0;
                if (text.Length > EmbeddedData.ReadInt32(3952))
                {
                    if (this.Text == StringResources.ReadString(1570))
                    {
                        this.Text = StringResources.ReadString(1724);
                        this.Select(this.Text.Length, EmbeddedData.ReadInt32(3956));
                        text = this.Text;
                    }
                    if (!double.TryParse(text, out parsed))
                    {
                        this.Text = lastValidText;
                    }
                    base.OnTextChanged(e);
                }
                isUpdating = EmbeddedData.ReadInt32(3960) != 0;
            }
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
    }
}
