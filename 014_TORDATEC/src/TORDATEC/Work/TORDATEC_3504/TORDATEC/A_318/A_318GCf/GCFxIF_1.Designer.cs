#pragma warning disable 1591

namespace App
{
    public sealed class MainForm15 : BaseForm2
    {
        private GaugeView gaugeView;
        private bool initialized;

        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components;
        private ImageBox switch1;
        private ImageBox switch2;
        private ImageBox switch3;
        private GaugeControl gauge1;
        private ImageBox switch4;
        private GaugeControl gauge2;
        private GaugeControl gauge3;
        private ListSelector list1;
        private ListSelector list2;
        private GaugeControl gauge4;
        private GaugeControl gauge5;
        private GaugeControl gauge6;

        public MainForm15()
        {
            InitializeComponent();
            WillowMarker.Invoke(this, ConstantTable.ValueLookup(1216) != 0);
            Holder035.Invoke(this, new System.EventHandler(OnPageStateChanged));
            gauge2.ValueRange = new Range<double>(
                InstanceHolder142.Invoke(AppHost.Current.Config.Machine.Limits.Min.Get((BindingMode.FontFamilyName)ConstantTable.ValueLookup(1220))),
                InstanceHolder142.Invoke(AppHost.Current.Config.Machine.Limits.Max.Get((BindingMode.FontFamilyName)ConstantTable.ValueLookup(1224))));
            gauge5.ValueRange = new Range<double>(
                InstanceHolder142.Invoke(AppHost.Current.Config.Machine.Limits.Min.Get((BindingMode.FontFamilyName)ConstantTable.ValueLookup(1228))),
                InstanceHolder142.Invoke(AppHost.Current.Config.Machine.Limits.Max.Get((BindingMode.FontFamilyName)ConstantTable.ValueLookup(1232))));
            gauge6.ValueRange = new Range<double>(
                InstanceHolder142.Invoke(AppHost.Current.Config.Machine.Limits.Min.Get((BindingMode.FontFamilyName)ConstantTable.ValueLookup(1236))),
                InstanceHolder142.Invoke(AppHost.Current.Config.Machine.Limits.Max.Get((BindingMode.FontFamilyName)ConstantTable.ValueLookup(1240))));
        }

        private void OnPageStateChanged(object sender, System.EventArgs e)
        {
            if (EmberCompass.Invoke(this))
            {
                initialized = ConstantTable.ValueLookup(296) != 0;
                ApplySwitches();
            }
        }

        public override void BindModel(object source)
        {
            initialized = ConstantTable.ValueLookup(300) != 0;
            gaugeView = source as GaugeView;
            App.Margin.MarkerKind kind = (App.Margin.MarkerKind)ConstantTable.ValueLookup(304);
            string unit = kind.ToString();

            string[] items1 = new string[ConstantTable.ValueLookup(308)];
            items1[ConstantTable.ValueLookup(312)] = Holder080.Invoke(Strings.GetString(244), unit);
            items1[ConstantTable.ValueLookup(316)] = Holder080.Invoke(Strings.GetString(255), unit);
            items1[ConstantTable.ValueLookup(320)] = Holder080.Invoke(Strings.GetString(266), unit);
            items1[ConstantTable.ValueLookup(324)] = Holder080.Invoke(Strings.GetString(275), unit);
            list1.Items = items1;

            string[] items2 = new string[ConstantTable.ValueLookup(328)];
            items2[ConstantTable.ValueLookup(332)] = Holder080.Invoke(Strings.GetString(255), unit);
            items2[ConstantTable.ValueLookup(336)] = Holder080.Invoke(Strings.GetString(266), unit);
            items2[ConstantTable.ValueLookup(340)] = Holder080.Invoke(Strings.GetString(275), unit);
            list2.Items = items2;

            switch1.Checked = gaugeView.Switch1;
            switch2.Checked = gaugeView.Switch2;
            switch3.Checked = gaugeView.Switch3;
            switch4.Checked = gaugeView.Switch4;
            SingletonHolder63.Apply(switch2, StoreRefresher.HistoryStore.Enabled);

            gauge1.DisplayText = gaugeView.FrameA.ToText(ConstantTable.ValueLookup(344));
            gauge3.DisplayText = gaugeView.FrameB.ToText(ConstantTable.ValueLookup(348));
            gauge2.DisplayText = gaugeView.BindingA.ToText(ConstantTable.ValueLookup(352));
            gauge5.DisplayText = gaugeView.BindingB.ToText(ConstantTable.ValueLookup(356));
            gauge6.DisplayText = gaugeView.BindingC.ToText(ConstantTable.ValueLookup(360));

            for (int index = ConstantTable.ValueLookup(364); index < list2.Items.Length; index += ConstantTable.ValueLookup(400))
            {
                char[] itemSeparator = new char[ConstantTable.ValueLookup(368)];
                itemSeparator[ConstantTable.ValueLookup(372)] = (char)ConstantTable.ValueLookup(376);
                string itemValue = SingletonHolder027.Apply(list2.Items[index], itemSeparator)[ConstantTable.ValueLookup(380)];
                string currentText = gaugeView.MarginA.ToString();
                char[] currentSeparator = new char[ConstantTable.ValueLookup(384)];
                currentSeparator[ConstantTable.ValueLookup(388)] = (char)ConstantTable.ValueLookup(392);
                if (XenonRelay.Invoke(itemValue, SingletonHolder027.Apply(currentText, currentSeparator)[ConstantTable.ValueLookup(396)]))
                {
                    list2.SelectedIndex = index;
                }
            }

            for (int index = ConstantTable.ValueLookup(404); index < list1.Items.Length; index += ConstantTable.ValueLookup(440))
            {
                char[] itemSeparator = new char[ConstantTable.ValueLookup(408)];
                itemSeparator[ConstantTable.ValueLookup(412)] = (char)ConstantTable.ValueLookup(416);
                string itemValue = SingletonHolder027.Apply(list1.Items[index], itemSeparator)[ConstantTable.ValueLookup(420)];
                string currentText = gaugeView.MarginB.ToString();
                char[] currentSeparator = new char[ConstantTable.ValueLookup(424)];
                currentSeparator[ConstantTable.ValueLookup(428)] = (char)ConstantTable.ValueLookup(432);
                if (XenonRelay.Invoke(itemValue, SingletonHolder027.Apply(currentText, currentSeparator)[ConstantTable.ValueLookup(436)]))
                {
                    list1.SelectedIndex = index;
                }
            }

            list2.Style = (ListSelector.SelectorStyle)ConstantTable.ValueLookup(444);
            gauge1.Style = (GaugeControl.GaugeStyle)ConstantTable.ValueLookup(448);
        }

        private void ControlValueChanged(object sender, System.EventArgs e)
        {
            if (initialized)
            {
                gaugeView.FrameA = new FrameSpec(gauge1.Value, (FrameSpec.ImageSourceKind)ConstantTable.ValueLookup(452));
                gaugeView.FrameB = new FrameSpec(gauge3.Value, (FrameSpec.ImageSourceKind)ConstantTable.ValueLookup(456));
                gaugeView.BindingA = new BindingMode(gauge2.Value, (BindingMode.FontFamilyName)ConstantTable.ValueLookup(460));
                gaugeView.BindingB = new BindingMode(gauge5.Value, (BindingMode.FontFamilyName)ConstantTable.ValueLookup(464));
                gaugeView.BindingC = new BindingMode(gauge6.Value, (BindingMode.FontFamilyName)ConstantTable.ValueLookup(468));

                string selected2 = list2.Items[list2.SelectedIndex];
                char[] separator2 = new char[ConstantTable.ValueLookup(472)];
                separator2[ConstantTable.ValueLookup(476)] = (char)ConstantTable.ValueLookup(480);
                gaugeView.MarginA = new App.Margin(
                    SingletonHolder40.Invoke(SingletonHolder027.Apply(selected2, separator2)[ConstantTable.ValueLookup(484)]),
                    (App.Margin.MarkerKind)ConstantTable.ValueLookup(488));

                string selected1 = list1.Items[list1.SelectedIndex];
                char[] separator1 = new char[ConstantTable.ValueLookup(492)];
                separator1[ConstantTable.ValueLookup(496)] = (char)ConstantTable.ValueLookup(500);
                gaugeView.MarginB = new App.Margin(
                    SingletonHolder40.Invoke(SingletonHolder027.Apply(selected1, separator1)[ConstantTable.ValueLookup(504)]),
                    (App.Margin.MarkerKind)ConstantTable.ValueLookup(508));

                AppSettings2.Modified = ConstantTable.ValueLookup(512) != 0;
            }
        }

        private void ApplySwitches()
        {
            gaugeView.Switch1 = switch1.Checked;
            gaugeView.Switch2 = switch2.Checked;
            gaugeView.Switch3 = switch3.Checked;
            gaugeView.Switch4 = switch4.Checked;
            ElementStyling.SetVisibility(gauge3, switch3.Checked, EmberCompass.Apply(switch3));
            ElementStyling.SetVisibility(gauge2, switch4.Checked, EmberCompass.Apply(switch4));
            ElementStyling.SetVisibility(gauge5, switch4.Checked, EmberCompass.Apply(switch4));
            ElementStyling.SetVisibility(list1, switch3.Checked, EmberCompass.Apply(switch3));
            ElementStyling.SetVisibility(gauge6, switch4.Checked, EmberCompass.Apply(gauge6));
        }

        private void SwitchRefreshed(System.EventArgs e)
        {
            if (initialized)
            {
                ApplySwitches();
                ControlValueChanged(InstanceHolder105.Invoke(), InstanceHolder54.Invoke());
                AppSettings2.Modified = ConstantTable.ValueLookup(516) != 0;
            }
        }

        private void MainForm15_Load(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// 使用されているすべてのリソースをクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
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

        #region コンポーネント デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(typeof(MainForm15));
            this.switch1 = new ImageBox();
            this.switch2 = new ImageBox();
            this.switch3 = new ImageBox();
            this.gauge1 = new GaugeControl();
            this.switch4 = new ImageBox();
            this.gauge2 = new GaugeControl();
            this.gauge3 = new GaugeControl();
            this.list1 = new ListSelector();
            this.list2 = new ListSelector();
            this.gauge4 = new GaugeControl();
            this.gauge5 = new GaugeControl();
            this.gauge6 = new GaugeControl();
            this.SuspendLayout();
            // 
            // switch1
            // 
            this.switch1.BackColor = KestrelJournal.Invoke();
            this.switch1.BackgroundImage = (System.Drawing.Image)resources.GetObject(Strings.GetString(284));
            this.switch1.BackgroundImageLayout = (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(520);
            this.switch1.Checked = ConstantTable.ValueLookup(524) != 0;
            this.switch1.Font = new System.Drawing.Font(Strings.GetString(349), ConstantTable.FloatLookup(528),
                (System.Drawing.FontStyle)ConstantTable.ValueLookup(532),
                (System.Drawing.GraphicsUnit)ConstantTable.ValueLookup(536),
                (byte)ConstantTable.ValueLookup(540));
            this.switch1.ForeColor = ServiceHolder100.Invoke();
            this.switch1.Image = null;
            this.switch1.Location = new System.Drawing.Point(ConstantTable.ValueLookup(544), ConstantTable.ValueLookup(548));
            this.switch1.Name = Strings.GetString(364);
            this.switch1.Size = new System.Drawing.Size(ConstantTable.ValueLookup(552), ConstantTable.ValueLookup(556));
            this.switch1.TabIndex = ConstantTable.ValueLookup(560);
            this.switch1.Text = Strings.GetString(397);
            this.switch1.Refreshed += new ImageBox.ClickHandler(this.SwitchRefreshed);
            // 
            // switch2
            // 
            this.switch2.BackColor = KestrelJournal.Invoke();
            this.switch2.BackgroundImage = (System.Drawing.Image)resources.GetObject(Strings.GetString(418));
            this.switch2.BackgroundImageLayout = (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(564);
            this.switch2.Checked = ConstantTable.ValueLookup(568) != 0;
            this.switch2.Font = new System.Drawing.Font(Strings.GetString(349), ConstantTable.FloatLookup(572),
                (System.Drawing.FontStyle)ConstantTable.ValueLookup(576),
                (System.Drawing.GraphicsUnit)ConstantTable.ValueLookup(580),
                (byte)ConstantTable.ValueLookup(584));
            this.switch2.ForeColor = ServiceHolder100.Invoke();
            this.switch2.Image = null;
            this.switch2.Location = new System.Drawing.Point(ConstantTable.ValueLookup(588), ConstantTable.ValueLookup(592));
            this.switch2.Name = Strings.GetString(485);
            this.switch2.Size = new System.Drawing.Size(ConstantTable.ValueLookup(596), ConstantTable.ValueLookup(600));
            this.switch2.TabIndex = ConstantTable.ValueLookup(604);
            this.switch2.Text = Strings.GetString(520);
            this.switch2.Refreshed += new ImageBox.ClickHandler(this.SwitchRefreshed);
            // 
            // switch3
            // 
            this.switch3.BackColor = KestrelJournal.Invoke();
            this.switch3.BackgroundImage = (System.Drawing.Image)resources.GetObject(Strings.GetString(537));
            this.switch3.BackgroundImageLayout = (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(608);
            this.switch3.Checked = ConstantTable.ValueLookup(612) != 0;
            this.switch3.Font = new System.Drawing.Font(Strings.GetString(349), ConstantTable.FloatLookup(616),
                (System.Drawing.FontStyle)ConstantTable.ValueLookup(620),
                (System.Drawing.GraphicsUnit)ConstantTable.ValueLookup(624),
                (byte)ConstantTable.ValueLookup(628));
            this.switch3.ForeColor = ServiceHolder100.Invoke();
            this.switch3.Image = null;
            this.switch3.Location = new System.Drawing.Point(ConstantTable.ValueLookup(632), ConstantTable.ValueLookup(636));
            this.switch3.Name = Strings.GetString(598);
            this.switch3.Size = new System.Drawing.Size(ConstantTable.ValueLookup(640), ConstantTable.ValueLookup(644));
            this.switch3.TabIndex = ConstantTable.ValueLookup(648);
            this.switch3.Text = Strings.GetString(627);
            this.switch3.Refreshed += new ImageBox.ClickHandler(this.SwitchRefreshed);
            // 
            // gauge1
            // 
            this.gauge1.Editable = ConstantTable.ValueLookup(652) != 0;
            this.gauge1.BackColor = Holder091.Invoke();
            this.gauge1.BackgroundImageLayout = (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(656);
            this.gauge1.CaptionWidth = ConstantTable.ValueLookup(660);
            this.gauge1.Caption = Strings.GetString(660);
            this.gauge1.CaptionColor = ServiceHolder100.Invoke();
            this.gauge1.FrameColor = System.Drawing.Color.FromArgb(ConstantTable.ValueLookup(664), ConstantTable.ValueLookup(668), ConstantTable.ValueLookup(672));
            this.gauge1.Location = new System.Drawing.Point(ConstantTable.ValueLookup(676), ConstantTable.ValueLookup(680));
            this.gauge1.Name = Strings.GetString(707);
            this.gauge1.Increment = ConstantTable.LabelLookup(684);
            this.gauge1.Style = (GaugeControl.GaugeStyle)ConstantTable.ValueLookup(692);
            this.gauge1.ShowUnit = ConstantTable.ValueLookup(696) != 0;
            this.gauge1.Size = new System.Drawing.Size(ConstantTable.ValueLookup(700), ConstantTable.ValueLookup(704));
            this.gauge1.TabIndex = ConstantTable.ValueLookup(708);
            this.gauge1.Unit = Strings.GetString(748);
            this.gauge1.ValueColor = ServiceHolder100.Invoke();
            this.gauge1.Editable = ConstantTable.ValueLookup(712) != 0;
            this.gauge1.Value = ConstantTable.LabelLookup(716);
            this.gauge1.DisplayText = Strings.GetString(751);
            this.gauge1.ValueChanged += new System.EventHandler(this.ControlValueChanged);
            // 
            // switch4
            // 
            this.switch4.BackColor = KestrelJournal.Invoke();
            this.switch4.BackgroundImage = (System.Drawing.Image)resources.GetObject(Strings.GetString(764));
            this.switch4.BackgroundImageLayout = (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(724);
            this.switch4.Checked = ConstantTable.ValueLookup(728) != 0;
            this.switch4.Font = new System.Drawing.Font(Strings.GetString(349), ConstantTable.FloatLookup(732),
                (System.Drawing.FontStyle)ConstantTable.ValueLookup(736),
                (System.Drawing.GraphicsUnit)ConstantTable.ValueLookup(740),
                (byte)ConstantTable.ValueLookup(744));
            this.switch4.ForeColor = ServiceHolder100.Invoke();
            this.switch4.Image = null;
            this.switch4.Location = new System.Drawing.Point(ConstantTable.ValueLookup(748), ConstantTable.ValueLookup(752));
            this.switch4.Name = Strings.GetString(839);
            this.switch4.Size = new System.Drawing.Size(ConstantTable.ValueLookup(756), ConstantTable.ValueLookup(760));
            this.switch4.TabIndex = ConstantTable.ValueLookup(764);
            this.switch4.Text = Strings.GetString(882);
            this.switch4.Refreshed += new ImageBox.ClickHandler(this.SwitchRefreshed);
            // 
            // gauge2
            // 
            this.gauge2.Editable = ConstantTable.ValueLookup(768) != 0;
            this.gauge2.BackColor = Holder091.Invoke();
            this.gauge2.BackgroundImageLayout = (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(772);
            this.gauge2.CaptionWidth = ConstantTable.ValueLookup(776);
            this.gauge2.Caption = Strings.GetString(921);
            this.gauge2.CaptionColor = ServiceHolder100.Invoke();
            this.gauge2.FrameColor = System.Drawing.Color.FromArgb(ConstantTable.ValueLookup(780), ConstantTable.ValueLookup(784), ConstantTable.ValueLookup(788));
            this.gauge2.Location = new System.Drawing.Point(ConstantTable.ValueLookup(792), ConstantTable.ValueLookup(796));
            this.gauge2.Name = Strings.GetString(962);
            this.gauge2.Increment = ConstantTable.LabelLookup(800);
            this.gauge2.Style = (GaugeControl.GaugeStyle)ConstantTable.ValueLookup(808);
            this.gauge2.ShowUnit = ConstantTable.ValueLookup(812) != 0;
            this.gauge2.Size = new System.Drawing.Size(ConstantTable.ValueLookup(816), ConstantTable.ValueLookup(820));
            this.gauge2.TabIndex = ConstantTable.ValueLookup(824);
            this.gauge2.Unit = Strings.GetString(748);
            this.gauge2.ValueColor = ServiceHolder100.Invoke();
            this.gauge2.Editable = ConstantTable.ValueLookup(828) != 0;
            this.gauge2.Value = ConstantTable.LabelLookup(832);
            this.gauge2.DisplayText = Strings.GetString(1017);
            this.gauge2.ValueChanged += new System.EventHandler(this.ControlValueChanged);
            // 
            // gauge3
            // 
            this.gauge3.Editable = ConstantTable.ValueLookup(840) != 0;
            this.gauge3.BackColor = Holder091.Invoke();
            this.gauge3.BackgroundImageLayout = (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(844);
            this.gauge3.CaptionWidth = ConstantTable.ValueLookup(848);
            this.gauge3.Caption = Strings.GetString(1034);
            this.gauge3.CaptionColor = ServiceHolder100.Invoke();
            this.gauge3.FrameColor = System.Drawing.Color.FromArgb(ConstantTable.ValueLookup(852), ConstantTable.ValueLookup(856), ConstantTable.ValueLookup(860));
            this.gauge3.Location = new System.Drawing.Point(ConstantTable.ValueLookup(864), ConstantTable.ValueLookup(868));
            this.gauge3.Name = Strings.GetString(1085);
            this.gauge3.Increment = ConstantTable.LabelLookup(872);
            this.gauge3.Style = (GaugeControl.GaugeStyle)ConstantTable.ValueLookup(880);
            this.gauge3.ShowUnit = ConstantTable.ValueLookup(884) != 0;
            this.gauge3.Size = new System.Drawing.Size(ConstantTable.ValueLookup(888), ConstantTable.ValueLookup(892));
            this.gauge3.TabIndex = ConstantTable.ValueLookup(896);
            this.gauge3.Unit = Strings.GetString(748);
            this.gauge3.ValueColor = ServiceHolder100.Invoke();
            this.gauge3.Editable = ConstantTable.ValueLookup(900) != 0;
            this.gauge3.Value = ConstantTable.LabelLookup(904);
            this.gauge3.DisplayText = Strings.GetString(751);
            this.gauge3.ValueChanged += new System.EventHandler(this.ControlValueChanged);
            // 
            // list1
            // 
            this.list1.BackColor = Holder091.Invoke();
            this.list1.BackgroundImageLayout = (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(912);
            this.list1.Caption = Strings.GetString(1130);
            this.list1.CaptionColor = ServiceHolder100.Invoke();
            this.list1.FrameColor = SingletonHolder024.Invoke();
            this.list1.Location = new System.Drawing.Point(ConstantTable.ValueLookup(916), ConstantTable.ValueLookup(920));
            this.list1.Name = Strings.GetString(1151);
            this.list1.Style = (ListSelector.SelectorStyle)ConstantTable.ValueLookup(924);
            this.list1.Wrap = ConstantTable.ValueLookup(928) != 0;
            this.list1.SelectedIndex = ConstantTable.ValueLookup(932);
            this.list1.Size = new System.Drawing.Size(ConstantTable.ValueLookup(936), ConstantTable.ValueLookup(940));
            this.list1.TabIndex = ConstantTable.ValueLookup(944);
            this.list1.Caption = "";
            this.list1.ValueForeColor = ServiceHolder100.Invoke();
            string[] list1Items = new string[ConstantTable.ValueLookup(948)];
            list1Items[ConstantTable.ValueLookup(952)] = Strings.GetString(1176);
            this.list1.Items = list1Items;
            this.list1.SelectedIndexChanged += new System.EventHandler(this.ControlValueChanged);
            // 
            // list2
            // 
            this.list2.BackColor = Holder091.Invoke();
            this.list2.BackgroundImageLayout = (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(956);
            this.list2.Caption = Strings.GetString(1179);
            this.list2.CaptionColor = ServiceHolder100.Invoke();
            this.list2.FrameColor = SingletonHolder024.Invoke();
            this.list2.Location = new System.Drawing.Point(ConstantTable.ValueLookup(960), ConstantTable.ValueLookup(964));
            this.list2.Name = Strings.GetString(1200);
            this.list2.Style = (ListSelector.SelectorStyle)ConstantTable.ValueLookup(968);
            this.list2.Wrap = ConstantTable.ValueLookup(972) != 0;
            this.list2.SelectedIndex = ConstantTable.ValueLookup(976);
            this.list2.Size = new System.Drawing.Size(ConstantTable.ValueLookup(980), ConstantTable.ValueLookup(984));
            this.list2.TabIndex = ConstantTable.ValueLookup(988);
            this.list2.Caption = "";
            this.list2.ValueForeColor = ServiceHolder100.Invoke();
            string[] list2Items = new string[ConstantTable.ValueLookup(992)];
            list2Items[ConstantTable.ValueLookup(996)] = Strings.GetString(1176);
            this.list2.Items = list2Items;
            this.list2.SelectedIndexChanged += new System.EventHandler(this.ControlValueChanged);
            // 
            // gauge4
            // 
            this.gauge4.Editable = ConstantTable.ValueLookup(1000) != 0;
            this.gauge4.BackColor = Holder091.Invoke();
            this.gauge4.BackgroundImageLayout = (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(1004);
            this.gauge4.CaptionWidth = ConstantTable.ValueLookup(1008);
            this.gauge4.Caption = Strings.GetString(1225);
            this.gauge4.CaptionColor = ServiceHolder100.Invoke();
            this.gauge4.FrameColor = System.Drawing.Color.FromArgb(ConstantTable.ValueLookup(1012), ConstantTable.ValueLookup(1016), ConstantTable.ValueLookup(1020));
            this.gauge4.Location = new System.Drawing.Point(ConstantTable.ValueLookup(1024), ConstantTable.ValueLookup(1028));
            this.gauge4.Name = Strings.GetString(1270);
            this.gauge4.Increment = ConstantTable.LabelLookup(1032);
            this.gauge4.Style = (GaugeControl.GaugeStyle)ConstantTable.ValueLookup(1040);
            this.gauge4.ShowUnit = ConstantTable.ValueLookup(1044) != 0;
            this.gauge4.Size = new System.Drawing.Size(ConstantTable.ValueLookup(1048), ConstantTable.ValueLookup(1052));
            this.gauge4.TabIndex = ConstantTable.ValueLookup(1056);
            this.gauge4.Unit = Strings.GetString(748);
            this.gauge4.ValueColor = ServiceHolder100.Invoke();
            this.gauge4.Editable = ConstantTable.ValueLookup(1060) != 0;
            this.gauge4.Value = ConstantTable.LabelLookup(1064);
            this.gauge4.DisplayText = Strings.GetString(1309);
            this.gauge4.ValueChanged += new System.EventHandler(this.ControlValueChanged);
            // 
            // gauge5
            // 
            this.gauge5.Editable = ConstantTable.ValueLookup(1072) != 0;
            this.gauge5.BackColor = Holder091.Invoke();
            this.gauge5.BackgroundImageLayout = (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(1076);
            this.gauge5.CaptionWidth = ConstantTable.ValueLookup(1080);
            this.gauge5.Caption = Strings.GetString(1322);
            this.gauge5.CaptionColor = ServiceHolder100.Invoke();
            this.gauge5.FrameColor = SingletonHolder024.Invoke();
            this.gauge5.Location = new System.Drawing.Point(ConstantTable.ValueLookup(1084), ConstantTable.ValueLookup(1088));
            this.gauge5.Name = Strings.GetString(1365);
            this.gauge5.Increment = ConstantTable.LabelLookup(1092);
            this.gauge5.Style = (GaugeControl.GaugeStyle)ConstantTable.ValueLookup(1100);
            this.gauge5.ShowUnit = ConstantTable.ValueLookup(1104) != 0;
            this.gauge5.Size = new System.Drawing.Size(ConstantTable.ValueLookup(1108), ConstantTable.ValueLookup(1112));
            this.gauge5.TabIndex = ConstantTable.ValueLookup(1116);
            this.gauge5.Unit = Strings.GetString(748);
            this.gauge5.ValueColor = ServiceHolder100.Invoke();
            this.gauge5.Editable = ConstantTable.ValueLookup(1120) != 0;
            this.gauge5.Value = ConstantTable.LabelLookup(1124);
            this.gauge5.DisplayText = Strings.GetString(1017);
            this.gauge5.ValueChanged += new System.EventHandler(this.ControlValueChanged);
            // 
            // gauge6
            // 
            this.gauge6.Editable = ConstantTable.ValueLookup(1132) != 0;
            this.gauge6.BackColor = Holder091.Invoke();
            this.gauge6.BackgroundImageLayout = (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(1136);
            this.gauge6.CaptionWidth = ConstantTable.ValueLookup(1140);
            this.gauge6.Caption = Strings.GetString(1420);
            this.gauge6.CaptionColor = ServiceHolder100.Invoke();
            this.gauge6.FrameColor = SingletonHolder024.Invoke();
            this.gauge6.Location = new System.Drawing.Point(ConstantTable.ValueLookup(1144), ConstantTable.ValueLookup(1148));
            this.gauge6.Name = Strings.GetString(1471);
            this.gauge6.Increment = ConstantTable.LabelLookup(1152);
            this.gauge6.Style = (GaugeControl.GaugeStyle)ConstantTable.ValueLookup(1160);
            this.gauge6.ShowUnit = ConstantTable.ValueLookup(1164) != 0;
            this.gauge6.Size = new System.Drawing.Size(ConstantTable.ValueLookup(1168), ConstantTable.ValueLookup(1172));
            this.gauge6.TabIndex = ConstantTable.ValueLookup(1176);
            this.gauge6.Unit = Strings.GetString(748);
            this.gauge6.ValueColor = ServiceHolder100.Invoke();
            this.gauge6.Editable = ConstantTable.ValueLookup(1180) != 0;
            this.gauge6.Value = ConstantTable.LabelLookup(1184);
            this.gauge6.DisplayText = Strings.GetString(1017);
            this.gauge6.ValueChanged += new System.EventHandler(this.ControlValueChanged);
            // 
            // MainForm15
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(ConstantTable.FloatLookup(1192), ConstantTable.FloatLookup(1196));
            this.AutoScaleMode = (System.Windows.Forms.AutoScaleMode)ConstantTable.ValueLookup(1200);
            this.BackColor = SingletonHolder1282.Invoke();
            this.Controls.Add(this.gauge6);
            this.Controls.Add(this.gauge5);
            this.Controls.Add(this.gauge4);
            this.Controls.Add(this.list1);
            this.Controls.Add(this.list2);
            this.Controls.Add(this.gauge3);
            this.Controls.Add(this.gauge2);
            this.Controls.Add(this.switch4);
            this.Controls.Add(this.gauge1);
            this.Controls.Add(this.switch3);
            this.Controls.Add(this.switch2);
            this.Controls.Add(this.switch1);
            this.Name = Strings.GetString(1522);
            this.Size = new System.Drawing.Size(ConstantTable.ValueLookup(1204), ConstantTable.ValueLookup(1208));
            this.Load += new System.EventHandler(this.MainForm15_Load);
            this.ResumeLayout(ConstantTable.ValueLookup(1212) != 0);
        }

        #endregion
    }
}

#pragma warning restore 1591
