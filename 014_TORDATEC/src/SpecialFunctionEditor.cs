/*
 * An editor form that binds a PrintJob to a gauge, two toggle image boxes and a combo box, and
 * writes each user edit back into that job and sets AppSettings2.Modified. BindModel copies the
 * job's values into the controls. The gauge and option handlers write back only while isReady is
 * set, and the combo handler is gated by a separate check on the form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace App {


public sealed class SpecialFunctionEditor : BaseForm2 {



		private PrintJob item;
		/// <summary>
		/// Set in BindModel before any control is filled, and again on load. It gates only the
		/// gauge and option handlers.
		/// </summary>
		private bool isReady;
		private IContainer components;
		private GaugeControl valueGauge;
		private ImageBox firstButton;
		private ImageBox secondButton;
		private ComboBox functionComboBox;
		private Panel comboPanel;

		public SpecialFunctionEditor() {
			InitializeComponent();
			WillowMarker.Invoke(this, ConstantTable.ValueLookup(18404)!=0);
			Holder035.Invoke(this, new System.EventHandler(SpecialFunctionEditor_Load));
			valueGauge.ValueRange=new Range<double>(ConstantTable.LabelLookup(18408), ConstantTable.LabelLookup(18416));
			// The three entries are added in this order, so their positions are the indices that
			// the combo box reports and that BindModel selects.
			int i=LumenCompass.Apply(PewterVault.Apply(functionComboBox), Localizer.Translate(Strings.GetString(18586)));
			int m=LumenCompass.Apply(PewterVault.Apply(functionComboBox), Localizer.Translate(Strings.GetString(18623)));
			int p=LumenCompass.Apply(PewterVault.Apply(functionComboBox), Localizer.Translate(Strings.GetString(18666)));
			functionComboBox.DropDownStyle = (System.Windows.Forms.ComboBoxStyle) ConstantTable.ValueLookup(18424);
		}

		private void SpecialFunctionEditor_Load(object sender, System.EventArgs e) {
			if(EmberCompass.Invoke(this)) {
				isReady=ConstantTable.ValueLookup(18124)!=0;
			}
		}

		public override void BindModel(object value) {
			isReady=ConstantTable.ValueLookup(18128)!=0;
			item=value as PrintJob;
			valueGauge.DisplayText=item.Value.ToString();
			secondButton.Checked=item.SecondOption;
			firstButton.Checked=item.FirstOption;
			// The stored enum value is converted to a list index, so the entry order above must
			// match that conversion.
			functionComboBox.SelectedIndex = Holder088.Invoke((object)item.CurrentSpecialFunction);
		}

		private void valueGauge_ValueChanged(object sender, System.EventArgs e) {
			if(isReady) {
				// The job gets a new Quantity built from the gauge reading, not an update to its
				// existing value.
				item.Value=new Quantity(valueGauge.Value, (Quantity.ConditionKind) ConstantTable.ValueLookup(18132));
				AppSettings2.Modified=ConstantTable.ValueLookup(18136)!=0;
			}
		}

		/// <summary>
		/// Both image boxes share this handler, so it copies both checked states no matter which
		/// box fired.
		/// </summary>
		private void optionButton_Clicked(System.EventArgs e) {
			if(isReady) {
				item.FirstOption=firstButton.Checked;
				item.SecondOption=secondButton.Checked;
				AppSettings2.Modified=ConstantTable.ValueLookup(18140)!=0;
			}
		}

		private void functionComboBox_SelectedIndexChanged(object sender, System.EventArgs e) {
			if(EmberCompass.Invoke(this)) {
				// A value that is not a defined specialFuncEnums member leaves
				// CurrentSpecialFunction and the modified flag untouched.
				if(Enum.IsDefined(ServiceHolder131.Invoke(typeof(Torvomex.Library.CodeGen.specialFuncEnums).TypeHandle), (object)Holder109.Apply(functionComboBox))) {
					item.CurrentSpecialFunction=(Torvomex.Library.CodeGen.specialFuncEnums) Holder109.Apply(functionComboBox);
					AppSettings2.Modified=ConstantTable.ValueLookup(18144)!=0;
				}
			}
		}

		protected override void Dispose(bool disposing) {
			if(disposing) {
  				if(components != null) {
     					InstanceHolder106.Apply(components);
				}
			}
			// The base disposal runs for both finalizer and explicit calls.
			SingletonHolder128.Invoke(this, disposing);
		}

#region Windows Form Designer generated code


		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(ServiceHolder131.Invoke(typeof(SpecialFunctionEditor).TypeHandle));
			valueGauge = new GaugeControl();
			firstButton = new ImageBox();
			secondButton = new ImageBox();
			functionComboBox = new ComboBox();
			comboPanel = new Panel();
			SingletonHolder1202.Apply(comboPanel);
			SingletonHolder1202.Invoke(this);
			valueGauge.ShowScale=ConstantTable.ValueLookup(18148)!=0;
			InstanceHolder114.Apply(valueGauge, Holder091.Invoke());
			QuartzRelay.Apply(valueGauge, (System.Windows.Forms.ImageLayout) ConstantTable.ValueLookup(18152));
			valueGauge.DecimalPlaces = ConstantTable.ValueLookup(18156);
			valueGauge.Caption = Strings.GetString(15705);
			valueGauge.CaptionColor = ServiceHolder100.Invoke();
			valueGauge.BarColor = HavenRef.Invoke(ConstantTable.ValueLookup(18160), ConstantTable.ValueLookup(18164), ConstantTable.ValueLookup(18168));
			QuartzCompass.Apply(valueGauge, new System.Drawing.Point(ConstantTable.ValueLookup(18172), ConstantTable.ValueLookup(18176)));
			EmberEmitter.Apply(valueGauge, Strings.GetString(15724));
			valueGauge.Increment = ConstantTable.LabelLookup(18180);
			valueGauge.Style=(GaugeControl.GaugeStyle) ConstantTable.ValueLookup(18188);
			valueGauge.ShowUnit = ConstantTable.ValueLookup(18192)!=0;
			UmberRelay.Apply(valueGauge, new System.Drawing.Size(ConstantTable.ValueLookup(18196), ConstantTable.ValueLookup(18200)));
			InstanceHolder60.Apply(valueGauge, ConstantTable.ValueLookup(18204));
			valueGauge.Unit = Strings.GetString(748);
			valueGauge.UnitColor = ServiceHolder100.Invoke();
			valueGauge.Editable = ConstantTable.ValueLookup(18208)!=0;
			valueGauge.Value = ConstantTable.LabelLookup(18212);
			valueGauge.DisplayText = Strings.GetString(751);
			valueGauge.ValueChanged += new System.EventHandler(valueGauge_ValueChanged);
			InstanceHolder114.Apply(firstButton, KestrelJournal.Invoke());
			RavenJournal.Apply(firstButton, (System.Drawing.Image) SingletonHolder123.Apply(resources, Strings.GetString(16329)));
			QuartzRelay.Apply(firstButton, (System.Windows.Forms.ImageLayout) ConstantTable.ValueLookup(18220));
			firstButton.Checked=ConstantTable.ValueLookup(18224)!=0;
			InstanceHolder22.Apply(firstButton, HollowTicket.Invoke(Strings.GetString(349), ConstantTable.FloatLookup(18228), (System.Drawing.FontStyle) ConstantTable.ValueLookup(18232), (System.Drawing.GraphicsUnit) ConstantTable.ValueLookup(18236), (byte) ConstantTable.ValueLookup(18240)));
			SingletonHolder134.Apply(firstButton, ServiceHolder100.Invoke());
			firstButton.PressedImage=(System.Drawing.Image) null;
			QuartzCompass.Apply(firstButton, new System.Drawing.Point(ConstantTable.ValueLookup(18244), ConstantTable.ValueLookup(18248)));
			EmberEmitter.Apply(firstButton, Strings.GetString(16402));
			UmberRelay.Apply(firstButton, new System.Drawing.Size(ConstantTable.ValueLookup(18252), ConstantTable.ValueLookup(18256)));
			InstanceHolder60.Apply(firstButton, ConstantTable.ValueLookup(18260));
			SableBeacon.Apply(firstButton, Strings.GetString(16443));
			firstButton.Refreshed += new ImageBox.ClickHandler(optionButton_Clicked);
			InstanceHolder114.Apply(secondButton, KestrelJournal.Invoke());
			RavenJournal.Apply(secondButton, (System.Drawing.Image) SingletonHolder123.Apply(resources, Strings.GetString(16160)));
			QuartzRelay.Apply(secondButton, (System.Windows.Forms.ImageLayout) ConstantTable.ValueLookup(18264));
			secondButton.Checked=ConstantTable.ValueLookup(18268)!=0;
			InstanceHolder22.Apply(secondButton, HollowTicket.Invoke(Strings.GetString(349), ConstantTable.FloatLookup(18272), (System.Drawing.FontStyle) ConstantTable.ValueLookup(18276), (System.Drawing.GraphicsUnit) ConstantTable.ValueLookup(18280), (byte) ConstantTable.ValueLookup(18284)));
			SingletonHolder134.Apply(secondButton, ServiceHolder100.Invoke());
			secondButton.PressedImage=(System.Drawing.Image) null;
			QuartzCompass.Apply(secondButton, new System.Drawing.Point(ConstantTable.ValueLookup(18288), ConstantTable.ValueLookup(18292)));
			EmberEmitter.Apply(secondButton, Strings.GetString(16239));
			UmberRelay.Apply(secondButton, new System.Drawing.Size(ConstantTable.ValueLookup(18296), ConstantTable.ValueLookup(18300)));
			InstanceHolder60.Apply(secondButton, ConstantTable.ValueLookup(18304));
			SableBeacon.Apply(secondButton, Strings.GetString(16286));
			secondButton.Refreshed += new ImageBox.ClickHandler(optionButton_Clicked);
			InstanceHolder114.Apply(functionComboBox, SingletonHolder1282.Invoke());
			functionComboBox.FlatStyle = (System.Windows.Forms.FlatStyle) ConstantTable.ValueLookup(18308);
			InstanceHolder22.Apply(functionComboBox, HollowTicket.Invoke(Strings.GetString(8872), ConstantTable.FloatLookup(18312), (System.Drawing.FontStyle) ConstantTable.ValueLookup(18316), (System.Drawing.GraphicsUnit) ConstantTable.ValueLookup(18320), (byte) ConstantTable.ValueLookup(18324)));
			SingletonHolder134.Apply(functionComboBox, ServiceHolder100.Invoke());
			functionComboBox.FormattingEnabled = ConstantTable.ValueLookup(18328)!=0;
			QuartzCompass.Apply(functionComboBox, new System.Drawing.Point(ConstantTable.ValueLookup(18332), ConstantTable.ValueLookup(18336)));
			EmberEmitter.Apply(functionComboBox, Strings.GetString(18352));
			UmberRelay.Apply(functionComboBox, new System.Drawing.Size(ConstantTable.ValueLookup(18340), ConstantTable.ValueLookup(18344)));
			InstanceHolder60.Apply(functionComboBox, ConstantTable.ValueLookup(18348));
			functionComboBox.SelectedIndexChanged += new System.EventHandler(functionComboBox_SelectedIndexChanged);
			RavenJournal.Apply(comboPanel, (System.Drawing.Image) SingletonHolder123.Apply(resources, Strings.GetString(18411)));
			QuartzRelay.Apply(comboPanel, (System.Windows.Forms.ImageLayout) ConstantTable.ValueLookup(18352));
			InstanceHolder123.Apply(NobleMarker.Apply(comboPanel), functionComboBox);
			QuartzCompass.Apply(comboPanel, new System.Drawing.Point(ConstantTable.ValueLookup(18356), ConstantTable.ValueLookup(18360)));
			EmberEmitter.Apply(comboPanel, Strings.GetString(18496));
			UmberRelay.Apply(comboPanel, new System.Drawing.Size(ConstantTable.ValueLookup(18364), ConstantTable.ValueLookup(18368)));
			InstanceHolder60.Apply(comboPanel, ConstantTable.ValueLookup(18372));
			InstanceHolder112.Invoke(this, new System.Drawing.SizeF(ConstantTable.FloatLookup(18376), ConstantTable.FloatLookup(18380)));
			SingletonHolder065.Invoke(this, (System.Windows.Forms.AutoScaleMode) ConstantTable.ValueLookup(18384));
			InstanceHolder114.Apply(this, SingletonHolder1282.Invoke());
			InstanceHolder123.Apply(NobleMarker.Invoke(this), comboPanel);
			InstanceHolder123.Apply(NobleMarker.Invoke(this), secondButton);
			InstanceHolder123.Apply(NobleMarker.Invoke(this), firstButton);
			InstanceHolder123.Apply(NobleMarker.Invoke(this), valueGauge);
			EmberEmitter.Invoke(this, Strings.GetString(18549));
			UmberRelay.Invoke(this, new System.Drawing.Size(ConstantTable.ValueLookup(18388), ConstantTable.ValueLookup(18392)));
			SingletonHolder1192.Apply(comboPanel, ConstantTable.ValueLookup(18396)!=0);
			SingletonHolder1192.Invoke(this, ConstantTable.ValueLookup(18400)!=0);
		}
#endregion
}
}
