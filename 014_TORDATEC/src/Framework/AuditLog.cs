namespace App
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;

    /// <summary>
    /// The page switcher of a screen: the pages (the step panels, BaseForm2, and other controls) that sit in one
    /// container, found by their names and (once initialized) shown one at a time; the pages shown are refreshed by
    /// RefreshPages, and every half second once the switcher is started, while its screen is shown.
    /// </summary>
    internal sealed class AuditLog
    {
        private readonly Control container;
        private readonly Stack<string> previousPages = new Stack<string>();
        private readonly Timer timer = new Timer { Interval = 500 };
        private bool started;

        public AuditLog(Control container)
        {
            this.container = container;
            timer.Tick += (sender, e) => RefreshPages();
            container.VisibleChanged += (sender, e) => timer.Enabled = started && container.Visible;
        }

        /// <summary>The name of the page shown (null while none is).</summary>
        public string Context { get; private set; }

        /// <summary>Lays every page over the whole container and hides them all.</summary>
        public void Initialize()
        {
            foreach (Control page in container.Controls)
            {
                Form form = page as Form;
                if (form != null)
                {
                    form.TopLevel = false;
                    form.FormBorderStyle = FormBorderStyle.None;
                }
                page.Dock = DockStyle.Fill;
                page.Hide();
            }
            previousPages.Clear();
            Context = null;
        }

        /// <summary>Whether a page has that name.</summary>
        public bool Contains(string name)
        {
            return container.Controls.ContainsKey(name);
        }

        /// <summary>Shows the page of that name.</summary>
        public void ShowPage(string name)
        {
            ShowPage(name, null);
        }

        /// <summary>Shows the page of that name, bound to the model (a step) where it is a step panel.</summary>
        public void ShowPage(string name, object model)
        {
            if (!Contains(name))
            {
                return;
            }
            if (Context != null && Context != name)
            {
                previousPages.Push(Context);
            }
            Show(name, model);
        }

        /// <summary>Shows the page shown before the current one.</summary>
        public void ShowPrevious()
        {
            if (previousPages.Count > 0)
            {
                Show(previousPages.Pop(), null);
            }
        }

        /// <summary>Brings the step panels shown up to date with their steps.</summary>
        public void RefreshPages()
        {
            foreach (Control page in container.Controls)
            {
                BaseForm2 panel = page as BaseForm2;
                if (panel != null && panel.Visible)
                {
                    panel.RefreshView();
                }
            }
        }

        /// <summary>Starts refreshing the pages shown, every half second while the screen is shown.</summary>
        public void Start()
        {
            started = true;
            timer.Enabled = container.Visible;
        }

        /// <summary>Stops refreshing (the screen is left); it starts again when the screen is shown.</summary>
        public void Deactivate()
        {
            timer.Stop();
        }

        private void Show(string name, object model)
        {
            Control page = container.Controls[name];
            foreach (Control other in container.Controls)
            {
                if (other != page)
                {
                    other.Hide();
                }
            }
            BaseForm2 panel = page as BaseForm2;
            if (panel != null && model != null)
            {
                panel.SetModel(model);
            }
            page.Show();
            page.BringToFront();
            Context = name;
        }
    }
}
