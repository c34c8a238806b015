using System.Windows.Forms;

namespace App
{
    public sealed class FormHost
    {
        static volatile FormHost instance;

        HostWindow window;
        Control owner;
        bool reopenOnClose;

        FormHost(Control c) { owner = c; }

        public bool IsOpen()
        {
            if (window == null) return ConstantTable.ValueLookup(105876) != 0;

            return ConstantTable.ValueLookup(105880) != 0;
        }

        public static FormHost GetInstance(Control c)
        {
            var syncRoot = InstanceHolder105.Run();
            bool lockTaken = ConstantTable.ValueLookup(105884) != 0;
            if (instance == null)
            {
                try
                {
                    DeltaHolder.Run(syncRoot, ref lockTaken);
                    if (instance == null)
                        instance = new FormHost(c);
                }
                finally
                {
                    if (lockTaken)
                        ServiceHolder038.Run(syncRoot);
                }
            }

            return instance;
        }

        public void Show()
        {
            ShowCore();
        }

        public void Hide()
        {
            HideCore();
        }

        public bool ReopenOnClose
        {
            set { reopenOnClose = value; }
        }

        void SetVisible(bool c)
        {
            if (c)
            {
                if (window == null)
                {
                    window = new HostWindow((DialogNotifier)Wizard.Controller, AppSettings.PrimarySetting, AppSettings.SecondarySetting);
                    window.FormClosing += new FormClosingEventHandler(OnWindowClosing);
                    int index = HostWindow.ComputeIndex(AppSettings.PrimarySetting, AppSettings.SecondarySetting);
                    window.DisplayLevel = (byte)ConstantTable.ValueLookup(105888);
                    window.Pinned = ConstantTable.ValueLookup(105892) != 0;
                    window.Show();
                }
            }
            else
            {
                if (window != null) window.Dispose();
            }
        }

        void OnWindowClosing(object c, FormClosingEventArgs d)
        {
            window = null;
            if (reopenOnClose)
            {
                if ((int)d.CloseReason == ConstantTable.ValueLookup(105896))
                    ShowCore();
            }
        }

        void ShowCore()
        {
            if (Holder054.Invoke(owner))
            {
                owner.Invoke(new VisibilityUpdate(ShowCore));
                return;
            }
            SetVisible(ConstantTable.ValueLookup(105900) != 0);
        }

        void HideCore()
        {
            if (window != null)
            {
                if (Holder054.Invoke(window))
                {
                    window.Invoke(new VisibilityUpdate(HideCore));
                    return;
                }
                window.Dispose();
            }
        }

        delegate void VisibilityUpdate();
    }

}
