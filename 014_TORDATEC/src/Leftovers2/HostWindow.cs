using System.Windows.Forms;

namespace App
{
    /// <summary>The window that FormHost shows and hides: it is opened on the wizard's notifier with the primary and
    /// secondary settings, at a display level, and may be pinned on top of the other windows.</summary>
    public sealed class HostWindow : Form
    {
        readonly DialogNotifier notifier;
        readonly int primary;
        readonly int secondary;

        public HostWindow(DialogNotifier notifier, int primary, int secondary)
        {
            this.notifier = notifier;
            this.primary = primary;
            this.secondary = secondary;
        }

        /// <summary>The index of a pair of settings: the secondary setting counted on from the primary one.</summary>
        public static int ComputeIndex(int primary, int secondary)
        {
            return primary + secondary;
        }

        public byte DisplayLevel { get; set; }

        /// <summary>A pinned window stays on top of the others.</summary>
        public bool Pinned
        {
            get { return TopMost; }
            set { TopMost = value; }
        }
    }
}
