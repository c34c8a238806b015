using System;
using System.Drawing;
using System.Windows.Forms;

namespace App
{
    /// <summary>
    /// The piece of the home screen that none of its other pieces holds: the controls (PrepareForm), the load, and
    /// the members that move the selected step between the screen, its panel and the pager.
    /// </summary>
    public sealed partial class MainForm10 : BaseForm
    {
        /// <summary>Whether the step panels mark tolerance values (ElementStyling's marked flag).</summary>
        public static bool ShowTolerance { get; set; }

        /// <summary>Whether the step panels mark the values of their settings (ElementStyling's marked flag).</summary>
        public static bool Settings { get; set; }

        /// <summary>Creates the controls of the screen: the panels' area, the value buttons and the pager.</summary>
        private void PrepareForm()
        {
            this.components = new System.ComponentModel.Container();
            this.titleLabel = new Label { Dock = DockStyle.Top, Height = 28, Font = new Font(this.Font.FontFamily, 12f, FontStyle.Bold) };
            this.subtitleLabel = new Label { Dock = DockStyle.Top, Height = 20 };
            this.footerLabel = new Label { Dock = DockStyle.Fill };
            this.searchBox = new TextBox { Dock = DockStyle.Right, Width = 160 };
            this.logoBox = new PictureBox { Dock = DockStyle.Left, Width = 48 };
            this.pager = new PageStripControl(this.components) { Dock = DockStyle.Left, Width = 220, ItemHeight = 28 };
            this.pager.MouseClick += new MouseEventHandler(this.ShowPopupMenu);
            this.pageView = new PageView2 { Dock = DockStyle.Bottom, Height = 24 };
            this.headerPanel = new Panel { Dock = DockStyle.Fill };
            this.footerPanel = new Panel { Dock = DockStyle.Bottom, Height = 64 };
            this.normalStyle = new ButtonStyle2();
            this.hoverStyle = new ButtonStyle2();
            this.activeIcon = new MenuPanel();
            this.inactiveIcon = new MenuPanel();
            this.prevButton = new AnimatedButton();
            this.nextButton = new AnimatedButton();
            this.refreshButton = new AnimatedButton();
            this.nameColumn = new AnimatedButton { Editable = true };
            this.cancelButton = new AnimatedButton { Editable = true };
            this.ownerColumn = new AnimatedButton { Editable = true };
            this.reasonColumn = new AnimatedButton { Editable = true };
            this.amountColumn = new AnimatedButton { Editable = true };
            this.resetButton = new AnimatedButton { Editable = true };
            this.helpButton = new AnimatedButton { Editable = true };
            Control[] buttons = { this.prevButton, this.nextButton, this.refreshButton, this.nameColumn, this.cancelButton, this.ownerColumn, this.reasonColumn, this.amountColumn, this.resetButton, this.helpButton, this.activeIcon, this.inactiveIcon };
            FlowLayoutPanel buttonRow = new FlowLayoutPanel { Dock = DockStyle.Fill };
            foreach (Control button in buttons)
            {
                button.Size = new Size(88, 56);
                buttonRow.Controls.Add(button);
            }
            this.footerPanel.Controls.Add(buttonRow);
            this.footerPanel.Controls.Add(this.footerLabel);
            Panel top = new Panel { Dock = DockStyle.Top, Height = 48 };
            top.Controls.Add(this.subtitleLabel);
            top.Controls.Add(this.titleLabel);
            top.Controls.Add(this.searchBox);
            top.Controls.Add(this.logoBox);
            this.SuspendLayout();
            this.ClientSize = new Size(1024, 768);
            this.Controls.Add(this.headerPanel);
            this.Controls.Add(this.pager);
            this.Controls.Add(this.pageView);
            this.Controls.Add(this.footerPanel);
            this.Controls.Add(top);
            this.ResumeLayout(false);
        }

        /// <summary>On load (the first show; each later show is RefreshState's, and this full refresh would clear the changed
        /// flag of a program edited since): hides the panels, then brings the pager and the selected step's panel up to date.</summary>
        private void OnFormLoad(object sender, EventArgs e)
        {
            if (!this.Visible)
            {
                return;
            }
            this.VisibleChanged -= new EventHandler(this.OnFormLoad);
            this.inner.Initialize();
            isInitialized = true;
            this.RefreshView();
        }

        /// <summary>Each time the screen shows: the pager and the panel of the test program shown (the reports screen may
        /// have opened another).</summary>
        public override void RefreshState()
        {
            bool flag = ((IGalleryEvents)AppSettings2.Gallery).Rebuild();
            this.ClearAndReport();
        }

        /// <summary>Clears the pager and lists the steps of the test program in it again, one row per step (steps count from 1),
        /// each by its title (its type's title where it has none), and marks the selected one.</summary>
        private void ClearAndReport()
        {
            this.statusText = string.Empty;
            this.pager.ClearItems();
            ChartHost host = (ChartHost)AppSettings2.Chart;
            for (int i = 1; i <= host.LastIndex; i++)
            {
                ContentPage page = host.GetItem(i) as ContentPage;
                this.pager.AddItem(page == null ? string.Empty : Localizer.Translate(page.DisplayTitle));
            }
            this.pager.SelectedRow = ((IGalleryEvents)AppSettings2.Gallery).CurrentIndex - 1;
        }

        /// <summary>Shows the selected step in the panel registered for its type, and its title (none while no step is
        /// selected); the value buttons show its values (the reverse of OnLoad, which writes them into the step).</summary>
        private void LoadSourceState()
        {
            if (this.document == null)
            {
                this.titleLabel.Text = this.subtitleLabel.Text = string.Empty;
                this.inner.Initialize();
                return;
            }
            if (this.pageLoader != null)
            {
                this.nameColumn.Value = this.pageLoader.Keyframes[this.pageLoader.Priority].value.GetValue((AxisKind.BoundKind)ConstantTable.ValueLookup(79072));
            }
            else if (this.document.HasAxis)
            {
                this.nameColumn.Value = this.document.Renderer.GetValue((AxisKind.BoundKind)ConstantTable.ValueLookup(79076));
            }
            if (this.document.HasPrimary)
            {
                this.cancelButton.Value = this.document.PrimaryLayout.GetValue((Quantity.ConditionKind)ConstantTable.ValueLookup(79080));
                this.ownerColumn.Value = this.document.SecondaryLayout.GetValue((Quantity.ConditionKind)ConstantTable.ValueLookup(79084));
                this.reasonColumn.Value = this.document.TertiaryLayout.GetValue((Quantity.ConditionKind)ConstantTable.ValueLookup(79088));
            }
            if (this.document.HasMargin && !this.document.PreferSecondaryMargin)
            {
                this.resetButton.Value = this.document.ActiveMargin.GetValue((Margin.MarkerKind)ConstantTable.ValueLookup(79092));
            }
            if (this.document.HasAmount)
            {
                this.amountColumn.Value = this.document.FallbackLayout.GetValue((Quantity.ConditionKind)ConstantTable.ValueLookup(79104));
            }
            if (this.document.HasChoice)
            {
                this.helpButton.Value = this.document.PendingLabel.GetValue((Choice.FormatKind)ConstantTable.ValueLookup(79108));
            }
            this.titleLabel.Text = Localizer.Translate(this.document.Title);
            this.subtitleLabel.Text = this.document.Kind;
            this.inner.ShowPage(EntryRegistry.Instance.PanelKey(this.document.Kind), this.document);
        }

        /// <summary>The run cost of the step at that index (0 where there is none).</summary>
        private uint GetItemValue(int index)
        {
            ContentPage page = ((ChartHost)AppSettings2.Host).GetPage(index) as ContentPage;
            return page == null ? 0u : page.RunCost;
        }

        /// <summary>Lets the step go when the screen is left.</summary>
        private void ReleaseView()
        {
            this.document = null;
            this.pageLoader = null;
        }

        /// <summary>Whether the step reads the channel of that slot (the channel is enabled).</summary>
        private static bool CanReadItem(ContentPage page, uint slot)
        {
            bool[] channels = ContentPage.EnabledChannels;
            return channels != null && slot < channels.Length && channels[slot];
        }
    }
}
