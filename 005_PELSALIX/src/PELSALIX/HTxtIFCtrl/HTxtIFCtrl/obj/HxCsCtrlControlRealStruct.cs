namespace App.Controls
{
    public sealed class IntegerTextBox : System.Windows.Forms.TextBox
    {
        private System.ComponentModel.IContainer components;
        public IntegerTextBox()
        {
            InitializeComponent();
            lastValidText = "";
            ControlInitializer.Invoke(this, "");
            isUpdating = EmbeddedData.ReadInt32(4000) != 0;
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    DefaultHolder092.Run(components);
                }
            }
            InstanceHolder078.Invoke(this, disposing);
        }
        private void InitializeComponent()
        {
            components = ContainerFactory.Invoke();
        }
        private string lastValidText;
        private bool isUpdating;
        protected override void OnGotFocus(System.EventArgs e)
        {
            if (lastValidText.Length == 0)
            {
                lastValidText = ControlTextGetter.Run(this);
            }
            InstanceHolder124.Invoke(this, e);
        }
        protected override void OnPaint(System.Windows.Forms.PaintEventArgs pe)
        {
            BasePaintInvoker.Invoke(this, pe);
        }
        protected override void OnKeyPress(System.Windows.Forms.KeyPressEventArgs e)
        {
            char keyChar = e.KeyChar;
            if (char.IsControl(keyChar) ||
               (char.IsDigit(keyChar) ||
                keyChar == EmbeddedData.ReadInt32(3972)))
            {
                SharedHolder123.Invoke(this, e);
                return;
            }
            e.Handled = EmbeddedData.ReadInt32(3976) != 0;
        }
        protected override void OnKeyDown(System.Windows.Forms.KeyEventArgs e)
        {
            System.ComponentModel.CancelEventArgs cancelArgs = new System.ComponentModel.CancelEventArgs();
            if ((int)e.KeyCode == EmbeddedData.ReadInt32(3980))
            {
                TextSetter.Run(this, lastValidText);
                SharedHolder070.Run(this, cancelArgs);
                e.Handled = EmbeddedData.ReadInt32(3984) != 0;
                return;
            }
            InstanceHolder004.Invoke(this, e);
        }
        protected override void OnValidated(System.EventArgs e)
        {
            if (ControlTextGetter.Run(this).Length == 0)
            {
                TextSetter.Run(this, StringResources.ReadString(1355));
            }
            long value = long.Parse(ControlTextGetter.Run(this));
            TextSetter.Run(this, value.ToString());
            lastValidText = ControlTextGetter.Run(this);
            SharedHolder140.Invoke(this, e);
        }
        protected override void OnTextChanged(System.EventArgs e)
        {
            long parsed = default;
            string text = ControlTextGetter.Run(this);
            if (!isUpdating)
            {
                isUpdating = EmbeddedData.ReadInt32(3988) != 0;
                if (text.Length > EmbeddedData.ReadInt32(3992))
                {
                    if (long.TryParse(text, out parsed))
                    {
                        InstanceHolder141.Invoke(this, e);
                    }
                    else
                    {
                        TextSetter.Run(this, lastValidText);
                    }
                }
                isUpdating = EmbeddedData.ReadInt32(3996) != 0;
            }
        }
    }
}
