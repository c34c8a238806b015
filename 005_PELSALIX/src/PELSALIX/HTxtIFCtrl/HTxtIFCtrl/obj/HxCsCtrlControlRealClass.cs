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
            System.Globalization.NumberFormatInfo numberFormat = NumberFormatExtractor.Run(NumberFormatAccessor.Run(CurrentCultureAccessor.Invoke()));
            decimalSeparator = DecimalSeparatorSource.Run(numberFormat).ToCharArray()[EmbeddedData.ReadInt32(3964)];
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
                if (DefaultHolder135.Run(this) == 0)
                {
                    if (!InstanceHolder069.Invoke(this))
                    {
                        selectionDone = EmbeddedData.ReadInt32(3912) != 0;
                        SharedHolder030.Invoke(this);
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
            char keyChar = DefaultHolder144.Run(e);
            if (char.IsControl(keyChar) ||
               (char.IsDigit(keyChar) ||
                keyChar == decimalSeparator ||
                keyChar == EmbeddedData.ReadInt32(3920)))
            {
                if (keyChar == decimalSeparator)
                {
                    int separatorIndex = ControlTextGetter.Run(this).IndexOf(decimalSeparator, EmbeddedData.ReadInt32(3924));
                    if (separatorIndex == EmbeddedData.ReadInt32(3928) || DefaultHolder135.Run(this) == ControlTextGetter.Run(this).Length)
                    {
                        SharedHolder123.Invoke(this, e);
                        return;
                    }
                    DefaultHolder005.Run(e, EmbeddedData.ReadInt32(3932) != 0);
                    return;
                }
                SharedHolder123.Invoke(this, e);
                return;
            }
            DefaultHolder005.Run(e, EmbeddedData.ReadInt32(3936) != 0);
        }
        protected override void OnKeyDown(System.Windows.Forms.KeyEventArgs e)
        {
            System.ComponentModel.CancelEventArgs cancelArgs = InstanceHolder130.Invoke();
            if ((int)KeyCodeReader.Run(e) == EmbeddedData.ReadInt32(3940))
            {
                TextSetter.Run(this, lastValidText);
                SharedHolder070.Run(this, cancelArgs);
                DefaultHolder002.Run(e, EmbeddedData.ReadInt32(3944) != 0);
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
                        TextSelectionSetter.Invoke(this, ControlTextGetter.Run(this).Length, EmbeddedData.ReadInt32(3956));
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
