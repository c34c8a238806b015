namespace App
{ partial class PhotoViewerForm
    {
        private System.ComponentModel.IContainer
        components = null;
        protected override void Dispose(bool
        disposing)
        {
            if (disposing)
            {
                ((IGalleryEvents)AppSettings2.PageSource).PageChanged -= new IGalleryEvents.ItemChangedHandler(this.OnPageChanged);
            }
            if ((disposing && (this.components != null)))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void
        InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PhotoViewerForm));
            this.titleLabel = new System.Windows.Forms.Label();
            this.valueTextBox1 = new System.Windows.Forms.TextBox();
            this.valueTextBox2 = new System.Windows.Forms.TextBox();
            this.valueTextBox3 = new System.Windows.Forms.TextBox();
            this.valueTextBox4 = new System.Windows.Forms.TextBox();
            this.statusPictureBox1 = new System.Windows.Forms.PictureBox();
            this.statusPictureBox2 = new System.Windows.Forms.PictureBox();
            this.statusPictureBox3 = new System.Windows.Forms.PictureBox();
            this.statusPictureBox4 = new System.Windows.Forms.PictureBox();
            this.iconPictureBox1 = new System.Windows.Forms.PictureBox();
            this.iconPictureBox2 = new System.Windows.Forms.PictureBox();
            this.iconPictureBox3 = new System.Windows.Forms.PictureBox();
            this.iconPictureBox4 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.statusPictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusPictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusPictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusPictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iconPictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iconPictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iconPictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iconPictureBox4)).BeginInit();
            this.SuspendLayout();
            // 
            // titleLabel
            // 
            this.titleLabel.Font = new System.Drawing.Font(Strings.GetString(8872), ConstantTable.FloatLookup(30692), ((System.Drawing.FontStyle)(ConstantTable.ValueLookup(30696))), ((System.Drawing.GraphicsUnit)(ConstantTable.ValueLookup(30700))), ((byte)(ConstantTable.ValueLookup(30704))));
            this.titleLabel.ForeColor = ServiceHolder100.Invoke();
            this.titleLabel.Location = new System.Drawing.Point(49, 36);
            this.titleLabel.Name = "titleLabel";
            this.titleLabel.Size = new System.Drawing.Size(18, 19);
            this.titleLabel.TabIndex = 0;
            this.titleLabel.Text = Strings.GetString(22928);
            this.titleLabel.TextAlign = ((System.Drawing.ContentAlignment)(ConstantTable.ValueLookup(30728)));
            // 
            // valueTextBox1
            // 
            this.valueTextBox1.BackColor = System.Drawing.Color.White;
            this.valueTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.valueTextBox1.Font = new System.Drawing.Font(Strings.GetString(8872), ConstantTable.FloatLookup(30736), ((System.Drawing.FontStyle)(ConstantTable.ValueLookup(30740))), ((System.Drawing.GraphicsUnit)(ConstantTable.ValueLookup(30744))), ((byte)(ConstantTable.ValueLookup(30748))));
            this.valueTextBox1.ForeColor = ServiceHolder100.Invoke();
            this.valueTextBox1.Location = new System.Drawing.Point(54, 152);
            this.valueTextBox1.Name = "valueTextBox1";
            this.valueTextBox1.ReadOnly = true;
            this.valueTextBox1.Size = new System.Drawing.Size(40, 19);
            this.valueTextBox1.TabIndex = 3;
            // 
            // valueTextBox2
            // 
            this.valueTextBox2.BackColor = System.Drawing.Color.White;
            this.valueTextBox2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.valueTextBox2.Font = new System.Drawing.Font(Strings.GetString(8872), ConstantTable.FloatLookup(30780), ((System.Drawing.FontStyle)(ConstantTable.ValueLookup(30784))), ((System.Drawing.GraphicsUnit)(ConstantTable.ValueLookup(30788))), ((byte)(ConstantTable.ValueLookup(30792))));
            this.valueTextBox2.ForeColor = ServiceHolder100.Invoke();
            this.valueTextBox2.Location = new System.Drawing.Point(196, 152);
            this.valueTextBox2.Name = "valueTextBox2";
            this.valueTextBox2.ReadOnly = true;
            this.valueTextBox2.Size = new System.Drawing.Size(40, 19);
            this.valueTextBox2.TabIndex = 4;
            // 
            // valueTextBox3
            // 
            this.valueTextBox3.BackColor = System.Drawing.Color.White;
            this.valueTextBox3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.valueTextBox3.Font = new System.Drawing.Font(Strings.GetString(8872), ConstantTable.FloatLookup(30824), ((System.Drawing.FontStyle)(ConstantTable.ValueLookup(30828))), ((System.Drawing.GraphicsUnit)(ConstantTable.ValueLookup(30832))), ((byte)(ConstantTable.ValueLookup(30836))));
            this.valueTextBox3.ForeColor = ServiceHolder100.Invoke();
            this.valueTextBox3.Location = new System.Drawing.Point(337, 152);
            this.valueTextBox3.Name = "valueTextBox3";
            this.valueTextBox3.ReadOnly = true;
            this.valueTextBox3.Size = new System.Drawing.Size(40, 19);
            this.valueTextBox3.TabIndex = 5;
            // 
            // valueTextBox4
            // 
            this.valueTextBox4.BackColor = System.Drawing.Color.White;
            this.valueTextBox4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.valueTextBox4.Font = new System.Drawing.Font(Strings.GetString(8872), ConstantTable.FloatLookup(30868), ((System.Drawing.FontStyle)(ConstantTable.ValueLookup(30872))), ((System.Drawing.GraphicsUnit)(ConstantTable.ValueLookup(30876))), ((byte)(ConstantTable.ValueLookup(30880))));
            this.valueTextBox4.ForeColor = ServiceHolder100.Invoke();
            this.valueTextBox4.Location = new System.Drawing.Point(174, 210);
            this.valueTextBox4.Name = "valueTextBox4";
            this.valueTextBox4.ReadOnly = true;
            this.valueTextBox4.Size = new System.Drawing.Size(40, 19);
            this.valueTextBox4.TabIndex = 6;
            // 
            // statusPictureBox1
            // 
            this.statusPictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.statusPictureBox1.Location = new System.Drawing.Point(117, 35);
            this.statusPictureBox1.Name = "statusPictureBox1";
            this.statusPictureBox1.Size = new System.Drawing.Size(37, 24);
            this.statusPictureBox1.TabIndex = 7;
            this.statusPictureBox1.TabStop = false;
            // 
            // statusPictureBox2
            // 
            this.statusPictureBox2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.statusPictureBox2.Location = new System.Drawing.Point(259, 35);
            this.statusPictureBox2.Name = "statusPictureBox2";
            this.statusPictureBox2.Size = new System.Drawing.Size(37, 24);
            this.statusPictureBox2.TabIndex = 8;
            this.statusPictureBox2.TabStop = false;
            // 
            // statusPictureBox3
            // 
            this.statusPictureBox3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.statusPictureBox3.Location = new System.Drawing.Point(402, 36);
            this.statusPictureBox3.Name = "statusPictureBox3";
            this.statusPictureBox3.Size = new System.Drawing.Size(37, 24);
            this.statusPictureBox3.TabIndex = 9;
            this.statusPictureBox3.TabStop = false;
            // 
            // statusPictureBox4
            // 
            this.statusPictureBox4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.statusPictureBox4.Location = new System.Drawing.Point(225, 92);
            this.statusPictureBox4.Name = "statusPictureBox4";
            this.statusPictureBox4.Size = new System.Drawing.Size(25, 24);
            this.statusPictureBox4.TabIndex = 10;
            this.statusPictureBox4.TabStop = false;
            // 
            // iconPictureBox1
            // 
            this.iconPictureBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject(Strings.GetString(23137))));
            this.iconPictureBox1.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(ConstantTable.ValueLookup(31020)));
            this.iconPictureBox1.Enabled = ConstantTable.ValueLookup(31024) != 0;
            this.iconPictureBox1.Location = new System.Drawing.Point(46, 86);
            this.iconPictureBox1.Name = "iconPictureBox1";
            this.iconPictureBox1.Size = new System.Drawing.Size(45, 30);
            this.iconPictureBox1.TabIndex = 11;
            this.iconPictureBox1.TabStop = false;
            // 
            // iconPictureBox2
            // 
            this.iconPictureBox2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject(Strings.GetString(23215))));
            this.iconPictureBox2.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(ConstantTable.ValueLookup(31052)));
            this.iconPictureBox2.Enabled = ConstantTable.ValueLookup(31056) != 0;
            this.iconPictureBox2.Location = new System.Drawing.Point(337, 92);
            this.iconPictureBox2.Name = "iconPictureBox2";
            this.iconPictureBox2.Size = new System.Drawing.Size(45, 30);
            this.iconPictureBox2.TabIndex = 12;
            this.iconPictureBox2.TabStop = false;
            // 
            // iconPictureBox3
            // 
            this.iconPictureBox3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject(Strings.GetString(11947))));
            this.iconPictureBox3.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(ConstantTable.ValueLookup(31084)));
            this.iconPictureBox3.Enabled = ConstantTable.ValueLookup(31088) != 0;
            this.iconPictureBox3.Location = new System.Drawing.Point(178, 86);
            this.iconPictureBox3.Name = "iconPictureBox3";
            this.iconPictureBox3.Size = new System.Drawing.Size(45, 30);
            this.iconPictureBox3.TabIndex = 13;
            this.iconPictureBox3.TabStop = false;
            // 
            // iconPictureBox4
            // 
            this.iconPictureBox4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject(Strings.GetString(23293))));
            this.iconPictureBox4.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(ConstantTable.ValueLookup(31116)));
            this.iconPictureBox4.Enabled = ConstantTable.ValueLookup(31120) != 0;
            this.iconPictureBox4.Location = new System.Drawing.Point(54, 205);
            this.iconPictureBox4.Name = "iconPictureBox4";
            this.iconPictureBox4.Size = new System.Drawing.Size(45, 30);
            this.iconPictureBox4.TabIndex = 14;
            this.iconPictureBox4.TabStop = false;
            // 
            // PhotoViewerForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(ConstantTable.ValueLookup(31152)));
            this.Controls.Add(this.statusPictureBox1);
            this.Controls.Add(this.statusPictureBox2);
            this.Controls.Add(this.statusPictureBox3);
            this.Controls.Add(this.statusPictureBox4);
            this.Controls.Add(this.valueTextBox4);
            this.Controls.Add(this.valueTextBox3);
            this.Controls.Add(this.valueTextBox2);
            this.Controls.Add(this.valueTextBox1);
            this.Controls.Add(this.titleLabel);
            this.Controls.Add(this.iconPictureBox1);
            this.Controls.Add(this.iconPictureBox2);
            this.Controls.Add(this.iconPictureBox3);
            this.Controls.Add(this.iconPictureBox4);
            this.DoubleBuffered = ConstantTable.ValueLookup(31156) != 0;
            this.Margin = new System.Windows.Forms.Padding(ConstantTable.ValueLookup(31160));
            this.Name = "PhotoViewerForm";
            this.Size = new System.Drawing.Size(494, 308);
            this.Load += new System.EventHandler(this.PhotoViewerForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.statusPictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusPictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusPictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusPictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iconPictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iconPictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iconPictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iconPictureBox4)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        private System.Windows.Forms.Label titleLabel;
        private System.Windows.Forms.TextBox valueTextBox1;
        private System.Windows.Forms.TextBox valueTextBox2;
        private System.Windows.Forms.TextBox valueTextBox3;
        private System.Windows.Forms.TextBox valueTextBox4;
        private System.Windows.Forms.PictureBox statusPictureBox1;
        private System.Windows.Forms.PictureBox statusPictureBox2;
        private System.Windows.Forms.PictureBox statusPictureBox3;
        private System.Windows.Forms.PictureBox statusPictureBox4;
        private System.Windows.Forms.PictureBox iconPictureBox1;
        private System.Windows.Forms.PictureBox iconPictureBox2;
        private System.Windows.Forms.PictureBox iconPictureBox3;
        private System.Windows.Forms.PictureBox iconPictureBox4;
    }
}
