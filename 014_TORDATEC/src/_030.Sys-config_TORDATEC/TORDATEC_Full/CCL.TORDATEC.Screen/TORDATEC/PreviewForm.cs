/*
 * Links a PageCache3 model to a form with five ImageBox toggles and five gauges. BindModel copies
 * model values into the controls, and two handlers copy control changes back. Toggle changes reach
 * Option1–Option5 through SaveToModel and also show or hide gauges; gauge edits reach the Setting
 * fields through Gauge_ValueChanged. Both handlers are gated by isReady and set
 * AppSettings2.Modified after writing. SelectionContext is the shared state that all of these
 * write through, so BindModel must assign it before isReady lets any handler or the load path run.
 */
namespace App
{
	public sealed class PreviewForm : BaseForm2
	{
		public PreviewForm()
		{
			InitializeComponent();
			WillowMarker.Invoke(this, ConstantTable.ValueLookup(23504) != 0);
			Holder035.Invoke(this, new System.EventHandler(PreviewForm_Load));
			// gauge3 gets a fixed range from the constant table, while gauges 1, 4 and 5 take
			// their bounds from the machine's Min and Max limits, each passed through
			// InstanceHolder142.
			gauge3.ValueRange = new Range<double>(ConstantTable.LabelLookup(23508), ConstantTable.LabelLookup(23516));
			gauge1.ValueRange = new Range<double>(InstanceHolder142.Invoke(AppHost.Current.Settings.Machine.Limits.Min.GetValue((BindingMode.FontFamilyName)ConstantTable.ValueLookup(23524))), InstanceHolder142.Invoke(AppHost.Current.Settings.Machine.Limits.Max.GetValue((BindingMode.FontFamilyName)ConstantTable.ValueLookup(23528))));
			gauge4.ValueRange = new Range<double>(InstanceHolder142.Invoke(AppHost.Current.Settings.Machine.Limits.Min.GetValue((BindingMode.FontFamilyName)ConstantTable.ValueLookup(23532))), InstanceHolder142.Invoke(AppHost.Current.Settings.Machine.Limits.Max.GetValue((BindingMode.FontFamilyName)ConstantTable.ValueLookup(23536))));
			gauge5.ValueRange = new Range<double>(InstanceHolder142.Invoke(AppHost.Current.Settings.Machine.Limits.Min.GetValue((BindingMode.FontFamilyName)ConstantTable.ValueLookup(23540))), InstanceHolder142.Invoke(AppHost.Current.Settings.Machine.Limits.Max.GetValue((BindingMode.FontFamilyName)ConstantTable.ValueLookup(23544))));
		}
		private void PreviewForm_Load(object c, System.EventArgs d)
		{
			// Nothing runs unless EmberCompass reports true for the form; SaveToModel then pushes
			// the current toggle states into the model and applies gauge visibility.
			if (EmberCompass.Invoke(this)) {
				isReady = ConstantTable.ValueLookup(22880) != 0;
				NobleVault.Apply(button5);
				SaveToModel();
			}
		}
		public override void BindModel(System.Object c)
		{
			isReady = ConstantTable.ValueLookup(22884) != 0;
			// The argument must be a PageCache3, because `as` yields null for anything else and
			// the next line then throws NullReferenceException.
			SelectionContext = c as PageCache3;
			button1.Checked = SelectionContext.Option1;
			button2.Checked = SelectionContext.Option2;
			SingletonHolder63.Apply(button2, StoreRefresher.HistoryStore.Enabled);
			gauge1.DisplayText = SelectionContext.Setting1.ToString();
			gauge4.DisplayText = SelectionContext.Setting4.ToString();
			gauge5.DisplayText = SelectionContext.Setting5.ToString();
			gauge2.DisplayText = SelectionContext.Setting2.ToString();
		}
		private void Gauge_ValueChanged(object c, System.EventArgs d)
		{
			if (isReady) {
				// Whichever gauge fired, all four settings are rebuilt from gauges 1, 2, 4 and 5,
				// each paired with a unit kind from the constant table; gauge3 feeds none of them.
				SelectionContext.Setting2 = new FrameSpec(gauge2.Value, (FrameSpec.ImageSourceKind)ConstantTable.ValueLookup(22888));
				SelectionContext.Setting1 = new BindingMode(gauge1.Value, (BindingMode.FontFamilyName)ConstantTable.ValueLookup(22892));
				SelectionContext.Setting4 = new BindingMode(gauge4.Value, (BindingMode.FontFamilyName)ConstantTable.ValueLookup(22896));
				SelectionContext.Setting5 = new BindingMode(gauge5.Value, (BindingMode.FontFamilyName)ConstantTable.ValueLookup(22900));
				AppSettings2.Modified = ConstantTable.ValueLookup(22904) != 0;
			}
		}
		private void SaveToModel()
		{
			SelectionContext.Option1 = button1.Checked;
			SelectionContext.Option5 = button5.Checked;
			SelectionContext.Option2 = button2.Checked;
			SelectionContext.Option4 = button4.Checked;
			SelectionContext.Option3 = button3.Checked;
			// button5 drives gauge3, button4 drives gauge2, and button3 drives gauges 1, 4 and 5.
			ElementStyling.SetVisibility(gauge3, button5.Checked, EmberCompass.Apply(button5));
			ElementStyling.SetVisibility(gauge2, button4.Checked, EmberCompass.Apply(button4));
			ElementStyling.SetVisibility(gauge1, button3.Checked, EmberCompass.Apply(button3));
			ElementStyling.SetVisibility(gauge4, button3.Checked, EmberCompass.Apply(button3));
			ElementStyling.SetVisibility(gauge5, button3.Checked, EmberCompass.Apply(gauge5));
		}
		private void Button_Refreshed(System.EventArgs c)
		{
			// Toggles raised before isReady is assigned are ignored, since the field starts false.
			if (isReady) {
				SaveToModel();
				AppSettings2.Modified = ConstantTable.ValueLookup(22908) != 0;
			}
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing) {
				if (components != null) {
					InstanceHolder106.Apply(components);
				}
			}
			SingletonHolder128.Invoke(this, disposing);
		}
		private System.ComponentModel.IContainer components;
		private PageCache3 SelectionContext;
		/// <summary>
		/// Gates both change handlers; it holds the default false until BindModel or
		/// PreviewForm_Load assign it.
		/// </summary>
		private bool isReady;
		private ImageBox button1;
		private ImageBox button2;
		private ImageBox button3;
		private GaugeControl gauge1;
		private GaugeControl gauge2;
		private GaugeControl gauge3;
		private ImageBox button4;
		private ImageBox button5;
		private GaugeControl gauge4;
		private GaugeControl gauge5;
		/// <summary>
		/// Builds the ten controls and wires every gauge's ValueChanged to Gauge_ValueChanged and
		/// every toggle's Refreshed to Button_Refreshed. It then passes each control, with
		/// NobleMarker's result for the form, to InstanceHolder123.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(ServiceHolder131.Invoke(typeof(App.PreviewForm).TypeHandle));
			this.gauge1 = new App.GaugeControl();
			this.gauge2 = new App.GaugeControl();
			this.gauge3 = new App.GaugeControl();
			this.button3 = new App.ImageBox();
			this.button2 = new App.ImageBox();
			this.button1 = new App.ImageBox();
			this.button4 = new App.ImageBox();
			this.button5 = new App.ImageBox();
			this.gauge4 = new App.GaugeControl();
			this.gauge5 = new App.GaugeControl();
			SingletonHolder1202.Invoke(this);
			this.gauge1.AutoRange = ConstantTable.ValueLookup(22912) != 0;
			InstanceHolder114.Apply(this.gauge1, Holder091.Invoke());
			QuartzRelay.Apply(this.gauge1, ((System.Windows.Forms.ImageLayout)(ConstantTable.ValueLookup(22916))));
			this.gauge1.DecimalPlaces = ConstantTable.ValueLookup(22920);
			this.gauge1.Caption = Strings.GetString(921);
			this.gauge1.CaptionColor = ServiceHolder100.Invoke();
			this.gauge1.FrameColor = HavenRef.Invoke(((ConstantTable.ValueLookup(22924))), ((ConstantTable.ValueLookup(22928))), ((ConstantTable.ValueLookup(22932))));
			QuartzCompass.Apply(this.gauge1, new System.Drawing.Point((ConstantTable.ValueLookup(22936)), (ConstantTable.ValueLookup(22940))));
			EmberEmitter.Apply(this.gauge1, Strings.GetString(962));
			this.gauge1.Increment = ConstantTable.LabelLookup(22944);
			this.gauge1.Style = ((App.GaugeControl.GaugeStyle)(ConstantTable.ValueLookup(22952)));
			this.gauge1.ShowCaption = ConstantTable.ValueLookup(22956) != 0;
			UmberRelay.Apply(this.gauge1, new System.Drawing.Size((ConstantTable.ValueLookup(22960)), (ConstantTable.ValueLookup(22964))));
			InstanceHolder60.Apply(this.gauge1, (ConstantTable.ValueLookup(22968)));
			this.gauge1.Unit = Strings.GetString(748);
			this.gauge1.UnitColor = ServiceHolder100.Invoke();
			this.gauge1.Editable = !(ConstantTable.ValueLookup(22972) != 0);
			this.gauge1.Value = ConstantTable.LabelLookup(22976);
			this.gauge1.DisplayText = Strings.GetString(1017);
			this.gauge1.ValueChanged += new System.EventHandler(Gauge_ValueChanged);
			this.gauge2.AutoRange = ConstantTable.ValueLookup(22984) != 0;
			InstanceHolder114.Apply(this.gauge2, Holder091.Invoke());
			QuartzRelay.Apply(this.gauge2, ((System.Windows.Forms.ImageLayout)(ConstantTable.ValueLookup(22988))));
			this.gauge2.DecimalPlaces = ConstantTable.ValueLookup(22992);
			this.gauge2.Caption = Strings.GetString(660);
			this.gauge2.CaptionColor = ServiceHolder100.Invoke();
			this.gauge2.FrameColor = HavenRef.Invoke(((ConstantTable.ValueLookup(22996))), ((ConstantTable.ValueLookup(23000))), ((ConstantTable.ValueLookup(23004))));
			QuartzCompass.Apply(this.gauge2, new System.Drawing.Point((ConstantTable.ValueLookup(23008)), (ConstantTable.ValueLookup(23012))));
			EmberEmitter.Apply(this.gauge2, Strings.GetString(707));
			this.gauge2.Increment = ConstantTable.LabelLookup(23016);
			this.gauge2.Style = ((App.GaugeControl.GaugeStyle)(ConstantTable.ValueLookup(23024)));
			this.gauge2.ShowCaption = ConstantTable.ValueLookup(23028) != 0;
			UmberRelay.Apply(this.gauge2, new System.Drawing.Size((ConstantTable.ValueLookup(23032)), (ConstantTable.ValueLookup(23036))));
			InstanceHolder60.Apply(this.gauge2, (ConstantTable.ValueLookup(23040)));
			this.gauge2.Unit = Strings.GetString(748);
			this.gauge2.UnitColor = ServiceHolder100.Invoke();
			this.gauge2.Editable = !(ConstantTable.ValueLookup(23044) != 0);
			this.gauge2.Value = ConstantTable.LabelLookup(23048);
			this.gauge2.DisplayText = Strings.GetString(751);
			this.gauge2.ValueChanged += new System.EventHandler(Gauge_ValueChanged);
			this.gauge3.AutoRange = ConstantTable.ValueLookup(23056) != 0;
			InstanceHolder114.Apply(this.gauge3, Holder091.Invoke());
			QuartzRelay.Apply(this.gauge3, ((System.Windows.Forms.ImageLayout)(ConstantTable.ValueLookup(23060))));
			this.gauge3.DecimalPlaces = ConstantTable.ValueLookup(23064);
			this.gauge3.Caption = Strings.GetString(2111);
			this.gauge3.CaptionColor = ServiceHolder100.Invoke();
			this.gauge3.FrameColor = HavenRef.Invoke(((ConstantTable.ValueLookup(23068))), ((ConstantTable.ValueLookup(23072))), ((ConstantTable.ValueLookup(23076))));
			QuartzCompass.Apply(this.gauge3, new System.Drawing.Point((ConstantTable.ValueLookup(23080)), (ConstantTable.ValueLookup(23084))));
			EmberEmitter.Apply(this.gauge3, Strings.GetString(2138));
			this.gauge3.Increment = ConstantTable.LabelLookup(23088);
			this.gauge3.Style = ((App.GaugeControl.GaugeStyle)(ConstantTable.ValueLookup(23096)));
			this.gauge3.ShowCaption = ConstantTable.ValueLookup(23100) != 0;
			UmberRelay.Apply(this.gauge3, new System.Drawing.Size((ConstantTable.ValueLookup(23104)), (ConstantTable.ValueLookup(23108))));
			InstanceHolder60.Apply(this.gauge3, (ConstantTable.ValueLookup(23112)));
			this.gauge3.Unit = Strings.GetString(748);
			this.gauge3.UnitColor = ServiceHolder100.Invoke();
			this.gauge3.Editable = !(ConstantTable.ValueLookup(23116) != 0);
			this.gauge3.Value = ConstantTable.LabelLookup(23120);
			this.gauge3.DisplayText = Strings.GetString(751);
			this.gauge3.ValueChanged += new System.EventHandler(Gauge_ValueChanged);
			InstanceHolder114.Apply(this.button3, KestrelJournal.Invoke());
			RavenJournal.Apply(this.button3, ((System.Drawing.Image)SingletonHolder123.Apply(resources, Strings.GetString(764))));
			QuartzRelay.Apply(this.button3, ((System.Windows.Forms.ImageLayout)(ConstantTable.ValueLookup(23128))));
			this.button3.Checked = ConstantTable.ValueLookup(23132) != 0;
			InstanceHolder22.Apply(this.button3, HollowTicket.Invoke(Strings.GetString(349), ConstantTable.FloatLookup(23136), ((System.Drawing.FontStyle)(ConstantTable.ValueLookup(23140))), ((System.Drawing.GraphicsUnit)(ConstantTable.ValueLookup(23144))), ((byte)(ConstantTable.ValueLookup(23148)))));
			SingletonHolder134.Apply(this.button3, ServiceHolder100.Invoke());
			this.button3.PressedImage = ((System.Drawing.Image)(null));
			QuartzCompass.Apply(this.button3, new System.Drawing.Point((ConstantTable.ValueLookup(23152)), (ConstantTable.ValueLookup(23156))));
			EmberEmitter.Apply(this.button3, Strings.GetString(839));
			UmberRelay.Apply(this.button3, new System.Drawing.Size((ConstantTable.ValueLookup(23160)), (ConstantTable.ValueLookup(23164))));
			InstanceHolder60.Apply(this.button3, (ConstantTable.ValueLookup(23168)));
			SableBeacon.Apply(this.button3, Strings.GetString(882));
			this.button3.Refreshed += new App.ImageBox.ClickHandler(Button_Refreshed);
			InstanceHolder114.Apply(this.button2, KestrelJournal.Invoke());
			RavenJournal.Apply(this.button2, ((System.Drawing.Image)SingletonHolder123.Apply(resources, Strings.GetString(418))));
			QuartzRelay.Apply(this.button2, ((System.Windows.Forms.ImageLayout)(ConstantTable.ValueLookup(23172))));
			this.button2.Checked = ConstantTable.ValueLookup(23176) != 0;
			InstanceHolder22.Apply(this.button2, HollowTicket.Invoke(Strings.GetString(349), ConstantTable.FloatLookup(23180), ((System.Drawing.FontStyle)(ConstantTable.ValueLookup(23184))), ((System.Drawing.GraphicsUnit)(ConstantTable.ValueLookup(23188))), ((byte)(ConstantTable.ValueLookup(23192)))));
			SingletonHolder134.Apply(this.button2, ServiceHolder100.Invoke());
			this.button2.PressedImage = ((System.Drawing.Image)(null));
			QuartzCompass.Apply(this.button2, new System.Drawing.Point((ConstantTable.ValueLookup(23196)), (ConstantTable.ValueLookup(23200))));
			EmberEmitter.Apply(this.button2, Strings.GetString(485));
			UmberRelay.Apply(this.button2, new System.Drawing.Size((ConstantTable.ValueLookup(23204)), (ConstantTable.ValueLookup(23208))));
			InstanceHolder60.Apply(this.button2, (ConstantTable.ValueLookup(23212)));
			SableBeacon.Apply(this.button2, Strings.GetString(520));
			this.button2.Refreshed += new App.ImageBox.ClickHandler(Button_Refreshed);
			InstanceHolder114.Apply(this.button1, KestrelJournal.Invoke());
			RavenJournal.Apply(this.button1, ((System.Drawing.Image)SingletonHolder123.Apply(resources, Strings.GetString(284))));
			QuartzRelay.Apply(this.button1, ((System.Windows.Forms.ImageLayout)(ConstantTable.ValueLookup(23216))));
			this.button1.Checked = ConstantTable.ValueLookup(23220) != 0;
			InstanceHolder22.Apply(this.button1, HollowTicket.Invoke(Strings.GetString(349), ConstantTable.FloatLookup(23224), ((System.Drawing.FontStyle)(ConstantTable.ValueLookup(23228))), ((System.Drawing.GraphicsUnit)(ConstantTable.ValueLookup(23232))), ((byte)(ConstantTable.ValueLookup(23236)))));
			SingletonHolder134.Apply(this.button1, ServiceHolder100.Invoke());
			this.button1.PressedImage = ((System.Drawing.Image)(null));
			QuartzCompass.Apply(this.button1, new System.Drawing.Point((ConstantTable.ValueLookup(23240)), (ConstantTable.ValueLookup(23244))));
			EmberEmitter.Apply(this.button1, Strings.GetString(364));
			UmberRelay.Apply(this.button1, new System.Drawing.Size((ConstantTable.ValueLookup(23248)), (ConstantTable.ValueLookup(23252))));
			InstanceHolder60.Apply(this.button1, (ConstantTable.ValueLookup(23256)));
			SableBeacon.Apply(this.button1, Strings.GetString(397));
			this.button1.Refreshed += new App.ImageBox.ClickHandler(Button_Refreshed);
			InstanceHolder114.Apply(this.button4, KestrelJournal.Invoke());
			RavenJournal.Apply(this.button4, ((System.Drawing.Image)SingletonHolder123.Apply(resources, Strings.GetString(537))));
			QuartzRelay.Apply(this.button4, ((System.Windows.Forms.ImageLayout)(ConstantTable.ValueLookup(23260))));
			this.button4.Checked = ConstantTable.ValueLookup(23264) != 0;
			InstanceHolder22.Apply(this.button4, HollowTicket.Invoke(Strings.GetString(349), ConstantTable.FloatLookup(23268), ((System.Drawing.FontStyle)(ConstantTable.ValueLookup(23272))), ((System.Drawing.GraphicsUnit)(ConstantTable.ValueLookup(23276))), ((byte)(ConstantTable.ValueLookup(23280)))));
			SingletonHolder134.Apply(this.button4, ServiceHolder100.Invoke());
			this.button4.PressedImage = ((System.Drawing.Image)(null));
			QuartzCompass.Apply(this.button4, new System.Drawing.Point((ConstantTable.ValueLookup(23284)), (ConstantTable.ValueLookup(23288))));
			EmberEmitter.Apply(this.button4, Strings.GetString(598));
			UmberRelay.Apply(this.button4, new System.Drawing.Size((ConstantTable.ValueLookup(23292)), (ConstantTable.ValueLookup(23296))));
			InstanceHolder60.Apply(this.button4, (ConstantTable.ValueLookup(23300)));
			SableBeacon.Apply(this.button4, Strings.GetString(627));
			this.button4.Refreshed += new App.ImageBox.ClickHandler(Button_Refreshed);
			InstanceHolder114.Apply(this.button5, KestrelJournal.Invoke());
			RavenJournal.Apply(this.button5, ((System.Drawing.Image)SingletonHolder123.Apply(resources, Strings.GetString(2571))));
			QuartzRelay.Apply(this.button5, ((System.Windows.Forms.ImageLayout)(ConstantTable.ValueLookup(23304))));
			this.button5.Checked = ConstantTable.ValueLookup(23308) != 0;
			InstanceHolder22.Apply(this.button5, HollowTicket.Invoke(Strings.GetString(349), ConstantTable.FloatLookup(23312), ((System.Drawing.FontStyle)(ConstantTable.ValueLookup(23316))), ((System.Drawing.GraphicsUnit)(ConstantTable.ValueLookup(23320))), ((byte)(ConstantTable.ValueLookup(23324)))));
			SingletonHolder134.Apply(this.button5, ServiceHolder100.Invoke());
			this.button5.PressedImage = ((System.Drawing.Image)(null));
			QuartzCompass.Apply(this.button5, new System.Drawing.Point((ConstantTable.ValueLookup(23328)), (ConstantTable.ValueLookup(23332))));
			EmberEmitter.Apply(this.button5, Strings.GetString(2632));
			UmberRelay.Apply(this.button5, new System.Drawing.Size((ConstantTable.ValueLookup(23336)), (ConstantTable.ValueLookup(23340))));
			InstanceHolder60.Apply(this.button5, (ConstantTable.ValueLookup(23344)));
			SableBeacon.Apply(this.button5, Strings.GetString(2661));
			this.button5.Refreshed += new App.ImageBox.ClickHandler(Button_Refreshed);
			this.gauge4.AutoRange = ConstantTable.ValueLookup(23348) != 0;
			InstanceHolder114.Apply(this.gauge4, Holder091.Invoke());
			QuartzRelay.Apply(this.gauge4, ((System.Windows.Forms.ImageLayout)(ConstantTable.ValueLookup(23352))));
			this.gauge4.DecimalPlaces = ConstantTable.ValueLookup(23356);
			this.gauge4.Caption = Strings.GetString(1322);
			this.gauge4.CaptionColor = ServiceHolder100.Invoke();
			this.gauge4.FrameColor = HavenRef.Invoke(((ConstantTable.ValueLookup(23360))), ((ConstantTable.ValueLookup(23364))), ((ConstantTable.ValueLookup(23368))));
			QuartzCompass.Apply(this.gauge4, new System.Drawing.Point((ConstantTable.ValueLookup(23372)), (ConstantTable.ValueLookup(23376))));
			EmberEmitter.Apply(this.gauge4, Strings.GetString(1365));
			this.gauge4.Increment = ConstantTable.LabelLookup(23380);
			this.gauge4.Style = ((App.GaugeControl.GaugeStyle)(ConstantTable.ValueLookup(23388)));
			this.gauge4.ShowCaption = ConstantTable.ValueLookup(23392) != 0;
			UmberRelay.Apply(this.gauge4, new System.Drawing.Size((ConstantTable.ValueLookup(23396)), (ConstantTable.ValueLookup(23400))));
			InstanceHolder60.Apply(this.gauge4, (ConstantTable.ValueLookup(23404)));
			this.gauge4.Unit = Strings.GetString(748);
			this.gauge4.UnitColor = ServiceHolder100.Invoke();
			this.gauge4.Editable = !(ConstantTable.ValueLookup(23408) != 0);
			this.gauge4.Value = ConstantTable.LabelLookup(23412);
			this.gauge4.DisplayText = Strings.GetString(1017);
			this.gauge4.ValueChanged += new System.EventHandler(Gauge_ValueChanged);
			this.gauge5.AutoRange = ConstantTable.ValueLookup(23420) != 0;
			InstanceHolder114.Apply(this.gauge5, Holder091.Invoke());
			QuartzRelay.Apply(this.gauge5, ((System.Windows.Forms.ImageLayout)(ConstantTable.ValueLookup(23424))));
			this.gauge5.DecimalPlaces = ConstantTable.ValueLookup(23428);
			this.gauge5.Caption = Strings.GetString(1420);
			this.gauge5.CaptionColor = ServiceHolder100.Invoke();
			this.gauge5.FrameColor = SingletonHolder024.Invoke();
			QuartzCompass.Apply(this.gauge5, new System.Drawing.Point((ConstantTable.ValueLookup(23432)), (ConstantTable.ValueLookup(23436))));
			EmberEmitter.Apply(this.gauge5, Strings.GetString(1471));
			this.gauge5.Increment = ConstantTable.LabelLookup(23440);
			this.gauge5.Style = ((App.GaugeControl.GaugeStyle)(ConstantTable.ValueLookup(23448)));
			this.gauge5.ShowCaption = ConstantTable.ValueLookup(23452) != 0;
			UmberRelay.Apply(this.gauge5, new System.Drawing.Size((ConstantTable.ValueLookup(23456)), (ConstantTable.ValueLookup(23460))));
			InstanceHolder60.Apply(this.gauge5, (ConstantTable.ValueLookup(23464)));
			this.gauge5.Unit = Strings.GetString(748);
			this.gauge5.UnitColor = ServiceHolder100.Invoke();
			this.gauge5.Editable = !(ConstantTable.ValueLookup(23468) != 0);
			this.gauge5.Value = ConstantTable.LabelLookup(23472);
			this.gauge5.DisplayText = Strings.GetString(1017);
			this.gauge5.ValueChanged += new System.EventHandler(Gauge_ValueChanged);
			InstanceHolder112.Invoke(this, new System.Drawing.SizeF(((ConstantTable.FloatLookup(23480))), ((ConstantTable.FloatLookup(23484)))));
			SingletonHolder065.Invoke(this, ((System.Windows.Forms.AutoScaleMode)(ConstantTable.ValueLookup(23488))));
			InstanceHolder114.Apply(this, SingletonHolder1282.Invoke());
			InstanceHolder123.Apply(NobleMarker.Invoke(this), this.gauge5);
			InstanceHolder123.Apply(NobleMarker.Invoke(this), this.gauge4);
			InstanceHolder123.Apply(NobleMarker.Invoke(this), this.button4);
			InstanceHolder123.Apply(NobleMarker.Invoke(this), this.button5);
			InstanceHolder123.Apply(NobleMarker.Invoke(this), this.gauge1);
			InstanceHolder123.Apply(NobleMarker.Invoke(this), this.gauge2);
			InstanceHolder123.Apply(NobleMarker.Invoke(this), this.gauge3);
			InstanceHolder123.Apply(NobleMarker.Invoke(this), this.button3);
			InstanceHolder123.Apply(NobleMarker.Invoke(this), this.button2);
			InstanceHolder123.Apply(NobleMarker.Invoke(this), this.button1);
			EmberEmitter.Invoke(this, Strings.GetString(20095));
			UmberRelay.Invoke(this, new System.Drawing.Size((ConstantTable.ValueLookup(23492)), (ConstantTable.ValueLookup(23496))));
			SingletonHolder1192.Invoke(this, ConstantTable.ValueLookup(23500) != 0);
		}
	}
}
