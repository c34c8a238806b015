namespace App
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// The program's message dialog: a text with a caption, an icon by its kind and the buttons of its status;
    /// when it closes, the callback gets the dialog and the button that closed it.
    /// (The code also names it MessageDialog and NoticeDialog.)
    /// </summary>
    public class ActionEventArgs : Form
    {
        public delegate void ActionRequest(ActionEventArgs dialog, DialogResult result);

        public enum ActionKind
        {
            None = 0,
            Error = 16,
            Question = 32,
            Warning = 48,
            Information = 64,
            Asterisk = Information,
        }

        public enum ActionStatus
        {
            OK = 0,
            Ok = OK,
            OkCancel = 1,
            YesNoCancel = 3,
            YesNo = 4,
        }

        private readonly Label bodyLabel = new Label();
        private readonly PictureBox iconBox = new PictureBox();
        private readonly FlowLayoutPanel buttonPanel = new FlowLayoutPanel();

        public ActionEventArgs()
            : this(string.Empty, string.Empty, null, ActionKind.Information, ActionStatus.OK)
        {
        }

        public ActionEventArgs(string text, string caption, ActionRequest callback, ActionKind kind, ActionStatus status)
        {
            Callback = callback;
            Kind = kind;
            Status = status;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            Font = new Font(FontFamily.GenericSansSerif, 11f);
            iconBox.SetBounds(16, 16, 32, 32);
            bodyLabel.SetBounds(64, 16, 400, 32);
            bodyLabel.AutoSize = true;
            bodyLabel.MaximumSize = new Size(560, 0);
            buttonPanel.FlowDirection = FlowDirection.RightToLeft;
            buttonPanel.Dock = DockStyle.Bottom;
            buttonPanel.Height = 48;
            buttonPanel.Padding = new Padding(8);
            Controls.Add(iconBox);
            Controls.Add(bodyLabel);
            Controls.Add(buttonPanel);
            Heading = caption;
            Body = text;
        }

        public ActionRequest Callback { get; set; }

        public ActionKind Kind { get; set; }

        public ActionStatus Status { get; set; }

        /// <summary>The caption of the dialog.</summary>
        public string Heading
        {
            get { return Text; }
            set { Text = value; }
        }

        /// <summary>The message that the dialog shows.</summary>
        public string Body
        {
            get { return bodyLabel.Text; }
            set { bodyLabel.Text = value; }
        }

        /// <summary>Lays the dialog out for its text, icon and buttons; done again each time it is shown.</summary>
        public void Prepare()
        {
            iconBox.Image = IconOf(Kind);
            buttonPanel.Controls.Clear();
            foreach (DialogResult result in ButtonsOf(Status))
            {
                Button button = new Button { Text = Localizer.Translate(result.ToString()), DialogResult = result, Size = new Size(96, 32) };
                buttonPanel.Controls.Add(button);
                if (result == DialogResult.OK || result == DialogResult.Yes)
                {
                    AcceptButton = button;
                }
                if (result == DialogResult.Cancel || result == DialogResult.No || Status == ActionStatus.OK)
                {
                    CancelButton = button;
                }
            }
            Size text = bodyLabel.GetPreferredSize(bodyLabel.MaximumSize);
            ClientSize = new Size(Math.Max(320, 64 + text.Width + 24), Math.Max(48, text.Height) + 32 + buttonPanel.Height);
        }

        protected override void OnLoad(EventArgs e)
        {
            Prepare();
            base.OnLoad(e);
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            base.OnFormClosed(e);
            Callback?.Invoke(this, DialogResult);
        }

        private static DialogResult[] ButtonsOf(ActionStatus status)
        {
            switch (status)
            {
                case ActionStatus.OkCancel: return new[] { DialogResult.Cancel, DialogResult.OK };
                case ActionStatus.YesNoCancel: return new[] { DialogResult.Cancel, DialogResult.No, DialogResult.Yes };
                case ActionStatus.YesNo: return new[] { DialogResult.No, DialogResult.Yes };
                default: return new[] { DialogResult.OK };
            }
        }

        private static Image IconOf(ActionKind kind)
        {
            switch (kind)
            {
                case ActionKind.Error: return SystemIcons.Error.ToBitmap();
                case ActionKind.Question: return SystemIcons.Question.ToBitmap();
                case ActionKind.Warning: return SystemIcons.Warning.ToBitmap();
                case ActionKind.Information: return SystemIcons.Information.ToBitmap();
                default: return null;
            }
        }
    }
}
