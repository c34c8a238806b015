using System;
using System.Drawing;
using System.Windows.Forms;

namespace App
{
    /// <summary>The icon side of MenuPanel (MainForm10 used it as MenuPanel): a named icon that toggles between its images.</summary>
    public sealed partial class MenuPanel : UserControl
    {
        public event EventHandler Toggled;

        private string[] imagePaths = new string[0];
        private int shown;

        public string IconName { get; set; }

        /// <summary>The image files of the icon; a click shows the next one and raises Toggled.</summary>
        public string[] ImagePaths
        {
            get { return imagePaths; }
            set { imagePaths = value ?? new string[0]; shown = 0; Invalidate(); }
        }

        /// <summary>The pictures shown where the image files are missing.</summary>
        public Image[] Images { get; set; }

        /// <summary>The value the icon stands for (MainForm10 reads it into the margin and the cursor).</summary>
        public double Image { get; set; }

        /// <summary>The picture shown now.</summary>
        public Image Picture
        {
            get { return imagePaths.Length > 0 && System.IO.File.Exists(imagePaths[shown]) ? System.Drawing.Image.FromFile(imagePaths[shown]) : Images != null && Images.Length > 0 ? Images[Math.Min(shown, Images.Length - 1)] : null; }
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (imagePaths.Length > 0)
            {
                shown = (shown + 1) % imagePaths.Length;
                Invalidate();
            }
            Toggled?.Invoke(this, e);
        }
    }
}
