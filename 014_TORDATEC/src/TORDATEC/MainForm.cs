/*
 * Shows what the shared PageCache instance holds: per-page values and slot texts in two label
 * arrays, one bar per page in a bar graph, summary labels in a table, and a list of items with
 * images. The constructor builds the controls first. It then gathers the labels into indexed
 * arrays, wraps the list view and adds the bars, and all of these must exist before any refresh
 * runs. RefreshView writes the page values, the total and the bar heights, then the item images.
 * OnRefresh, registered separately, rewrites the slot labels and the status label. Both read
 * PageCache.Instance at call time rather than keeping a copy.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace App
{
	public sealed class MainForm : BaseForm2
	{
		/// <summary>
		/// Created in the constructor after InitializeComponent, so it is null during that call.
		/// </summary>
		private ThumbnailPanel thumbnailPanel;

		/// <summary>
		/// ShowResults indexes this array by page number. Each label's position comes from
		/// looked-up indices in the constructor, so a field's number does not give its slot.
		/// </summary>
		private Label[] valueLabels;

		/// <summary>
		/// OnRefresh indexes this array by slot number. As with valueLabels, positions come from
		/// looked-up indices rather than field numbers.
		/// </summary>
		private Label[] slotLabels;

		private object syncRoot;

		private static bool initialized;

		public static bool IsInitialized
		{
			get
			{
				return MainForm.initialized;
			}
		}

		/// <summary>
		/// Dispose uses it only when it is non-null.
		/// </summary>
		private IContainer components;

		private PictureBox logoPictureBox;

		private Label valueLabel1;

		private Label valueLabel2;

		private Label valueLabel3;

		private Label valueLabel4;

		private Label valueLabel5;

		private Label valueLabel6;

		private Label slotLabel1;

		private Label slotLabel2;

		private Label slotLabel3;

		private Label slotLabel4;

		private Label slotLabel5;

		private Label slotLabel6;

		/// <summary>
		/// ShowResults indexes the bars by page number, so ApplyStyles must have added at least as
		/// many bars as that loop visits.
		/// </summary>
		private BarGraph barGraph;

		private Label valueLabel7;

		private Label slotLabel7;

		private ListView listView;

		private ColumnHeader firstNameHeader;

		private ColumnHeader firstValueHeader;

		private Label lastPageLabel;

		private Label statusLabel;

		private Label captionLabel1;

		private Label headerLabel;

		private Label captionLabel2;

		private TableLayoutPanel summaryTable;

		private Label captionLabel3;

		private Label secondResultLabel;

		private Label captionLabel4;

		private Label firstResultLabel;

		private Label captionLabel5;

		private Label captionLabel6;

		private Label dateLabel;

		private Label captionLabel7;

		private Label totalLabel;
		
		/// <summary>
		/// InitializeComponent must come first: the label arrays below copy the label fields, which
		/// are null until it has run.
		/// </summary>
		public MainForm()
		{
			this.syncRoot = new object();
			this.InitializeComponent();
			EmberEmitter.Call(this, Strings.GetString(10944));
			WillowMarker.Call(this, ConstantTable.ValueLookup(10228) != 0);
			Holder035.Call(this, new EventHandler(this.OnRefresh));
			Label[] array = new Label[ConstantTable.ValueLookup(10232)];
			array[ConstantTable.ValueLookup(10236)] = this.valueLabel6;
			array[ConstantTable.ValueLookup(10240)] = this.valueLabel5;
			array[ConstantTable.ValueLookup(10244)] = this.valueLabel4;
			array[ConstantTable.ValueLookup(10248)] = this.valueLabel3;
			array[ConstantTable.ValueLookup(10252)] = this.valueLabel2;
			array[ConstantTable.ValueLookup(10256)] = this.valueLabel1;
			array[ConstantTable.ValueLookup(10260)] = this.valueLabel7;
			this.valueLabels = array;
			Label[] array3 = new Label[ConstantTable.ValueLookup(10264)];
			array3[ConstantTable.ValueLookup(10268)] = this.slotLabel6;
			array3[ConstantTable.ValueLookup(10272)] = this.slotLabel5;
			array3[ConstantTable.ValueLookup(10276)] = this.slotLabel4;
			array3[ConstantTable.ValueLookup(10280)] = this.slotLabel3;
			array3[ConstantTable.ValueLookup(10284)] = this.slotLabel2;
			array3[ConstantTable.ValueLookup(10288)] = this.slotLabel1;
			array3[ConstantTable.ValueLookup(10292)] = this.slotLabel7;
			this.slotLabels = array3;
			// This must precede AddHeaderItems, which calls into thumbnailPanel and would throw on
			// null.
			this.thumbnailPanel = new ThumbnailPanel(this.listView);
			this.AddHeaderItems();
			this.ApplyStyles();
		}
		/// <summary>
		/// Runs after InitializeComponent, so the BarColor and ShowValues set here replace the
		/// values assigned there.
		/// </summary>
		private void ApplyStyles()
		{
			this.logoPictureBox.Image = IrisRelay.Call();
			for (int i = ConstantTable.ValueLookup(8564); i < ConstantTable.ValueLookup(8572); i += ConstantTable.ValueLookup(8568))
			{
				this.barGraph.Bars.Add(new BarGraph.Bar());
			}
			this.barGraph.BarColor = HavenRef.Call(ConstantTable.ValueLookup(8576), ConstantTable.ValueLookup(8580), ConstantTable.ValueLookup(8584));
			this.barGraph.ShowValues = (ConstantTable.ValueLookup(8588) != 0);
			this.summaryTable.BorderStyle = (BorderStyle)ConstantTable.ValueLookup(8592);
		}
		/// <summary>
		/// Header texts pass through Localizer.Translate. The caption labels set in
		/// InitializeComponent reuse three of these string ids without translation.
		/// </summary>
		private void AddHeaderItems()
		{
			this.thumbnailPanel.AddHeaderItem(Localizer.Translate(Strings.GetString(9591)));
			this.thumbnailPanel.AddHeaderItem(Localizer.Translate(Strings.GetString(9620)));
			this.thumbnailPanel.AddHeaderItem(Localizer.Translate(Strings.GetString(9655)));
			this.thumbnailPanel.AddHeaderItem(Localizer.Translate(Strings.GetString(9682)));
			this.thumbnailPanel.AddHeaderItem(Localizer.Translate(Strings.GetString(9719)));
		}
		/// <summary>
		/// Blank is true exactly when FeatureState.Instance is null. Each SetItemImage call uses
		/// the current index and then advances it by a looked-up step, so the five flags go to
		/// consecutive positions in this order.
		/// </summary>
		private void UpdateItemImages()
		{
			int num = ConstantTable.ValueLookup(8596);
			FeatureState featureState = FeatureState.Instance;
			this.thumbnailPanel.Blank = featureState == null;
			ThumbnailPanel panel = this.thumbnailPanel;
			int num2 = num;
			num = num2 + ConstantTable.ValueLookup(8600);
			panel.SetItemImage(num2, PageCache.Instance.RemainingLow);
			ThumbnailPanel panel2 = this.thumbnailPanel;
			int num3 = num;
			num = num3 + ConstantTable.ValueLookup(8604);
			panel2.SetItemImage(num3, PageCache.Instance.RemainingExhausted);
			ThumbnailPanel panel3 = this.thumbnailPanel;
			int num4 = num;
			num = num4 + ConstantTable.ValueLookup(8608);
			panel3.SetItemImage(num4, PageCache.Instance.IsModelMatching);
			ThumbnailPanel panel4 = this.thumbnailPanel;
			int num5 = num;
			num = num5 + ConstantTable.ValueLookup(8612);
			panel4.SetItemImage(num5, PageCache.Instance.IsEmpty);
			ThumbnailPanel panel5 = this.thumbnailPanel;
			int num6 = num;
			num = num6 + ConstantTable.ValueLookup(8616);
			// The flag is true when IsModelEmpty, taken as 1 or 0, equals the looked-up value.
			panel5.SetItemImage(num6, (PageCache.Instance.IsModelEmpty ? 1 : 0) == ConstantTable.ValueLookup(8620));
		}
		/// <summary>
		/// Does nothing unless EmberCompass.Call(this) returns true. statusLabel receives ModelName
		/// here, but ShowResults writes Version into it, so the label shows whichever ran last.
		/// </summary>
		private void OnRefresh(object sender, EventArgs e)
		{
			if (EmberCompass.Call(this))
			{
				for (int i = ConstantTable.ValueLookup(8624); i < ConstantTable.ValueLookup(8636); i += ConstantTable.ValueLookup(8632))
				{
					SableBeacon.Invoke(this.slotLabels[i], Holder080.Call(Strings.GetString(9750), PageCache.Instance.GetSlot(i).ToText(ConstantTable.ValueLookup(8628))));
				}
				SableBeacon.Invoke(this.statusLabel, PageCache.Instance.ModelName);
			}
		}
		/// <summary>
		/// Values and bars are written first, then the item images.
		/// </summary>
		public override void RefreshView()
		{
			this.ShowResults();
			this.UpdateItemImages();
		}
		private void ShowResults()
		{
			// The running total starts from this looked-up quantity. The loop adds only pages
			// whose index exceeds a looked-up threshold; every page in range still gets a bar
			// value and a label text.
			Quantity total = new Quantity(ConstantTable.LabelLookup(8640), (Quantity.ConditionKind)ConstantTable.ValueLookup(8648));
			SableBeacon.Invoke(this.headerLabel, PageCache.Instance.ModelName);
			SableBeacon.Invoke(this.statusLabel, PageCache.Instance.Version);
			DateTime testDate = PageCache.Instance.WriteTime;
			SableBeacon.Invoke(this.dateLabel, testDate.ToString(Strings.GetString(9755)));
			for (int i = ConstantTable.ValueLookup(8652); i < ConstantTable.ValueLookup(8676); i += ConstantTable.ValueLookup(8672))
			{
				InstanceHolder137.Invoke(this.barGraph.Bars, i).Value = PageCache.Instance.GetPage(i).Evaluate((Quantity.ConditionKind)ConstantTable.ValueLookup(8656), ConstantTable.ValueLookup(8660));
				if (i > ConstantTable.ValueLookup(8664))
				{
					total = Quantity.Add(total, PageCache.Instance.GetPage(i));
				}
				SableBeacon.Invoke(this.valueLabels[i], PageCache.Instance.GetPage(i).ToText(ConstantTable.ValueLookup(8668)));
			}
			SableBeacon.Invoke(this.lastPageLabel, PageCache.Instance.GetPage(ConstantTable.ValueLookup(8680)).ToText(ConstantTable.ValueLookup(8684)));
			SableBeacon.Invoke(this.totalLabel, total.ToText(ConstantTable.ValueLookup(8688)));
			SableBeacon.Invoke(this.firstResultLabel, PageCache.Instance.Remaining.ToText(ConstantTable.ValueLookup(8692)));
			SableBeacon.Invoke(this.secondResultLabel, PageCache.Instance.SecondaryValue.ToText(ConstantTable.ValueLookup(8696)));
			// Bars are repainted once, after every value is set.
			this.barGraph.Refresh();
		}
		/// <summary>
		/// The final call sits outside the disposing check, so it runs on both the dispose path and
		/// the finalizer path.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (this.components != null)
				{
					InstanceHolder106.Invoke(this.components);
				}
			}
			SingletonHolder128.Call(this, disposing);
		}
		/// <summary>
		/// Creates every control and then configures each label through the same helper sequence: a
		/// font built from name, size, style, unit and byte values, a Point, a Size, a name and a
		/// ContentAlignment. It then sets up the bar graph and the list view's two columns. The
		/// summary table gets two column styles and nine row styles, and fourteen labels are placed
		/// in it, each with two looked-up values.
		/// </summary>
		private void InitializeComponent()
		{
			this.logoPictureBox = Marker04.Call();
			this.valueLabel1 = HollowCursor.Call();
			this.valueLabel2 = HollowCursor.Call();
			this.valueLabel3 = HollowCursor.Call();
			this.valueLabel4 = HollowCursor.Call();
			this.valueLabel5 = HollowCursor.Call();
			this.valueLabel6 = HollowCursor.Call();
			this.slotLabel1 = HollowCursor.Call();
			this.slotLabel2 = HollowCursor.Call();
			this.slotLabel3 = HollowCursor.Call();
			this.slotLabel4 = HollowCursor.Call();
			this.slotLabel5 = HollowCursor.Call();
			this.slotLabel6 = HollowCursor.Call();
			this.barGraph = new BarGraph();
			this.valueLabel7 = HollowCursor.Call();
			this.slotLabel7 = HollowCursor.Call();
			this.listView = new ListView();
			this.firstNameHeader = HollowJournal.Call();
			this.firstValueHeader = HollowJournal.Call();
			this.lastPageLabel = HollowCursor.Call();
			this.statusLabel = HollowCursor.Call();
			this.captionLabel1 = HollowCursor.Call();
			this.headerLabel = HollowCursor.Call();
			this.captionLabel2 = HollowCursor.Call();
			this.summaryTable = new TableLayoutPanel();
			this.totalLabel = HollowCursor.Call();
			this.captionLabel3 = HollowCursor.Call();
			this.secondResultLabel = HollowCursor.Call();
			this.captionLabel4 = HollowCursor.Call();
			this.firstResultLabel = HollowCursor.Call();
			this.captionLabel5 = HollowCursor.Call();
			this.captionLabel6 = HollowCursor.Call();
			this.dateLabel = HollowCursor.Call();
			this.captionLabel7 = HollowCursor.Call();
			SingletonHolder1452.Invoke(this.logoPictureBox);
			SingletonHolder1202.Invoke(this.summaryTable);
			SingletonHolder1202.Call(this);
			InstanceHolder114.Invoke(this.logoPictureBox, KestrelJournal.Call());
			QuartzRelay.Invoke(this.logoPictureBox, (ImageLayout)ConstantTable.ValueLookup(8700));
			QuartzCompass.Invoke(this.logoPictureBox, new Point(ConstantTable.ValueLookup(8704), ConstantTable.ValueLookup(8708)));
			EmberEmitter.Invoke(this.logoPictureBox, Strings.GetString(9758));
			UmberRelay.Invoke(this.logoPictureBox, new Size(ConstantTable.ValueLookup(8712), ConstantTable.ValueLookup(8716)));
			InstanceHolder83.Invoke(this.logoPictureBox, ConstantTable.ValueLookup(8720));
			Marker24.Invoke(this.logoPictureBox, ConstantTable.ValueLookup(8724) != 0);
			InstanceHolder22.Invoke(this.valueLabel1, HollowTicket.Call(Strings.GetString(8872), ConstantTable.FloatLookup(8728), (FontStyle)ConstantTable.ValueLookup(8732), (GraphicsUnit)ConstantTable.ValueLookup(8736), (byte)ConstantTable.ValueLookup(8740)));
			SingletonHolder134.Invoke(this.valueLabel1, ServiceHolder100.Call());
			QuartzCompass.Invoke(this.valueLabel1, new Point(ConstantTable.ValueLookup(8744), ConstantTable.ValueLookup(8748)));
			EmberEmitter.Invoke(this.valueLabel1, Strings.GetString(9773));
			UmberRelay.Invoke(this.valueLabel1, new Size(ConstantTable.ValueLookup(8752), ConstantTable.ValueLookup(8756)));
			InstanceHolder60.Invoke(this.valueLabel1, ConstantTable.ValueLookup(8760));
			SableBeacon.Invoke(this.valueLabel1, Strings.GetString(9792));
			JuniperRelay.Invoke(this.valueLabel1, (ContentAlignment)ConstantTable.ValueLookup(8764));
			InstanceHolder22.Invoke(this.valueLabel2, HollowTicket.Call(Strings.GetString(8872), ConstantTable.FloatLookup(8768), (FontStyle)ConstantTable.ValueLookup(8772), (GraphicsUnit)ConstantTable.ValueLookup(8776), (byte)ConstantTable.ValueLookup(8780)));
			SingletonHolder134.Invoke(this.valueLabel2, ServiceHolder100.Call());
			QuartzCompass.Invoke(this.valueLabel2, new Point(ConstantTable.ValueLookup(8784), ConstantTable.ValueLookup(8788)));
			EmberEmitter.Invoke(this.valueLabel2, Strings.GetString(9805));
			UmberRelay.Invoke(this.valueLabel2, new Size(ConstantTable.ValueLookup(8792), ConstantTable.ValueLookup(8796)));
			InstanceHolder60.Invoke(this.valueLabel2, ConstantTable.ValueLookup(8800));
			SableBeacon.Invoke(this.valueLabel2, Strings.GetString(9824));
			JuniperRelay.Invoke(this.valueLabel2, (ContentAlignment)ConstantTable.ValueLookup(8804));
			InstanceHolder22.Invoke(this.valueLabel3, HollowTicket.Call(Strings.GetString(8872), ConstantTable.FloatLookup(8808), (FontStyle)ConstantTable.ValueLookup(8812), (GraphicsUnit)ConstantTable.ValueLookup(8816), (byte)ConstantTable.ValueLookup(8820)));
			SingletonHolder134.Invoke(this.valueLabel3, ServiceHolder100.Call());
			QuartzCompass.Invoke(this.valueLabel3, new Point(ConstantTable.ValueLookup(8824), ConstantTable.ValueLookup(8828)));
			EmberEmitter.Invoke(this.valueLabel3, Strings.GetString(9837));
			UmberRelay.Invoke(this.valueLabel3, new Size(ConstantTable.ValueLookup(8832), ConstantTable.ValueLookup(8836)));
			InstanceHolder60.Invoke(this.valueLabel3, ConstantTable.ValueLookup(8840));
			SableBeacon.Invoke(this.valueLabel3, Strings.GetString(9856));
			JuniperRelay.Invoke(this.valueLabel3, (ContentAlignment)ConstantTable.ValueLookup(8844));
			InstanceHolder22.Invoke(this.valueLabel4, HollowTicket.Call(Strings.GetString(8872), ConstantTable.FloatLookup(8848), (FontStyle)ConstantTable.ValueLookup(8852), (GraphicsUnit)ConstantTable.ValueLookup(8856), (byte)ConstantTable.ValueLookup(8860)));
			SingletonHolder134.Invoke(this.valueLabel4, ServiceHolder100.Call());
			QuartzCompass.Invoke(this.valueLabel4, new Point(ConstantTable.ValueLookup(8864), ConstantTable.ValueLookup(8868)));
			EmberEmitter.Invoke(this.valueLabel4, Strings.GetString(9869));
			UmberRelay.Invoke(this.valueLabel4, new Size(ConstantTable.ValueLookup(8872), ConstantTable.ValueLookup(8876)));
			InstanceHolder60.Invoke(this.valueLabel4, ConstantTable.ValueLookup(8880));
			SableBeacon.Invoke(this.valueLabel4, Strings.GetString(9888));
			JuniperRelay.Invoke(this.valueLabel4, (ContentAlignment)ConstantTable.ValueLookup(8884));
			InstanceHolder22.Invoke(this.valueLabel5, HollowTicket.Call(Strings.GetString(8872), ConstantTable.FloatLookup(8888), (FontStyle)ConstantTable.ValueLookup(8892), (GraphicsUnit)ConstantTable.ValueLookup(8896), (byte)ConstantTable.ValueLookup(8900)));
			SingletonHolder134.Invoke(this.valueLabel5, ServiceHolder100.Call());
			QuartzCompass.Invoke(this.valueLabel5, new Point(ConstantTable.ValueLookup(8904), ConstantTable.ValueLookup(8908)));
			EmberEmitter.Invoke(this.valueLabel5, Strings.GetString(9901));
			UmberRelay.Invoke(this.valueLabel5, new Size(ConstantTable.ValueLookup(8912), ConstantTable.ValueLookup(8916)));
			InstanceHolder60.Invoke(this.valueLabel5, ConstantTable.ValueLookup(8920));
			SableBeacon.Invoke(this.valueLabel5, Strings.GetString(9920));
			JuniperRelay.Invoke(this.valueLabel5, (ContentAlignment)ConstantTable.ValueLookup(8924));
			InstanceHolder22.Invoke(this.valueLabel6, HollowTicket.Call(Strings.GetString(8872), ConstantTable.FloatLookup(8928), (FontStyle)ConstantTable.ValueLookup(8932), (GraphicsUnit)ConstantTable.ValueLookup(8936), (byte)ConstantTable.ValueLookup(8940)));
			SingletonHolder134.Invoke(this.valueLabel6, ServiceHolder100.Call());
			QuartzCompass.Invoke(this.valueLabel6, new Point(ConstantTable.ValueLookup(8944), ConstantTable.ValueLookup(8948)));
			EmberEmitter.Invoke(this.valueLabel6, Strings.GetString(9933));
			UmberRelay.Invoke(this.valueLabel6, new Size(ConstantTable.ValueLookup(8952), ConstantTable.ValueLookup(8956)));
			InstanceHolder60.Invoke(this.valueLabel6, ConstantTable.ValueLookup(8960));
			SableBeacon.Invoke(this.valueLabel6, Strings.GetString(9952));
			JuniperRelay.Invoke(this.valueLabel6, (ContentAlignment)ConstantTable.ValueLookup(8964));
			InstanceHolder22.Invoke(this.slotLabel1, HollowTicket.Call(Strings.GetString(8872), ConstantTable.FloatLookup(8968), (FontStyle)ConstantTable.ValueLookup(8972), (GraphicsUnit)ConstantTable.ValueLookup(8976), (byte)ConstantTable.ValueLookup(8980)));
			SingletonHolder134.Invoke(this.slotLabel1, ServiceHolder100.Call());
			QuartzCompass.Invoke(this.slotLabel1, new Point(ConstantTable.ValueLookup(8984), ConstantTable.ValueLookup(8988)));
			EmberEmitter.Invoke(this.slotLabel1, Strings.GetString(9965));
			UmberRelay.Invoke(this.slotLabel1, new Size(ConstantTable.ValueLookup(8992), ConstantTable.ValueLookup(8996)));
			InstanceHolder60.Invoke(this.slotLabel1, ConstantTable.ValueLookup(9000));
			SableBeacon.Invoke(this.slotLabel1, Strings.GetString(9984));
			JuniperRelay.Invoke(this.slotLabel1, (ContentAlignment)ConstantTable.ValueLookup(9004));
			InstanceHolder22.Invoke(this.slotLabel2, HollowTicket.Call(Strings.GetString(8872), ConstantTable.FloatLookup(9008), (FontStyle)ConstantTable.ValueLookup(9012), (GraphicsUnit)ConstantTable.ValueLookup(9016), (byte)ConstantTable.ValueLookup(9020)));
			SingletonHolder134.Invoke(this.slotLabel2, ServiceHolder100.Call());
			QuartzCompass.Invoke(this.slotLabel2, new Point(ConstantTable.ValueLookup(9024), ConstantTable.ValueLookup(9028)));
			EmberEmitter.Invoke(this.slotLabel2, Strings.GetString(10001));
			UmberRelay.Invoke(this.slotLabel2, new Size(ConstantTable.ValueLookup(9032), ConstantTable.ValueLookup(9036)));
			InstanceHolder60.Invoke(this.slotLabel2, ConstantTable.ValueLookup(9040));
			SableBeacon.Invoke(this.slotLabel2, Strings.GetString(10020));
			JuniperRelay.Invoke(this.slotLabel2, (ContentAlignment)ConstantTable.ValueLookup(9044));
			InstanceHolder22.Invoke(this.slotLabel3, HollowTicket.Call(Strings.GetString(8872), ConstantTable.FloatLookup(9048), (FontStyle)ConstantTable.ValueLookup(9052), (GraphicsUnit)ConstantTable.ValueLookup(9056), (byte)ConstantTable.ValueLookup(9060)));
			SingletonHolder134.Invoke(this.slotLabel3, ServiceHolder100.Call());
			QuartzCompass.Invoke(this.slotLabel3, new Point(ConstantTable.ValueLookup(9064), ConstantTable.ValueLookup(9068)));
			EmberEmitter.Invoke(this.slotLabel3, Strings.GetString(10037));
			UmberRelay.Invoke(this.slotLabel3, new Size(ConstantTable.ValueLookup(9072), ConstantTable.ValueLookup(9076)));
			InstanceHolder60.Invoke(this.slotLabel3, ConstantTable.ValueLookup(9080));
			SableBeacon.Invoke(this.slotLabel3, Strings.GetString(10056));
			JuniperRelay.Invoke(this.slotLabel3, (ContentAlignment)ConstantTable.ValueLookup(9084));
			InstanceHolder22.Invoke(this.slotLabel4, HollowTicket.Call(Strings.GetString(8872), ConstantTable.FloatLookup(9088), (FontStyle)ConstantTable.ValueLookup(9092), (GraphicsUnit)ConstantTable.ValueLookup(9096), (byte)ConstantTable.ValueLookup(9100)));
			SingletonHolder134.Invoke(this.slotLabel4, ServiceHolder100.Call());
			QuartzCompass.Invoke(this.slotLabel4, new Point(ConstantTable.ValueLookup(9104), ConstantTable.ValueLookup(9108)));
			EmberEmitter.Invoke(this.slotLabel4, Strings.GetString(10073));
			UmberRelay.Invoke(this.slotLabel4, new Size(ConstantTable.ValueLookup(9112), ConstantTable.ValueLookup(9116)));
			InstanceHolder60.Invoke(this.slotLabel4, ConstantTable.ValueLookup(9120));
			SableBeacon.Invoke(this.slotLabel4, Strings.GetString(10092));
			JuniperRelay.Invoke(this.slotLabel4, (ContentAlignment)ConstantTable.ValueLookup(9124));
			InstanceHolder22.Invoke(this.slotLabel5, HollowTicket.Call(Strings.GetString(8872), ConstantTable.FloatLookup(9128), (FontStyle)ConstantTable.ValueLookup(9132), (GraphicsUnit)ConstantTable.ValueLookup(9136), (byte)ConstantTable.ValueLookup(9140)));
			SingletonHolder134.Invoke(this.slotLabel5, ServiceHolder100.Call());
			QuartzCompass.Invoke(this.slotLabel5, new Point(ConstantTable.ValueLookup(9144), ConstantTable.ValueLookup(9148)));
			EmberEmitter.Invoke(this.slotLabel5, Strings.GetString(10109));
			UmberRelay.Invoke(this.slotLabel5, new Size(ConstantTable.ValueLookup(9152), ConstantTable.ValueLookup(9156)));
			InstanceHolder60.Invoke(this.slotLabel5, ConstantTable.ValueLookup(9160));
			SableBeacon.Invoke(this.slotLabel5, Strings.GetString(10128));
			JuniperRelay.Invoke(this.slotLabel5, (ContentAlignment)ConstantTable.ValueLookup(9164));
			InstanceHolder22.Invoke(this.slotLabel6, HollowTicket.Call(Strings.GetString(8872), ConstantTable.FloatLookup(9168), (FontStyle)ConstantTable.ValueLookup(9172), (GraphicsUnit)ConstantTable.ValueLookup(9176), (byte)ConstantTable.ValueLookup(9180)));
			SingletonHolder134.Invoke(this.slotLabel6, ServiceHolder100.Call());
			QuartzCompass.Invoke(this.slotLabel6, new Point(ConstantTable.ValueLookup(9184), ConstantTable.ValueLookup(9188)));
			EmberEmitter.Invoke(this.slotLabel6, Strings.GetString(10143));
			UmberRelay.Invoke(this.slotLabel6, new Size(ConstantTable.ValueLookup(9192), ConstantTable.ValueLookup(9196)));
			InstanceHolder60.Invoke(this.slotLabel6, ConstantTable.ValueLookup(9200));
			SableBeacon.Invoke(this.slotLabel6, Strings.GetString(10162));
			JuniperRelay.Invoke(this.slotLabel6, (ContentAlignment)ConstantTable.ValueLookup(9204));
			this.barGraph.AutoScale = (ConstantTable.ValueLookup(9208) != 0);
			this.barGraph.AxisColor = ServiceHolder100.Call();
			this.barGraph.BackgroundColor = XenonVault.Call();
			this.barGraph.BarColor = ServiceHolder100.Call();
			this.barGraph.TextColor = System.Drawing.Color.Blue;
			this.barGraph.BorderColor = System.Drawing.Color.Gray;
			this.barGraph.ShowBorder = (ConstantTable.ValueLookup(9212) != 0);
			this.barGraph.TitleColor = SingletonHolder024.Call();
			this.barGraph.MaxValue = ConstantTable.LabelLookup(9216);
			QuartzCompass.Invoke(this.barGraph, new Point(ConstantTable.ValueLookup(9224), ConstantTable.ValueLookup(9228)));
			this.barGraph.MinValue = ConstantTable.LabelLookup(9232);
			this.barGraph.Step = ConstantTable.LabelLookup(9240);
			EmberEmitter.Invoke(this.barGraph, Strings.GetString(10175));
			this.barGraph.ShowValues = (ConstantTable.ValueLookup(9248) != 0);
			this.barGraph.Divisions = (uint)ConstantTable.ValueLookup(9252);
			this.barGraph.SelectedBar = null;
			this.barGraph.GridColor = System.Drawing.Color.LightGray;
			this.barGraph.Precision = (uint)ConstantTable.ValueLookup(9256);
			this.barGraph.Threshold = ConstantTable.LabelLookup(9260);
			this.barGraph.ShowThreshold = (ConstantTable.ValueLookup(9268) != 0);
			UmberRelay.Invoke(this.barGraph, new Size(ConstantTable.ValueLookup(9272), ConstantTable.ValueLookup(9276)));
			InstanceHolder60.Invoke(this.barGraph, ConstantTable.ValueLookup(9280));
			this.barGraph.TabStop = ConstantTable.ValueLookup(9284) != 0;
			SableBeacon.Invoke(this.barGraph, Strings.GetString(10194));
			this.barGraph.ShowLegend = (ConstantTable.ValueLookup(9288) != 0);
			InstanceHolder22.Invoke(this.valueLabel7, HollowTicket.Call(Strings.GetString(8872), ConstantTable.FloatLookup(9292), (FontStyle)ConstantTable.ValueLookup(9296), (GraphicsUnit)ConstantTable.ValueLookup(9300), (byte)ConstantTable.ValueLookup(9304)));
			SingletonHolder134.Invoke(this.valueLabel7, ServiceHolder100.Call());
			QuartzCompass.Invoke(this.valueLabel7, new Point(ConstantTable.ValueLookup(9308), ConstantTable.ValueLookup(9312)));
			EmberEmitter.Invoke(this.valueLabel7, Strings.GetString(10213));
			UmberRelay.Invoke(this.valueLabel7, new Size(ConstantTable.ValueLookup(9316), ConstantTable.ValueLookup(9320)));
			InstanceHolder60.Invoke(this.valueLabel7, ConstantTable.ValueLookup(9324));
			SableBeacon.Invoke(this.valueLabel7, Strings.GetString(9792));
			JuniperRelay.Invoke(this.valueLabel7, (ContentAlignment)ConstantTable.ValueLookup(9328));
			InstanceHolder22.Invoke(this.slotLabel7, HollowTicket.Call(Strings.GetString(8872), ConstantTable.FloatLookup(9332), (FontStyle)ConstantTable.ValueLookup(9336), (GraphicsUnit)ConstantTable.ValueLookup(9340), (byte)ConstantTable.ValueLookup(9344)));
			SingletonHolder134.Invoke(this.slotLabel7, ServiceHolder100.Call());
			QuartzCompass.Invoke(this.slotLabel7, new Point(ConstantTable.ValueLookup(9348), ConstantTable.ValueLookup(9352)));
			EmberEmitter.Invoke(this.slotLabel7, Strings.GetString(10232));
			UmberRelay.Invoke(this.slotLabel7, new Size(ConstantTable.ValueLookup(9356), ConstantTable.ValueLookup(9360)));
			InstanceHolder60.Invoke(this.slotLabel7, ConstantTable.ValueLookup(9364));
			SableBeacon.Invoke(this.slotLabel7, Strings.GetString(9984));
			JuniperRelay.Invoke(this.slotLabel7, (ContentAlignment)ConstantTable.ValueLookup(9368));
			SingletonHolder1132.Invoke(this.listView, ConstantTable.ValueLookup(9372) != 0);
			InstanceHolder114.Invoke(this.listView, SingletonHolder1282.Call());
			ColumnHeader[] array = new ColumnHeader[ConstantTable.ValueLookup(9376)];
			array[ConstantTable.ValueLookup(9380)] = this.firstNameHeader;
			array[ConstantTable.ValueLookup(9384)] = this.firstValueHeader;
			SableMark.Invoke(this.listView).AddRange(array);
			InstanceHolder22.Invoke(this.listView, HollowTicket.Call(Strings.GetString(8872), ConstantTable.FloatLookup(9388), (FontStyle)ConstantTable.ValueLookup(9392), (GraphicsUnit)ConstantTable.ValueLookup(9396), (byte)ConstantTable.ValueLookup(9400)));
			SingletonHolder134.Invoke(this.listView, ServiceHolder100.Call());
			SingletonHolder021.Invoke(this.listView, ConstantTable.ValueLookup(9404) != 0);
			this.listView.HeaderStyle = (ColumnHeaderStyle)ConstantTable.ValueLookup(9408);
			this.listView.ImeMode = (ImeMode)ConstantTable.ValueLookup(9412);
			SingletonHolder66.Invoke(this.listView, ConstantTable.ValueLookup(9416) != 0);
			QuartzCompass.Invoke(this.listView, new Point(ConstantTable.ValueLookup(9420), ConstantTable.ValueLookup(9424)));
			this.listView.MultiSelect = ConstantTable.ValueLookup(9428) != 0;
			EmberEmitter.Invoke(this.listView, Strings.GetString(10251));
			Holder037.Invoke(this.listView, ConstantTable.ValueLookup(9432) != 0);
			Holder053.Invoke(this.listView, ConstantTable.ValueLookup(9436) != 0);
			UmberRelay.Invoke(this.listView, new Size(ConstantTable.ValueLookup(9440), ConstantTable.ValueLookup(9444)));
			InstanceHolder60.Invoke(this.listView, ConstantTable.ValueLookup(9448));
			this.listView.UseCompatibleStateImageBehavior = ConstantTable.ValueLookup(9452) != 0;
			this.listView.View = (View)ConstantTable.ValueLookup(9456);
			ServiceHolder063.Invoke(this.firstNameHeader, "");
			InstanceHolder145.Invoke(this.firstNameHeader, ConstantTable.ValueLookup(9460));
			ServiceHolder063.Invoke(this.firstValueHeader, Strings.GetString(10280));
			InstanceHolder145.Invoke(this.firstValueHeader, ConstantTable.ValueLookup(9464));
			InstanceHolder22.Invoke(this.lastPageLabel, HollowTicket.Call(Strings.GetString(8872), ConstantTable.FloatLookup(9468), (FontStyle)ConstantTable.ValueLookup(9472), (GraphicsUnit)ConstantTable.ValueLookup(9476), (byte)ConstantTable.ValueLookup(9480)));
			SingletonHolder134.Invoke(this.lastPageLabel, ServiceHolder100.Call());
			QuartzCompass.Invoke(this.lastPageLabel, new Point(ConstantTable.ValueLookup(9484), ConstantTable.ValueLookup(9488)));
			EmberEmitter.Invoke(this.lastPageLabel, Strings.GetString(10301));
			UmberRelay.Invoke(this.lastPageLabel, new Size(ConstantTable.ValueLookup(9492), ConstantTable.ValueLookup(9496)));
			InstanceHolder60.Invoke(this.lastPageLabel, ConstantTable.ValueLookup(9500));
			SableBeacon.Invoke(this.lastPageLabel, Strings.GetString(10344));
			JuniperRelay.Invoke(this.lastPageLabel, (ContentAlignment)ConstantTable.ValueLookup(9504));
			InstanceHolder22.Invoke(this.statusLabel, HollowTicket.Call(Strings.GetString(8872), ConstantTable.FloatLookup(9508), (FontStyle)ConstantTable.ValueLookup(9512), (GraphicsUnit)ConstantTable.ValueLookup(9516), (byte)ConstantTable.ValueLookup(9520)));
			SingletonHolder134.Invoke(this.statusLabel, ServiceHolder100.Call());
			QuartzCompass.Invoke(this.statusLabel, new Point(ConstantTable.ValueLookup(9524), ConstantTable.ValueLookup(9528)));
			EmberEmitter.Invoke(this.statusLabel, Strings.GetString(10351));
			UmberRelay.Invoke(this.statusLabel, new Size(ConstantTable.ValueLookup(9532), ConstantTable.ValueLookup(9536)));
			InstanceHolder60.Invoke(this.statusLabel, ConstantTable.ValueLookup(9540));
			SableBeacon.Invoke(this.statusLabel, Strings.GetString(10386));
			JuniperRelay.Invoke(this.statusLabel, (ContentAlignment)ConstantTable.ValueLookup(9544));
			InstanceHolder22.Invoke(this.captionLabel1, HollowTicket.Call(Strings.GetString(8872), ConstantTable.FloatLookup(9548), (FontStyle)ConstantTable.ValueLookup(9552), (GraphicsUnit)ConstantTable.ValueLookup(9556), (byte)ConstantTable.ValueLookup(9560)));
			SingletonHolder134.Invoke(this.captionLabel1, ServiceHolder100.Call());
			QuartzCompass.Invoke(this.captionLabel1, new Point(ConstantTable.ValueLookup(9564), ConstantTable.ValueLookup(9568)));
			EmberEmitter.Invoke(this.captionLabel1, Strings.GetString(10407));
			UmberRelay.Invoke(this.captionLabel1, new Size(ConstantTable.ValueLookup(9572), ConstantTable.ValueLookup(9576)));
			InstanceHolder60.Invoke(this.captionLabel1, ConstantTable.ValueLookup(9580));
			SableBeacon.Invoke(this.captionLabel1, Strings.GetString(9620));
			JuniperRelay.Invoke(this.captionLabel1, (ContentAlignment)ConstantTable.ValueLookup(9584));
			InstanceHolder22.Invoke(this.headerLabel, HollowTicket.Call(Strings.GetString(8872), ConstantTable.FloatLookup(9588), (FontStyle)ConstantTable.ValueLookup(9592), (GraphicsUnit)ConstantTable.ValueLookup(9596), (byte)ConstantTable.ValueLookup(9600)));
			SingletonHolder134.Invoke(this.headerLabel, ServiceHolder100.Call());
			QuartzCompass.Invoke(this.headerLabel, new Point(ConstantTable.ValueLookup(9604), ConstantTable.ValueLookup(9608)));
			EmberEmitter.Invoke(this.headerLabel, Strings.GetString(10446));
			UmberRelay.Invoke(this.headerLabel, new Size(ConstantTable.ValueLookup(9612), ConstantTable.ValueLookup(9616)));
			InstanceHolder60.Invoke(this.headerLabel, ConstantTable.ValueLookup(9620));
			SableBeacon.Invoke(this.headerLabel, Strings.GetString(10386));
			JuniperRelay.Invoke(this.headerLabel, (ContentAlignment)ConstantTable.ValueLookup(9624));
			InstanceHolder22.Invoke(this.captionLabel2, HollowTicket.Call(Strings.GetString(8872), ConstantTable.FloatLookup(9628), (FontStyle)ConstantTable.ValueLookup(9632), (GraphicsUnit)ConstantTable.ValueLookup(9636), (byte)ConstantTable.ValueLookup(9640)));
			SingletonHolder134.Invoke(this.captionLabel2, ServiceHolder100.Call());
			QuartzCompass.Invoke(this.captionLabel2, new Point(ConstantTable.ValueLookup(9644), ConstantTable.ValueLookup(9648)));
			EmberEmitter.Invoke(this.captionLabel2, Strings.GetString(10483));
			UmberRelay.Invoke(this.captionLabel2, new Size(ConstantTable.ValueLookup(9652), ConstantTable.ValueLookup(9656)));
			InstanceHolder60.Invoke(this.captionLabel2, ConstantTable.ValueLookup(9660));
			SableBeacon.Invoke(this.captionLabel2, Strings.GetString(9655));
			JuniperRelay.Invoke(this.captionLabel2, (ContentAlignment)ConstantTable.ValueLookup(9664));
			InstanceHolder114.Invoke(this.summaryTable, KestrelJournal.Call());
			this.summaryTable.CellBorderStyle = (TableLayoutPanelCellBorderStyle)ConstantTable.ValueLookup(9668);
			this.summaryTable.ColumnCount = ConstantTable.ValueLookup(9672);
			int num = this.summaryTable.ColumnStyles.Add(new ColumnStyle((SizeType)ConstantTable.ValueLookup(9676), ConstantTable.FloatLookup(9680)));
			int num2 = this.summaryTable.ColumnStyles.Add(new ColumnStyle((SizeType)ConstantTable.ValueLookup(9684), ConstantTable.FloatLookup(9688)));
			SingletonHolder033.Invoke(Holder002.Invoke(this.summaryTable), this.totalLabel, ConstantTable.ValueLookup(9692), ConstantTable.ValueLookup(9696));
			SingletonHolder033.Invoke(Holder002.Invoke(this.summaryTable), this.captionLabel3, ConstantTable.ValueLookup(9700), ConstantTable.ValueLookup(9704));
			SingletonHolder033.Invoke(Holder002.Invoke(this.summaryTable), this.secondResultLabel, ConstantTable.ValueLookup(9708), ConstantTable.ValueLookup(9712));
			SingletonHolder033.Invoke(Holder002.Invoke(this.summaryTable), this.captionLabel4, ConstantTable.ValueLookup(9716), ConstantTable.ValueLookup(9720));
			SingletonHolder033.Invoke(Holder002.Invoke(this.summaryTable), this.firstResultLabel, ConstantTable.ValueLookup(9724), ConstantTable.ValueLookup(9728));
			SingletonHolder033.Invoke(Holder002.Invoke(this.summaryTable), this.captionLabel5, ConstantTable.ValueLookup(9732), ConstantTable.ValueLookup(9736));
			SingletonHolder033.Invoke(Holder002.Invoke(this.summaryTable), this.captionLabel6, ConstantTable.ValueLookup(9740), ConstantTable.ValueLookup(9744));
			SingletonHolder033.Invoke(Holder002.Invoke(this.summaryTable), this.dateLabel, ConstantTable.ValueLookup(9748), ConstantTable.ValueLookup(9752));
			SingletonHolder033.Invoke(Holder002.Invoke(this.summaryTable), this.captionLabel7, ConstantTable.ValueLookup(9756), ConstantTable.ValueLookup(9760));
			SingletonHolder033.Invoke(Holder002.Invoke(this.summaryTable), this.captionLabel2, ConstantTable.ValueLookup(9764), ConstantTable.ValueLookup(9768));
			SingletonHolder033.Invoke(Holder002.Invoke(this.summaryTable), this.headerLabel, ConstantTable.ValueLookup(9772), ConstantTable.ValueLookup(9776));
			SingletonHolder033.Invoke(Holder002.Invoke(this.summaryTable), this.captionLabel1, ConstantTable.ValueLookup(9780), ConstantTable.ValueLookup(9784));
			SingletonHolder033.Invoke(Holder002.Invoke(this.summaryTable), this.statusLabel, ConstantTable.ValueLookup(9788), ConstantTable.ValueLookup(9792));
			SingletonHolder033.Invoke(Holder002.Invoke(this.summaryTable), this.lastPageLabel, ConstantTable.ValueLookup(9796), ConstantTable.ValueLookup(9800));
			SingletonHolder134.Invoke(this.summaryTable, System.Drawing.SystemColors.ControlText);
			QuartzCompass.Invoke(this.summaryTable, new Point(ConstantTable.ValueLookup(9804), ConstantTable.ValueLookup(9808)));
			EmberEmitter.Invoke(this.summaryTable, Strings.GetString(10514));
			this.summaryTable.RowCount = ConstantTable.ValueLookup(9812);
			int num3 = this.summaryTable.RowStyles.Add(new RowStyle());
			int num4 = this.summaryTable.RowStyles.Add(new RowStyle());
			int num5 = this.summaryTable.RowStyles.Add(new RowStyle());
			this.summaryTable.RowStyles.Add(new RowStyle());
			this.summaryTable.RowStyles.Add(new RowStyle());
			int num6 = this.summaryTable.RowStyles.Add(new RowStyle());
			int num7 = this.summaryTable.RowStyles.Add(new RowStyle());
			int num8 = this.summaryTable.RowStyles.Add(new RowStyle());
			int num9 = this.summaryTable.RowStyles.Add(new RowStyle((SizeType)ConstantTable.ValueLookup(9816), ConstantTable.FloatLookup(9820)));
			UmberRelay.Invoke(this.summaryTable, new Size(ConstantTable.ValueLookup(9824), ConstantTable.ValueLookup(9828)));
			InstanceHolder60.Invoke(this.summaryTable, ConstantTable.ValueLookup(9832));
			InstanceHolder22.Invoke(this.totalLabel, HollowTicket.Call(Strings.GetString(8872), ConstantTable.FloatLookup(9836), (FontStyle)ConstantTable.ValueLookup(9840), (GraphicsUnit)ConstantTable.ValueLookup(9844), (byte)ConstantTable.ValueLookup(9848)));
			SingletonHolder134.Invoke(this.totalLabel, ServiceHolder100.Call());
			QuartzCompass.Invoke(this.totalLabel, new Point(ConstantTable.ValueLookup(9852), ConstantTable.ValueLookup(9856)));
			EmberEmitter.Invoke(this.totalLabel, Strings.GetString(10533));
			UmberRelay.Invoke(this.totalLabel, new Size(ConstantTable.ValueLookup(9860), ConstantTable.ValueLookup(9864)));
			InstanceHolder60.Invoke(this.totalLabel, ConstantTable.ValueLookup(9868));
			SableBeacon.Invoke(this.totalLabel, Strings.GetString(10576));
			JuniperRelay.Invoke(this.totalLabel, (ContentAlignment)ConstantTable.ValueLookup(9872));
			InstanceHolder22.Invoke(this.captionLabel3, HollowTicket.Call(Strings.GetString(8872), ConstantTable.FloatLookup(9876), (FontStyle)ConstantTable.ValueLookup(9880), (GraphicsUnit)ConstantTable.ValueLookup(9884), (byte)ConstantTable.ValueLookup(9888)));
			SingletonHolder134.Invoke(this.captionLabel3, ServiceHolder100.Call());
			QuartzCompass.Invoke(this.captionLabel3, new Point(ConstantTable.ValueLookup(9892), ConstantTable.ValueLookup(9896)));
			EmberEmitter.Invoke(this.captionLabel3, Strings.GetString(10581));
			UmberRelay.Invoke(this.captionLabel3, new Size(ConstantTable.ValueLookup(9900), ConstantTable.ValueLookup(9904)));
			InstanceHolder60.Invoke(this.captionLabel3, ConstantTable.ValueLookup(9908));
			SableBeacon.Invoke(this.captionLabel3, Strings.GetString(9719));
			JuniperRelay.Invoke(this.captionLabel3, (ContentAlignment)ConstantTable.ValueLookup(9912));
			InstanceHolder22.Invoke(this.secondResultLabel, HollowTicket.Call(Strings.GetString(8872), ConstantTable.FloatLookup(9916), (FontStyle)ConstantTable.ValueLookup(9920), (GraphicsUnit)ConstantTable.ValueLookup(9924), (byte)ConstantTable.ValueLookup(9928)));
			SingletonHolder134.Invoke(this.secondResultLabel, ServiceHolder100.Call());
			QuartzCompass.Invoke(this.secondResultLabel, new Point(ConstantTable.ValueLookup(9932), ConstantTable.ValueLookup(9936)));
			EmberEmitter.Invoke(this.secondResultLabel, Strings.GetString(10596));
			UmberRelay.Invoke(this.secondResultLabel, new Size(ConstantTable.ValueLookup(9940), ConstantTable.ValueLookup(9944)));
			InstanceHolder60.Invoke(this.secondResultLabel, ConstantTable.ValueLookup(9948));
			SableBeacon.Invoke(this.secondResultLabel, Strings.GetString(10576));
			JuniperRelay.Invoke(this.secondResultLabel, (ContentAlignment)ConstantTable.ValueLookup(9952));
			InstanceHolder22.Invoke(this.captionLabel4, HollowTicket.Call(Strings.GetString(8872), ConstantTable.FloatLookup(9956), (FontStyle)ConstantTable.ValueLookup(9960), (GraphicsUnit)ConstantTable.ValueLookup(9964), (byte)ConstantTable.ValueLookup(9968)));
			SingletonHolder134.Invoke(this.captionLabel4, ServiceHolder100.Call());
			QuartzCompass.Invoke(this.captionLabel4, new Point(ConstantTable.ValueLookup(9972), ConstantTable.ValueLookup(9976)));
			EmberEmitter.Invoke(this.captionLabel4, Strings.GetString(10649));
			UmberRelay.Invoke(this.captionLabel4, new Size(ConstantTable.ValueLookup(9980), ConstantTable.ValueLookup(9984)));
			InstanceHolder60.Invoke(this.captionLabel4, ConstantTable.ValueLookup(9988));
			SableBeacon.Invoke(this.captionLabel4, Strings.GetString(10662));
			JuniperRelay.Invoke(this.captionLabel4, (ContentAlignment)ConstantTable.ValueLookup(9992));
			InstanceHolder22.Invoke(this.firstResultLabel, HollowTicket.Call(Strings.GetString(8872), ConstantTable.FloatLookup(9996), (FontStyle)ConstantTable.ValueLookup(10000), (GraphicsUnit)ConstantTable.ValueLookup(10004), (byte)ConstantTable.ValueLookup(10008)));
			SingletonHolder134.Invoke(this.firstResultLabel, ServiceHolder100.Call());
			QuartzCompass.Invoke(this.firstResultLabel, new Point(ConstantTable.ValueLookup(10012), ConstantTable.ValueLookup(10016)));
			EmberEmitter.Invoke(this.firstResultLabel, Strings.GetString(10693));
			UmberRelay.Invoke(this.firstResultLabel, new Size(ConstantTable.ValueLookup(10020), ConstantTable.ValueLookup(10024)));
			InstanceHolder60.Invoke(this.firstResultLabel, ConstantTable.ValueLookup(10028));
			SableBeacon.Invoke(this.firstResultLabel, Strings.GetString(10576));
			JuniperRelay.Invoke(this.firstResultLabel, (ContentAlignment)ConstantTable.ValueLookup(10032));
			InstanceHolder22.Invoke(this.captionLabel5, HollowTicket.Call(Strings.GetString(8872), ConstantTable.FloatLookup(10036), (FontStyle)ConstantTable.ValueLookup(10040), (GraphicsUnit)ConstantTable.ValueLookup(10044), (byte)ConstantTable.ValueLookup(10048)));
			SingletonHolder134.Invoke(this.captionLabel5, ServiceHolder100.Call());
			QuartzCompass.Invoke(this.captionLabel5, new Point(ConstantTable.ValueLookup(10052), ConstantTable.ValueLookup(10056)));
			EmberEmitter.Invoke(this.captionLabel5, Strings.GetString(10732));
			UmberRelay.Invoke(this.captionLabel5, new Size(ConstantTable.ValueLookup(10060), ConstantTable.ValueLookup(10064)));
			InstanceHolder60.Invoke(this.captionLabel5, ConstantTable.ValueLookup(10068));
			SableBeacon.Invoke(this.captionLabel5, Strings.GetString(10745));
			JuniperRelay.Invoke(this.captionLabel5, (ContentAlignment)ConstantTable.ValueLookup(10072));
			InstanceHolder22.Invoke(this.captionLabel6, HollowTicket.Call(Strings.GetString(8872), ConstantTable.FloatLookup(10076), (FontStyle)ConstantTable.ValueLookup(10080), (GraphicsUnit)ConstantTable.ValueLookup(10084), (byte)ConstantTable.ValueLookup(10088)));
			SingletonHolder134.Invoke(this.captionLabel6, ServiceHolder100.Call());
			QuartzCompass.Invoke(this.captionLabel6, new Point(ConstantTable.ValueLookup(10092), ConstantTable.ValueLookup(10096)));
			EmberEmitter.Invoke(this.captionLabel6, Strings.GetString(10778));
			UmberRelay.Invoke(this.captionLabel6, new Size(ConstantTable.ValueLookup(10100), ConstantTable.ValueLookup(10104)));
			InstanceHolder60.Invoke(this.captionLabel6, ConstantTable.ValueLookup(10108));
			SableBeacon.Invoke(this.captionLabel6, Strings.GetString(10791));
			JuniperRelay.Invoke(this.captionLabel6, (ContentAlignment)ConstantTable.ValueLookup(10112));
			InstanceHolder22.Invoke(this.dateLabel, HollowTicket.Call(Strings.GetString(8872), ConstantTable.FloatLookup(10116), (FontStyle)ConstantTable.ValueLookup(10120), (GraphicsUnit)ConstantTable.ValueLookup(10124), (byte)ConstantTable.ValueLookup(10128)));
			SingletonHolder134.Invoke(this.dateLabel, ServiceHolder100.Call());
			QuartzCompass.Invoke(this.dateLabel, new Point(ConstantTable.ValueLookup(10132), ConstantTable.ValueLookup(10136)));
			EmberEmitter.Invoke(this.dateLabel, Strings.GetString(10826));
			UmberRelay.Invoke(this.dateLabel, new Size(ConstantTable.ValueLookup(10140), ConstantTable.ValueLookup(10144)));
			InstanceHolder60.Invoke(this.dateLabel, ConstantTable.ValueLookup(10148));
			SableBeacon.Invoke(this.dateLabel, Strings.GetString(10865));
			JuniperRelay.Invoke(this.dateLabel, (ContentAlignment)ConstantTable.ValueLookup(10152));
			InstanceHolder22.Invoke(this.captionLabel7, HollowTicket.Call(Strings.GetString(8872), ConstantTable.FloatLookup(10156), (FontStyle)ConstantTable.ValueLookup(10160), (GraphicsUnit)ConstantTable.ValueLookup(10164), (byte)ConstantTable.ValueLookup(10168)));
			SingletonHolder134.Invoke(this.captionLabel7, ServiceHolder100.Call());
			QuartzCompass.Invoke(this.captionLabel7, new Point(ConstantTable.ValueLookup(10172), ConstantTable.ValueLookup(10176)));
			EmberEmitter.Invoke(this.captionLabel7, Strings.GetString(10900));
			UmberRelay.Invoke(this.captionLabel7, new Size(ConstantTable.ValueLookup(10180), ConstantTable.ValueLookup(10184)));
			InstanceHolder60.Invoke(this.captionLabel7, ConstantTable.ValueLookup(10188));
			SableBeacon.Invoke(this.captionLabel7, Strings.GetString(10913));
			JuniperRelay.Invoke(this.captionLabel7, (ContentAlignment)ConstantTable.ValueLookup(10192));
			SingletonHolder065.Call(this, (AutoScaleMode)ConstantTable.ValueLookup(10196));
			InstanceHolder114.Invoke(this, SingletonHolder1282.Call());
			QuartzRelay.Invoke(this, (ImageLayout)ConstantTable.ValueLookup(10200));
			InstanceHolder123.Invoke(NobleMarker.Call(this), this.listView);
			InstanceHolder123.Invoke(NobleMarker.Call(this), this.valueLabel7);
			InstanceHolder123.Invoke(NobleMarker.Call(this), this.slotLabel7);
			InstanceHolder123.Invoke(NobleMarker.Call(this), this.summaryTable);
			InstanceHolder123.Invoke(NobleMarker.Call(this), this.logoPictureBox);
			InstanceHolder123.Invoke(NobleMarker.Call(this), this.valueLabel1);
			InstanceHolder123.Invoke(NobleMarker.Call(this), this.valueLabel2);
			InstanceHolder123.Invoke(NobleMarker.Call(this), this.valueLabel3);
			InstanceHolder123.Invoke(NobleMarker.Call(this), this.valueLabel4);
			InstanceHolder123.Invoke(NobleMarker.Call(this), this.valueLabel5);
			InstanceHolder123.Invoke(NobleMarker.Call(this), this.valueLabel6);
			InstanceHolder123.Invoke(NobleMarker.Call(this), this.slotLabel1);
			InstanceHolder123.Invoke(NobleMarker.Call(this), this.slotLabel2);
			InstanceHolder123.Invoke(NobleMarker.Call(this), this.slotLabel3);
			InstanceHolder123.Invoke(NobleMarker.Call(this), this.slotLabel4);
			InstanceHolder123.Invoke(NobleMarker.Call(this), this.slotLabel5);
			InstanceHolder123.Invoke(NobleMarker.Call(this), this.slotLabel6);
			InstanceHolder123.Invoke(NobleMarker.Call(this), this.barGraph);
			Marker02.Invoke(this, ConstantTable.ValueLookup(10204) != 0);
			Marker25.Call(this, new Padding(ConstantTable.ValueLookup(10208)));
			EmberEmitter.Call(this, Strings.GetString(10944));
			UmberRelay.Call(this, new Size(ConstantTable.ValueLookup(10212), ConstantTable.ValueLookup(10216)));
			SingletonHolder1412.Invoke(this.logoPictureBox);
			SingletonHolder1192.Invoke(this.summaryTable, ConstantTable.ValueLookup(10220) != 0);
			SingletonHolder1192.Call(this, ConstantTable.ValueLookup(10224) != 0);
		}


		/// <summary>The lines of the application's main log (a run clears it when it ends).</summary>
		public System.Collections.Generic.List<string> LogView { get; } = new System.Collections.Generic.List<string>();
	}
}
