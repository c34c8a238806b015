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
            ControlInitializer.Invoke(this, StringResources.ReadString(1355));
            System.Globalization.NumberFormatInfo numberFormat = System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat;
            decimalSeparator = numberFormat.NumberDecimalSeparator.ToCharArray()[EmbeddedData.ReadInt32(3964)];
            isUpdating = EmbeddedData.ReadInt32(3968) != 0;
        }
        protected override void OnEnter(System.EventArgs e)
        {
            lastValidText = ControlTextGetter.Run(this);
            InstanceHolder052.Invoke(this, e);
        }
        protected override void OnMouseUp(System.Windows.Forms.MouseEventArgs e)
        {
            if (selectOnClick && !selectionDone)
            {
                if (this.SelectionLength == 0)
                {
                    if (!InstanceHolder069.Invoke(this))
                    {
                        selectionDone = EmbeddedData.ReadInt32(3912) != 0;
                        this.SelectAll();
                    }
                }
            }
            BaseMouseUpInvoker.Invoke(this, e);
        }
        protected override void OnLeave(System.EventArgs e)
        {
            selectionDone = EmbeddedData.ReadInt32(3916) != 0;
            InstanceHolder116.Invoke(this, e);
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
                keyChar == decimalSeparator ||
                keyChar == EmbeddedData.ReadInt32(3920)))
            {
                if (keyChar == decimalSeparator)
                {
                    int separatorIndex = ControlTextGetter.Run(this).IndexOf(decimalSeparator, EmbeddedData.ReadInt32(3924));
                    if (separatorIndex == EmbeddedData.ReadInt32(3928) || this.SelectionLength == ControlTextGetter.Run(this).Length)
                    {
                        SharedHolder123.Invoke(this, e);
                        return;
                    }
                    e.Handled = EmbeddedData.ReadInt32(3932) != 0;
                    return;
                }
                SharedHolder123.Invoke(this, e);
                return;
            }
            e.Handled = EmbeddedData.ReadInt32(3936) != 0;
        }
        protected override void OnKeyDown(System.Windows.Forms.KeyEventArgs e)
        {
            System.ComponentModel.CancelEventArgs cancelArgs = new System.ComponentModel.CancelEventArgs();
            if ((int)e.KeyCode == EmbeddedData.ReadInt32(3940))
            {
                TextSetter.Run(this, lastValidText);
                SharedHolder070.Run(this, cancelArgs);
                e.Handled = EmbeddedData.ReadInt32(3944) != 0;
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
            double value = double.Parse(ControlTextGetter.Run(this));
            TextSetter.Run(this, value.ToString());
            lastValidText = ControlTextGetter.Run(this);
            SharedHolder140.Invoke(this, e);
        }
        protected override void OnTextChanged(System.EventArgs e)
        {
            double parsed = default;
            string text = ControlTextGetter.Run(this);
            if (!isUpdating)
            {
                isUpdating = EmbeddedData.ReadInt32(3948) != 0;
                if (text.Length > EmbeddedData.ReadInt32(3952))
                {
                    if (ControlTextGetter.Run(this) == StringResources.ReadString(1570))
                    {
                        TextSetter.Run(this, StringResources.ReadString(1724));
                        this.Select(ControlTextGetter.Run(this).Length, EmbeddedData.ReadInt32(3956));
                        text = ControlTextGetter.Run(this);
                    }
                    if (!double.TryParse(text, out parsed))
                    {
                        TextSetter.Run(this, lastValidText);
                    }
                    InstanceHolder141.Invoke(this, e);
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
                    DefaultHolder092.Run(components);
                }
            }
            InstanceHolder078.Invoke(this, disposing);
        }
        private void InitializeComponent()
        {
            components = ContainerFactory.Invoke();
        }
    }
}
