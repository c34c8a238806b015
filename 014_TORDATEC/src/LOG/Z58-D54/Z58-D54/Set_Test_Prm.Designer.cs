using System;
using System.Drawing;
using System.Windows.Forms;

namespace App
{
    public sealed partial class PhotoCardForm :
        BaseForm2
    {
        GridBinding SelectionContext;

        bool trackChanges;

        System.ComponentModel.IContainer components = null;

        ImageBox Btn_1;
        ImageBox Btn_2;
        ImageBox Btn_3;
        GaugeControl Gge_1;
        GaugeControl Gge_2;
        GaugeControl Gge_3;
        ImageBox Btn_4;
        ImageBox Btn_5;
        GaugeControl Gge_4;
        InfoLabel Lbl_1;
        InfoLabel Lbl_2;
        InfoLabel Lbl_3;
        InfoLabel Lbl_4;
        InfoLabel Lbl_5;
        GaugeControl Gge_5;
        GaugeControl Gge_6;
        GaugeControl Gge_7;

        public PhotoCardForm()
        {
            InitializeComponent();
            WillowMarker.Set(this, ConstantTable.ValueLookup(29028) != 0);
            VisibleChanged += new EventHandler(Form_VisibleChanged);
            Gge_3.Hide();

            Gge_1.ValueRange = new Range<double>(
                Convert.ToDouble(AppHost.Current.Settings.Machine.Limits.Lower.Get((BindingMode.FontFamilyName)ConstantTable.ValueLookup(29032))),
                Convert.ToDouble(AppHost.Current.Settings.Machine.Limits.Upper.Get((BindingMode.FontFamilyName)ConstantTable.ValueLookup(29036))));
            Gge_5.ValueRange = new Range<double>(
                Convert.ToDouble(AppHost.Current.Settings.Machine.Limits.Lower.Get((BindingMode.FontFamilyName)ConstantTable.ValueLookup(29040))),
                Convert.ToDouble(AppHost.Current.Settings.Machine.Limits.Upper.Get((BindingMode.FontFamilyName)ConstantTable.ValueLookup(29044))));
            Gge_7.ValueRange = new Range<double>(
                Convert.ToDouble(AppHost.Current.Settings.Machine.Limits.Lower.Get((BindingMode.FontFamilyName)ConstantTable.ValueLookup(29048))),
                Convert.ToDouble(AppHost.Current.Settings.Machine.Limits.Upper.Get((BindingMode.FontFamilyName)ConstantTable.ValueLookup(29052))));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PhotoCardForm));
            Gge_1 = new GaugeControl();
            Gge_2 = new GaugeControl();
            Gge_3 = new GaugeControl();
            Btn_3 = new ImageBox();
            Btn_2 = new ImageBox();
            Btn_1 = new ImageBox();
            Btn_4 = new ImageBox();
            Btn_5 = new ImageBox();
            Gge_4 = new GaugeControl();
            Lbl_1 = new InfoLabel();
            Lbl_2 = new InfoLabel();
            Lbl_3 = new InfoLabel();
            Lbl_4 = new InfoLabel();
            Lbl_5 = new InfoLabel();
            Gge_5 = new GaugeControl();
            Gge_6 = new GaugeControl();
            Gge_7 = new GaugeControl();
            SuspendLayout();
            // 
            // Gge_1
            // 
            Gge_1.Editable = ConstantTable.ValueLookup(27896) != 0;
            Gge_1.BackColor = Holder091.Get();
            Gge_1.BackgroundImageLayout = (ImageLayout)ConstantTable.ValueLookup(27900);
            Gge_1.BorderWidth = ConstantTable.ValueLookup(27904);
            Gge_1.Caption = Strings.GetString(921);
            Gge_1.CaptionColor = ServiceHolder100.Get();
            Gge_1.DialColor = Color.FromArgb(ConstantTable.ValueLookup(27908), ConstantTable.ValueLookup(27912), ConstantTable.ValueLookup(27916));
            Gge_1.Location = new Point(ConstantTable.ValueLookup(27920), ConstantTable.ValueLookup(27924));
            Gge_1.Name = Strings.GetString(962);
            Gge_1.Resolution = ConstantTable.LabelLookup(27928);
            Gge_1.ScaleStyle = (GaugeControl.GaugeStyle)ConstantTable.ValueLookup(27936);
            Gge_1.ShowCaption = ConstantTable.ValueLookup(27940) != 0;
            Gge_1.Size = new Size(ConstantTable.ValueLookup(27944), ConstantTable.ValueLookup(27948));
            Gge_1.TabIndex = ConstantTable.ValueLookup(27952);
            Gge_1.Unit = Strings.GetString(748);
            Gge_1.UnitColor = ServiceHolder100.Get();
            Gge_1.ShowUnit = ConstantTable.ValueLookup(27956) != 0;
            Gge_1.Value = ConstantTable.LabelLookup(27960);
            Gge_1.DisplayText = Strings.GetString(1017);
            Gge_1.ValueChanged += new EventHandler(Gauge_ValueChanged);
            // 
            // Gge_2
            // 
            Gge_2.Editable = ConstantTable.ValueLookup(27968) != 0;
            Gge_2.BackColor = Holder091.Get();
            Gge_2.BackgroundImageLayout = (ImageLayout)ConstantTable.ValueLookup(27972);
            Gge_2.BorderWidth = ConstantTable.ValueLookup(27976);
            Gge_2.Caption = Strings.GetString(660);
            Gge_2.CaptionColor = ServiceHolder100.Get();
            Gge_2.DialColor = Color.FromArgb(ConstantTable.ValueLookup(27980), ConstantTable.ValueLookup(27984), ConstantTable.ValueLookup(27988));
            Gge_2.Location = new Point(ConstantTable.ValueLookup(27992), ConstantTable.ValueLookup(27996));
            Gge_2.Name = Strings.GetString(707);
            Gge_2.Resolution = ConstantTable.LabelLookup(28000);
            Gge_2.ScaleStyle = (GaugeControl.GaugeStyle)ConstantTable.ValueLookup(28008);
            Gge_2.ShowCaption = ConstantTable.ValueLookup(28012) != 0;
            Gge_2.Size = new Size(ConstantTable.ValueLookup(28016), ConstantTable.ValueLookup(28020));
            Gge_2.TabIndex = ConstantTable.ValueLookup(28024);
            Gge_2.Unit = Strings.GetString(20728);
            Gge_2.UnitColor = ServiceHolder100.Get();
            Gge_2.ShowUnit = ConstantTable.ValueLookup(28028) != 0;
            Gge_2.Value = ConstantTable.LabelLookup(28032);
            Gge_2.DisplayText = Strings.GetString(20745);
            Gge_2.ValueChanged += new EventHandler(Gauge_ValueChanged);
            // 
            // Gge_3
            // 
            Gge_3.Editable = ConstantTable.ValueLookup(28040) != 0;
            Gge_3.BackColor = Holder091.Get();
            Gge_3.BackgroundImageLayout = (ImageLayout)ConstantTable.ValueLookup(28044);
            Gge_3.BorderWidth = ConstantTable.ValueLookup(28048);
            Gge_3.Caption = Strings.GetString(2111);
            Gge_3.CaptionColor = ServiceHolder100.Get();
            Gge_3.DialColor = Color.FromArgb(ConstantTable.ValueLookup(28052), ConstantTable.ValueLookup(28056), ConstantTable.ValueLookup(28060));
            Gge_3.Location = new Point(ConstantTable.ValueLookup(28064), ConstantTable.ValueLookup(28068));
            Gge_3.Name = Strings.GetString(2138);
            Gge_3.Resolution = ConstantTable.LabelLookup(28072);
            Gge_3.ScaleStyle = (GaugeControl.GaugeStyle)ConstantTable.ValueLookup(28080);
            Gge_3.ShowCaption = ConstantTable.ValueLookup(28084) != 0;
            Gge_3.Size = new Size(ConstantTable.ValueLookup(28088), ConstantTable.ValueLookup(28092));
            Gge_3.TabIndex = ConstantTable.ValueLookup(28096);
            Gge_3.Unit = Strings.GetString(748);
            Gge_3.UnitColor = ServiceHolder100.Get();
            Gge_3.ShowUnit = ConstantTable.ValueLookup(28100) != 0;
            Gge_3.Value = ConstantTable.LabelLookup(28104);
            Gge_3.DisplayText = Strings.GetString(16624);
            Gge_3.ValueChanged += new EventHandler(Gauge_ValueChanged);
            // 
            // Btn_3
            // 
            Btn_3.BackColor = KestrelJournal.Get();
            Btn_3.BackgroundImage = (Image)resources.GetObject(Strings.GetString(764));
            Btn_3.BackgroundImageLayout = (ImageLayout)ConstantTable.ValueLookup(28112);
            Btn_3.Checked = ConstantTable.ValueLookup(28116) != 0;
            Btn_3.Font = new Font(Strings.GetString(349), ConstantTable.SingleLookup(28120), (FontStyle)ConstantTable.ValueLookup(28124), (GraphicsUnit)ConstantTable.ValueLookup(28128), (byte)ConstantTable.ValueLookup(28132));
            Btn_3.ForeColor = ServiceHolder100.Get();
            Btn_3.Image = null;
            Btn_3.Location = new Point(ConstantTable.ValueLookup(28136), ConstantTable.ValueLookup(28140));
            Btn_3.Name = Strings.GetString(839);
            Btn_3.Size = new Size(ConstantTable.ValueLookup(28144), ConstantTable.ValueLookup(28148));
            Btn_3.TabIndex = ConstantTable.ValueLookup(28152);
            Btn_3.Text = Strings.GetString(882);
            Btn_3.Refreshed += new ImageBox.ClickHandler(Button_Refreshed);
            // 
            // Btn_2
            // 
            Btn_2.BackColor = KestrelJournal.Get();
            Btn_2.BackgroundImage = (Image)resources.GetObject(Strings.GetString(418));
            Btn_2.BackgroundImageLayout = (ImageLayout)ConstantTable.ValueLookup(28156);
            Btn_2.Checked = ConstantTable.ValueLookup(28160) != 0;
            Btn_2.Font = new Font(Strings.GetString(349), ConstantTable.SingleLookup(28164), (FontStyle)ConstantTable.ValueLookup(28168), (GraphicsUnit)ConstantTable.ValueLookup(28172), (byte)ConstantTable.ValueLookup(28176));
            Btn_2.ForeColor = ServiceHolder100.Get();
            Btn_2.Image = null;
            Btn_2.Location = new Point(ConstantTable.ValueLookup(28180), ConstantTable.ValueLookup(28184));
            Btn_2.Name = Strings.GetString(485);
            Btn_2.Size = new Size(ConstantTable.ValueLookup(28188), ConstantTable.ValueLookup(28192));
            Btn_2.TabIndex = ConstantTable.ValueLookup(28196);
            Btn_2.Text = Strings.GetString(520);
            Btn_2.Refreshed += new ImageBox.ClickHandler(Button_Refreshed);
            // 
            // Btn_1
            // 
            Btn_1.BackColor = KestrelJournal.Get();
            Btn_1.BackgroundImage = (Image)resources.GetObject(Strings.GetString(284));
            Btn_1.BackgroundImageLayout = (ImageLayout)ConstantTable.ValueLookup(28200);
            Btn_1.Checked = ConstantTable.ValueLookup(28204) != 0;
            Btn_1.Font = new Font(Strings.GetString(349), ConstantTable.SingleLookup(28208), (FontStyle)ConstantTable.ValueLookup(28212), (GraphicsUnit)ConstantTable.ValueLookup(28216), (byte)ConstantTable.ValueLookup(28220));
            Btn_1.ForeColor = ServiceHolder100.Get();
            Btn_1.Image = null;
            Btn_1.Location = new Point(ConstantTable.ValueLookup(28224), ConstantTable.ValueLookup(28228));
            Btn_1.Name = Strings.GetString(364);
            Btn_1.Size = new Size(ConstantTable.ValueLookup(28232), ConstantTable.ValueLookup(28236));
            Btn_1.TabIndex = ConstantTable.ValueLookup(28240);
            Btn_1.Text = Strings.GetString(397);
            Btn_1.Refreshed += new ImageBox.ClickHandler(Button_Refreshed);
            // 
            // Btn_4
            // 
            Btn_4.BackColor = KestrelJournal.Get();
            Btn_4.BackgroundImage = (Image)resources.GetObject(Strings.GetString(537));
            Btn_4.BackgroundImageLayout = (ImageLayout)ConstantTable.ValueLookup(28244);
            Btn_4.Checked = ConstantTable.ValueLookup(28248) != 0;
            Btn_4.Font = new Font(Strings.GetString(349), ConstantTable.SingleLookup(28252), (FontStyle)ConstantTable.ValueLookup(28256), (GraphicsUnit)ConstantTable.ValueLookup(28260), (byte)ConstantTable.ValueLookup(28264));
            Btn_4.ForeColor = ServiceHolder100.Get();
            Btn_4.Image = null;
            Btn_4.Location = new Point(ConstantTable.ValueLookup(28268), ConstantTable.ValueLookup(28272));
            Btn_4.Name = Strings.GetString(598);
            Btn_4.Size = new Size(ConstantTable.ValueLookup(28276), ConstantTable.ValueLookup(28280));
            Btn_4.TabIndex = ConstantTable.ValueLookup(28284);
            Btn_4.Text = Strings.GetString(627);
            Btn_4.Refreshed += new ImageBox.ClickHandler(Button_Refreshed);
            // 
            // Btn_5
            // 
            Btn_5.BackColor = KestrelJournal.Get();
            Btn_5.BackgroundImage = (Image)resources.GetObject(Strings.GetString(2571));
            Btn_5.BackgroundImageLayout = (ImageLayout)ConstantTable.ValueLookup(28288);
            Btn_5.Checked = ConstantTable.ValueLookup(28292) != 0;
            Btn_5.Font = new Font(Strings.GetString(349), ConstantTable.SingleLookup(28296), (FontStyle)ConstantTable.ValueLookup(28300), (GraphicsUnit)ConstantTable.ValueLookup(28304), (byte)ConstantTable.ValueLookup(28308));
            Btn_5.ForeColor = ServiceHolder100.Get();
            Btn_5.Image = null;
            Btn_5.Location = new Point(ConstantTable.ValueLookup(28312), ConstantTable.ValueLookup(28316));
            Btn_5.Name = Strings.GetString(2632);
            Btn_5.Size = new Size(ConstantTable.ValueLookup(28320), ConstantTable.ValueLookup(28324));
            Btn_5.TabIndex = ConstantTable.ValueLookup(28328);
            Btn_5.Text = Strings.GetString(2661);
            Btn_5.Refreshed += new ImageBox.ClickHandler(Button_Refreshed);
            // 
            // Gge_4
            // 
            Gge_4.Editable = ConstantTable.ValueLookup(28332) != 0;
            Gge_4.BackColor = Holder091.Get();
            Gge_4.BackgroundImageLayout = (ImageLayout)ConstantTable.ValueLookup(28336);
            Gge_4.BorderWidth = ConstantTable.ValueLookup(28340);
            Gge_4.Caption = Strings.GetString(921);
            Gge_4.CaptionColor = ServiceHolder100.Get();
            Gge_4.DialColor = Color.FromArgb(ConstantTable.ValueLookup(28344), ConstantTable.ValueLookup(28348), ConstantTable.ValueLookup(28352));
            Gge_4.Location = new Point(ConstantTable.ValueLookup(28356), ConstantTable.ValueLookup(28360));
            Gge_4.Name = Strings.GetString(19980);
            Gge_4.Resolution = ConstantTable.LabelLookup(28364);
            Gge_4.ScaleStyle = (GaugeControl.GaugeStyle)ConstantTable.ValueLookup(28372);
            Gge_4.ShowCaption = ConstantTable.ValueLookup(28376) != 0;
            Gge_4.Size = new Size(ConstantTable.ValueLookup(28380), ConstantTable.ValueLookup(28384));
            Gge_4.TabIndex = ConstantTable.ValueLookup(28388);
            Gge_4.Unit = Strings.GetString(748);
            Gge_4.UnitColor = ServiceHolder100.Get();
            Gge_4.ShowUnit = ConstantTable.ValueLookup(28392) != 0;
            Gge_4.Value = ConstantTable.LabelLookup(28396);
            Gge_4.DisplayText = Strings.GetString(16624);
            // 
            // Lbl_1
            // 
            Lbl_1.AllowInput = ConstantTable.ValueLookup(28404) != 0;
            Lbl_1.BackColor = System.Drawing.Color.Transparent;
            Lbl_1.BackgroundImageLayout = (ImageLayout)ConstantTable.ValueLookup(28408);
            Lbl_1.BorderWidth = ConstantTable.ValueLookup(28412);
            Lbl_1.Caption = Strings.GetString(20772);
            Lbl_1.CaptionColor = ServiceHolder100.Get();
            Lbl_1.DialColor = Color.FromArgb(ConstantTable.ValueLookup(28416), ConstantTable.ValueLookup(28420), ConstantTable.ValueLookup(28424));
            Lbl_1.FillColor = ServiceHolder100.Get();
            Lbl_1.GlowColor = XenonVault.Get();
            Lbl_1.HasBorder = ConstantTable.ValueLookup(28428) != 0;
            Lbl_1.HasShadow = ConstantTable.ValueLookup(28432) != 0;
            Lbl_1.Location = new Point(ConstantTable.ValueLookup(28436), ConstantTable.ValueLookup(28440));
            Lbl_1.Name = Strings.GetString(20815);
            Lbl_1.Resolution = ConstantTable.LabelLookup(28444);
            Lbl_1.ScaleStyle = (LabelBase.LabelStyle)ConstantTable.ValueLookup(28452);
            Lbl_1.ShowCaption = ConstantTable.ValueLookup(28456) != 0;
            Lbl_1.Size = new Size(ConstantTable.ValueLookup(28460), ConstantTable.ValueLookup(28464));
            Lbl_1.TabIndex = ConstantTable.ValueLookup(28468);
            Lbl_1.Unit = Strings.GetString(20862);
            Lbl_1.UnitColor = ServiceHolder100.Get();
            Lbl_1.UnitVisible = ConstantTable.ValueLookup(28472) != 0;
            Lbl_1.Value = ConstantTable.LabelLookup(28476);
            Lbl_1.ValueText = Strings.GetString(20879);
            Lbl_1.WordWrap = ConstantTable.ValueLookup(28484) != 0;
            // 
            // Lbl_2
            // 
            Lbl_2.AllowInput = ConstantTable.ValueLookup(28488) != 0;
            Lbl_2.BackColor = System.Drawing.Color.Transparent;
            Lbl_2.BackgroundImageLayout = (ImageLayout)ConstantTable.ValueLookup(28492);
            Lbl_2.BorderWidth = ConstantTable.ValueLookup(28496);
            Lbl_2.Caption = Strings.GetString(20772);
            Lbl_2.CaptionColor = ServiceHolder100.Get();
            Lbl_2.DialColor = Color.FromArgb(ConstantTable.ValueLookup(28500), ConstantTable.ValueLookup(28504), ConstantTable.ValueLookup(28508));
            Lbl_2.FillColor = ServiceHolder100.Get();
            Lbl_2.GlowColor = XenonVault.Get();
            Lbl_2.HasBorder = ConstantTable.ValueLookup(28512) != 0;
            Lbl_2.HasShadow = ConstantTable.ValueLookup(28516) != 0;
            Lbl_2.Location = new Point(ConstantTable.ValueLookup(28520), ConstantTable.ValueLookup(28524));
            Lbl_2.Name = Strings.GetString(20906);
            Lbl_2.Resolution = ConstantTable.LabelLookup(28528);
            Lbl_2.ScaleStyle = (LabelBase.LabelStyle)ConstantTable.ValueLookup(28536);
            Lbl_2.ShowCaption = ConstantTable.ValueLookup(28540) != 0;
            Lbl_2.Size = new Size(ConstantTable.ValueLookup(28544), ConstantTable.ValueLookup(28548));
            Lbl_2.TabIndex = ConstantTable.ValueLookup(28552);
            Lbl_2.Unit = Strings.GetString(20862);
            Lbl_2.UnitColor = ServiceHolder100.Get();
            Lbl_2.UnitVisible = ConstantTable.ValueLookup(28556) != 0;
            Lbl_2.Value = ConstantTable.LabelLookup(28560);
            Lbl_2.ValueText = Strings.GetString(20879);
            Lbl_2.WordWrap = ConstantTable.ValueLookup(28568) != 0;
            // 
            // Lbl_3
            // 
            Lbl_3.AllowInput = ConstantTable.ValueLookup(28572) != 0;
            Lbl_3.BackColor = System.Drawing.Color.Transparent;
            Lbl_3.BackgroundImageLayout = (ImageLayout)ConstantTable.ValueLookup(28576);
            Lbl_3.BorderWidth = ConstantTable.ValueLookup(28580);
            Lbl_3.Caption = Strings.GetString(20772);
            Lbl_3.CaptionColor = ServiceHolder100.Get();
            Lbl_3.DialColor = Color.FromArgb(ConstantTable.ValueLookup(28584), ConstantTable.ValueLookup(28588), ConstantTable.ValueLookup(28592));
            Lbl_3.FillColor = ServiceHolder100.Get();
            Lbl_3.GlowColor = XenonVault.Get();
            Lbl_3.HasBorder = ConstantTable.ValueLookup(28596) != 0;
            Lbl_3.HasShadow = ConstantTable.ValueLookup(28600) != 0;
            Lbl_3.Location = new Point(ConstantTable.ValueLookup(28604), ConstantTable.ValueLookup(28608));
            Lbl_3.Name = Strings.GetString(20927);
            Lbl_3.Resolution = ConstantTable.LabelLookup(28612);
            Lbl_3.ScaleStyle = (LabelBase.LabelStyle)ConstantTable.ValueLookup(28620);
            Lbl_3.ShowCaption = ConstantTable.ValueLookup(28624) != 0;
            Lbl_3.Size = new Size(ConstantTable.ValueLookup(28628), ConstantTable.ValueLookup(28632));
            Lbl_3.TabIndex = ConstantTable.ValueLookup(28636);
            Lbl_3.Unit = Strings.GetString(20862);
            Lbl_3.UnitColor = ServiceHolder100.Get();
            Lbl_3.UnitVisible = ConstantTable.ValueLookup(28640) != 0;
            Lbl_3.Value = ConstantTable.LabelLookup(28644);
            Lbl_3.ValueText = Strings.GetString(20879);
            Lbl_3.WordWrap = ConstantTable.ValueLookup(28652) != 0;
            // 
            // Lbl_4
            // 
            Lbl_4.AllowInput = ConstantTable.ValueLookup(28656) != 0;
            Lbl_4.BackColor = System.Drawing.Color.Transparent;
            Lbl_4.BackgroundImageLayout = (ImageLayout)ConstantTable.ValueLookup(28660);
            Lbl_4.BorderWidth = ConstantTable.ValueLookup(28664);
            Lbl_4.Caption = Strings.GetString(20772);
            Lbl_4.CaptionColor = ServiceHolder100.Get();
            Lbl_4.DialColor = Color.FromArgb(ConstantTable.ValueLookup(28668), ConstantTable.ValueLookup(28672), ConstantTable.ValueLookup(28676));
            Lbl_4.FillColor = ServiceHolder100.Get();
            Lbl_4.GlowColor = XenonVault.Get();
            Lbl_4.HasBorder = ConstantTable.ValueLookup(28680) != 0;
            Lbl_4.HasShadow = ConstantTable.ValueLookup(28684) != 0;
            Lbl_4.Location = new Point(ConstantTable.ValueLookup(28688), ConstantTable.ValueLookup(28692));
            Lbl_4.Name = Strings.GetString(20948);
            Lbl_4.Resolution = ConstantTable.LabelLookup(28696);
            Lbl_4.ScaleStyle = (LabelBase.LabelStyle)ConstantTable.ValueLookup(28704);
            Lbl_4.ShowCaption = ConstantTable.ValueLookup(28708) != 0;
            Lbl_4.Size = new Size(ConstantTable.ValueLookup(28712), ConstantTable.ValueLookup(28716));
            Lbl_4.TabIndex = ConstantTable.ValueLookup(28720);
            Lbl_4.Unit = Strings.GetString(20862);
            Lbl_4.UnitColor = ServiceHolder100.Get();
            Lbl_4.UnitVisible = ConstantTable.ValueLookup(28724) != 0;
            Lbl_4.Value = ConstantTable.LabelLookup(28728);
            Lbl_4.ValueText = Strings.GetString(20879);
            Lbl_4.WordWrap = ConstantTable.ValueLookup(28736) != 0;
            // 
            // Lbl_5
            // 
            Lbl_5.AllowInput = ConstantTable.ValueLookup(28740) != 0;
            Lbl_5.BackColor = System.Drawing.Color.Transparent;
            Lbl_5.BackgroundImageLayout = (ImageLayout)ConstantTable.ValueLookup(28744);
            Lbl_5.BorderWidth = ConstantTable.ValueLookup(28748);
            Lbl_5.Caption = Strings.GetString(20772);
            Lbl_5.CaptionColor = ServiceHolder100.Get();
            Lbl_5.DialColor = Color.FromArgb(ConstantTable.ValueLookup(28752), ConstantTable.ValueLookup(28756), ConstantTable.ValueLookup(28760));
            Lbl_5.FillColor = ServiceHolder100.Get();
            Lbl_5.GlowColor = XenonVault.Get();
            Lbl_5.HasBorder = ConstantTable.ValueLookup(28764) != 0;
            Lbl_5.HasShadow = ConstantTable.ValueLookup(28768) != 0;
            Lbl_5.Location = new Point(ConstantTable.ValueLookup(28772), ConstantTable.ValueLookup(28776));
            Lbl_5.Name = Strings.GetString(20969);
            Lbl_5.Resolution = ConstantTable.LabelLookup(28780);
            Lbl_5.ScaleStyle = (LabelBase.LabelStyle)ConstantTable.ValueLookup(28788);
            Lbl_5.ShowCaption = ConstantTable.ValueLookup(28792) != 0;
            Lbl_5.Size = new Size(ConstantTable.ValueLookup(28796), ConstantTable.ValueLookup(28800));
            Lbl_5.TabIndex = ConstantTable.ValueLookup(28804);
            Lbl_5.Unit = Strings.GetString(20862);
            Lbl_5.UnitColor = ServiceHolder100.Get();
            Lbl_5.UnitVisible = ConstantTable.ValueLookup(28808) != 0;
            Lbl_5.Value = ConstantTable.LabelLookup(28812);
            Lbl_5.ValueText = Strings.GetString(20879);
            Lbl_5.WordWrap = ConstantTable.ValueLookup(28820) != 0;
            // 
            // Gge_5
            // 
            Gge_5.Editable = ConstantTable.ValueLookup(28824) != 0;
            Gge_5.BackColor = Holder091.Get();
            Gge_5.BackgroundImageLayout = (ImageLayout)ConstantTable.ValueLookup(28828);
            Gge_5.BorderWidth = ConstantTable.ValueLookup(28832);
            Gge_5.Caption = Strings.GetString(1322);
            Gge_5.CaptionColor = ServiceHolder100.Get();
            Gge_5.DialColor = SingletonHolder024.Get();
            Gge_5.Location = new Point(ConstantTable.ValueLookup(28836), ConstantTable.ValueLookup(28840));
            Gge_5.Name = Strings.GetString(1365);
            Gge_5.Resolution = ConstantTable.LabelLookup(28844);
            Gge_5.ScaleStyle = (GaugeControl.GaugeStyle)ConstantTable.ValueLookup(28852);
            Gge_5.ShowCaption = ConstantTable.ValueLookup(28856) != 0;
            Gge_5.Size = new Size(ConstantTable.ValueLookup(28860), ConstantTable.ValueLookup(28864));
            Gge_5.TabIndex = ConstantTable.ValueLookup(28868);
            Gge_5.Unit = Strings.GetString(748);
            Gge_5.UnitColor = ServiceHolder100.Get();
            Gge_5.ShowUnit = ConstantTable.ValueLookup(28872) != 0;
            Gge_5.Value = ConstantTable.LabelLookup(28876);
            Gge_5.DisplayText = Strings.GetString(1017);
            Gge_5.ValueChanged += new EventHandler(Gauge_ValueChanged);
            // 
            // Gge_6
            // 
            Gge_6.Editable = ConstantTable.ValueLookup(28884) != 0;
            Gge_6.BackColor = Holder091.Get();
            Gge_6.BackgroundImageLayout = (ImageLayout)ConstantTable.ValueLookup(28888);
            Gge_6.BorderWidth = ConstantTable.ValueLookup(28892);
            Gge_6.Caption = Strings.GetString(1322);
            Gge_6.CaptionColor = ServiceHolder100.Get();
            Gge_6.DialColor = SingletonHolder024.Get();
            Gge_6.Location = new Point(ConstantTable.ValueLookup(28896), ConstantTable.ValueLookup(28900));
            Gge_6.Name = Strings.GetString(19997);
            Gge_6.Resolution = ConstantTable.LabelLookup(28904);
            Gge_6.ScaleStyle = (GaugeControl.GaugeStyle)ConstantTable.ValueLookup(28912);
            Gge_6.ShowCaption = ConstantTable.ValueLookup(28916) != 0;
            Gge_6.Size = new Size(ConstantTable.ValueLookup(28920), ConstantTable.ValueLookup(28924));
            Gge_6.TabIndex = ConstantTable.ValueLookup(28928);
            Gge_6.Unit = Strings.GetString(748);
            Gge_6.UnitColor = ServiceHolder100.Get();
            Gge_6.ShowUnit = ConstantTable.ValueLookup(28932) != 0;
            Gge_6.Value = ConstantTable.LabelLookup(28936);
            Gge_6.DisplayText = Strings.GetString(20990);
            // 
            // Gge_7
            // 
            Gge_7.Editable = ConstantTable.ValueLookup(28944) != 0;
            Gge_7.BackColor = Holder091.Get();
            Gge_7.BackgroundImageLayout = (ImageLayout)ConstantTable.ValueLookup(28948);
            Gge_7.BorderWidth = ConstantTable.ValueLookup(28952);
            Gge_7.Caption = Strings.GetString(1420);
            Gge_7.CaptionColor = ServiceHolder100.Get();
            Gge_7.DialColor = SingletonHolder024.Get();
            Gge_7.Location = new Point(ConstantTable.ValueLookup(28956), ConstantTable.ValueLookup(28960));
            Gge_7.Name = Strings.GetString(1471);
            Gge_7.Resolution = ConstantTable.LabelLookup(28964);
            Gge_7.ScaleStyle = (GaugeControl.GaugeStyle)ConstantTable.ValueLookup(28972);
            Gge_7.ShowCaption = ConstantTable.ValueLookup(28976) != 0;
            Gge_7.Size = new Size(ConstantTable.ValueLookup(28980), ConstantTable.ValueLookup(28984));
            Gge_7.TabIndex = ConstantTable.ValueLookup(28988);
            Gge_7.Unit = Strings.GetString(748);
            Gge_7.UnitColor = ServiceHolder100.Get();
            Gge_7.ShowUnit = ConstantTable.ValueLookup(28992) != 0;
            Gge_7.Value = ConstantTable.LabelLookup(28996);
            Gge_7.DisplayText = Strings.GetString(1017);
            Gge_7.ValueChanged += new EventHandler(Gauge_ValueChanged);
            // 
            // PhotoCardForm
            // 
            AutoScaleDimensions = new SizeF(ConstantTable.SingleLookup(29004), ConstantTable.SingleLookup(29008));
            AutoScaleMode = (AutoScaleMode)ConstantTable.ValueLookup(29012);
            BackColor = SingletonHolder1282.Get();
            Controls.Add(Gge_7);
            Controls.Add(Gge_6);
            Controls.Add(Gge_5);
            Controls.Add(Lbl_5);
            Controls.Add(Lbl_4);
            Controls.Add(Lbl_3);
            Controls.Add(Lbl_2);
            Controls.Add(Lbl_1);
            Controls.Add(Gge_4);
            Controls.Add(Btn_4);
            Controls.Add(Btn_5);
            Controls.Add(Gge_1);
            Controls.Add(Gge_2);
            Controls.Add(Gge_3);
            Controls.Add(Btn_3);
            Controls.Add(Btn_2);
            Controls.Add(Btn_1);
            Name = Strings.GetString(21009);
            Size = new Size(ConstantTable.ValueLookup(29016), ConstantTable.ValueLookup(29020));
            ResumeLayout(ConstantTable.ValueLookup(29024) != 0);
        }
    }
}
