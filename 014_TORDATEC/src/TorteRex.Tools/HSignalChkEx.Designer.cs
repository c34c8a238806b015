namespace App
{
    partial class MainForm18
    {
        /// <summary> 
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.TextBox txbDsExpSync;
        private System.Windows.Forms.PictureBox pbxDsArray;
        private App.AnimatedButton btnAxis;
        private App.AnimatedButton btnMode;
        private App.ButtonStyle2 btnQSchk;
        private App.ButtonStyle2 btnStAdp;
        private System.Windows.Forms.Panel pnlDataGrid;
        private System.Windows.Forms.DataGridView dgridQueue;
        private System.Windows.Forms.DataGridView dgridCurvedList;
        private System.Windows.Forms.BindingSource bindingSource1;
        private System.Windows.Forms.DataGridView ctqCamera;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Disp;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Chk;
        private System.Windows.Forms.DataGridViewImageColumn Marker;
        private System.Windows.Forms.DataGridViewTextBoxColumn Para;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Disp2;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Chk2;
        private System.Windows.Forms.DataGridViewImageColumn Marker2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Para2;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Disp4;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Chk4;
        private System.Windows.Forms.DataGridViewImageColumn Marker4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Para4;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナで生成されたコード

        /// <summary> 
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm18));
            this.txbDsExpSync = new System.Windows.Forms.TextBox();
            this.btnAxis = new App.AnimatedButton();
            this.btnMode = new App.AnimatedButton();
            this.btnQSchk = new App.ButtonStyle2();
            this.btnStAdp = new App.ButtonStyle2();
            this.pbxDsArray = new System.Windows.Forms.PictureBox();
            this.pnlDataGrid = new System.Windows.Forms.Panel();
            this.dgridQueue = new System.Windows.Forms.DataGridView();
            this.Disp = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Chk = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Marker = new System.Windows.Forms.DataGridViewImageColumn();
            this.Para = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgridCurvedList = new System.Windows.Forms.DataGridView();
            this.Disp2 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Chk2 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Marker2 = new System.Windows.Forms.DataGridViewImageColumn();
            this.Para2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ctqCamera = new System.Windows.Forms.DataGridView();
            this.Disp4 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Chk4 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Marker4 = new System.Windows.Forms.DataGridViewImageColumn();
            this.Para4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pbxDsArray)).BeginInit();
            this.pnlDataGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgridQueue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgridCurvedList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctqCamera)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // txbDsExpSync
            // 
            this.txbDsExpSync.BackColor = SingletonHolder1282.Get();
            this.txbDsExpSync.BorderStyle = (System.Windows.Forms.BorderStyle)ConstantTable.ValueLookup(10424);
            this.txbDsExpSync.Font = new System.Drawing.Font(Strings.GetString(8872), ConstantTable.FloatLookup(10428), (System.Drawing.FontStyle)ConstantTable.ValueLookup(10432), (System.Drawing.GraphicsUnit)ConstantTable.ValueLookup(10436), (byte)ConstantTable.ValueLookup(10440));
            this.txbDsExpSync.Location = new System.Drawing.Point(ConstantTable.ValueLookup(10444), ConstantTable.ValueLookup(10448));
            this.txbDsExpSync.Margin = new System.Windows.Forms.Padding(ConstantTable.ValueLookup(10452));
            this.txbDsExpSync.MinimumSize = new System.Drawing.Size(ConstantTable.ValueLookup(10456), ConstantTable.ValueLookup(10460));
            this.txbDsExpSync.Name = Strings.GetString(11449);
            this.txbDsExpSync.ReadOnly = ConstantTable.ValueLookup(10464) != 0;
            this.txbDsExpSync.Size = new System.Drawing.Size(ConstantTable.ValueLookup(10468), ConstantTable.ValueLookup(10472));
            this.txbDsExpSync.TabIndex = ConstantTable.ValueLookup(10476);
            this.txbDsExpSync.TabStop = ConstantTable.ValueLookup(10480) != 0;
            // 
            // btnAxis
            // 
            this.btnAxis.AutoAnimate = ConstantTable.ValueLookup(10484) != 0;
            this.btnAxis.BackColor = Holder091.Get();
            this.btnAxis.BackgroundImageLayout = (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(10488);
            this.btnAxis.Decimals = ConstantTable.ValueLookup(10492);
            this.btnAxis.DigitColor = SingletonHolder024.Get();
            this.btnAxis.Font = new System.Drawing.Font(Strings.GetString(8872), ConstantTable.FloatLookup(10496), (System.Drawing.FontStyle)ConstantTable.ValueLookup(10500), (System.Drawing.GraphicsUnit)ConstantTable.ValueLookup(10504), (byte)ConstantTable.ValueLookup(10508));
            this.btnAxis.FrameColor = Holder121.Get();
            this.btnAxis.Location = new System.Drawing.Point(ConstantTable.ValueLookup(10512), ConstantTable.ValueLookup(10516));
            this.btnAxis.Margin = new System.Windows.Forms.Padding(ConstantTable.ValueLookup(10520), ConstantTable.ValueLookup(10524), ConstantTable.ValueLookup(10528), ConstantTable.ValueLookup(10532));
            this.btnAxis.Name = Strings.GetString(8578);
            this.btnAxis.Offset = ConstantTable.LabelLookup(10536);
            this.btnAxis.OutlineColor = XenonVault.Get();
            this.btnAxis.Placement = (App.AnimatedButton.DockMode)ConstantTable.ValueLookup(10544);
            this.btnAxis.ShowUnit = ConstantTable.ValueLookup(10548) != 0;
            this.btnAxis.Size = new System.Drawing.Size(ConstantTable.ValueLookup(10552), ConstantTable.ValueLookup(10556));
            this.btnAxis.TabIndex = ConstantTable.ValueLookup(10560);
            this.btnAxis.Frames = new System.Drawing.Image[] {
            ((System.Drawing.Image)(resources.GetObject(Strings.GetString(8601)))),
            ((System.Drawing.Image)(resources.GetObject(Strings.GetString(8642)))),
            ((System.Drawing.Image)(resources.GetObject(Strings.GetString(8685)))),
            ((System.Drawing.Image)(resources.GetObject(Strings.GetString(8728))))};
            this.btnAxis.Unit = Strings.GetString(3155);
            this.btnAxis.UnitColor = ServiceHolder100.Get();
            this.btnAxis.UseScaling = ConstantTable.ValueLookup(10584) != 0;
            this.btnAxis.Value = ConstantTable.LabelLookup(10588);
            this.btnAxis.DisplayText = Strings.GetString(11466);
            // 
            // btnMode
            // 
            this.btnMode.AutoAnimate = ConstantTable.ValueLookup(10596) != 0;
            this.btnMode.BackColor = Holder091.Get();
            this.btnMode.BackgroundImageLayout = (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(10600);
            this.btnMode.Decimals = ConstantTable.ValueLookup(10604);
            this.btnMode.DigitColor = SingletonHolder024.Get();
            this.btnMode.Font = new System.Drawing.Font(Strings.GetString(8872), ConstantTable.FloatLookup(10608), (System.Drawing.FontStyle)ConstantTable.ValueLookup(10612), (System.Drawing.GraphicsUnit)ConstantTable.ValueLookup(10616), (byte)ConstantTable.ValueLookup(10620));
            this.btnMode.FrameColor = Holder121.Get();
            this.btnMode.Location = new System.Drawing.Point(ConstantTable.ValueLookup(10624), ConstantTable.ValueLookup(10628));
            this.btnMode.Margin = new System.Windows.Forms.Padding(ConstantTable.ValueLookup(10632), ConstantTable.ValueLookup(10636), ConstantTable.ValueLookup(10640), ConstantTable.ValueLookup(10644));
            this.btnMode.Name = Strings.GetString(11501);
            this.btnMode.Offset = ConstantTable.LabelLookup(10648);
            this.btnMode.OutlineColor = XenonVault.Get();
            this.btnMode.Placement = (App.AnimatedButton.DockMode)ConstantTable.ValueLookup(10656);
            this.btnMode.ShowUnit = ConstantTable.ValueLookup(10660) != 0;
            this.btnMode.Size = new System.Drawing.Size(ConstantTable.ValueLookup(10664), ConstantTable.ValueLookup(10668));
            this.btnMode.TabIndex = ConstantTable.ValueLookup(10672);
            this.btnMode.Frames = new System.Drawing.Image[] {
            ((System.Drawing.Image)(resources.GetObject(Strings.GetString(11524)))),
            ((System.Drawing.Image)(resources.GetObject(Strings.GetString(11565)))),
            ((System.Drawing.Image)(resources.GetObject(Strings.GetString(11608)))),
            ((System.Drawing.Image)(resources.GetObject(Strings.GetString(11651))))};
            this.btnMode.Unit = Strings.GetString(3155);
            this.btnMode.UnitColor = ServiceHolder100.Get();
            this.btnMode.UseScaling = ConstantTable.ValueLookup(10696) != 0;
            this.btnMode.Value = ConstantTable.LabelLookup(10700);
            this.btnMode.DisplayText = Strings.GetString(11694);
            // 
            // btnQSchk
            // 
            this.btnQSchk.BackgroundImage = ((System.Drawing.Image)(resources.GetObject(Strings.GetString(11729))));
            this.btnQSchk.BackgroundImageLayout = (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(10708);
            ((App.ImageButton)this.btnQSchk).HoverImage = null;
            this.btnQSchk.Location = new System.Drawing.Point(ConstantTable.ValueLookup(10712), ConstantTable.ValueLookup(10716));
            this.btnQSchk.Name = Strings.GetString(11788);
            this.btnQSchk.Size = new System.Drawing.Size(ConstantTable.ValueLookup(10720), ConstantTable.ValueLookup(10724));
            this.btnQSchk.State = (App.SwitchState)ConstantTable.ValueLookup(10728);
            this.btnQSchk.TabIndex = ConstantTable.ValueLookup(10732);
            this.btnQSchk.Text = Strings.GetString(11815);
            this.btnQSchk.UseToggle = ConstantTable.ValueLookup(10736) != 0;
            // 
            // btnStAdp
            // 
            this.btnStAdp.BackgroundImage = ((System.Drawing.Image)(resources.GetObject(Strings.GetString(11838))));
            this.btnStAdp.BackgroundImageLayout = (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(10740);
            ((App.ImageButton)this.btnStAdp).HoverImage = null;
            this.btnStAdp.Location = new System.Drawing.Point(ConstantTable.ValueLookup(10744), ConstantTable.ValueLookup(10748));
            this.btnStAdp.Name = Strings.GetString(11897);
            this.btnStAdp.Size = new System.Drawing.Size(ConstantTable.ValueLookup(10752), ConstantTable.ValueLookup(10756));
            this.btnStAdp.State = (App.SwitchState)ConstantTable.ValueLookup(10760);
            this.btnStAdp.TabIndex = ConstantTable.ValueLookup(10764);
            this.btnStAdp.Text = Strings.GetString(11924);
            this.btnStAdp.UseToggle = ConstantTable.ValueLookup(10768) != 0;
            // 
            // pbxDsArray
            // 
            this.pbxDsArray.BackgroundImage = ((System.Drawing.Image)(resources.GetObject(Strings.GetString(11947))));
            this.pbxDsArray.BackgroundImageLayout = (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(10772);
            this.pbxDsArray.Location = new System.Drawing.Point(ConstantTable.ValueLookup(10776), ConstantTable.ValueLookup(10780));
            this.pbxDsArray.Name = Strings.GetString(12002);
            this.pbxDsArray.Size = new System.Drawing.Size(ConstantTable.ValueLookup(10784), ConstantTable.ValueLookup(10788));
            this.pbxDsArray.TabIndex = ConstantTable.ValueLookup(10792);
            this.pbxDsArray.TabStop = ConstantTable.ValueLookup(10796) != 0;
            // 
            // pnlDataGrid
            // 
            this.pnlDataGrid.BackgroundImage = PanelImages.Banner;
            this.pnlDataGrid.BackgroundImageLayout = (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(10800);
            this.pnlDataGrid.Controls.Add(this.dgridQueue);
            this.pnlDataGrid.Controls.Add(this.dgridCurvedList);
            this.pnlDataGrid.Controls.Add(this.ctqCamera);
            this.pnlDataGrid.Location = new System.Drawing.Point(ConstantTable.ValueLookup(10804), ConstantTable.ValueLookup(10808));
            this.pnlDataGrid.Name = Strings.GetString(12025);
            this.pnlDataGrid.Size = new System.Drawing.Size(ConstantTable.ValueLookup(10812), ConstantTable.ValueLookup(10816));
            this.pnlDataGrid.TabIndex = ConstantTable.ValueLookup(10820);
            // 
            // dgridQueue
            // 
            this.dgridQueue.AllowUserToAddRows = ConstantTable.ValueLookup(10824) != 0;
            this.dgridQueue.AllowUserToDeleteRows = ConstantTable.ValueLookup(10828) != 0;
            this.dgridQueue.BackgroundColor = SingletonHolder1282.Get();
            this.dgridQueue.CellBorderStyle = (System.Windows.Forms.DataGridViewCellBorderStyle)ConstantTable.ValueLookup(10832);
            this.dgridQueue.ColumnHeadersHeightSizeMode = (System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode)ConstantTable.ValueLookup(10836);
            this.dgridQueue.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Disp,
            this.Chk,
            this.Marker,
            this.Para});
            this.dgridQueue.GridColor = SingletonHolder1282.Get();
            this.dgridQueue.Location = new System.Drawing.Point(ConstantTable.ValueLookup(10860), ConstantTable.ValueLookup(10864));
            this.dgridQueue.Name = Strings.GetString(12038);
            this.dgridQueue.RowHeadersWidthSizeMode = (System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode)ConstantTable.ValueLookup(10868);
            this.dgridQueue.RowTemplate.Height = ConstantTable.ValueLookup(10872);
            this.dgridQueue.RowTemplate.Resizable = (System.Windows.Forms.DataGridViewTriState)ConstantTable.ValueLookup(10876);
            this.dgridQueue.ScrollBars = (System.Windows.Forms.ScrollBars)ConstantTable.ValueLookup(10880);
            this.dgridQueue.Size = new System.Drawing.Size(ConstantTable.ValueLookup(10884), ConstantTable.ValueLookup(10888));
            this.dgridQueue.TabIndex = ConstantTable.ValueLookup(10892);
            // 
            // Disp
            // 
            this.Disp.HeaderText = Strings.GetString(12053);
            this.Disp.MinimumWidth = ConstantTable.ValueLookup(10896);
            this.Disp.Name = Strings.GetString(12060);
            this.Disp.Resizable = (System.Windows.Forms.DataGridViewTriState)ConstantTable.ValueLookup(10900);
            this.Disp.Width = ConstantTable.ValueLookup(10904);
            // 
            // Chk
            // 
            this.Chk.HeaderText = Strings.GetString(12115);
            this.Chk.MinimumWidth = ConstantTable.ValueLookup(10908);
            this.Chk.Name = Strings.GetString(12134);
            this.Chk.Resizable = (System.Windows.Forms.DataGridViewTriState)ConstantTable.ValueLookup(10912);
            // 
            // Marker
            // 
            this.Marker.HeaderText = Strings.GetString(12189);
            this.Marker.ImageLayout = (System.Windows.Forms.DataGridViewImageCellLayout)ConstantTable.ValueLookup(10916);
            this.Marker.MinimumWidth = ConstantTable.ValueLookup(10920);
            this.Marker.Name = Strings.GetString(12202);
            this.Marker.Width = ConstantTable.ValueLookup(10924);
            // 
            // Para
            // 
            this.Para.HeaderText = Strings.GetString(12251);
            this.Para.Name = Strings.GetString(12288);
            this.Para.Width = ConstantTable.ValueLookup(10928);
            // 
            // dgridCurvedList
            // 
            this.dgridCurvedList.AllowUserToAddRows = ConstantTable.ValueLookup(10932) != 0;
            this.dgridCurvedList.AllowUserToDeleteRows = ConstantTable.ValueLookup(10936) != 0;
            this.dgridCurvedList.BackgroundColor = SingletonHolder1282.Get();
            this.dgridCurvedList.CellBorderStyle = (System.Windows.Forms.DataGridViewCellBorderStyle)ConstantTable.ValueLookup(10940);
            this.dgridCurvedList.ColumnHeadersHeightSizeMode = (System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode)ConstantTable.ValueLookup(10944);
            this.dgridCurvedList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Disp2,
            this.Chk2,
            this.Marker2,
            this.Para2});
            this.dgridCurvedList.GridColor = SingletonHolder1282.Get();
            this.dgridCurvedList.Location = new System.Drawing.Point(ConstantTable.ValueLookup(10968), ConstantTable.ValueLookup(10972));
            this.dgridCurvedList.Name = Strings.GetString(12341);
            this.dgridCurvedList.RowHeadersWidthSizeMode = (System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode)ConstantTable.ValueLookup(10976);
            this.dgridCurvedList.RowTemplate.Height = ConstantTable.ValueLookup(10980);
            this.dgridCurvedList.RowTemplate.Resizable = (System.Windows.Forms.DataGridViewTriState)ConstantTable.ValueLookup(10984);
            this.dgridCurvedList.ScrollBars = (System.Windows.Forms.ScrollBars)ConstantTable.ValueLookup(10988);
            this.dgridCurvedList.Size = new System.Drawing.Size(ConstantTable.ValueLookup(10992), ConstantTable.ValueLookup(10996));
            this.dgridCurvedList.TabIndex = ConstantTable.ValueLookup(11000);
            this.dgridCurvedList.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.jobPlayExpected_CellContentClick);
            // 
            // Disp2
            // 
            this.Disp2.HeaderText = Strings.GetString(12053);
            this.Disp2.MinimumWidth = ConstantTable.ValueLookup(11004);
            this.Disp2.Name = Strings.GetString(12356);
            this.Disp2.Resizable = (System.Windows.Forms.DataGridViewTriState)ConstantTable.ValueLookup(11008);
            this.Disp2.Width = ConstantTable.ValueLookup(11012);
            // 
            // Chk2
            // 
            this.Chk2.HeaderText = Strings.GetString(12115);
            this.Chk2.MinimumWidth = ConstantTable.ValueLookup(11016);
            this.Chk2.Name = Strings.GetString(12411);
            this.Chk2.Resizable = (System.Windows.Forms.DataGridViewTriState)ConstantTable.ValueLookup(11020);
            // 
            // Marker2
            // 
            this.Marker2.HeaderText = Strings.GetString(12189);
            this.Marker2.ImageLayout = (System.Windows.Forms.DataGridViewImageCellLayout)ConstantTable.ValueLookup(11024);
            this.Marker2.MinimumWidth = ConstantTable.ValueLookup(11028);
            this.Marker2.Name = Strings.GetString(12466);
            this.Marker2.Width = ConstantTable.ValueLookup(11032);
            // 
            // Para2
            // 
            this.Para2.HeaderText = Strings.GetString(12251);
            this.Para2.Name = Strings.GetString(12515);
            this.Para2.Width = ConstantTable.ValueLookup(11036);
            // 
            // ctqCamera
            // 
            this.ctqCamera.AllowUserToAddRows = ConstantTable.ValueLookup(11040) != 0;
            this.ctqCamera.AllowUserToDeleteRows = ConstantTable.ValueLookup(11044) != 0;
            this.ctqCamera.BackgroundColor = SingletonHolder1282.Get();
            this.ctqCamera.CellBorderStyle = (System.Windows.Forms.DataGridViewCellBorderStyle)ConstantTable.ValueLookup(11048);
            this.ctqCamera.ColumnHeadersHeightSizeMode = (System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode)ConstantTable.ValueLookup(11052);
            this.ctqCamera.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Disp4,
            this.Chk4,
            this.Marker4,
            this.Para4});
            this.ctqCamera.GridColor = SingletonHolder1282.Get();
            this.ctqCamera.Location = new System.Drawing.Point(ConstantTable.ValueLookup(11076), ConstantTable.ValueLookup(11080));
            this.ctqCamera.Name = Strings.GetString(12568);
            this.ctqCamera.RowHeadersWidthSizeMode = (System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode)ConstantTable.ValueLookup(11084);
            this.ctqCamera.RowTemplate.Height = ConstantTable.ValueLookup(11088);
            this.ctqCamera.RowTemplate.Resizable = (System.Windows.Forms.DataGridViewTriState)ConstantTable.ValueLookup(11092);
            this.ctqCamera.ScrollBars = (System.Windows.Forms.ScrollBars)ConstantTable.ValueLookup(11096);
            this.ctqCamera.Size = new System.Drawing.Size(ConstantTable.ValueLookup(11100), ConstantTable.ValueLookup(11104));
            this.ctqCamera.TabIndex = ConstantTable.ValueLookup(11108);
            this.ctqCamera.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.jobPlayExpected_CellContentClick);
            // 
            // Disp4
            // 
            this.Disp4.HeaderText = Strings.GetString(12053);
            this.Disp4.MinimumWidth = ConstantTable.ValueLookup(11112);
            this.Disp4.Name = Strings.GetString(12583);
            this.Disp4.Resizable = (System.Windows.Forms.DataGridViewTriState)ConstantTable.ValueLookup(11116);
            this.Disp4.Width = ConstantTable.ValueLookup(11120);
            // 
            // Chk4
            // 
            this.Chk4.HeaderText = Strings.GetString(12115);
            this.Chk4.MinimumWidth = ConstantTable.ValueLookup(11124);
            this.Chk4.Name = Strings.GetString(12588);
            this.Chk4.Resizable = (System.Windows.Forms.DataGridViewTriState)ConstantTable.ValueLookup(11128);
            // 
            // Marker4
            // 
            this.Marker4.HeaderText = Strings.GetString(12189);
            this.Marker4.ImageLayout = (System.Windows.Forms.DataGridViewImageCellLayout)ConstantTable.ValueLookup(11132);
            this.Marker4.MinimumWidth = ConstantTable.ValueLookup(11136);
            this.Marker4.Name = Strings.GetString(12605);
            this.Marker4.Width = ConstantTable.ValueLookup(11140);
            // 
            // Para4
            // 
            this.Para4.HeaderText = Strings.GetString(12251);
            this.Para4.Name = Strings.GetString(12616);
            this.Para4.Width = ConstantTable.ValueLookup(11144);
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(App.AppSettings3);
            // 
            // MainForm18
            // 
            this.AutoScaleMode = (System.Windows.Forms.AutoScaleMode)ConstantTable.ValueLookup(11148);
            this.BackColor = SingletonHolder1282.Get();
            this.Controls.Add(this.btnQSchk);
            this.Controls.Add(this.btnStAdp);
            this.Controls.Add(this.btnAxis);
            this.Controls.Add(this.btnMode);
            this.Controls.Add(this.txbDsExpSync);
            this.Controls.Add(this.pbxDsArray);
            this.Controls.Add(this.pnlDataGrid);
            this.ForeColor = ServiceHolder100.Get();
            this.Margin = new System.Windows.Forms.Padding(ConstantTable.ValueLookup(11152));
            this.Name = Strings.GetString(12629);
            this.Size = new System.Drawing.Size(ConstantTable.ValueLookup(11156), ConstantTable.ValueLookup(11160));
            ((System.ComponentModel.ISupportInitialize)(this.pbxDsArray)).EndInit();
            this.pnlDataGrid.ResumeLayout(ConstantTable.ValueLookup(11164) != 0);
            ((System.ComponentModel.ISupportInitialize)(this.dgridQueue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgridCurvedList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctqCamera)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.ResumeLayout(ConstantTable.ValueLookup(11168) != 0);
            this.PerformLayout();

        }

        #endregion

    }
}
