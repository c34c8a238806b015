using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace App
{
    // The main window: its constructor, layout, screens and status view, and the host of the licence check (its
    // licence callbacks are in FormCAs.cs).
    public sealed partial class MainForm13 : Licensing.ILicenceChecker
    {
        private IContainer components;
        private Panel screenPanel;
        private ToolStrip toolStrip;
        private StatusStrip statusStrip;
        private ToolStripStatusLabel statusLabel;
        private Dictionary<string, BaseForm> screens;
        private readonly Stack<BaseForm> previousScreens = new Stack<BaseForm>();
        private LicenceGuard licenceGuard;

        public MainForm13()
        {
            InitializeComponent();
            Text = AppSettings.ProductTitle;
            AppFlags.Host = this;
            Load += (sender, e) =>
            {
                StartPlugins();
                AppFlags.GoHome();
            };
            Shown += (sender, e) => CheckLicence();
            FormClosed += (sender, e) => StopPlugins();
        }

        /// <summary>
        /// The licence check of the start: the program's licence file (ValidateLicence) decides whether the licence
        /// enables the history and the extension; the licence server is asked through a LicenceGuard, which reports to
        /// this window, and its expiry disables them again.
        /// </summary>
        private void CheckLicence()
        {
            bool licensed = ValidateLicence(AppSettings.LicenceFile, 0);
            StoreRefresher.HistoryStore.Enabled = licensed;
            FeatureGate.Instance.IsExtensionLicensed = licensed;
            licenceGuard = new LicenceGuard(AppSettings.LicenceServerConfig, this);
            licenceGuard.Expired += () => StoreRefresher.HistoryStore.Enabled = FeatureGate.Instance.IsExtensionLicensed = false;
        }

        void Licensing.ILicenceChecker.Initialise()
        {
            ShowLicenceMessage(null, Torvomex.Library.LicenceMsgType.NoLicenceFile);
        }

        void Licensing.ILicenceChecker.ReportStatus(int status, string message)
        {
            ShowWarning(status, message);
        }

        void Licensing.ILicenceChecker.ShowLicenceMessage(string caption, Torvomex.Library.LicenceMsgType type)
        {
            ShowLicenceMessage(caption, type);
            StoreRefresher.HistoryStore.LastLicenceText = caption;
        }

        void Licensing.ILicenceChecker.WriteLog(string source, int exitCode)
        {
            ShowLicenceFailure(source, exitCode);
        }

        bool Licensing.ILicenceChecker.ValidateCode(string licence, int mode)
        {
            return ValidateLicence(licence, mode);
        }

        /// <summary>Creates and activates the program's periodic tasks (PluginHost, MainForm13.Plugins.cs).</summary>
        partial void StartPlugins();

        /// <summary>Deactivates the program's periodic tasks.</summary>
        partial void StopPlugins();

        /// <summary>The screen shown now.</summary>
        internal BaseForm CurrentScreen { get; private set; }

        /// <summary>
        /// Shows the screen of that key in the screen area; false where no screen has that key (nothing changes).
        /// </summary>
        internal bool ShowScreen(string key)
        {
            BaseForm screen = FindScreen(key);
            if (screen == null)
            {
                return false;
            }
            if (screen != CurrentScreen)
            {
                if (CurrentScreen != null)
                {
                    previousScreens.Push(CurrentScreen);
                }
                Show(screen);
            }
            return true;
        }

        /// <summary>The screen shown before the current one, to which GoBack returns (null where none).</summary>
        internal BaseForm PreviousScreen
        {
            get { return previousScreens.Count > 0 ? previousScreens.Peek() : null; }
        }

        /// <summary>The screen of that key (null where none has it).</summary>
        internal BaseForm FindScreen(string key)
        {
            BaseForm screen;
            return key != null && Screens.TryGetValue(key, out screen) ? screen : null;
        }

        /// <summary>Shows the screen shown before the current one.</summary>
        internal void ShowPreviousScreen()
        {
            if (previousScreens.Count > 0)
            {
                Show(previousScreens.Pop());
            }
        }

        private void Show(BaseForm screen)
        {
            if (CurrentScreen != null)
            {
                CurrentScreen.Deactivate();
                CurrentScreen.Hide();
            }
            CurrentScreen = screen;
            ChartLayout.ClearButtons();
            screen.TopLevel = false;
            screen.FormBorderStyle = FormBorderStyle.None;
            screen.Dock = DockStyle.Fill;
            if (screen.Parent != screenPanel)
            {
                screenPanel.Controls.Add(screen);
            }
            screen.Show();
            screen.BringToFront();
            screen.RefreshState();
        }

        /// <summary>
        /// The registry of the screens: each full screen of the program (a BaseForm) is created once, on the first
        /// call, and found by the key that it gives itself.
        /// </summary>
        private Dictionary<string, BaseForm> Screens
        {
            get
            {
                if (screens == null)
                {
                    screens = new Dictionary<string, BaseForm>();
                    foreach (Type type in typeof(BaseForm).Assembly.GetTypes())
                    {
                        if (type.IsSubclassOf(typeof(BaseForm)) && !type.IsAbstract && type.GetConstructor(Type.EmptyTypes) != null)
                        {
                            BaseForm screen = (BaseForm)Activator.CreateInstance(type);
                            if (!string.IsNullOrEmpty(screen.FormName))
                            {
                                screens[screen.FormName] = screen;
                            }
                        }
                    }
                }
                return screens;
            }
        }

        public void ShowStatus(string messageKey, int status)
        {
            statusLabel.ForeColor = SystemColors.ControlText;
            statusLabel.Text = string.Format("{0} ({1})", Localizer.Translate(messageKey), status);
        }

        public void ShowWarning(int status, string message)
        {
            statusLabel.ForeColor = Color.Firebrick;
            statusLabel.Text = string.Format("{0} ({1})", Localizer.Translate(message), status);
        }

        private void InitializeComponent()
        {
            components = new Container();
            screenPanel = new Panel();
            toolStrip = new ToolStrip();
            statusStrip = new StatusStrip();
            statusLabel = new ToolStripStatusLabel();
            SuspendLayout();
            screenPanel.Dock = DockStyle.Fill;
            screenPanel.Name = "screenPanel";
            toolStrip.Dock = DockStyle.Bottom;
            toolStrip.GripStyle = ToolStripGripStyle.Hidden;
            toolStrip.ImageScalingSize = new Size(48, 48);
            toolStrip.Name = "toolStrip";
            ChartLayout.Strip = toolStrip;
            statusStrip.Items.Add(statusLabel);
            statusStrip.Items.Add(new ToolStripButton(Localizer.Translate(Strings.GetString(58713)), null, (sender, e) => AppFlags.ShowForm(Strings.GetString(47974))));
            statusStrip.Items.Add(new ToolStripButton(Localizer.Translate(Strings.GetString(63229)), null, (sender, e) => AppFlags.ShowForm(Strings.GetString(63229))));
            statusStrip.Items.Add(new ToolStripButton(Localizer.Translate("Settings"), null, (sender, e) => AppFlags.ShowForm("Settings")));
            statusStrip.Name = "statusStrip";
            statusLabel.Spring = true;
            statusLabel.TextAlign = ContentAlignment.MiddleLeft;
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1024, 768);
            Controls.Add(screenPanel);
            Controls.Add(toolStrip);
            Controls.Add(statusStrip);
            Name = "MainForm13";
            StartPosition = FormStartPosition.CenterScreen;
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
