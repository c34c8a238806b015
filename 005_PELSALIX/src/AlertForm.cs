/*
 * Shows an alert window with a message, a title, an icon chosen by level and buttons chosen by
 * kind, and reports the clicked button to an optional callback. The constructor only stores the
 * text, callback, kind and level. The Load handler records each control's designer bounds and runs
 * the first layout. UpdateLayout measures the message plus suffix, grows the form, panel and label
 * by any overflow and moves the buttons. The panel's Paint handler draws that same text into the
 * computed bounds.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace App.Controls {
    public sealed class AlertForm : Form {
        public enum AlertLevel {
            Information = 0,
            Warning = 1,
        }
        /// <summary>
        /// Callback invoked after a button closes the form, receiving this form and a DialogResult
        /// read from EmbeddedData.
        /// </summary>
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
        /// <summary>
        /// Written by UpdateLayout and read by PanelMessages_Paint, so the drawn text always uses
        /// the most recent layout.
        /// </summary>
        private Rectangle messageBounds;
        /// <summary>
        /// These initial bounds are captured once in AlertForm_Load and serve as the fixed baseline
        /// that every UpdateLayout call starts from.
        /// </summary>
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
        /// <summary>
        /// InitializeComponent must run first so the controls exist; no layout happens here, only
        /// in Load.
        /// </summary>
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
                // Relayouts only on an actual change. Before Load the initial bounds are still
                // empty default rectangles.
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
            // Only stores the value; the suffix shows up at the next UpdateLayout or Paint, both
            // of which concatenate message and suffix.
            set {
                if (messageSuffix != value) {
                    messageSuffix = value;
                }
            }
        }
        private void AlertForm_Load(object sender, EventArgs e) {
            this.WindowState = (FormWindowState)EmbeddedData.ReadInt32(7300);
            this.Activate();
            // Baseline bounds are recorded before UpdateLayout because the layout adds offsets to
            // them.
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
            ButtonOk.Visible = (int)kind == EmbeddedData.ReadInt32(7304);
            ButtonNo.Visible = (int)kind == EmbeddedData.ReadInt32(7308);
            ButtonCancel.Visible = (int)kind == EmbeddedData.ReadInt32(7312);
            PictureBoxAlert.Visible = (int)level == EmbeddedData.ReadInt32(7316);
            PictureBoxInformation.Visible = (int)level == EmbeddedData.ReadInt32(7320);
            this.Text = title;
            LabelMessage.Visible = EmbeddedData.ReadInt32(7324) != 0;
            // Measures the wrapped text with the label's font, using a wrap width read from
            // EmbeddedData.
            Graphics graphics = this.CreateGraphics();
            SizeF textSize = graphics.MeasureString(text, LabelMessage.Font, EmbeddedData.ReadInt32(7328));
            // Resetting to the recorded baseline means repeated calls do not accumulate growth.
            messageBounds = initialMessageBounds;
            Size formSize = initialSize;
            // Overflow of the measured text past the label, rounded up. For example, a 250.3 x
            // 40.2 measurement against a 200 x 30 label gives 50.3 x 10.2, which rounds to 51 x
            // 11.
            SizeF extra = textSize - messageBounds.Size;
            extra.Width = (float)Math.Ceiling(extra.Width);
            extra.Height = (float)Math.Ceiling(extra.Height);
            Rectangle cancelBounds = initialCancelBounds;
            Rectangle okBounds = initialOkBounds;
            Rectangle noBounds = initialNoBounds;
            Rectangle panelBounds = initialPanelBounds;
            // When the overflow exceeds a threshold read from EmbeddedData, the form, label and
            // panel widen by it. With 51, they widen by 51 and each button shifts right by 51
            // divided by its own divisor.
            if (extra.Width > EmbeddedData.ReadSingle(7332)) {
                formSize.Width = formSize.Width + (int)extra.Width;
                ref Rectangle bounds = ref messageBounds;
                bounds.Width = bounds.Width + (int)extra.Width;
                panelBounds.Width = panelBounds.Width + (int)extra.Width;
                cancelBounds.X = cancelBounds.X + (int)extra.Width / EmbeddedData.ReadInt32(7336);
                okBounds.X = okBounds.X + (int)extra.Width / EmbeddedData.ReadInt32(7340);
                noBounds.X = noBounds.X + (int)extra.Width / EmbeddedData.ReadInt32(7344);
            }
            // Vertical overflow makes the form, label and panel taller and moves all buttons down
            // by the full amount, for example by 11.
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
            // Invalidating the form triggers a repaint, so the panel redraws the text in the new
            // bounds.
            this.Invalidate(EmbeddedData.ReadInt32(7352) != 0);
        }
        private void PanelMessages_Paint(object sender, PaintEventArgs e) {
            string text = string.Concat(message, messageSuffix);
            // messageBounds is a child rectangle of the panel, so it lines up with the panel's
            // drawing surface.
            e.Graphics.DrawString(text, LabelMessage.Font, new SolidBrush(SystemColors.ControlText), messageBounds);
        }
        private void ButtonCancel_Click(object sender, EventArgs e) {
            // DialogResult is set and the form closed before the callback runs, so the handler
            // receives an already closed form.
            this.DialogResult = (DialogResult)EmbeddedData.ReadInt32(7356);
            this.Close();
            if (resultHandler != null) {
                resultHandler(this, (DialogResult)EmbeddedData.ReadInt32(7360));
            }
        }
        private void ButtonOk_Click(object sender, EventArgs e) {
            this.DialogResult = (DialogResult)EmbeddedData.ReadInt32(7364);
            this.Close();
            if (resultHandler != null) {
                resultHandler(this, (DialogResult)EmbeddedData.ReadInt32(7368));
            }
        }
        private void ButtonNo_Click(object sender, EventArgs e) {
            this.DialogResult = (DialogResult)EmbeddedData.ReadInt32(7372);
            this.Close();
            if (resultHandler != null) {
                resultHandler(this, (DialogResult)EmbeddedData.ReadInt32(7376));
            }
        }
        /// <summary>
        /// Disposes the designer component container only when called from Dispose rather than from
        /// the finalizer.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds the buttons, the panel holding both icons and the label, and the form. Sizes,
        /// fonts and flags come from EmbeddedData and StringResources. It wires the Click, Paint
        /// and Load handlers between suspended and resumed layout.
        /// </summary>
        private void InitializeComponent() {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(AlertForm));
            ButtonCancel = new Button();
            LabelMessage = new Label();
            PanelMessages = new Panel();
            ButtonOk = new Button();
            ButtonNo = new Button();
            PictureBoxAlert = new PictureBox();
            PictureBoxInformation = new PictureBox();
            PanelMessages.SuspendLayout();
            ((ISupportInitialize)PictureBoxAlert).BeginInit();
            ((ISupportInitialize)PictureBoxInformation).BeginInit();
            this.SuspendLayout();
            ButtonCancel.Font = new Font(StringResources.ReadString(735), EmbeddedData.ReadSingle(7380), (FontStyle)EmbeddedData.ReadInt32(7384), (GraphicsUnit)EmbeddedData.ReadInt32(7388), (byte)EmbeddedData.ReadInt32(7392));
            ButtonCancel.Location = new Point(EmbeddedData.ReadInt32(7396), EmbeddedData.ReadInt32(7400));
            ButtonCancel.Name = StringResources.ReadString(3650);
            ButtonCancel.Size = new Size(EmbeddedData.ReadInt32(7404), EmbeddedData.ReadInt32(7408));
            ButtonCancel.TabIndex = EmbeddedData.ReadInt32(7412);
            ButtonCancel.Text = StringResources.ReadString(3667);
            ButtonCancel.UseVisualStyleBackColor = EmbeddedData.ReadInt32(7416) != 0;
            ButtonCancel.Click += new EventHandler(ButtonCancel_Click);
            LabelMessage.AutoSize = EmbeddedData.ReadInt32(7420) != 0;
            LabelMessage.Font = new Font(StringResources.ReadString(735), EmbeddedData.ReadSingle(7424), (FontStyle)EmbeddedData.ReadInt32(7428), (GraphicsUnit)EmbeddedData.ReadInt32(7432), (byte)EmbeddedData.ReadInt32(7436));
            LabelMessage.Location = new Point(EmbeddedData.ReadInt32(7440), EmbeddedData.ReadInt32(7444));
            LabelMessage.Name = StringResources.ReadString(3674);
            LabelMessage.Size = new Size(EmbeddedData.ReadInt32(7448), EmbeddedData.ReadInt32(7452));
            LabelMessage.TabIndex = EmbeddedData.ReadInt32(7456);
            LabelMessage.Text = StringResources.ReadString(3693);
            PanelMessages.BackColor = Color.FromArgb(EmbeddedData.ReadInt32(7460), EmbeddedData.ReadInt32(7464), EmbeddedData.ReadInt32(7468));
            PanelMessages.BorderStyle = (BorderStyle)EmbeddedData.ReadInt32(7472);
            PanelMessages.Controls.Add(PictureBoxAlert);
            PanelMessages.Controls.Add(PictureBoxInformation);
            PanelMessages.Controls.Add(LabelMessage);
            PanelMessages.Location = new Point(EmbeddedData.ReadInt32(7476), EmbeddedData.ReadInt32(7480));
            PanelMessages.Name = StringResources.ReadString(3730);
            PanelMessages.Size = new Size(EmbeddedData.ReadInt32(7484), EmbeddedData.ReadInt32(7488));
            PanelMessages.TabIndex = EmbeddedData.ReadInt32(7492);
            PanelMessages.Paint += new PaintEventHandler(PanelMessages_Paint);
            ButtonOk.Font = new Font(StringResources.ReadString(735), EmbeddedData.ReadSingle(7496), (FontStyle)EmbeddedData.ReadInt32(7500), (GraphicsUnit)EmbeddedData.ReadInt32(7504), (byte)EmbeddedData.ReadInt32(7508));
            ButtonOk.Location = new Point(EmbeddedData.ReadInt32(7512), EmbeddedData.ReadInt32(7516));
            ButtonOk.Name = StringResources.ReadString(3743);
            ButtonOk.Size = new Size(EmbeddedData.ReadInt32(7520), EmbeddedData.ReadInt32(7524));
            ButtonOk.TabIndex = EmbeddedData.ReadInt32(7528);
            ButtonOk.Text = StringResources.ReadString(3762);
            ButtonOk.UseVisualStyleBackColor = EmbeddedData.ReadInt32(7532) != 0;
            ButtonOk.Click += new EventHandler(ButtonOk_Click);
            ButtonNo.Font = new Font(StringResources.ReadString(735), EmbeddedData.ReadSingle(7536), (FontStyle)EmbeddedData.ReadInt32(7540), (GraphicsUnit)EmbeddedData.ReadInt32(7544), (byte)EmbeddedData.ReadInt32(7548));
            ButtonNo.Location = new Point(EmbeddedData.ReadInt32(7552), EmbeddedData.ReadInt32(7556));
            ButtonNo.Name = StringResources.ReadString(3771);
            ButtonNo.Size = new Size(EmbeddedData.ReadInt32(7560), EmbeddedData.ReadInt32(7564));
            ButtonNo.TabIndex = EmbeddedData.ReadInt32(7568);
            ButtonNo.Text = StringResources.ReadString(3788);
            ButtonNo.UseVisualStyleBackColor = EmbeddedData.ReadInt32(7572) != 0;
            ButtonNo.Click += new EventHandler(ButtonNo_Click);
            PictureBoxAlert.Image = SystemIcons.Warning.ToBitmap();
            PictureBoxAlert.Location = new Point(EmbeddedData.ReadInt32(7576), EmbeddedData.ReadInt32(7580));
            PictureBoxAlert.Name = StringResources.ReadString(3795);
            PictureBoxAlert.Size = new Size(EmbeddedData.ReadInt32(7584), EmbeddedData.ReadInt32(7588));
            PictureBoxAlert.TabIndex = EmbeddedData.ReadInt32(7592);
            PictureBoxAlert.TabStop = EmbeddedData.ReadInt32(7596) != 0;
            PictureBoxInformation.Image = SystemIcons.Information.ToBitmap();
            PictureBoxInformation.Location = new Point(EmbeddedData.ReadInt32(7600), EmbeddedData.ReadInt32(7604));
            PictureBoxInformation.Name = StringResources.ReadString(3824);
            PictureBoxInformation.Size = new Size(EmbeddedData.ReadInt32(7608), EmbeddedData.ReadInt32(7612));
            PictureBoxInformation.TabIndex = EmbeddedData.ReadInt32(7616);
            PictureBoxInformation.TabStop = EmbeddedData.ReadInt32(7620) != 0;
            this.AutoScaleDimensions = new SizeF(EmbeddedData.ReadSingle(7624), EmbeddedData.ReadSingle(7628));
            this.AutoScaleMode = (AutoScaleMode)EmbeddedData.ReadInt32(7632);
            this.AutoSizeMode = (AutoSizeMode)EmbeddedData.ReadInt32(7636);
            this.ClientSize = new Size(EmbeddedData.ReadInt32(7640), EmbeddedData.ReadInt32(7644));
            this.Controls.Add(ButtonNo);
            this.Controls.Add(ButtonOk);
            this.Controls.Add(PanelMessages);
            this.Controls.Add(ButtonCancel);
            this.Font = new Font(StringResources.ReadString(735), EmbeddedData.ReadSingle(7648), (FontStyle)EmbeddedData.ReadInt32(7652), (GraphicsUnit)EmbeddedData.ReadInt32(7656), (byte)EmbeddedData.ReadInt32(7660));
            this.FormBorderStyle = (FormBorderStyle)EmbeddedData.ReadInt32(7664);
            this.Icon = (Icon)resources.GetObject(StringResources.ReadString(3853));
            this.MaximizeBox = EmbeddedData.ReadInt32(7668) != 0;
            this.MinimizeBox = EmbeddedData.ReadInt32(7672) != 0;
            this.Name = StringResources.ReadString(3874);
            this.StartPosition = (FormStartPosition)EmbeddedData.ReadInt32(7676);
            this.Text = StringResources.ReadString(3899);
            this.TopMost = EmbeddedData.ReadInt32(7680) != 0;
            this.Load += new EventHandler(AlertForm_Load);
            PanelMessages.ResumeLayout(EmbeddedData.ReadInt32(7684) != 0);
            PanelMessages.PerformLayout();
            ((ISupportInitialize)PictureBoxAlert).EndInit();
            ((ISupportInitialize)PictureBoxInformation).EndInit();
            this.ResumeLayout(EmbeddedData.ReadInt32(7688) != 0);
        }
    }
}
