namespace App
{
    using System.Drawing;
    using System.Windows.Forms;

    // The three step panels of the home screen whose files are lost (OverviewForm, ChartPanel, MainForm6): each
    // shows the title and the description of the step it is bound to, under the panel key of its step type
    // (SignalNode, GridControl and GaugeView in that order: the step types whose panel keys no other panel of the
    // home screen takes).

    public class OverviewForm : BaseForm2
    {
        private readonly Label titleLabel = new Label { Dock = DockStyle.Top, Height = 32, Font = new Font(FontFamily.GenericSansSerif, 12f, FontStyle.Bold) };
        private readonly Label descriptionLabel = new Label { Dock = DockStyle.Fill };

        public OverviewForm() : this(Strings.GetString(29322))
        {
        }

        protected OverviewForm(string panelKey)
        {
            this.Name = panelKey;
            this.FormBorderStyle = FormBorderStyle.None;
            this.Controls.Add(this.descriptionLabel);
            this.Controls.Add(this.titleLabel);
        }

        public override void RefreshView()
        {
            ContentPage step = this.Model as ContentPage;
            this.titleLabel.Text = step == null ? string.Empty : Localizer.Translate(step.Title);
            this.descriptionLabel.Text = step == null ? string.Empty : Localizer.Translate(step.Description);
        }
    }

    public sealed class ChartPanel : OverviewForm
    {
        public ChartPanel() : base(Strings.GetString(31144))
        {
        }
    }

    public sealed class MainForm6 : OverviewForm
    {
        public MainForm6() : base(Strings.GetString(8084))
        {
        }
    }
}
