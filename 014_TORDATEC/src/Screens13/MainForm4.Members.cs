namespace App
{
    using System.Drawing;
    using System.Windows.Forms;

    // The piece of MainForm4 (limits, key 56325) that neither A_sub.cs nor MainForm4.cs holds: the designer step
    // InitializeComponent2 that creates the three panels (page cache, command bar, feature module) and their
    // controls, and the refresh and request steps that the handlers call.
    public sealed partial class MainForm4 : BaseForm
    {
        private void InitializeComponent2()
        {
            components = new System.ComponentModel.Container();
            headerPanel = new Panel();
            footerPanel = new Panel();
            bodyPanel = new Panel();
            SuspendLayout();
            TitleLabel = NewLabel(headerPanel, 8, 8, 380);
            iconPicture = NewPicture(headerPanel, 396, 8);
            PreviewBox = new RichTextBox { Location = new Point(8, 40), Size = new Size(420, 120), ReadOnly = true, Name = "PreviewBox" };
            headerPanel.Controls.Add(PreviewBox);
            computerScoreBox = NewBox(headerPanel, 440, 8);
            flowGauge = NewBox(headerPanel, 600, 8);
            humanWinsBox = NewBox(headerPanel, 440, 64);
            computerWinsBox = NewBox(headerPanel, 600, 64);
            humanPicture = NewPicture(headerPanel, 440, 120);
            HumanNameLabel = NewLabel(headerPanel, 480, 128, 270);
            ComputerNameLabel = NewLabel(footerPanel, 8, 8, 380);
            arrowPicture = NewPicture(footerPanel, 396, 8);
            computerCountBox = NewBox(footerPanel, 440, 8);
            frequencyGauge = NewBox(footerPanel, 600, 8);
            bodyRadioButton = NewBox(footerPanel, 440, 64);
            bodySizeBox = NewBox(footerPanel, 600, 64);
            chartPicture = NewPicture(footerPanel, 440, 120);
            BodyLabel = NewLabel(footerPanel, 480, 128, 270);
            DealerLabel = NewLabel(bodyPanel, 8, 8, 380);
            dealerPicture = NewPicture(bodyPanel, 396, 8);
            pageCountBox = NewBox(bodyPanel, 440, 8);
            pageNumberBox = NewBox(bodyPanel, 600, 8);
            pageStatusBox = NewBox(bodyPanel, 440, 64);
            dealerBox = NewBox(bodyPanel, 600, 64);
            warningPicture = NewPicture(bodyPanel, 440, 120);
            StatusLabel = NewLabel(bodyPanel, 480, 128, 270);
            headerPanel.SetBounds(0, 0, 780, 170);
            footerPanel.SetBounds(0, 176, 780, 170);
            bodyPanel.SetBounds(0, 352, 780, 170);
            computerWinsBox.Clicked += new System.EventHandler(OnTitleRadioChanged);
            humanWinsBox.Clicked += new System.EventHandler(OnBodyRadioChanged);
            bodySizeBox.Clicked += new System.EventHandler(OnTitleSizeChanged);
            bodyRadioButton.Clicked += new System.EventHandler(OnBodySizeChanged);
            computerScoreBox.Clicked += new System.EventHandler(ReloadAll);
            Controls.Add(headerPanel);
            Controls.Add(footerPanel);
            Controls.Add(bodyPanel);
            ClientSize = new Size(780, 522);
            Name = "MainForm4";
            ResumeLayout(false);
        }

        private static Label NewLabel(Panel panel, int x, int y, int width)
        {
            Label label = new Label { Location = new Point(x, y), Size = new Size(width, 24), TextAlign = ContentAlignment.MiddleLeft };
            panel.Controls.Add(label);
            return label;
        }

        private static PictureBox NewPicture(Panel panel, int x, int y)
        {
            PictureBox picture = new PictureBox { Location = new Point(x, y), Size = new Size(32, 32), SizeMode = PictureBoxSizeMode.Zoom };
            panel.Controls.Add(picture);
            return picture;
        }

        private static AnimatedButton NewBox(Panel panel, int x, int y)
        {
            AnimatedButton box = new AnimatedButton { Location = new Point(x, y), Size = new Size(150, 48) };
            panel.Controls.Add(box);
            return box;
        }

        /// <summary>Shows the page cache's limits, count, reading and test state.</summary>
        private void RefreshHuman()
        {
            computerWinsBox.Value = humanPlayer.UpperLimit;
            humanWinsBox.Value = humanPlayer.LowerLimit;
            flowGauge.Value = humanPlayer.Torque;
            ShowPageImage(humanPlayer, humanPicture, HumanNameLabel);
            SableBeacon.Apply(TitleLabel, humanPlayer.PageTitle);
        }

        /// <summary>Shows the command bar's limits (in the screen's unit), count, reading and test state.</summary>
        private void RefreshComputer()
        {
            bodySizeBox.Value = alarmTimer.UpperLimit * ConstantTable.LabelLookup(60388);
            bodyRadioButton.Value = alarmTimer.LowerLimit * ConstantTable.LabelLookup(60396);
            frequencyGauge.Value = alarmTimer.Torque;
            ShowPageImage(alarmTimer, chartPicture, BodyLabel);
        }

        /// <summary>Shows the feature module's reading, test state and page.</summary>
        private void RefreshDealer()
        {
            dealerBox.Value = dealer.Torque;
            ShowPageImage(dealer, dealerPicture, DealerLabel);
            RefreshState();
        }

        /// <summary>The page buttons are usable while the feature module is active.</summary>
        private void UpdatePageControls()
        {
            ChartLayout.State state = dealer.IsActive ? ChartLayout.State.Enabled : ChartLayout.State.Disabled;
            ChartLayout.SetButtonState(ConstantTable.ValueLookup(60308), state);
            ChartLayout.SetButtonState(ConstantTable.ValueLookup(60316), state);
            ChartLayout.SetButtonState(ConstantTable.ValueLookup(60324), state);
        }

        /// <summary>Asks whether to start the channel; the answer goes to the request.</summary>
        private void RequestAction<T>(T c, ActionEventArgs.ActionRequest d) where T : IStatusReport
        {
            ActionEventArgs e = new ActionEventArgs(c.Label, c.Description, d, ActionEventArgs.ActionKind.Question, ActionEventArgs.ActionStatus.YesNo);
            ServiceHolder110.Apply(e);
            ServiceHolder004.Apply(e);
        }
    }
}
