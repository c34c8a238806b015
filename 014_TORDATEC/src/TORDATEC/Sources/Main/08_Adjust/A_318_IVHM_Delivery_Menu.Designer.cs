  namespace App
{
  using System;
  using System.Drawing;
 using System.Windows.Forms;

partial class TransferForm
{
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.DataGridView BCPsList;
    private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
    private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
    private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
    private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
    private System.Windows.Forms.PictureBox pictureBox1;
    private System.Windows.Forms.Label gridTitleLabel;
    private System.Windows.Forms.ComboBox languageBox;
    private System.Windows.Forms.PictureBox pictureBox3;
    private ButtonStyle2 statusIndicator;
    private Caption dateLabel;
    private Caption deviceLabel;
    private System.Windows.Forms.PictureBox connectionPicture;
    private System.Windows.Forms.PictureBox datePicture;
    private System.Windows.Forms.Label label_Header;
    private System.Windows.Forms.PictureBox lockPicture;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.PictureBox pictureBox2;
    private System.Windows.Forms.PictureBox pictureBox4;
    private Caption pageLabel;

    protected override void Dispose(bool disposing)
    {
        if (disposing)
        {
            if (components != null)
            {
                components.Dispose();
            }
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent( )
    {
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(typeof(TransferForm));
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.BCPsList = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gridTitleLabel = new System.Windows.Forms.Label();
            this.languageBox = new System.Windows.Forms.ComboBox();
            this.label_Header = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lockPicture = new System.Windows.Forms.PictureBox();
            this.datePicture = new System.Windows.Forms.PictureBox();
            this.connectionPicture = new System.Windows.Forms.PictureBox();
            this.deviceLabel = new Caption();
            this.dateLabel = new Caption();
            this.statusIndicator = new ButtonStyle2();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.pageLabel = new Caption();
            ((System.ComponentModel.ISupportInitialize)(this.BCPsList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lockPicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datePicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.connectionPicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = ConstantTable.ValueLookup(70416) != 0;
            this.label1.BackColor = KestrelJournal.Invoke();
            this.label1.Font = new System.Drawing.Font(Strings.GetString(18779), ConstantTable.FloatLookup(70420), (System.Drawing.FontStyle)ConstantTable.ValueLookup(70424), (System.Drawing.GraphicsUnit)ConstantTable.ValueLookup(70428), (byte)ConstantTable.ValueLookup(70432));
            this.label1.ForeColor = SingletonHolder1282.Invoke();
            this.label1.Location = new System.Drawing.Point(ConstantTable.ValueLookup(70436), ConstantTable.ValueLookup(70440));
            this.label1.Name = Strings.GetString(10581);
            this.label1.Size = new System.Drawing.Size(ConstantTable.ValueLookup(70444), ConstantTable.ValueLookup(70448));
            this.label1.TabIndex = ConstantTable.ValueLookup(70452);
            // 
            // label2
            // 
            this.label2.AutoSize = ConstantTable.ValueLookup(70456) != 0;
            this.label2.BackColor = KestrelJournal.Invoke();
            this.label2.Font = new System.Drawing.Font(Strings.GetString(18779), ConstantTable.FloatLookup(70460), (System.Drawing.FontStyle)ConstantTable.ValueLookup(70464), (System.Drawing.GraphicsUnit)ConstantTable.ValueLookup(70468), (byte)ConstantTable.ValueLookup(70472));
            this.label2.ForeColor = SingletonHolder1282.Invoke();
            this.label2.Location = new System.Drawing.Point(ConstantTable.ValueLookup(70476), ConstantTable.ValueLookup(70480));
            this.label2.Name = Strings.GetString(65069);
            this.label2.Size = new System.Drawing.Size(ConstantTable.ValueLookup(70484), ConstantTable.ValueLookup(70488));
            this.label2.TabIndex = ConstantTable.ValueLookup(70492);
            this.label2.Text = Strings.GetString(1176);
            // 
            // BCPsList
            // 
            this.BCPsList.AllowUserToAddRows = ConstantTable.ValueLookup(70496) != 0;
            this.BCPsList.AllowUserToDeleteRows = ConstantTable.ValueLookup(70500) != 0;
            this.BCPsList.AutoSizeColumnsMode = (System.Windows.Forms.DataGridViewAutoSizeColumnsMode)ConstantTable.ValueLookup(70504);
            this.BCPsList.AutoSizeRowsMode = (System.Windows.Forms.DataGridViewAutoSizeRowsMode)ConstantTable.ValueLookup(70508);
            this.BCPsList.BackgroundColor = SingletonHolder1282.Invoke();
            this.BCPsList.BorderStyle = (System.Windows.Forms.BorderStyle)ConstantTable.ValueLookup(70512);
            this.BCPsList.ColumnHeadersBorderStyle = (System.Windows.Forms.DataGridViewHeaderBorderStyle)ConstantTable.ValueLookup(70516);
            this.BCPsList.ColumnHeadersHeightSizeMode = (System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode)ConstantTable.ValueLookup(70520);
            this.BCPsList.ColumnHeadersVisible = ConstantTable.ValueLookup(70524) != 0;
            System.Windows.Forms.DataGridViewColumn[] columns = new System.Windows.Forms.DataGridViewColumn[ConstantTable.ValueLookup(70528)];
            columns[ConstantTable.ValueLookup(70532)] = this.dataGridViewTextBoxColumn1;
            columns[ConstantTable.ValueLookup(70536)] = this.dataGridViewTextBoxColumn2;
            columns[ConstantTable.ValueLookup(70540)] = this.dataGridViewTextBoxColumn3;
            columns[ConstantTable.ValueLookup(70544)] = this.dataGridViewTextBoxColumn4;
            this.BCPsList.Columns.AddRange(columns);
            this.BCPsList.EditMode = (System.Windows.Forms.DataGridViewEditMode)ConstantTable.ValueLookup(70548);
            this.BCPsList.GridColor = SingletonHolder1282.Invoke();
            this.BCPsList.Location = new System.Drawing.Point(ConstantTable.ValueLookup(70552), ConstantTable.ValueLookup(70556));
            this.BCPsList.MaximumSize = new System.Drawing.Size(ConstantTable.ValueLookup(70560), ConstantTable.ValueLookup(70564));
            this.BCPsList.MinimumSize = new System.Drawing.Size(ConstantTable.ValueLookup(70568), ConstantTable.ValueLookup(70572));
            this.BCPsList.MultiSelect = ConstantTable.ValueLookup(70576) != 0;
            this.BCPsList.Name = Strings.GetString(65100);
            this.BCPsList.RightToLeft = (System.Windows.Forms.RightToLeft)ConstantTable.ValueLookup(70580);
            this.BCPsList.RowHeadersVisible = ConstantTable.ValueLookup(70584) != 0;
            this.BCPsList.ScrollBars = (System.Windows.Forms.ScrollBars)ConstantTable.ValueLookup(70588);
            this.BCPsList.SelectionMode = (System.Windows.Forms.DataGridViewSelectionMode)ConstantTable.ValueLookup(70592);
            this.BCPsList.Size = new System.Drawing.Size(ConstantTable.ValueLookup(70596), ConstantTable.ValueLookup(70600));
            this.BCPsList.TabIndex = ConstantTable.ValueLookup(70604);
            this.BCPsList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.BCPsList_CellClick);
            this.BCPsList.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.BCPsList_CellClick);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.AutoSizeMode = (System.Windows.Forms.DataGridViewAutoSizeColumnMode)ConstantTable.ValueLookup(70608);
            this.dataGridViewTextBoxColumn1.HeaderText = "ECU";
            this.dataGridViewTextBoxColumn1.MinimumWidth = ConstantTable.ValueLookup(70612);
            this.dataGridViewTextBoxColumn1.Name = Strings.GetString(65119);
            this.dataGridViewTextBoxColumn1.ReadOnly = ConstantTable.ValueLookup(70616) != 0;
            this.dataGridViewTextBoxColumn1.SortMode = (System.Windows.Forms.DataGridViewColumnSortMode)ConstantTable.ValueLookup(70620);
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.AutoSizeMode = (System.Windows.Forms.DataGridViewAutoSizeColumnMode)ConstantTable.ValueLookup(70624);
            this.dataGridViewTextBoxColumn2.HeaderText = "Bench";
            this.dataGridViewTextBoxColumn2.MinimumWidth = ConstantTable.ValueLookup(70628);
            this.dataGridViewTextBoxColumn2.Name = Strings.GetString(65138);
            this.dataGridViewTextBoxColumn2.SortMode = (System.Windows.Forms.DataGridViewColumnSortMode)ConstantTable.ValueLookup(70632);
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.AutoSizeMode = (System.Windows.Forms.DataGridViewAutoSizeColumnMode)ConstantTable.ValueLookup(70636);
            this.dataGridViewTextBoxColumn3.HeaderText = "Work Shop ";
            this.dataGridViewTextBoxColumn3.MinimumWidth = ConstantTable.ValueLookup(70640);
            this.dataGridViewTextBoxColumn3.Name = Strings.GetString(65157);
            this.dataGridViewTextBoxColumn3.ReadOnly = ConstantTable.ValueLookup(70644) != 0;
            this.dataGridViewTextBoxColumn3.SortMode = (System.Windows.Forms.DataGridViewColumnSortMode)ConstantTable.ValueLookup(70648);
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.AutoSizeMode = (System.Windows.Forms.DataGridViewAutoSizeColumnMode)ConstantTable.ValueLookup(70652);
            this.dataGridViewTextBoxColumn4.HeaderText = "Status";
            this.dataGridViewTextBoxColumn4.MinimumWidth = ConstantTable.ValueLookup(70656);
            this.dataGridViewTextBoxColumn4.Name = Strings.GetString(65176);
            this.dataGridViewTextBoxColumn4.SortMode = (System.Windows.Forms.DataGridViewColumnSortMode)ConstantTable.ValueLookup(70660);
            // 
            // gridTitleLabel
            // 
            this.gridTitleLabel.Font = new System.Drawing.Font(Strings.GetString(8872), ConstantTable.FloatLookup(70664), (System.Drawing.FontStyle)ConstantTable.ValueLookup(70668), (System.Drawing.GraphicsUnit)ConstantTable.ValueLookup(70672), (byte)ConstantTable.ValueLookup(70676));
            this.gridTitleLabel.ForeColor = ServiceHolder100.Invoke();
            this.gridTitleLabel.Location = new System.Drawing.Point(ConstantTable.ValueLookup(70680), ConstantTable.ValueLookup(70684));
            this.gridTitleLabel.Name = Strings.GetString(65195);
            this.gridTitleLabel.RightToLeft = (System.Windows.Forms.RightToLeft)ConstantTable.ValueLookup(70688);
            this.gridTitleLabel.Size = new System.Drawing.Size(ConstantTable.ValueLookup(70692), ConstantTable.ValueLookup(70696));
            this.gridTitleLabel.TabIndex = ConstantTable.ValueLookup(70700);
            this.gridTitleLabel.Text = Strings.GetString(65220);
            this.gridTitleLabel.TextAlign = (System.Drawing.ContentAlignment)ConstantTable.ValueLookup(70704);
            // 
            // languageBox
            // 
            this.languageBox.DropDownStyle = (System.Windows.Forms.ComboBoxStyle)ConstantTable.ValueLookup(70708);
            this.languageBox.Font = new System.Drawing.Font(Strings.GetString(8872), ConstantTable.FloatLookup(70712));
            this.languageBox.FormattingEnabled = ConstantTable.ValueLookup(70716) != 0;
            this.languageBox.Location = new System.Drawing.Point(ConstantTable.ValueLookup(70720), ConstantTable.ValueLookup(70724));
            this.languageBox.Name = Strings.GetString(65237);
            this.languageBox.Size = new System.Drawing.Size(ConstantTable.ValueLookup(70728), ConstantTable.ValueLookup(70732));
            this.languageBox.TabIndex = ConstantTable.ValueLookup(70736);
            this.languageBox.SelectedIndexChanged += new System.EventHandler(this.languageBox_SelectedIndexChanged);
            // 
            // label_Header
            // 
            this.label_Header.Font = new System.Drawing.Font(Strings.GetString(8872), ConstantTable.FloatLookup(70740), (System.Drawing.FontStyle)ConstantTable.ValueLookup(70744), (System.Drawing.GraphicsUnit)ConstantTable.ValueLookup(70748), (byte)ConstantTable.ValueLookup(70752));
            this.label_Header.ForeColor = ServiceHolder100.Invoke();
            this.label_Header.Location = new System.Drawing.Point(ConstantTable.ValueLookup(70756), ConstantTable.ValueLookup(70760));
            this.label_Header.Name = Strings.GetString(65260);
            this.label_Header.RightToLeft = (System.Windows.Forms.RightToLeft)ConstantTable.ValueLookup(70764);
            this.label_Header.Size = new System.Drawing.Size(ConstantTable.ValueLookup(70768), ConstantTable.ValueLookup(70772));
            this.label_Header.TabIndex = ConstantTable.ValueLookup(70776);
            this.label_Header.Text = Strings.GetString(65293);
            this.label_Header.TextAlign = (System.Drawing.ContentAlignment)ConstantTable.ValueLookup(70780);
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font(Strings.GetString(8872), ConstantTable.FloatLookup(70784), (System.Drawing.FontStyle)ConstantTable.ValueLookup(70788), (System.Drawing.GraphicsUnit)ConstantTable.ValueLookup(70792), (byte)ConstantTable.ValueLookup(70796));
            this.label3.ForeColor = ServiceHolder100.Invoke();
            this.label3.Location = new System.Drawing.Point(ConstantTable.ValueLookup(70800), ConstantTable.ValueLookup(70804));
            this.label3.Name = Strings.GetString(22915);
            this.label3.RightToLeft = (System.Windows.Forms.RightToLeft)ConstantTable.ValueLookup(70808);
            this.label3.Size = new System.Drawing.Size(ConstantTable.ValueLookup(70812), ConstantTable.ValueLookup(70816));
            this.label3.TabIndex = ConstantTable.ValueLookup(70820);
            this.label3.Text = Strings.GetString(65336);
            this.label3.TextAlign = (System.Drawing.ContentAlignment)ConstantTable.ValueLookup(70824);
            // 
            // lockPicture
            // 
            this.lockPicture.BackgroundImageLayout = (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(70828);
            this.lockPicture.BorderStyle = (System.Windows.Forms.BorderStyle)ConstantTable.ValueLookup(70832);
            this.lockPicture.Location = new System.Drawing.Point(ConstantTable.ValueLookup(70836), ConstantTable.ValueLookup(70840));
            this.lockPicture.Name = Strings.GetString(65373);
            this.lockPicture.Size = new System.Drawing.Size(ConstantTable.ValueLookup(70844), ConstantTable.ValueLookup(70848));
            this.lockPicture.TabIndex = ConstantTable.ValueLookup(70852);
            this.lockPicture.TabStop = ConstantTable.ValueLookup(70856) != 0;
            this.lockPicture.Click += new System.EventHandler(this.lockPicture_Click);
            // 
            // datePicture
            // 
            this.datePicture.BackgroundImageLayout = (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(70860);
            this.datePicture.Location = new System.Drawing.Point(ConstantTable.ValueLookup(70864), ConstantTable.ValueLookup(70868));
            this.datePicture.Name = Strings.GetString(65418);
            this.datePicture.Size = new System.Drawing.Size(ConstantTable.ValueLookup(70872), ConstantTable.ValueLookup(70876));
            this.datePicture.TabIndex = ConstantTable.ValueLookup(70880);
            this.datePicture.TabStop = ConstantTable.ValueLookup(70884) != 0;
            // 
            // connectionPicture
            // 
            this.connectionPicture.BackgroundImageLayout = (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(70888);
            this.connectionPicture.Location = new System.Drawing.Point(ConstantTable.ValueLookup(70892), ConstantTable.ValueLookup(70896));
            this.connectionPicture.Name = Strings.GetString(65449);
            this.connectionPicture.Size = new System.Drawing.Size(ConstantTable.ValueLookup(70900), ConstantTable.ValueLookup(70904));
            this.connectionPicture.TabIndex = ConstantTable.ValueLookup(70908);
            this.connectionPicture.TabStop = ConstantTable.ValueLookup(70912) != 0;
            // 
            // deviceLabel
            // 
            this.deviceLabel.AutoFit = ConstantTable.ValueLookup(70916) != 0;
            this.deviceLabel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject(Strings.GetString(65480))));
            this.deviceLabel.BackgroundImageLayout = (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(70920);
            this.deviceLabel.Font = new System.Drawing.Font(Strings.GetString(349), ConstantTable.FloatLookup(70924), (System.Drawing.FontStyle)ConstantTable.ValueLookup(70928), (System.Drawing.GraphicsUnit)ConstantTable.ValueLookup(70932), (byte)ConstantTable.ValueLookup(70936));
            this.deviceLabel.Location = new System.Drawing.Point(ConstantTable.ValueLookup(70940), ConstantTable.ValueLookup(70944));
            this.deviceLabel.MaxLines = (uint)ConstantTable.ValueLookup(70948);
            this.deviceLabel.Name = Strings.GetString(65535);
            this.deviceLabel.Padding = new System.Windows.Forms.Padding(ConstantTable.ValueLookup(70952), ConstantTable.ValueLookup(70956), ConstantTable.ValueLookup(70960), ConstantTable.ValueLookup(70964));
            this.deviceLabel.Rounded = ConstantTable.ValueLookup(70968) != 0;
            this.deviceLabel.ShowBorder = ConstantTable.ValueLookup(70972) != 0;
            this.deviceLabel.Size = new System.Drawing.Size(ConstantTable.ValueLookup(70976), ConstantTable.ValueLookup(70980));
            this.deviceLabel.TabIndex = ConstantTable.ValueLookup(70984);
            // 
            // dateLabel
            // 
            this.dateLabel.AutoFit = ConstantTable.ValueLookup(70988) != 0;
            this.dateLabel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject(Strings.GetString(65558))));
            this.dateLabel.BackgroundImageLayout = (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(70992);
            this.dateLabel.Font = new System.Drawing.Font(Strings.GetString(349), ConstantTable.FloatLookup(70996), (System.Drawing.FontStyle)ConstantTable.ValueLookup(71000), (System.Drawing.GraphicsUnit)ConstantTable.ValueLookup(71004), (byte)ConstantTable.ValueLookup(71008));
            this.dateLabel.Location = new System.Drawing.Point(ConstantTable.ValueLookup(71012), ConstantTable.ValueLookup(71016));
            this.dateLabel.MaxLines = (uint)ConstantTable.ValueLookup(71020);
            this.dateLabel.Name = Strings.GetString(65613);
            this.dateLabel.Padding = new System.Windows.Forms.Padding(ConstantTable.ValueLookup(71024), ConstantTable.ValueLookup(71028), ConstantTable.ValueLookup(71032), ConstantTable.ValueLookup(71036));
            this.dateLabel.Rounded = ConstantTable.ValueLookup(71040) != 0;
            this.dateLabel.ShowBorder = ConstantTable.ValueLookup(71044) != 0;
            this.dateLabel.Size = new System.Drawing.Size(ConstantTable.ValueLookup(71048), ConstantTable.ValueLookup(71052));
            this.dateLabel.TabIndex = ConstantTable.ValueLookup(71056);
            // 
            // statusIndicator
            // 
            this.statusIndicator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject(Strings.GetString(65636))));
            this.statusIndicator.BackgroundImageLayout = (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(71060);
            this.statusIndicator.Font = new System.Drawing.Font(Strings.GetString(349), ConstantTable.FloatLookup(71064), (System.Drawing.FontStyle)ConstantTable.ValueLookup(71068), (System.Drawing.GraphicsUnit)ConstantTable.ValueLookup(71072), (byte)ConstantTable.ValueLookup(71076));
            this.statusIndicator.ForeColor = ServiceHolder100.Invoke();
            this.statusIndicator.IndicatorImage = null;
            this.statusIndicator.Location = new System.Drawing.Point(ConstantTable.ValueLookup(71080), ConstantTable.ValueLookup(71084));
            this.statusIndicator.Name = Strings.GetString(65687);
            this.statusIndicator.Size = new System.Drawing.Size(ConstantTable.ValueLookup(71088), ConstantTable.ValueLookup(71092));
            this.statusIndicator.State = (SwitchState)ConstantTable.ValueLookup(71096);
            this.statusIndicator.TabIndex = ConstantTable.ValueLookup(71100);
            this.statusIndicator.Text = Strings.GetString(65706);
            this.statusIndicator.UseIndicator = ConstantTable.ValueLookup(71104) != 0;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImage = PanelImages.Banner;
            this.pictureBox1.BackgroundImageLayout = (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(71108);
            this.pictureBox1.Location = new System.Drawing.Point(ConstantTable.ValueLookup(71112), ConstantTable.ValueLookup(71116));
            this.pictureBox1.Name = Strings.GetString(23348);
            this.pictureBox1.Size = new System.Drawing.Size(ConstantTable.ValueLookup(71120), ConstantTable.ValueLookup(71124));
            this.pictureBox1.TabIndex = ConstantTable.ValueLookup(71128);
            this.pictureBox1.TabStop = ConstantTable.ValueLookup(71132) != 0;
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackgroundImage = PanelImages.Banner;
            this.pictureBox2.BackgroundImageLayout = (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(71136);
            this.pictureBox2.Location = new System.Drawing.Point(ConstantTable.ValueLookup(71140), ConstantTable.ValueLookup(71144));
            this.pictureBox2.Name = Strings.GetString(23192);
            this.pictureBox2.Size = new System.Drawing.Size(ConstantTable.ValueLookup(71148), ConstantTable.ValueLookup(71152));
            this.pictureBox2.TabIndex = ConstantTable.ValueLookup(71156);
            this.pictureBox2.TabStop = ConstantTable.ValueLookup(71160) != 0;
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackgroundImage = PanelImages.Banner;
            this.pictureBox3.BackgroundImageLayout = (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(71164);
            this.pictureBox3.Location = new System.Drawing.Point(ConstantTable.ValueLookup(71168), ConstantTable.ValueLookup(71172));
            this.pictureBox3.Name = Strings.GetString(23270);
            this.pictureBox3.Size = new System.Drawing.Size(ConstantTable.ValueLookup(71176), ConstantTable.ValueLookup(71180));
            this.pictureBox3.TabIndex = ConstantTable.ValueLookup(71184);
            this.pictureBox3.TabStop = ConstantTable.ValueLookup(71188) != 0;
            // 
            // pictureBox4
            // 
            this.pictureBox4.BackgroundImage = PanelImages.Banner;
            this.pictureBox4.BackgroundImageLayout = (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(71192);
            this.pictureBox4.Location = new System.Drawing.Point(ConstantTable.ValueLookup(71196), ConstantTable.ValueLookup(71200));
            this.pictureBox4.Name = Strings.GetString(12002);
            this.pictureBox4.Size = new System.Drawing.Size(ConstantTable.ValueLookup(71204), ConstantTable.ValueLookup(71208));
            this.pictureBox4.TabIndex = ConstantTable.ValueLookup(71212);
            this.pictureBox4.TabStop = ConstantTable.ValueLookup(71216) != 0;
            // 
            // pageLabel
            // 
            this.pageLabel.AutoFit = ConstantTable.ValueLookup(71220) != 0;
            this.pageLabel.AutoValidate = (System.Windows.Forms.AutoValidate)ConstantTable.ValueLookup(71224);
            this.pageLabel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject(Strings.GetString(65733))));
            this.pageLabel.BackgroundImageLayout = (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(71228);
            this.pageLabel.Font = new System.Drawing.Font(Strings.GetString(349), ConstantTable.FloatLookup(71232), (System.Drawing.FontStyle)ConstantTable.ValueLookup(71236), (System.Drawing.GraphicsUnit)ConstantTable.ValueLookup(71240), (byte)ConstantTable.ValueLookup(71244));
            this.pageLabel.ForeColor = System.Drawing.Color.Blue;
            this.pageLabel.Location = new System.Drawing.Point(ConstantTable.ValueLookup(71248), ConstantTable.ValueLookup(71252));
            this.pageLabel.MaxLines = (uint)ConstantTable.ValueLookup(71256);
            this.pageLabel.Name = Strings.GetString(65798);
            this.pageLabel.Padding = new System.Windows.Forms.Padding(ConstantTable.ValueLookup(71260), ConstantTable.ValueLookup(71264), ConstantTable.ValueLookup(71268), ConstantTable.ValueLookup(71272));
            this.pageLabel.Rounded = ConstantTable.ValueLookup(71276) != 0;
            this.pageLabel.ShowBorder = ConstantTable.ValueLookup(71280) != 0;
            this.pageLabel.Size = new System.Drawing.Size(ConstantTable.ValueLookup(71284), ConstantTable.ValueLookup(71288));
            this.pageLabel.TabIndex = ConstantTable.ValueLookup(71292);
            // 
            // TransferForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(ConstantTable.FloatLookup(71296), ConstantTable.FloatLookup(71300));
            this.AutoScaleMode = (System.Windows.Forms.AutoScaleMode)ConstantTable.ValueLookup(71304);
            this.BackColor = SingletonHolder1282.Invoke();
            this.Controls.Add(this.pageLabel);
            this.Controls.Add(this.languageBox);
            this.Controls.Add(this.gridTitleLabel);
            this.Controls.Add(this.label_Header);
            this.Controls.Add(this.pictureBox4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lockPicture);
            this.Controls.Add(this.datePicture);
            this.Controls.Add(this.connectionPicture);
            this.Controls.Add(this.deviceLabel);
            this.Controls.Add(this.dateLabel);
            this.Controls.Add(this.statusIndicator);
            this.Controls.Add(this.BCPsList);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.pictureBox3);
            this.Name = Strings.GetString(58493);
            this.Size = new System.Drawing.Size(ConstantTable.ValueLookup(71308), ConstantTable.ValueLookup(71312));
            ((System.ComponentModel.ISupportInitialize)(this.BCPsList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lockPicture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datePicture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.connectionPicture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            this.ResumeLayout(ConstantTable.ValueLookup(71316) != 0);
            this.PerformLayout();

    }


  }
}
