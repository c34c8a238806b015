namespace App
{
    using System.Drawing;
    using System.Windows.Forms;

    public sealed partial class CallbackRegistry : BaseForm2
    {
        /// <summary>
        /// Lays out the controls that the panel's code declares (no designer of it is left): the lanes, bars and
        /// markers of the left side and of the right side in two columns, and the four peak pictures below them.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.leftLaneOne = new LabelSlot();
            this.leftLaneTwo = new LabelSlot();
            this.leftLaneThree = new LabelSlot();
            this.leftLaneFour = new LabelSlot();
            this.leftLaneFive = new LabelSlot();
            this.rightLaneOne = new LabelSlot();
            this.rightLaneTwo = new LabelSlot();
            this.rightLaneThree = new LabelSlot();
            this.leftBarOne = new SeriesItem();
            this.leftBarTwo = new SeriesItem();
            this.leftBarThree = new SeriesItem();
            this.leftBarFour = new SeriesItem();
            this.rightBarOne = new SeriesItem();
            this.rightBarTwo = new SeriesItem();
            this.rightBarThree = new SeriesItem();
            this.rightBarFour = new SeriesItem();
            this.leftMarkerOne = new ImageButton();
            this.leftMarkerTwo = new ImageButton();
            this.rightMarkerOne = new ImageButton();
            this.rightMarkerTwo = new ImageButton();
            this.peakBoxOne = new PictureBox();
            this.peakBoxTwo = new PictureBox();
            this.peakBoxThree = new PictureBox();
            this.peakBoxFour = new PictureBox();
            this.SuspendLayout();
            Control[] left = { this.leftLaneOne, this.leftBarOne, this.leftLaneTwo, this.leftBarTwo, this.leftMarkerOne, this.leftLaneThree, this.leftBarThree, this.leftLaneFour, this.leftBarFour, this.leftMarkerTwo, this.leftLaneFive };
            Control[] right = { this.rightLaneOne, this.rightBarOne, this.rightBarTwo, this.rightMarkerOne, this.rightLaneTwo, this.rightBarThree, this.rightBarFour, this.rightMarkerTwo, this.rightLaneThree };
            for (int i = 0; i < left.Length; i++)
            {
                left[i].Location = new Point(8, 8 + i * 40);
                left[i].Size = new Size(380, 36);
                this.Controls.Add(left[i]);
            }
            for (int i = 0; i < right.Length; i++)
            {
                right[i].Location = new Point(400, 8 + i * 40);
                right[i].Size = new Size(380, 36);
                this.Controls.Add(right[i]);
            }
            PictureBox[] peaks = { this.peakBoxOne, this.peakBoxTwo, this.peakBoxThree, this.peakBoxFour };
            for (int i = 0; i < peaks.Length; i++)
            {
                peaks[i].Location = new Point(8 + i * 196, 456);
                peaks[i].Size = new Size(188, 96);
                peaks[i].SizeMode = PictureBoxSizeMode.Zoom;
                this.Controls.Add(peaks[i]);
            }
            this.ClientSize = new Size(792, 560);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = Strings.GetString(26450);
            this.ResumeLayout(false);
        }
    }
}
