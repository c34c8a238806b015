namespace App
{
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>The handler of a toolbar button.</summary>
    public delegate void StatusHandler();

    /// <summary>
    /// The toolbar of the main window: the current screen puts its buttons in numbered slots, each with an image,
    /// a state and a handler.
    /// </summary>
    internal static class ChartLayout
    {
        public enum State
        {
            Hidden = 0,
            Disabled = 1,
            Enabled = 2,
            Pressed = 3,
        }

        private static readonly Dictionary<int, ToolStripButton> buttons = new Dictionary<int, ToolStripButton>();

        /// <summary>The tool strip that shows the buttons (the main window's).</summary>
        internal static ToolStrip Strip { get; set; }

        /// <summary>Removes every button.</summary>
        public static void ClearButtons()
        {
            buttons.Clear();
            Strip?.Items.Clear();
        }

        /// <summary>Puts a button in the slot, in the state given; a click on it calls the handler.</summary>
        public static void AddButton(int slot, Image image, State state, StatusHandler handler)
        {
            ToolStripButton button = new ToolStripButton(image);
            button.ImageScaling = ToolStripItemImageScaling.None;
            if ((image == null || PlaceholderImages.IsBlank(image)) && handler != null)
            {
                // the screens' images were in their lost .resx files (or are blank placeholders): such a button shows
                // its command's name
                button.Text = handler.Method.Name;
                button.DisplayStyle = ToolStripItemDisplayStyle.Text;
            }
            button.Click += (sender, e) => handler?.Invoke();
            ToolStripButton old;
            if (buttons.TryGetValue(slot, out old))
            {
                Strip?.Items.Remove(old);
            }
            buttons[slot] = button;
            if (Strip != null)
            {
                int index = 0;
                foreach (KeyValuePair<int, ToolStripButton> other in buttons)
                {
                    if (other.Key < slot && Strip.Items.Contains(other.Value))
                    {
                        index++;
                    }
                }
                Strip.Items.Insert(index, button);
            }
            SetButtonState(slot, state);
        }

        /// <summary>Puts a button in the slot that shows the first of its images.</summary>
        public static void AddButton(int slot, Image[] images, State state, StatusHandler handler)
        {
            AddButton(slot, images != null && images.Length > 0 ? images[0] : null, state, handler);
        }

        /// <summary>Shows, hides, enables, disables or presses the button of the slot.</summary>
        public static void SetButtonState(int slot, State state)
        {
            ToolStripButton button;
            if (buttons.TryGetValue(slot, out button))
            {
                button.Available = state != State.Hidden;
                button.Enabled = state == State.Enabled || state == State.Pressed;
                button.Checked = state == State.Pressed;
            }
        }

        /// <summary>The state of the button of the slot (Hidden where the slot is empty).</summary>
        public static State GetButtonState(int slot)
        {
            ToolStripButton button;
            if (!buttons.TryGetValue(slot, out button) || !button.Available)
            {
                return State.Hidden;
            }
            return button.Checked ? State.Pressed : button.Enabled ? State.Enabled : State.Disabled;
        }
    }
}
