namespace App
{
    partial class PagerForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.PictureBox pbIcon;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.PictureBox pbAccept;
        private System.Windows.Forms.PictureBox pbReject;
        private System.Windows.Forms.Label lblSubtitle;
        private AnimatedPictureBox apbDifference;
        private AnimatedPictureBox apbMinor;
        private AnimatedPictureBox apbMajor;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PagerForm));
            this.pbIcon = new System.Windows.Forms.PictureBox();
            this.lblTitle = new System.Windows.Forms.Label();
            this.pbAccept = new System.Windows.Forms.PictureBox();
            this.pbReject = new System.Windows.Forms.PictureBox();
            this.lblSubtitle = new System.Windows.Forms.Label();
            this.apbDifference = new AnimatedPictureBox();
            this.apbMinor = new AnimatedPictureBox();
            this.apbMajor = new AnimatedPictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pbIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAccept)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbReject)).BeginInit();
            this.SuspendLayout();
            //
            // pbIcon
            //
            this.pbIcon.BackgroundImageLayout = (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(105248);
            this.pbIcon.Location = new System.Drawing.Point(ConstantTable.ValueLookup(105252), ConstantTable.ValueLookup(105256));
            this.pbIcon.Name = Strings.GetString(95111);
            this.pbIcon.Size = new System.Drawing.Size(ConstantTable.ValueLookup(105260), ConstantTable.ValueLookup(105264));
            this.pbIcon.TabIndex = ConstantTable.ValueLookup(105268);
            this.pbIcon.TabStop = ConstantTable.ValueLookup(105272) != 0;
            //
            // lblTitle
            //
            this.lblTitle.Font = new System.Drawing.Font(Strings.GetString(8872), ConstantTable.FloatLookup(105276), (System.Drawing.FontStyle)ConstantTable.ValueLookup(105280), (System.Drawing.GraphicsUnit)ConstantTable.ValueLookup(105284), (byte)ConstantTable.ValueLookup(105288));
            this.lblTitle.ForeColor = ServiceHolder100.Get();
            this.lblTitle.Location = new System.Drawing.Point(ConstantTable.ValueLookup(105292), ConstantTable.ValueLookup(105296));
            this.lblTitle.Name = Strings.GetString(57468);
            this.lblTitle.Size = new System.Drawing.Size(ConstantTable.ValueLookup(105300), ConstantTable.ValueLookup(105304));
            this.lblTitle.TabIndex = ConstantTable.ValueLookup(105308);
            this.lblTitle.Text = Strings.GetString(57493);
            this.lblTitle.TextAlign = (System.Drawing.ContentAlignment)ConstantTable.ValueLookup(105312);
            //
            // pbAccept
            //
            this.pbAccept.Location = new System.Drawing.Point(ConstantTable.ValueLookup(105316), ConstantTable.ValueLookup(105320));
            this.pbAccept.Name = Strings.GetString(95138);
            this.pbAccept.Size = new System.Drawing.Size(ConstantTable.ValueLookup(105324), ConstantTable.ValueLookup(105328));
            this.pbAccept.TabIndex = ConstantTable.ValueLookup(105332);
            this.pbAccept.TabStop = ConstantTable.ValueLookup(105336) != 0;
            this.pbAccept.Click += new System.EventHandler(this.pbAccept_Click);
            //
            // pbReject
            //
            this.pbReject.Location = new System.Drawing.Point(ConstantTable.ValueLookup(105340), ConstantTable.ValueLookup(105344));
            this.pbReject.Name = Strings.GetString(95161);
            this.pbReject.Size = new System.Drawing.Size(ConstantTable.ValueLookup(105348), ConstantTable.ValueLookup(105352));
            this.pbReject.TabIndex = ConstantTable.ValueLookup(105356);
            this.pbReject.TabStop = ConstantTable.ValueLookup(105360) != 0;
            this.pbReject.Click += new System.EventHandler(this.pbReject_Click);
            //
            // lblSubtitle
            //
            this.lblSubtitle.Font = new System.Drawing.Font(Strings.GetString(8872), ConstantTable.FloatLookup(105364), (System.Drawing.FontStyle)ConstantTable.ValueLookup(105368), (System.Drawing.GraphicsUnit)ConstantTable.ValueLookup(105372), (byte)ConstantTable.ValueLookup(105376));
            this.lblSubtitle.ForeColor = ServiceHolder100.Get();
            this.lblSubtitle.Location = new System.Drawing.Point(ConstantTable.ValueLookup(105380), ConstantTable.ValueLookup(105384));
            this.lblSubtitle.Name = Strings.GetString(57438);
            this.lblSubtitle.Size = new System.Drawing.Size(ConstantTable.ValueLookup(105388), ConstantTable.ValueLookup(105392));
            this.lblSubtitle.TabIndex = ConstantTable.ValueLookup(105396);
            this.lblSubtitle.Text = Strings.GetString(57465);
            this.lblSubtitle.TextAlign = (System.Drawing.ContentAlignment)ConstantTable.ValueLookup(105400);
            //
            // apbDifference
            //
            this.apbDifference.BackColor = SingletonHolder1282.Get();
            this.apbDifference.ForeColor = ServiceHolder100.Get();
            this.apbDifference.Location = new System.Drawing.Point(ConstantTable.ValueLookup(105404), ConstantTable.ValueLookup(105408));
            this.apbDifference.Name = Strings.GetString(57974);
            this.apbDifference.Size = new System.Drawing.Size(ConstantTable.ValueLookup(105412), ConstantTable.ValueLookup(105416));
            this.apbDifference.TabIndex = ConstantTable.ValueLookup(105420);
            this.apbDifference.Text = Strings.GetString(57566);
            System.Drawing.Image[] differenceFrames = new System.Drawing.Image[ConstantTable.ValueLookup(105424)];
            differenceFrames[ConstantTable.ValueLookup(105428)] = (System.Drawing.Image)resources.GetObject(Strings.GetString(58007));
            differenceFrames[ConstantTable.ValueLookup(105432)] = (System.Drawing.Image)resources.GetObject(Strings.GetString(58058));
            differenceFrames[ConstantTable.ValueLookup(105436)] = (System.Drawing.Image)resources.GetObject(Strings.GetString(58111));
            differenceFrames[ConstantTable.ValueLookup(105440)] = (System.Drawing.Image)resources.GetObject(Strings.GetString(58164));
            this.apbDifference.Frames = differenceFrames;
            this.apbDifference.Mode = (AnimatedPictureBox.AnimationMode)ConstantTable.ValueLookup(105444);
            //
            // apbMinor
            //
            this.apbMinor.BackColor = SingletonHolder1282.Get();
            this.apbMinor.ForeColor = ServiceHolder100.Get();
            this.apbMinor.Location = new System.Drawing.Point(ConstantTable.ValueLookup(105448), ConstantTable.ValueLookup(105452));
            this.apbMinor.Name = Strings.GetString(57801);
            this.apbMinor.Size = new System.Drawing.Size(ConstantTable.ValueLookup(105456), ConstantTable.ValueLookup(105460));
            this.apbMinor.TabIndex = ConstantTable.ValueLookup(105464);
            this.apbMinor.Text = Strings.GetString(57566);
            System.Drawing.Image[] minorFrames = new System.Drawing.Image[ConstantTable.ValueLookup(105468)];
            minorFrames[ConstantTable.ValueLookup(105472)] = (System.Drawing.Image)resources.GetObject(Strings.GetString(57820));
            minorFrames[ConstantTable.ValueLookup(105476)] = (System.Drawing.Image)resources.GetObject(Strings.GetString(57857));
            minorFrames[ConstantTable.ValueLookup(105480)] = (System.Drawing.Image)resources.GetObject(Strings.GetString(57896));
            minorFrames[ConstantTable.ValueLookup(105484)] = (System.Drawing.Image)resources.GetObject(Strings.GetString(57935));
            this.apbMinor.Frames = minorFrames;
            this.apbMinor.Mode = (AnimatedPictureBox.AnimationMode)ConstantTable.ValueLookup(105488);
            //
            // apbMajor
            //
            this.apbMajor.BackColor = SingletonHolder1282.Get();
            this.apbMajor.ForeColor = ServiceHolder100.Get();
            this.apbMajor.Location = new System.Drawing.Point(ConstantTable.ValueLookup(105492), ConstantTable.ValueLookup(105496));
            this.apbMajor.Name = Strings.GetString(61572);
            this.apbMajor.Size = new System.Drawing.Size(ConstantTable.ValueLookup(105500), ConstantTable.ValueLookup(105504));
            this.apbMajor.TabIndex = ConstantTable.ValueLookup(105508);
            this.apbMajor.Text = Strings.GetString(57566);
            System.Drawing.Image[] majorFrames = new System.Drawing.Image[ConstantTable.ValueLookup(105512)];
            majorFrames[ConstantTable.ValueLookup(105516)] = (System.Drawing.Image)resources.GetObject(Strings.GetString(61599));
            majorFrames[ConstantTable.ValueLookup(105520)] = (System.Drawing.Image)resources.GetObject(Strings.GetString(61644));
            majorFrames[ConstantTable.ValueLookup(105524)] = (System.Drawing.Image)resources.GetObject(Strings.GetString(61691));
            majorFrames[ConstantTable.ValueLookup(105528)] = (System.Drawing.Image)resources.GetObject(Strings.GetString(61738));
            this.apbMajor.Frames = majorFrames;
            this.apbMajor.Mode = (AnimatedPictureBox.AnimationMode)ConstantTable.ValueLookup(105532);
            //
            // PagerForm
            //
            this.AutoScaleMode = (System.Windows.Forms.AutoScaleMode)ConstantTable.ValueLookup(105536);
            this.BackColor = SingletonHolder1282.Get();
            this.BackgroundImage = PanelImages.Banner;
            this.BackgroundImageLayout = (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(105540);
            this.Controls.Add(this.pbIcon);
            this.Controls.Add(this.apbMajor);
            this.Controls.Add(this.apbMinor);
            this.Controls.Add(this.apbDifference);
            this.Controls.Add(this.pbReject);
            this.Controls.Add(this.pbAccept);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.lblSubtitle);
            this.DoubleBuffered = ConstantTable.ValueLookup(105544) != 0;
            this.Name = Strings.GetString(72062);
            this.Size = new System.Drawing.Size(ConstantTable.ValueLookup(105548), ConstantTable.ValueLookup(105552));
            ((System.ComponentModel.ISupportInitialize)(this.pbIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAccept)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbReject)).EndInit();
            this.ResumeLayout(ConstantTable.ValueLookup(105556) != 0);
        }

        #endregion
    }
}
