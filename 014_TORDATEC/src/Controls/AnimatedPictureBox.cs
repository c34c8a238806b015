using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace App
{
    public class AnimatedPictureBox : PictureBox
    {
        public enum AnimationMode
        {
            None,
            Once,
            Loop
        }

        private readonly Timer timer = new Timer();
        private Image[] frames;
        private int frame;
        private AnimationMode mode;

        public AnimatedPictureBox()
        {
            SizeMode = PictureBoxSizeMode.Zoom;
            timer.Interval = 100;
            timer.Tick += (s, e) => Step();
        }

        /// <summary>The pictures shown one after another while Mode is Once or Loop.</summary>
        public Image[] Frames
        {
            get { return frames; }
            set { frames = value; frame = 0; Image = frames != null && frames.Length > 0 ? frames[0] : null; Restart(); }
        }

        public AnimationMode Mode
        {
            get { return mode; }
            set { mode = value; Restart(); }
        }

        private void Restart()
        {
            timer.Enabled = mode != AnimationMode.None && frames != null && frames.Length > 1;
        }

        private void Step()
        {
            if (frame + 1 >= frames.Length && mode == AnimationMode.Once)
            {
                timer.Enabled = false;
                return;
            }
            frame = (frame + 1) % frames.Length;
            Image = frames[frame];
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                timer.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
