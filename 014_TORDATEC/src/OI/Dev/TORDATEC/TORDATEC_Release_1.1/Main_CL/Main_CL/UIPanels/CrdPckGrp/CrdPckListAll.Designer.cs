/*@!Encoding:65001*/

namespace App { partial class MainForm12 {

               private System.Windows.Forms.PictureBox[] CtrPkg;
               private System.Windows.Forms.PictureBox[] CtrL;

               private System.Windows.Forms.TextBox[]    CtrT;

               private MainForm10 pcGrp_UISizeM;

               System.ComponentModel.IContainer components = null;

              private System.Windows.Forms.TextBox textBox_Remark;

			private System.Windows.Forms.PictureBox pic_Header;
			private System.Windows.Forms.PictureBox pic_Label1;
			private System.Windows.Forms.PictureBox pic_Banner;
			private System.Windows.Forms.PictureBox pic_Status1;
			private System.Windows.Forms.PictureBox pic_Footer;

			private ExpandablePanel btn_Report;
			private ExpandablePanel btn_Close;

			private System.Windows.Forms.TextBox textBox_Result1;
			private System.Windows.Forms.TextBox textBox_Warning;

			private System.Windows.Forms.PictureBox pic_Warning;

			private System.Windows.Forms.TextBox textBox_Result2;
			private System.Windows.Forms.PictureBox pic_Status2;
			private System.Windows.Forms.PictureBox pic_Label2;

			private System.Windows.Forms.TextBox textBox_Result3;
			private System.Windows.Forms.PictureBox pic_Status3;
			private System.Windows.Forms.PictureBox pic_Label3;

			private System.Windows.Forms.TextBox textBox_Result4;
			private System.Windows.Forms.PictureBox pic_Status4;
			private System.Windows.Forms.PictureBox pic_Label4;

			private ExpandablePanel btn_Back;

        protected override void Dispose( bool disposing ) {
            if( disposing ) {
                if(components != null){
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

            #region Windows Form 設計工具產生的程式碼
        //------------------------------------ UI初始化起始 ------------------------------------//
        void InitializeComponent() {
          var cpCtrlResources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm12));
            this.textBox_Remark = new System.Windows.Forms.TextBox();
				this.pic_Header = new System.Windows.Forms.PictureBox();
				this.pic_Label1 = new System.Windows.Forms.PictureBox();
				this.pic_Banner = new System.Windows.Forms.PictureBox();
				this.pic_Status1 = new System.Windows.Forms.PictureBox();
				this.pic_Footer = new System.Windows.Forms.PictureBox();
				this.textBox_Result1 = new System.Windows.Forms.TextBox();
				this.btn_Close = new ExpandablePanel();
				this.btn_Report = new ExpandablePanel();
				this.textBox_Warning = new System.Windows.Forms.TextBox();
				this.pic_Warning = new System.Windows.Forms.PictureBox();
				this.textBox_Result2 = new System.Windows.Forms.TextBox();
				this.pic_Status2 = new System.Windows.Forms.PictureBox();
				this.pic_Label2 = new System.Windows.Forms.PictureBox();
				this.textBox_Result3 = new System.Windows.Forms.TextBox();
				this.pic_Status3 = new System.Windows.Forms.PictureBox();
				this.pic_Label3 = new System.Windows.Forms.PictureBox();
				this.textBox_Result4 = new System.Windows.Forms.TextBox();
				this.pic_Status4 = new System.Windows.Forms.PictureBox();
				this.pic_Label4 = new System.Windows.Forms.PictureBox();
				this.btn_Back = new ExpandablePanel();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Header)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Banner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Status1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Footer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Warning)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Status2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Status3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Status4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Label4)).BeginInit();
            this.SuspendLayout();
            // 
            // textBox_Remark
            // 
            this.textBox_Remark.BackColor = SingletonHolder1282.Invoke();
            this.textBox_Remark.BorderStyle = (System.Windows.Forms.BorderStyle)ConstantTable.ValueLookup(50244);
            this.textBox_Remark.Font = new System.Drawing.Font(Strings.GetString(8872), ConstantTable.FloatLookup(50248), (System.Drawing.FontStyle)ConstantTable.ValueLookup(50252), (System.Drawing.GraphicsUnit)ConstantTable.ValueLookup(50256), (byte)ConstantTable.ValueLookup(50260));
            this.textBox_Remark.Location = new System.Drawing.Point(ConstantTable.ValueLookup(50264), ConstantTable.ValueLookup(50268));
            this.textBox_Remark.Margin = new System.Windows.Forms.Padding(ConstantTable.ValueLookup(50272));
            this.textBox_Remark.MinimumSize = new System.Drawing.Size(ConstantTable.ValueLookup(50276), ConstantTable.ValueLookup(50280));
            this.textBox_Remark.Name = Strings.GetString(44020);
            this.textBox_Remark.Size = new System.Drawing.Size(ConstantTable.ValueLookup(50284), ConstantTable.ValueLookup(50288));
            this.textBox_Remark.TabIndex = ConstantTable.ValueLookup(50292);
            this.textBox_Remark.TabStop = ConstantTable.ValueLookup(50296) != 0;
            this.textBox_Remark.TextChanged += new System.EventHandler(this.OnRemarkTextChanged);
            // 
            // pic_Header
            // 
            this.pic_Header.BackgroundImage = (System.Drawing.Image)cpCtrlResources.GetObject(Strings.GetString(44041));
            this.pic_Header.BackgroundImageLayout = (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(50300);
            this.pic_Header.Location = new System.Drawing.Point(ConstantTable.ValueLookup(50304), ConstantTable.ValueLookup(50308));
            this.pic_Header.Name = Strings.GetString(44094);
            this.pic_Header.Size = new System.Drawing.Size(ConstantTable.ValueLookup(50312), ConstantTable.ValueLookup(50316));
            this.pic_Header.TabIndex = ConstantTable.ValueLookup(50320);
            this.pic_Header.TabStop = ConstantTable.ValueLookup(50324) != 0;
            // 
            // pic_Label1
            // 
            this.pic_Label1.BackgroundImageLayout = (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(50328);
            this.pic_Label1.Location = new System.Drawing.Point(ConstantTable.ValueLookup(50332), ConstantTable.ValueLookup(50336));
            this.pic_Label1.Name = Strings.GetString(44115);
            this.pic_Label1.Size = new System.Drawing.Size(ConstantTable.ValueLookup(50340), ConstantTable.ValueLookup(50344));
            this.pic_Label1.TabIndex = ConstantTable.ValueLookup(50348);
            this.pic_Label1.TabStop = ConstantTable.ValueLookup(50352) != 0;
            // 
            // pic_Banner
            // 
            this.pic_Banner.BackgroundImage = (System.Drawing.Image)cpCtrlResources.GetObject(Strings.GetString(44136));
            this.pic_Banner.BackgroundImageLayout = (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(50356);
            this.pic_Banner.Location = new System.Drawing.Point(ConstantTable.ValueLookup(50360), ConstantTable.ValueLookup(50364));
            this.pic_Banner.Name = Strings.GetString(44191);
            this.pic_Banner.Size = new System.Drawing.Size(ConstantTable.ValueLookup(50368), ConstantTable.ValueLookup(50372));
            this.pic_Banner.TabIndex = ConstantTable.ValueLookup(50376);
            this.pic_Banner.TabStop = ConstantTable.ValueLookup(50380) != 0;
            // 
            // pic_Status1
            // 
            this.pic_Status1.BackgroundImageLayout = (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(50384);
            this.pic_Status1.Location = new System.Drawing.Point(ConstantTable.ValueLookup(50388), ConstantTable.ValueLookup(50392));
            this.pic_Status1.Name = Strings.GetString(44214);
            this.pic_Status1.Size = new System.Drawing.Size(ConstantTable.ValueLookup(50396), ConstantTable.ValueLookup(50400));
            this.pic_Status1.TabIndex = ConstantTable.ValueLookup(50404);
            this.pic_Status1.TabStop = ConstantTable.ValueLookup(50408) != 0;
            // 
            // pic_Footer
            // 
            this.pic_Footer.BackgroundImage = (System.Drawing.Image)cpCtrlResources.GetObject(Strings.GetString(23215));
            this.pic_Footer.BackgroundImageLayout = (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(50412);
            this.pic_Footer.Location = new System.Drawing.Point(ConstantTable.ValueLookup(50416), ConstantTable.ValueLookup(50420));
            this.pic_Footer.Name = Strings.GetString(23270);
            this.pic_Footer.Size = new System.Drawing.Size(ConstantTable.ValueLookup(50424), ConstantTable.ValueLookup(50428));
            this.pic_Footer.TabIndex = ConstantTable.ValueLookup(50432);
            this.pic_Footer.TabStop = ConstantTable.ValueLookup(50436) != 0;
            // 
            // textBox_Result1
            // 
            this.textBox_Result1.BackColor = SingletonHolder1282.Invoke();
            this.textBox_Result1.BorderStyle = (System.Windows.Forms.BorderStyle)ConstantTable.ValueLookup(50440);
            this.textBox_Result1.Font = new System.Drawing.Font(Strings.GetString(8872), ConstantTable.FloatLookup(50444), (System.Drawing.FontStyle)ConstantTable.ValueLookup(50448), (System.Drawing.GraphicsUnit)ConstantTable.ValueLookup(50452), (byte)ConstantTable.ValueLookup(50456));
            this.textBox_Result1.Location = new System.Drawing.Point(ConstantTable.ValueLookup(50460), ConstantTable.ValueLookup(50464));
            this.textBox_Result1.Margin = new System.Windows.Forms.Padding(ConstantTable.ValueLookup(50468));
            this.textBox_Result1.MinimumSize = new System.Drawing.Size(ConstantTable.ValueLookup(50472), ConstantTable.ValueLookup(50476));
            this.textBox_Result1.Name = Strings.GetString(44243);
            this.textBox_Result1.ReadOnly = ConstantTable.ValueLookup(50480) != 0;
            this.textBox_Result1.Size = new System.Drawing.Size(ConstantTable.ValueLookup(50484), ConstantTable.ValueLookup(50488));
            this.textBox_Result1.TabIndex = ConstantTable.ValueLookup(50492);
            this.textBox_Result1.TabStop = ConstantTable.ValueLookup(50496) != 0;
            // 
            // btn_Close
            // 
            this.btn_Close.Active = ConstantTable.ValueLookup(50500) != 0;
            this.btn_Close.AutoReset = ConstantTable.ValueLookup(50504) != 0;
            this.btn_Close.BackgroundImageLayout = (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(50508);
            this.btn_Close.DrawBorder = ConstantTable.ValueLookup(50512) != 0;
            this.btn_Close.Clickable = ConstantTable.ValueLookup(50516) != 0;
            this.btn_Close.ImageLayout = (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(50520);
            this.btn_Close.Images = null;
            this.btn_Close.Location = new System.Drawing.Point(ConstantTable.ValueLookup(50524), ConstantTable.ValueLookup(50528));
            this.btn_Close.Name = Strings.GetString(44262);
            this.btn_Close.Selected = ConstantTable.ValueLookup(50532) != 0;
            this.btn_Close.Size = new System.Drawing.Size(ConstantTable.ValueLookup(50536), ConstantTable.ValueLookup(50540));
            this.btn_Close.TabIndex = ConstantTable.ValueLookup(50544);
            this.btn_Close.UseHoverImage = ConstantTable.ValueLookup(50548) != 0;
            this.btn_Close.Click += new System.EventHandler(this.OnCloseButtonClick);
            // 
            // btn_Report
            // 
            this.btn_Report.Active = ConstantTable.ValueLookup(50552) != 0;
            this.btn_Report.AutoReset = ConstantTable.ValueLookup(50556) != 0;
            this.btn_Report.BackgroundImageLayout = (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(50560);
            this.btn_Report.DrawBorder = ConstantTable.ValueLookup(50564) != 0;
            this.btn_Report.Clickable = ConstantTable.ValueLookup(50568) != 0;
            this.btn_Report.ImageLayout = (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(50572);
            this.btn_Report.Images = null;
            this.btn_Report.Location = new System.Drawing.Point(ConstantTable.ValueLookup(50576), ConstantTable.ValueLookup(50580));
            this.btn_Report.Name = Strings.GetString(43113);
            this.btn_Report.Selected = ConstantTable.ValueLookup(50584) != 0;
            this.btn_Report.Size = new System.Drawing.Size(ConstantTable.ValueLookup(50588), ConstantTable.ValueLookup(50592));
            this.btn_Report.TabIndex = ConstantTable.ValueLookup(50596);
            this.btn_Report.UseHoverImage = ConstantTable.ValueLookup(50600) != 0;
            this.btn_Report.Click += new System.EventHandler(this.OnSelectionChanged);
            // 
            // textBox_Warning
            // 
            this.textBox_Warning.BackColor = SingletonHolder1282.Invoke();
            this.textBox_Warning.BorderStyle = (System.Windows.Forms.BorderStyle)ConstantTable.ValueLookup(50604);
            this.textBox_Warning.Font = new System.Drawing.Font(Strings.GetString(8872), ConstantTable.FloatLookup(50608), (System.Drawing.FontStyle)ConstantTable.ValueLookup(50612), (System.Drawing.GraphicsUnit)ConstantTable.ValueLookup(50616), (byte)ConstantTable.ValueLookup(50620));
            this.textBox_Warning.Location = new System.Drawing.Point(ConstantTable.ValueLookup(50624), ConstantTable.ValueLookup(50628));
            this.textBox_Warning.Margin = new System.Windows.Forms.Padding(ConstantTable.ValueLookup(50632));
            this.textBox_Warning.MinimumSize = new System.Drawing.Size(ConstantTable.ValueLookup(50636), ConstantTable.ValueLookup(50640));
            this.textBox_Warning.Name = Strings.GetString(44275);
            this.textBox_Warning.ReadOnly = ConstantTable.ValueLookup(50644) != 0;
            this.textBox_Warning.Size = new System.Drawing.Size(ConstantTable.ValueLookup(50648), ConstantTable.ValueLookup(50652));
            this.textBox_Warning.TabIndex = ConstantTable.ValueLookup(50656);
            this.textBox_Warning.TabStop = ConstantTable.ValueLookup(50660) != 0;
            // 
            // pic_Warning
            // 
            this.pic_Warning.BackgroundImageLayout = (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(50664);
            this.pic_Warning.Location = new System.Drawing.Point(ConstantTable.ValueLookup(50668), ConstantTable.ValueLookup(50672));
            this.pic_Warning.Name = Strings.GetString(44296);
            this.pic_Warning.Size = new System.Drawing.Size(ConstantTable.ValueLookup(50676), ConstantTable.ValueLookup(50680));
            this.pic_Warning.TabIndex = ConstantTable.ValueLookup(50684);
            this.pic_Warning.TabStop = ConstantTable.ValueLookup(50688) != 0;
            // 
            // textBox_Result2
            // 
            this.textBox_Result2.BackColor = SingletonHolder1282.Invoke();
            this.textBox_Result2.BorderStyle = (System.Windows.Forms.BorderStyle)ConstantTable.ValueLookup(50692);
            this.textBox_Result2.Font = new System.Drawing.Font(Strings.GetString(8872), ConstantTable.FloatLookup(50696), (System.Drawing.FontStyle)ConstantTable.ValueLookup(50700), (System.Drawing.GraphicsUnit)ConstantTable.ValueLookup(50704), (byte)ConstantTable.ValueLookup(50708));
            this.textBox_Result2.Location = new System.Drawing.Point(ConstantTable.ValueLookup(50712), ConstantTable.ValueLookup(50716));
            this.textBox_Result2.Margin = new System.Windows.Forms.Padding(ConstantTable.ValueLookup(50720));
            this.textBox_Result2.MinimumSize = new System.Drawing.Size(ConstantTable.ValueLookup(50724), ConstantTable.ValueLookup(50728));
            this.textBox_Result2.Name = Strings.GetString(44313);
            this.textBox_Result2.ReadOnly = ConstantTable.ValueLookup(50732) != 0;
            this.textBox_Result2.Size = new System.Drawing.Size(ConstantTable.ValueLookup(50736), ConstantTable.ValueLookup(50740));
            this.textBox_Result2.TabIndex = ConstantTable.ValueLookup(50744);
            this.textBox_Result2.TabStop = ConstantTable.ValueLookup(50748) != 0;
            // 
            // pic_Status2
            // 
            this.pic_Status2.BackgroundImageLayout = (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(50752);
            this.pic_Status2.Location = new System.Drawing.Point(ConstantTable.ValueLookup(50756), ConstantTable.ValueLookup(50760));
            this.pic_Status2.Name = Strings.GetString(44332);
            this.pic_Status2.Size = new System.Drawing.Size(ConstantTable.ValueLookup(50764), ConstantTable.ValueLookup(50768));
            this.pic_Status2.TabIndex = ConstantTable.ValueLookup(50772);
            this.pic_Status2.TabStop = ConstantTable.ValueLookup(50776) != 0;
            // 
            // pic_Label2
            // 
            this.pic_Label2.BackgroundImageLayout = (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(50780);
            this.pic_Label2.Location = new System.Drawing.Point(ConstantTable.ValueLookup(50784), ConstantTable.ValueLookup(50788));
            this.pic_Label2.Name = Strings.GetString(44361);
            this.pic_Label2.Size = new System.Drawing.Size(ConstantTable.ValueLookup(50792), ConstantTable.ValueLookup(50796));
            this.pic_Label2.TabIndex = ConstantTable.ValueLookup(50800);
            this.pic_Label2.TabStop = ConstantTable.ValueLookup(50804) != 0;
            // 
            // textBox_Result3
            // 
            this.textBox_Result3.BackColor = SingletonHolder1282.Invoke();
            this.textBox_Result3.BorderStyle = (System.Windows.Forms.BorderStyle)ConstantTable.ValueLookup(50808);
            this.textBox_Result3.Font = new System.Drawing.Font(Strings.GetString(8872), ConstantTable.FloatLookup(50812), (System.Drawing.FontStyle)ConstantTable.ValueLookup(50816), (System.Drawing.GraphicsUnit)ConstantTable.ValueLookup(50820), (byte)ConstantTable.ValueLookup(50824));
            this.textBox_Result3.Location = new System.Drawing.Point(ConstantTable.ValueLookup(50828), ConstantTable.ValueLookup(50832));
            this.textBox_Result3.Margin = new System.Windows.Forms.Padding(ConstantTable.ValueLookup(50836));
            this.textBox_Result3.MinimumSize = new System.Drawing.Size(ConstantTable.ValueLookup(50840), ConstantTable.ValueLookup(50844));
            this.textBox_Result3.Name = Strings.GetString(44382);
            this.textBox_Result3.ReadOnly = ConstantTable.ValueLookup(50848) != 0;
            this.textBox_Result3.Size = new System.Drawing.Size(ConstantTable.ValueLookup(50852), ConstantTable.ValueLookup(50856));
            this.textBox_Result3.TabIndex = ConstantTable.ValueLookup(50860);
            this.textBox_Result3.TabStop = ConstantTable.ValueLookup(50864) != 0;
            // 
            // pic_Status3
            // 
            this.pic_Status3.BackgroundImageLayout = (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(50868);
            this.pic_Status3.Location = new System.Drawing.Point(ConstantTable.ValueLookup(50872), ConstantTable.ValueLookup(50876));
            this.pic_Status3.Name = Strings.GetString(44401);
            this.pic_Status3.Size = new System.Drawing.Size(ConstantTable.ValueLookup(50880), ConstantTable.ValueLookup(50884));
            this.pic_Status3.TabIndex = ConstantTable.ValueLookup(50888);
            this.pic_Status3.TabStop = ConstantTable.ValueLookup(50892) != 0;
            // 
            // pic_Label3
            // 
            this.pic_Label3.BackgroundImageLayout = (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(50896);
            this.pic_Label3.Location = new System.Drawing.Point(ConstantTable.ValueLookup(50900), ConstantTable.ValueLookup(50904));
            this.pic_Label3.Name = Strings.GetString(44430);
            this.pic_Label3.Size = new System.Drawing.Size(ConstantTable.ValueLookup(50908), ConstantTable.ValueLookup(50912));
            this.pic_Label3.TabIndex = ConstantTable.ValueLookup(50916);
            this.pic_Label3.TabStop = ConstantTable.ValueLookup(50920) != 0;
            // 
            // textBox_Result4
            // 
            this.textBox_Result4.BackColor = SingletonHolder1282.Invoke();
            this.textBox_Result4.BorderStyle = (System.Windows.Forms.BorderStyle)ConstantTable.ValueLookup(50924);
            this.textBox_Result4.Font = new System.Drawing.Font(Strings.GetString(8872), ConstantTable.FloatLookup(50928), (System.Drawing.FontStyle)ConstantTable.ValueLookup(50932), (System.Drawing.GraphicsUnit)ConstantTable.ValueLookup(50936), (byte)ConstantTable.ValueLookup(50940));
            this.textBox_Result4.Location = new System.Drawing.Point(ConstantTable.ValueLookup(50944), ConstantTable.ValueLookup(50948));
            this.textBox_Result4.Margin = new System.Windows.Forms.Padding(ConstantTable.ValueLookup(50952));
            this.textBox_Result4.MinimumSize = new System.Drawing.Size(ConstantTable.ValueLookup(50956), ConstantTable.ValueLookup(50960));
            this.textBox_Result4.Name = Strings.GetString(44451);
            this.textBox_Result4.ReadOnly = ConstantTable.ValueLookup(50964) != 0;
            this.textBox_Result4.Size = new System.Drawing.Size(ConstantTable.ValueLookup(50968), ConstantTable.ValueLookup(50972));
            this.textBox_Result4.TabIndex = ConstantTable.ValueLookup(50976);
            this.textBox_Result4.TabStop = ConstantTable.ValueLookup(50980) != 0;
            // 
            // pic_Status4
            // 
            this.pic_Status4.BackgroundImageLayout = (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(50984);
            this.pic_Status4.Location = new System.Drawing.Point(ConstantTable.ValueLookup(50988), ConstantTable.ValueLookup(50992));
            this.pic_Status4.Name = Strings.GetString(44470);
            this.pic_Status4.Size = new System.Drawing.Size(ConstantTable.ValueLookup(50996), ConstantTable.ValueLookup(51000));
            this.pic_Status4.TabIndex = ConstantTable.ValueLookup(51004);
            this.pic_Status4.TabStop = ConstantTable.ValueLookup(51008) != 0;
            // 
            // pic_Label4
            // 
            this.pic_Label4.BackgroundImageLayout = (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(51012);
            this.pic_Label4.Location = new System.Drawing.Point(ConstantTable.ValueLookup(51016), ConstantTable.ValueLookup(51020));
            this.pic_Label4.Name = Strings.GetString(44499);
            this.pic_Label4.Size = new System.Drawing.Size(ConstantTable.ValueLookup(51024), ConstantTable.ValueLookup(51028));
            this.pic_Label4.TabIndex = ConstantTable.ValueLookup(51032);
            this.pic_Label4.TabStop = ConstantTable.ValueLookup(51036) != 0;
            // 
            // btn_Back
            // 
            this.btn_Back.Active = ConstantTable.ValueLookup(51040) != 0;
            this.btn_Back.AutoReset = ConstantTable.ValueLookup(51044) != 0;
            this.btn_Back.BackgroundImageLayout = (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(51048);
            this.btn_Back.DrawBorder = ConstantTable.ValueLookup(51052) != 0;
            this.btn_Back.Clickable = ConstantTable.ValueLookup(51056) != 0;
            this.btn_Back.ImageLayout = (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(51060);
            this.btn_Back.Images = null;
            this.btn_Back.Location = new System.Drawing.Point(ConstantTable.ValueLookup(51064), ConstantTable.ValueLookup(51068));
            this.btn_Back.Name = Strings.GetString(44520);
            this.btn_Back.Selected = ConstantTable.ValueLookup(51072) != 0;
            this.btn_Back.Size = new System.Drawing.Size(ConstantTable.ValueLookup(51076), ConstantTable.ValueLookup(51080));
            this.btn_Back.TabIndex = ConstantTable.ValueLookup(51084);
            this.btn_Back.UseHoverImage = ConstantTable.ValueLookup(51088) != 0;
            this.btn_Back.Click += new System.EventHandler(this.OnBackButtonClick);
            // 
            // MainForm12
            // 
            this.AutoScaleMode = (System.Windows.Forms.AutoScaleMode)ConstantTable.ValueLookup(51092);
            this.BackColor = SingletonHolder1282.Invoke();
            this.BackgroundImageLayout = (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(51096);
				this.Controls.Add(this.btn_Back);
				this.Controls.Add(this.textBox_Result4);
				this.Controls.Add(this.pic_Status4);
				this.Controls.Add(this.pic_Label4);
				this.Controls.Add(this.textBox_Result3);
				this.Controls.Add(this.pic_Status3);
				this.Controls.Add(this.pic_Label3);
				this.Controls.Add(this.textBox_Result2);
				this.Controls.Add(this.pic_Status2);
				this.Controls.Add(this.pic_Label2);
				this.Controls.Add(this.textBox_Warning);
				this.Controls.Add(this.pic_Warning);
				this.Controls.Add(this.textBox_Result1);
				this.Controls.Add(this.btn_Close);
				this.Controls.Add(this.btn_Report);
				this.Controls.Add(this.pic_Footer);
				this.Controls.Add(this.pic_Status1);
				this.Controls.Add(this.pic_Banner);
				this.Controls.Add(this.pic_Label1);
				this.Controls.Add(this.textBox_Remark);
				this.Controls.Add(this.pic_Header);
            this.DoubleBuffered = ConstantTable.ValueLookup(51100) != 0;
            this.Margin = new System.Windows.Forms.Padding(ConstantTable.ValueLookup(51104));
            this.Name = Strings.GetString(44529);
            this.Size = new System.Drawing.Size(ConstantTable.ValueLookup(51108), ConstantTable.ValueLookup(51112));
            ((System.ComponentModel.ISupportInitialize)(this.pic_Header)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Banner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Status1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Footer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Warning)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Status2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Status3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Status4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Label4)).EndInit();
            this.ResumeLayout(ConstantTable.ValueLookup(51116) != 0);
            this.PerformLayout();
        }
        #endregion
 }
}
