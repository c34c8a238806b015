namespace App.Controls
{
    public sealed class IntegerTextBox : System.Windows.Forms.TextBox
    {
        private System.ComponentModel.IContainer components;
        public IntegerTextBox()
        {
            InitializeComponent();
            lastValidText = "";
            this.AccessibleName = "";
            isUpdating = EmbeddedData.ReadInt32(4000) != 0;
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
        private string lastValidText;
        private bool isUpdating;
        protected override void OnGotFocus(System.EventArgs e)
        {
            if (lastValidText.Length == 0)
            {
                lastValidText = this.Text;
            }
            base.OnGotFocus(e);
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
                keyChar == EmbeddedData.ReadInt32(3972)))
            {
                base.OnKeyPress(e);
                return;
            }
            e.Handled = EmbeddedData.ReadInt32(3976) != 0;
        }
        protected override void OnKeyDown(System.Windows.Forms.KeyEventArgs e)
        {
            System.ComponentModel.CancelEventArgs cancelArgs = new System.ComponentModel.CancelEventArgs();
            if ((int)e.KeyCode == EmbeddedData.ReadInt32(3980))
            {
                this.Text = lastValidText;
                base.OnValidating(cancelArgs);
                e.Handled = EmbeddedData.ReadInt32(3984) != 0;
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
            long value = long.Parse(this.Text);
            this.Text = value.ToString();
            lastValidText = this.Text;
            base.OnValidated(e);
        }
        protected override void OnTextChanged(System.EventArgs e)
        {
            long parsed = default;
            string text = this.Text;
            if (!isUpdating)
            {
                isUpdating = EmbeddedData.ReadInt32(3988) != 0;
                if (text.Length > EmbeddedData.ReadInt32(3992))
                {
                    if (long.TryParse(text, out parsed))
                    {
                        base.OnTextChanged(e);
                    }
                    else
                    {
                        this.Text = lastValidText;
                    }
                }
                isUpdating = EmbeddedData.ReadInt32(3996) != 0;
            }
        }
    }
}
