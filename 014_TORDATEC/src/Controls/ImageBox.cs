using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace App
{
    /// <summary>A toggle drawn with images: a click flips Checked and raises Refreshed.</summary>
    public class ImageBox : Control
    {
        public delegate void ClickHandler(EventArgs e);

        public event ClickHandler Refreshed;

        private bool isChecked;
        private Image image;
        private Image pressedImage;

        public ImageBox()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor, true);
            Size = new Size(48, 24);
            Cursor = Cursors.Hand;
        }

        public bool Checked
        {
            get { return isChecked; }
            set { isChecked = value; Invalidate(); }
        }

        /// <summary>The image while not checked.</summary>
        public Image Image { get { return image; } set { image = value; Invalidate(); } }

        /// <summary>The image while checked.</summary>
        public Image PressedImage { get { return pressedImage; } set { pressedImage = value; Invalidate(); } }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (Enabled)
            {
                Checked = !Checked;
                Refreshed?.Invoke(e);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Image shown = isChecked && pressedImage != null ? pressedImage : image;
            Rectangle box = new Rectangle(0, 0, Width - 1, Height - 1);
            if (shown != null)
            {
                e.Graphics.DrawImage(shown, box);
            }
            else
            {
                using (SolidBrush brush = new SolidBrush(isChecked ? Color.LimeGreen : Color.Silver))
                {
                    e.Graphics.FillRectangle(brush, box);
                }
                e.Graphics.DrawRectangle(Pens.DimGray, box);
                TextRenderer.DrawText(e.Graphics, Text.Length > 0 ? Text : isChecked ? "ON" : "OFF", Font, box, Enabled ? Color.Black : SystemColors.GrayText, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            }
            if (OverlayImage != null)
            {
                e.Graphics.DrawImage(OverlayImage, (Width - OverlayImage.Width) / 2, (Height - OverlayImage.Height) / 2);
            }
        }

        public Image OverlayImage { get; set; }

        /// <summary>Whether the image fills the box (it is always drawn to the box's size).</summary>
        public bool Stretch { get; set; }

        /// <summary>The image shown: 0 the image, 1 the pressed image.</summary>
        public int FrameIndex { get { return isChecked ? 1 : 0; } }
    }
}
