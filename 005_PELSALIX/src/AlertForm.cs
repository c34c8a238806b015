using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace App.Controls {
    using c0c8729959ede5a79c634f9e3c6cf3f52;
    public sealed class AlertForm : Form {
        public enum AlertLevel {
            Information = 0,
            Warning = 1,
        }
        public delegate void AlertResultHandler(AlertForm box, DialogResult result);
        public enum AlertKind {
            Standard = 0,
            Confirm = 1,
        }
        private AlertResultHandler resultHandler;
        private string message;
        private string originalMessage;
        private string title;
        private string originalTitle;
        private string messageSuffix;
        private AlertKind kind;
        private AlertLevel level;
        private Rectangle messageBounds;
        private Size initialSize;
        private Rectangle initialMessageBounds;
        private Rectangle initialCancelBounds;
        private Rectangle initialOkBounds;
        private Rectangle initialNoBounds;
        private Rectangle initialPanelBounds;
        private IContainer components;
        private Button ButtonCancel;
        private Label LabelMessage;
        private PictureBox PictureBoxInformation;
        private Panel PanelMessages;
        private Button ButtonOk;
        private Button ButtonNo;
        private PictureBox PictureBoxAlert;
        public AlertForm(string message, string title, AlertResultHandler resultHandler, AlertKind kind, AlertLevel level) {
            InitializeComponent();
            originalMessage = message;
            this.message = originalMessage;
            messageSuffix = "";
            originalTitle = title;
            this.title = originalTitle;
            this.resultHandler = resultHandler;
            this.kind = kind;
            this.level = level;
        }
        [Description("Get or Set the alert message contents, multi-line capable.")]
        public string Message {
            get {
                return message;
            }
            set {
                if (message != value) {
                    message = value;
                    UpdateLayout();
                }
            }
        }
        [Description("Get or Set a suffix to the alert message contents, multi-line capable.")]
        public string MessageSuffix {
            get {
                return messageSuffix;
            }
            set {
                if (messageSuffix != value) {
                    messageSuffix = value;
                }
            }
        }
        private void AlertForm_Load(object sender, EventArgs e) {
            InstanceHolder068.cc597f04714932fd2a1eaca27aad7fc0f(this, (FormWindowState)EmbeddedData.ReadInt32(7300));
            InstanceHolder065.cc597f04714932fd2a1eaca27aad7fc0f(this);
            initialSize = this.Size;
            initialMessageBounds = LabelMessage.Bounds;
            initialCancelBounds = ButtonCancel.Bounds;
            initialOkBounds = ButtonOk.Bounds;
            initialNoBounds = ButtonNo.Bounds;
            initialPanelBounds = PanelMessages.Bounds;
            StringTransform.cec7ddfbda7183b9d7e3ee5627d09b2bf(this);
            UpdateLayout();
        }
        private void UpdateLayout() {
            string text = string.Concat(message, messageSuffix);
            ButtonEnabledSetter.c20a4ea397dbca3700b6aaa0e46d7d341(ButtonOk, (int)kind == EmbeddedData.ReadInt32(7304));
            ButtonEnabledSetter.c20a4ea397dbca3700b6aaa0e46d7d341(ButtonNo, (int)kind == EmbeddedData.ReadInt32(7308));
            ButtonEnabledSetter.c20a4ea397dbca3700b6aaa0e46d7d341(ButtonCancel, (int)kind == EmbeddedData.ReadInt32(7312));
            ButtonEnabledSetter.c20a4ea397dbca3700b6aaa0e46d7d341(PictureBoxAlert, (int)level == EmbeddedData.ReadInt32(7316));
            ButtonEnabledSetter.c20a4ea397dbca3700b6aaa0e46d7d341(PictureBoxInformation, (int)level == EmbeddedData.ReadInt32(7320));
            TextSetter.c20a4ea397dbca3700b6aaa0e46d7d341(this, title);
            ButtonEnabledSetter.c20a4ea397dbca3700b6aaa0e46d7d341(LabelMessage, EmbeddedData.ReadInt32(7324) != 0);
            Graphics graphics = c9e3e19f0ed0791faa408566a85899d11.cc597f04714932fd2a1eaca27aad7fc0f(this);
            SizeF textSize = DefaultHolder127.c20a4ea397dbca3700b6aaa0e46d7d341(graphics, text, FontGetter.c20a4ea397dbca3700b6aaa0e46d7d341(LabelMessage), EmbeddedData.ReadInt32(7328));
            messageBounds = initialMessageBounds;
            Size formSize = initialSize;
            SizeF extra = textSize - messageBounds.Size;
            extra.Width = (float)Math.Ceiling(extra.Width);
            extra.Height = (float)Math.Ceiling(extra.Height);
            Rectangle cancelBounds = initialCancelBounds;
            Rectangle okBounds = initialOkBounds;
            Rectangle noBounds = initialNoBounds;
            Rectangle panelBounds = initialPanelBounds;
            if (extra.Width > EmbeddedData.ReadSingle(7332)) {
                formSize.Width = formSize.Width + (int)extra.Width;
                ref Rectangle bounds = ref messageBounds;
                bounds.Width = bounds.Width + (int)extra.Width;
                panelBounds.Width = panelBounds.Width + (int)extra.Width;
                cancelBounds.X = cancelBounds.X + (int)extra.Width / EmbeddedData.ReadInt32(7336);
                okBounds.X = okBounds.X + (int)extra.Width / EmbeddedData.ReadInt32(7340);
                noBounds.X = noBounds.X + (int)extra.Width / EmbeddedData.ReadInt32(7344);
            }
            if (extra.Height > EmbeddedData.ReadSingle(7348)) {
                formSize.Height = formSize.Height + (int)extra.Height;
                ref Rectangle bounds = ref messageBounds;
                bounds.Height = bounds.Height + (int)extra.Height;
                cancelBounds.Y = cancelBounds.Y + (int)extra.Height;
                okBounds.Y = okBounds.Y + (int)extra.Height;
                noBounds.Y = noBounds.Y + (int)extra.Height;
                panelBounds.Height = panelBounds.Height + (int)extra.Height;
            }
            ButtonCancel.Bounds = cancelBounds;
            ButtonOk.Bounds = okBounds;
            ButtonNo.Bounds = noBounds;
            PanelMessages.Bounds = panelBounds;
            LabelMessage.Bounds = messageBounds;
            this.Width = formSize.Width;
            this.Height = formSize.Height;
            InstanceHolder025.cc597f04714932fd2a1eaca27aad7fc0f(this, EmbeddedData.ReadInt32(7352) != 0);
        }
        private void PanelMessages_Paint(object sender, PaintEventArgs e) {
            string text = string.Concat(message, messageSuffix);
            cf26b2fcd4a0bd47f81efbb882bac9206.c20a4ea397dbca3700b6aaa0e46d7d341(e.Graphics, text, FontGetter.c20a4ea397dbca3700b6aaa0e46d7d341(LabelMessage), InstanceHolder097.cc597f04714932fd2a1eaca27aad7fc0f(InstanceHolder139.cc597f04714932fd2a1eaca27aad7fc0f()), messageBounds);
        }
        private void ButtonCancel_Click(object sender, EventArgs e) {
            cca33eae27fe5fbb4cb2f50f28c435fae.cc597f04714932fd2a1eaca27aad7fc0f(this, (DialogResult)EmbeddedData.ReadInt32(7356));
            InstanceHolder041.cc597f04714932fd2a1eaca27aad7fc0f(this);
            if (resultHandler != null) {
                resultHandler(this, (DialogResult)EmbeddedData.ReadInt32(7360));
            }
        }
        private void ButtonOk_Click(object sender, EventArgs e) {
            cca33eae27fe5fbb4cb2f50f28c435fae.cc597f04714932fd2a1eaca27aad7fc0f(this, (DialogResult)EmbeddedData.ReadInt32(7364));
            InstanceHolder041.cc597f04714932fd2a1eaca27aad7fc0f(this);
            if (resultHandler != null) {
                resultHandler(this, (DialogResult)EmbeddedData.ReadInt32(7368));
            }
        }
        private void ButtonNo_Click(object sender, EventArgs e) {
            cca33eae27fe5fbb4cb2f50f28c435fae.cc597f04714932fd2a1eaca27aad7fc0f(this, (DialogResult)EmbeddedData.ReadInt32(7372));
            InstanceHolder041.cc597f04714932fd2a1eaca27aad7fc0f(this);
            if (resultHandler != null) {
                resultHandler(this, (DialogResult)EmbeddedData.ReadInt32(7376));
            }
        }
        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (components != null) {
                    DefaultHolder092.c20a4ea397dbca3700b6aaa0e46d7d341(components);
                }
            }
            c98e507229f92dd592684532fa1db9968.cc597f04714932fd2a1eaca27aad7fc0f(this, disposing);
        }
        private void InitializeComponent() {
            ComponentResourceManager resources = InstanceHolder021.cc597f04714932fd2a1eaca27aad7fc0f(c9e62e8fb9bc67ea5f0ba14a00f5f7006.cc597f04714932fd2a1eaca27aad7fc0f(typeof(AlertForm).TypeHandle));
            ButtonCancel = InstanceHolder001.cc597f04714932fd2a1eaca27aad7fc0f();
            LabelMessage = InstanceHolder133.cc597f04714932fd2a1eaca27aad7fc0f();
            PanelMessages = c19e3a39d3a8f8e03cd7cd8d3d81f68ec.cc597f04714932fd2a1eaca27aad7fc0f();
            ButtonOk = InstanceHolder001.cc597f04714932fd2a1eaca27aad7fc0f();
            ButtonNo = InstanceHolder001.cc597f04714932fd2a1eaca27aad7fc0f();
            PictureBoxAlert = cb4fdd9804b8f8703a2c574b26198f9bf.cc597f04714932fd2a1eaca27aad7fc0f();
            PictureBoxInformation = cb4fdd9804b8f8703a2c574b26198f9bf.cc597f04714932fd2a1eaca27aad7fc0f();
            ControlLayout.c20a4ea397dbca3700b6aaa0e46d7d341(PanelMessages);
            c9e9d1bdac58892bc95170005171e47e0.c20a4ea397dbca3700b6aaa0e46d7d341(PictureBoxAlert);
            c9e9d1bdac58892bc95170005171e47e0.c20a4ea397dbca3700b6aaa0e46d7d341(PictureBoxInformation);
            ControlLayout.cc597f04714932fd2a1eaca27aad7fc0f(this);
            FontSetter.c20a4ea397dbca3700b6aaa0e46d7d341(ButtonCancel, InstanceHolder119.cc597f04714932fd2a1eaca27aad7fc0f(StringResources.ReadString(735), EmbeddedData.ReadSingle(7380), (FontStyle)EmbeddedData.ReadInt32(7384), (GraphicsUnit)EmbeddedData.ReadInt32(7388), (byte)EmbeddedData.ReadInt32(7392)));
            DefaultHolder115.c20a4ea397dbca3700b6aaa0e46d7d341(ButtonCancel, new Point(EmbeddedData.ReadInt32(7396), EmbeddedData.ReadInt32(7400)));
            NameSetter.c20a4ea397dbca3700b6aaa0e46d7d341(ButtonCancel, StringResources.ReadString(3650));
            SizeSetter.c20a4ea397dbca3700b6aaa0e46d7d341(ButtonCancel, new Size(EmbeddedData.ReadInt32(7404), EmbeddedData.ReadInt32(7408)));
            DefaultHolder122.c20a4ea397dbca3700b6aaa0e46d7d341(ButtonCancel, EmbeddedData.ReadInt32(7412));
            TextSetter.c20a4ea397dbca3700b6aaa0e46d7d341(ButtonCancel, StringResources.ReadString(3667));
            DefaultHolder022.c20a4ea397dbca3700b6aaa0e46d7d341(ButtonCancel, EmbeddedData.ReadInt32(7416) != 0);
            cc46b29eea843dd8608d4e4398a35da6c.c20a4ea397dbca3700b6aaa0e46d7d341(ButtonCancel, new EventHandler(ButtonCancel_Click));
            DefaultHolder036.c20a4ea397dbca3700b6aaa0e46d7d341(LabelMessage, EmbeddedData.ReadInt32(7420) != 0);
            FontSetter.c20a4ea397dbca3700b6aaa0e46d7d341(LabelMessage, InstanceHolder119.cc597f04714932fd2a1eaca27aad7fc0f(StringResources.ReadString(735), EmbeddedData.ReadSingle(7424), (FontStyle)EmbeddedData.ReadInt32(7428), (GraphicsUnit)EmbeddedData.ReadInt32(7432), (byte)EmbeddedData.ReadInt32(7436)));
            DefaultHolder115.c20a4ea397dbca3700b6aaa0e46d7d341(LabelMessage, new Point(EmbeddedData.ReadInt32(7440), EmbeddedData.ReadInt32(7444)));
            NameSetter.c20a4ea397dbca3700b6aaa0e46d7d341(LabelMessage, StringResources.ReadString(3674));
            SizeSetter.c20a4ea397dbca3700b6aaa0e46d7d341(LabelMessage, new Size(EmbeddedData.ReadInt32(7448), EmbeddedData.ReadInt32(7452)));
            DefaultHolder122.c20a4ea397dbca3700b6aaa0e46d7d341(LabelMessage, EmbeddedData.ReadInt32(7456));
            TextSetter.c20a4ea397dbca3700b6aaa0e46d7d341(LabelMessage, StringResources.ReadString(3693));
            DefaultHolder066.c20a4ea397dbca3700b6aaa0e46d7d341(PanelMessages, InstanceHolder009.cc597f04714932fd2a1eaca27aad7fc0f(EmbeddedData.ReadInt32(7460), EmbeddedData.ReadInt32(7464), EmbeddedData.ReadInt32(7468)));
            cebf0c1b06d55fc0322b5b910496fb0a4.c20a4ea397dbca3700b6aaa0e46d7d341(PanelMessages, (BorderStyle)EmbeddedData.ReadInt32(7472));
            ControlAdder.c20a4ea397dbca3700b6aaa0e46d7d341(ControlContainerGetter.c20a4ea397dbca3700b6aaa0e46d7d341(PanelMessages), PictureBoxAlert);
            ControlAdder.c20a4ea397dbca3700b6aaa0e46d7d341(ControlContainerGetter.c20a4ea397dbca3700b6aaa0e46d7d341(PanelMessages), PictureBoxInformation);
            ControlAdder.c20a4ea397dbca3700b6aaa0e46d7d341(ControlContainerGetter.c20a4ea397dbca3700b6aaa0e46d7d341(PanelMessages), LabelMessage);
            DefaultHolder115.c20a4ea397dbca3700b6aaa0e46d7d341(PanelMessages, new Point(EmbeddedData.ReadInt32(7476), EmbeddedData.ReadInt32(7480)));
            NameSetter.c20a4ea397dbca3700b6aaa0e46d7d341(PanelMessages, StringResources.ReadString(3730));
            SizeSetter.c20a4ea397dbca3700b6aaa0e46d7d341(PanelMessages, new Size(EmbeddedData.ReadInt32(7484), EmbeddedData.ReadInt32(7488)));
            DefaultHolder122.c20a4ea397dbca3700b6aaa0e46d7d341(PanelMessages, EmbeddedData.ReadInt32(7492));
            DefaultHolder018.c20a4ea397dbca3700b6aaa0e46d7d341(PanelMessages, new PaintEventHandler(PanelMessages_Paint));
            FontSetter.c20a4ea397dbca3700b6aaa0e46d7d341(ButtonOk, InstanceHolder119.cc597f04714932fd2a1eaca27aad7fc0f(StringResources.ReadString(735), EmbeddedData.ReadSingle(7496), (FontStyle)EmbeddedData.ReadInt32(7500), (GraphicsUnit)EmbeddedData.ReadInt32(7504), (byte)EmbeddedData.ReadInt32(7508)));
            DefaultHolder115.c20a4ea397dbca3700b6aaa0e46d7d341(ButtonOk, new Point(EmbeddedData.ReadInt32(7512), EmbeddedData.ReadInt32(7516)));
            NameSetter.c20a4ea397dbca3700b6aaa0e46d7d341(ButtonOk, StringResources.ReadString(3743));
            SizeSetter.c20a4ea397dbca3700b6aaa0e46d7d341(ButtonOk, new Size(EmbeddedData.ReadInt32(7520), EmbeddedData.ReadInt32(7524)));
            DefaultHolder122.c20a4ea397dbca3700b6aaa0e46d7d341(ButtonOk, EmbeddedData.ReadInt32(7528));
            TextSetter.c20a4ea397dbca3700b6aaa0e46d7d341(ButtonOk, StringResources.ReadString(3762));
            DefaultHolder022.c20a4ea397dbca3700b6aaa0e46d7d341(ButtonOk, EmbeddedData.ReadInt32(7532) != 0);
            cc46b29eea843dd8608d4e4398a35da6c.c20a4ea397dbca3700b6aaa0e46d7d341(ButtonOk, new EventHandler(ButtonOk_Click));
            FontSetter.c20a4ea397dbca3700b6aaa0e46d7d341(ButtonNo, InstanceHolder119.cc597f04714932fd2a1eaca27aad7fc0f(StringResources.ReadString(735), EmbeddedData.ReadSingle(7536), (FontStyle)EmbeddedData.ReadInt32(7540), (GraphicsUnit)EmbeddedData.ReadInt32(7544), (byte)EmbeddedData.ReadInt32(7548)));
            DefaultHolder115.c20a4ea397dbca3700b6aaa0e46d7d341(ButtonNo, new Point(EmbeddedData.ReadInt32(7552), EmbeddedData.ReadInt32(7556)));
            NameSetter.c20a4ea397dbca3700b6aaa0e46d7d341(ButtonNo, StringResources.ReadString(3771));
            SizeSetter.c20a4ea397dbca3700b6aaa0e46d7d341(ButtonNo, new Size(EmbeddedData.ReadInt32(7560), EmbeddedData.ReadInt32(7564)));
            DefaultHolder122.c20a4ea397dbca3700b6aaa0e46d7d341(ButtonNo, EmbeddedData.ReadInt32(7568));
            TextSetter.c20a4ea397dbca3700b6aaa0e46d7d341(ButtonNo, StringResources.ReadString(3788));
            DefaultHolder022.c20a4ea397dbca3700b6aaa0e46d7d341(ButtonNo, EmbeddedData.ReadInt32(7572) != 0);
            cc46b29eea843dd8608d4e4398a35da6c.c20a4ea397dbca3700b6aaa0e46d7d341(ButtonNo, new EventHandler(ButtonNo_Click));
            DefaultHolder105.c20a4ea397dbca3700b6aaa0e46d7d341(PictureBoxAlert, InstanceHolder034.cc597f04714932fd2a1eaca27aad7fc0f());
            DefaultHolder115.c20a4ea397dbca3700b6aaa0e46d7d341(PictureBoxAlert, new Point(EmbeddedData.ReadInt32(7576), EmbeddedData.ReadInt32(7580)));
            NameSetter.c20a4ea397dbca3700b6aaa0e46d7d341(PictureBoxAlert, StringResources.ReadString(3795));
            SizeSetter.c20a4ea397dbca3700b6aaa0e46d7d341(PictureBoxAlert, new Size(EmbeddedData.ReadInt32(7584), EmbeddedData.ReadInt32(7588)));
            cc38302065b192adacd3c6df6fd976f76.c20a4ea397dbca3700b6aaa0e46d7d341(PictureBoxAlert, EmbeddedData.ReadInt32(7592));
            DefaultHolder038.c20a4ea397dbca3700b6aaa0e46d7d341(PictureBoxAlert, EmbeddedData.ReadInt32(7596) != 0);
            DefaultHolder105.c20a4ea397dbca3700b6aaa0e46d7d341(PictureBoxInformation, cc3abab6b9679e19f496fbe6ac87c6a83.cc597f04714932fd2a1eaca27aad7fc0f());
            DefaultHolder115.c20a4ea397dbca3700b6aaa0e46d7d341(PictureBoxInformation, new Point(EmbeddedData.ReadInt32(7600), EmbeddedData.ReadInt32(7604)));
            NameSetter.c20a4ea397dbca3700b6aaa0e46d7d341(PictureBoxInformation, StringResources.ReadString(3824));
            SizeSetter.c20a4ea397dbca3700b6aaa0e46d7d341(PictureBoxInformation, new Size(EmbeddedData.ReadInt32(7608), EmbeddedData.ReadInt32(7612)));
            cc38302065b192adacd3c6df6fd976f76.c20a4ea397dbca3700b6aaa0e46d7d341(PictureBoxInformation, EmbeddedData.ReadInt32(7616));
            DefaultHolder038.c20a4ea397dbca3700b6aaa0e46d7d341(PictureBoxInformation, EmbeddedData.ReadInt32(7620) != 0);
            cc93cfb71d046101e078495259f880c71.cc597f04714932fd2a1eaca27aad7fc0f(this, new SizeF(EmbeddedData.ReadSingle(7624), EmbeddedData.ReadSingle(7628)));
            AutoScaleModeSetter.cc597f04714932fd2a1eaca27aad7fc0f(this, (AutoScaleMode)EmbeddedData.ReadInt32(7632));
            c04c9b9dd9c234cf7a4d919d8146e7909.cc597f04714932fd2a1eaca27aad7fc0f(this, (AutoSizeMode)EmbeddedData.ReadInt32(7636));
            cbc3eac5789a577f34c23f1b86b38e3cc.cc597f04714932fd2a1eaca27aad7fc0f(this, new Size(EmbeddedData.ReadInt32(7640), EmbeddedData.ReadInt32(7644)));
            ControlAdder.c20a4ea397dbca3700b6aaa0e46d7d341(ControlContainerGetter.cc597f04714932fd2a1eaca27aad7fc0f(this), ButtonNo);
            ControlAdder.c20a4ea397dbca3700b6aaa0e46d7d341(ControlContainerGetter.cc597f04714932fd2a1eaca27aad7fc0f(this), ButtonOk);
            ControlAdder.c20a4ea397dbca3700b6aaa0e46d7d341(ControlContainerGetter.cc597f04714932fd2a1eaca27aad7fc0f(this), PanelMessages);
            ControlAdder.c20a4ea397dbca3700b6aaa0e46d7d341(ControlContainerGetter.cc597f04714932fd2a1eaca27aad7fc0f(this), ButtonCancel);
            FontSetter.c20a4ea397dbca3700b6aaa0e46d7d341(this, InstanceHolder119.cc597f04714932fd2a1eaca27aad7fc0f(StringResources.ReadString(735), EmbeddedData.ReadSingle(7648), (FontStyle)EmbeddedData.ReadInt32(7652), (GraphicsUnit)EmbeddedData.ReadInt32(7656), (byte)EmbeddedData.ReadInt32(7660)));
            InstanceHolder028.cc597f04714932fd2a1eaca27aad7fc0f(this, (FormBorderStyle)EmbeddedData.ReadInt32(7664));
            cb8a353b9c24d310f171ac31f77dac6d1.cc597f04714932fd2a1eaca27aad7fc0f(this, (Icon)DefaultHolder037.c20a4ea397dbca3700b6aaa0e46d7d341(resources, StringResources.ReadString(3853)));
            InstanceHolder094.cc597f04714932fd2a1eaca27aad7fc0f(this, EmbeddedData.ReadInt32(7668) != 0);
            cf76db3fc49ebdf9acf01f84d445ead37.cc597f04714932fd2a1eaca27aad7fc0f(this, EmbeddedData.ReadInt32(7672) != 0);
            NameSetter.cc597f04714932fd2a1eaca27aad7fc0f(this, StringResources.ReadString(3874));
            c0f804c2670bfe9ce9b3f018f392bc61e.cc597f04714932fd2a1eaca27aad7fc0f(this, (FormStartPosition)EmbeddedData.ReadInt32(7676));
            TextSetter.c20a4ea397dbca3700b6aaa0e46d7d341(this, StringResources.ReadString(3899));
            c0423f6189f39e6158158ce979d6cad4f.cc597f04714932fd2a1eaca27aad7fc0f(this, EmbeddedData.ReadInt32(7680) != 0);
            cb684c478841717e1678c9e8de88318bb.cc597f04714932fd2a1eaca27aad7fc0f(this, new EventHandler(AlertForm_Load));
            EnabledSetter.c20a4ea397dbca3700b6aaa0e46d7d341(PanelMessages, EmbeddedData.ReadInt32(7684) != 0);
            SharedHolder039.c20a4ea397dbca3700b6aaa0e46d7d341(PanelMessages);
            c208cffa52a0329639c218979c0ea0c15.c20a4ea397dbca3700b6aaa0e46d7d341(PictureBoxAlert);
            c208cffa52a0329639c218979c0ea0c15.c20a4ea397dbca3700b6aaa0e46d7d341(PictureBoxInformation);
            EnabledSetter.cc597f04714932fd2a1eaca27aad7fc0f(this, EmbeddedData.ReadInt32(7688) != 0);
        }
    }
}
