namespace App
{
    partial class ListViewForm
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.ListView firstListView;
        private System.Windows.Forms.ColumnHeader firstNameHeader;
        private System.Windows.Forms.ColumnHeader firstValueHeader;
        private System.Windows.Forms.ListView detailListView;
        private System.Windows.Forms.ColumnHeader detailHeader1;
        private System.Windows.Forms.ColumnHeader detailHeader2;
        private System.Windows.Forms.ColumnHeader detailHeader3;
        private System.Windows.Forms.ColumnHeader detailHeader4;
        private System.Windows.Forms.ListView secondListView;
        private System.Windows.Forms.ColumnHeader secondNameHeader;
        private System.Windows.Forms.ColumnHeader secondValueHeader;
        private System.Windows.Forms.ListView thirdListView;
        private System.Windows.Forms.ColumnHeader thirdNameHeader;
        private System.Windows.Forms.ColumnHeader thirdValueHeader;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.firstListView = new System.Windows.Forms.ListView();
            this.firstNameHeader = new System.Windows.Forms.ColumnHeader();
            this.firstValueHeader = new System.Windows.Forms.ColumnHeader();
            this.detailListView = new System.Windows.Forms.ListView();
            this.detailHeader1 = new System.Windows.Forms.ColumnHeader();
            this.detailHeader2 = new System.Windows.Forms.ColumnHeader();
            this.detailHeader3 = new System.Windows.Forms.ColumnHeader();
            this.detailHeader4 = new System.Windows.Forms.ColumnHeader();
            this.secondListView = new System.Windows.Forms.ListView();
            this.secondNameHeader = new System.Windows.Forms.ColumnHeader();
            this.secondValueHeader = new System.Windows.Forms.ColumnHeader();
            this.thirdListView = new System.Windows.Forms.ListView();
            this.thirdNameHeader = new System.Windows.Forms.ColumnHeader();
            this.thirdValueHeader = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();
            // 
            // firstListView
            // 
            SingletonHolder1132.Apply(this.firstListView, ConstantTable.ValueLookup(51980) != 0);
            this.firstListView.BackColor = SingletonHolder1282.Invoke();
            this.firstListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.firstNameHeader,
            this.firstValueHeader});
            this.firstListView.Font = new System.Drawing.Font(Strings.GetString(349), ConstantTable.FloatLookup(51996), (System.Drawing.FontStyle)ConstantTable.ValueLookup(52000), (System.Drawing.GraphicsUnit)ConstantTable.ValueLookup(52004), (byte)ConstantTable.ValueLookup(52008));
            this.firstListView.ForeColor = ServiceHolder100.Invoke();
            SingletonHolder021.Apply(this.firstListView, ConstantTable.ValueLookup(52012) != 0);
            this.firstListView.HeaderStyle = (System.Windows.Forms.ColumnHeaderStyle)ConstantTable.ValueLookup(52016);
            this.firstListView.ImeMode = (System.Windows.Forms.ImeMode)ConstantTable.ValueLookup(52020);
            SingletonHolder66.Apply(this.firstListView, ConstantTable.ValueLookup(52024) != 0);
            this.firstListView.Location = new System.Drawing.Point(ConstantTable.ValueLookup(52028), ConstantTable.ValueLookup(52032));
            this.firstListView.MultiSelect = ConstantTable.ValueLookup(52036) != 0;
            this.firstListView.Name = Strings.GetString(46134);
            Holder037.Apply(this.firstListView, ConstantTable.ValueLookup(52040) != 0);
            Holder053.Apply(this.firstListView, ConstantTable.ValueLookup(52044) != 0);
            this.firstListView.Size = new System.Drawing.Size(ConstantTable.ValueLookup(52048), ConstantTable.ValueLookup(52052));
            this.firstListView.TabIndex = ConstantTable.ValueLookup(52056);
            this.firstListView.UseCompatibleStateImageBehavior = ConstantTable.ValueLookup(52060) != 0;
            this.firstListView.View = (System.Windows.Forms.View)ConstantTable.ValueLookup(52064);
            // 
            // firstNameHeader
            // 
            this.firstNameHeader.Text = "";
            this.firstNameHeader.Width = ConstantTable.ValueLookup(52068);
            // 
            // firstValueHeader
            // 
            this.firstValueHeader.Text = Strings.GetString(46153);
            this.firstValueHeader.Width = ConstantTable.ValueLookup(52072);
            // 
            // detailListView
            // 
            SingletonHolder1132.Apply(this.detailListView, ConstantTable.ValueLookup(52076) != 0);
            this.detailListView.BackColor = SingletonHolder1282.Invoke();
            this.detailListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.detailHeader1,
            this.detailHeader2,
            this.detailHeader3,
            this.detailHeader4});
            this.detailListView.Font = new System.Drawing.Font(Strings.GetString(349), ConstantTable.FloatLookup(52100), (System.Drawing.FontStyle)ConstantTable.ValueLookup(52104), (System.Drawing.GraphicsUnit)ConstantTable.ValueLookup(52108), (byte)ConstantTable.ValueLookup(52112));
            this.detailListView.ForeColor = ServiceHolder100.Invoke();
            SingletonHolder021.Apply(this.detailListView, ConstantTable.ValueLookup(52116) != 0);
            this.detailListView.HeaderStyle = (System.Windows.Forms.ColumnHeaderStyle)ConstantTable.ValueLookup(52120);
            this.detailListView.ImeMode = (System.Windows.Forms.ImeMode)ConstantTable.ValueLookup(52124);
            SingletonHolder66.Apply(this.detailListView, ConstantTable.ValueLookup(52128) != 0);
            this.detailListView.Location = new System.Drawing.Point(ConstantTable.ValueLookup(52132), ConstantTable.ValueLookup(52136));
            this.detailListView.Margin = new System.Windows.Forms.Padding(ConstantTable.ValueLookup(52140));
            this.detailListView.MultiSelect = ConstantTable.ValueLookup(52144) != 0;
            this.detailListView.Name = Strings.GetString(46168);
            Holder037.Apply(this.detailListView, ConstantTable.ValueLookup(52148) != 0);
            Holder053.Apply(this.detailListView, ConstantTable.ValueLookup(52152) != 0);
            this.detailListView.Size = new System.Drawing.Size(ConstantTable.ValueLookup(52156), ConstantTable.ValueLookup(52160));
            this.detailListView.TabIndex = ConstantTable.ValueLookup(52164);
            this.detailListView.UseCompatibleStateImageBehavior = ConstantTable.ValueLookup(52168) != 0;
            this.detailListView.View = (System.Windows.Forms.View)ConstantTable.ValueLookup(52172);
            // 
            // detailHeader1
            // 
            this.detailHeader1.Text = "";
            this.detailHeader1.Width = ConstantTable.ValueLookup(52176);
            // 
            // detailHeader2
            // 
            this.detailHeader2.Width = ConstantTable.ValueLookup(52180);
            this.detailHeader2.Width = ConstantTable.ValueLookup(52184);
            // 
            // detailHeader3
            // 
            this.detailHeader3.Width = ConstantTable.ValueLookup(52188);
            this.detailHeader3.Text = Strings.GetString(46189);
            this.detailHeader3.TextAlign = (System.Windows.Forms.HorizontalAlignment)ConstantTable.ValueLookup(52192);
            this.detailHeader3.Width = ConstantTable.ValueLookup(52196);
            // 
            // detailHeader4
            // 
            this.detailHeader4.Width = ConstantTable.ValueLookup(52200);
            this.detailHeader4.Text = Strings.GetString(46206);
            this.detailHeader4.TextAlign = (System.Windows.Forms.HorizontalAlignment)ConstantTable.ValueLookup(52204);
            this.detailHeader4.Width = ConstantTable.ValueLookup(52208);
            // 
            // secondListView
            // 
            SingletonHolder1132.Apply(this.secondListView, ConstantTable.ValueLookup(52212) != 0);
            this.secondListView.BackColor = SingletonHolder1282.Invoke();
            this.secondListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.secondNameHeader,
            this.secondValueHeader});
            this.secondListView.Font = new System.Drawing.Font(Strings.GetString(349), ConstantTable.FloatLookup(52228), (System.Drawing.FontStyle)ConstantTable.ValueLookup(52232), (System.Drawing.GraphicsUnit)ConstantTable.ValueLookup(52236), (byte)ConstantTable.ValueLookup(52240));
            this.secondListView.ForeColor = ServiceHolder100.Invoke();
            SingletonHolder021.Apply(this.secondListView, ConstantTable.ValueLookup(52244) != 0);
            this.secondListView.HeaderStyle = (System.Windows.Forms.ColumnHeaderStyle)ConstantTable.ValueLookup(52248);
            this.secondListView.ImeMode = (System.Windows.Forms.ImeMode)ConstantTable.ValueLookup(52252);
            SingletonHolder66.Apply(this.secondListView, ConstantTable.ValueLookup(52256) != 0);
            this.secondListView.Location = new System.Drawing.Point(ConstantTable.ValueLookup(52260), ConstantTable.ValueLookup(52264));
            this.secondListView.MultiSelect = ConstantTable.ValueLookup(52268) != 0;
            this.secondListView.Name = Strings.GetString(46225);
            Holder037.Apply(this.secondListView, ConstantTable.ValueLookup(52272) != 0);
            Holder053.Apply(this.secondListView, ConstantTable.ValueLookup(52276) != 0);
            this.secondListView.Size = new System.Drawing.Size(ConstantTable.ValueLookup(52280), ConstantTable.ValueLookup(52284));
            this.secondListView.TabIndex = ConstantTable.ValueLookup(52288);
            this.secondListView.UseCompatibleStateImageBehavior = ConstantTable.ValueLookup(52292) != 0;
            this.secondListView.View = (System.Windows.Forms.View)ConstantTable.ValueLookup(52296);
            // 
            // secondNameHeader
            // 
            this.secondNameHeader.Text = "";
            this.secondNameHeader.Width = ConstantTable.ValueLookup(52300);
            // 
            // secondValueHeader
            // 
            this.secondValueHeader.Text = Strings.GetString(46244);
            this.secondValueHeader.Width = ConstantTable.ValueLookup(52304);
            // 
            // thirdListView
            // 
            SingletonHolder1132.Apply(this.thirdListView, ConstantTable.ValueLookup(52308) != 0);
            this.thirdListView.BackColor = SingletonHolder1282.Invoke();
            this.thirdListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.thirdNameHeader,
            this.thirdValueHeader});
            this.thirdListView.Font = new System.Drawing.Font(Strings.GetString(349), ConstantTable.FloatLookup(52324), (System.Drawing.FontStyle)ConstantTable.ValueLookup(52328), (System.Drawing.GraphicsUnit)ConstantTable.ValueLookup(52332), (byte)ConstantTable.ValueLookup(52336));
            this.thirdListView.ForeColor = ServiceHolder100.Invoke();
            SingletonHolder021.Apply(this.thirdListView, ConstantTable.ValueLookup(52340) != 0);
            this.thirdListView.HeaderStyle = (System.Windows.Forms.ColumnHeaderStyle)ConstantTable.ValueLookup(52344);
            this.thirdListView.ImeMode = (System.Windows.Forms.ImeMode)ConstantTable.ValueLookup(52348);
            SingletonHolder66.Apply(this.thirdListView, ConstantTable.ValueLookup(52352) != 0);
            this.thirdListView.Location = new System.Drawing.Point(ConstantTable.ValueLookup(52356), ConstantTable.ValueLookup(52360));
            this.thirdListView.MultiSelect = ConstantTable.ValueLookup(52364) != 0;
            this.thirdListView.Name = Strings.GetString(46261);
            Holder037.Apply(this.thirdListView, ConstantTable.ValueLookup(52368) != 0);
            Holder053.Apply(this.thirdListView, ConstantTable.ValueLookup(52372) != 0);
            this.thirdListView.Size = new System.Drawing.Size(ConstantTable.ValueLookup(52376), ConstantTable.ValueLookup(52380));
            this.thirdListView.TabIndex = ConstantTable.ValueLookup(52384);
            this.thirdListView.UseCompatibleStateImageBehavior = ConstantTable.ValueLookup(52388) != 0;
            this.thirdListView.View = (System.Windows.Forms.View)ConstantTable.ValueLookup(52392);
            // 
            // thirdNameHeader
            // 
            this.thirdNameHeader.Text = "";
            this.thirdNameHeader.Width = ConstantTable.ValueLookup(52396);
            // 
            // thirdValueHeader
            // 
            this.thirdValueHeader.Text = Strings.GetString(46244);
            this.thirdValueHeader.Width = ConstantTable.ValueLookup(52400);
            // 
            // ListViewForm
            // 
            this.AutoScaleMode = (System.Windows.Forms.AutoScaleMode)ConstantTable.ValueLookup(52404);
            this.BackColor = SingletonHolder1282.Invoke();
            this.BackgroundImageLayout = (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(52408);
            this.Controls.Add(this.thirdListView);
            this.Controls.Add(this.secondListView);
            this.Controls.Add(this.detailListView);
            this.Controls.Add(this.firstListView);
            Marker02.Apply(this, ConstantTable.ValueLookup(52412) != 0);
            this.Margin = new System.Windows.Forms.Padding(ConstantTable.ValueLookup(52416));
            this.Name = Strings.GetString(46280);
            this.Size = new System.Drawing.Size(ConstantTable.ValueLookup(52420), ConstantTable.ValueLookup(52424));
            this.ResumeLayout(ConstantTable.ValueLookup(52428) != 0);

        }
    }
}
