/*
 * Edits a ChartSeries through a panel of gauge controls: ten point boxes, reference, amount and
 * border boxes, an enable button and a point-count selector. BindModel stores the series and
 * copies its values into the controls. The change handlers then write edited values back into the
 * series and set AppSettings2.Modified. The updatesEnabled flag gates writes from the reference,
 * amount, border and enable controls, but point edits and count changes are not gated by it.
 * BindModel must run before the handlers fire, since they read the series field.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace App {
   public sealed class GalleryPanel
      : BaseForm2 {
      /// <summary>
      /// Set only by BindModel, and null when the bound object is not a ChartSeries.
      /// </summary>
      private ChartSeries series;
      /// <summary>
      /// Gates OnSettingChanged and OnEnabledRefreshed. BindModel and HandleVisibleChanged each
      /// reset it from a table value.
      /// </summary>
      private bool updatesEnabled;
      /// <summary>
      /// Point gauges as the constructor collects them; the same index is used for series.GetPoint,
      /// TrySetPoint and the visibility pass.
      /// </summary>
      private GaugeControl[] pointBoxes;
      private IContainer components;
      private GaugeControl point1Box;
      private GaugeControl referenceBox;
      private ImageBox enabledButton;
      private GaugeControl point2Box;
      private GaugeControl point3Box;
      private GaugeControl point4Box;
      private GaugeControl point5Box;
      private GaugeControl point6Box;
      private GaugeControl borderBox;
      private GaugeControl amountBox;
      private GaugeControl point9Box;
      private GaugeControl point8Box;
      private GaugeControl point7Box;
      private GaugeControl point10Box;
      private ListSelector pointCountSelector;
#region Construction
      /// <summary>
      /// InitializeComponent must run first, because the array below collects the boxes it creates.
      /// </summary>
      public GalleryPanel() {
         InitializeComponent();
         WillowMarker.Invoke(this, ConstantTable.ValueLookup(30228) != 0);
         Holder035.Invoke(this, new EventHandler(HandleVisibleChanged));

         GaugeControl[] boxes = new GaugeControl[ConstantTable.ValueLookup(30232)];
         boxes[ConstantTable.ValueLookup(30236)] = point1Box;
         boxes[ConstantTable.ValueLookup(30240)] = point2Box;
         boxes[ConstantTable.ValueLookup(30244)] = point3Box;
         boxes[ConstantTable.ValueLookup(30248)] = point4Box;
         boxes[ConstantTable.ValueLookup(30252)] = point5Box;
         boxes[ConstantTable.ValueLookup(30256)] = point6Box;
         boxes[ConstantTable.ValueLookup(30260)] = point7Box;
         boxes[ConstantTable.ValueLookup(30264)] = point8Box;
         boxes[ConstantTable.ValueLookup(30268)] = point9Box;
         boxes[ConstantTable.ValueLookup(30272)] = point10Box;
         pointBoxes = boxes;

         // Fills each caption's placeholder with the index plus a table offset, gives the box a
         // DataBinding unit and routes its changes to OnPointChanged.
         for (int index = ConstantTable.ValueLookup(30276); index < pointBoxes.Length; index += ConstantTable.ValueLookup(30288)) {
            GaugeControl box = pointBoxes[index];
            string caption = pointBoxes[index].Caption;
            string placeholder = Strings.GetString(8307);
            int number = index + ConstantTable.ValueLookup(30280);
            box.Caption = InstanceHolder42.Invoke(caption, placeholder, number.ToString(Strings.GetString(1176)));
            pointBoxes[index].Unit = DataBinding.GetUnit((DataBinding.BindingMode)ConstantTable.ValueLookup(30284));
            pointBoxes[index].ValueChanged += new EventHandler(OnPointChanged);
         }

         // Units come from the same three types that OnSettingChanged uses to build the stored
         // values.
         referenceBox.Unit = DataBinding.GetUnit((DataBinding.BindingMode)ConstantTable.ValueLookup(30292));
         amountBox.Unit = Quantity.GetUnit((Quantity.ConditionKind)ConstantTable.ValueLookup(30296));
         borderBox.Unit = BorderBinding.GetUnit((BorderBinding.FieldType)ConstantTable.ValueLookup(30300));
      }
#endregion Construction

      /// <summary>
      /// When the check passes, copies the series state into the button before ApplyEnabled writes
      /// the button back, so the write-back stores the series' own value.
      /// </summary>
      private void HandleVisibleChanged(object sender, EventArgs e)
      {
         if (EmberCompass.Invoke(this)) {
            enabledButton.Checked = series.IsEnabled;
            updatesEnabled = ConstantTable.ValueLookup(29056) != 0;
            ApplyEnabled();
         }
      }

      /// <summary>
      /// source must be a ChartSeries; anything else leaves series null, and the first GetPoint
      /// call throws NullReferenceException. A PointCount at or below the table threshold is
      /// replaced with a default before it is turned into a selector index.
      /// </summary>
      public override void BindModel(object source)
      {
         updatesEnabled = ConstantTable.ValueLookup(29060) != 0;
         series = source as ChartSeries;
         for (int index = ConstantTable.ValueLookup(29064);
              index < pointBoxes.Length;
              index += ConstantTable.ValueLookup(29068))
            pointBoxes[index].DisplayText = series.GetPoint(index).ToString();

         referenceBox.DisplayText = series.Reference.ToString();
         amountBox.DisplayText = series.Amount.ToString();
         borderBox.DisplayText = series.Border.ToString();
         if (series.PointCount <= ConstantTable.ValueLookup(29072)) series.PointCount = ConstantTable.ValueLookup(29076);
         pointCountSelector.SelectedIndex = series.PointCount - ConstantTable.ValueLookup(29080);
         UpdatePointVisibility();
      }

      /// <summary>
      /// Rebuilds all three values from the current boxes whichever one changed, so a single edit
      /// rewrites amount, reference and border together.
      /// </summary>
      private void OnSettingChanged(object sender, EventArgs e)
      {
         if (updatesEnabled) {
            series.Amount = new Quantity(amountBox.Value, (Quantity.ConditionKind)ConstantTable.ValueLookup(29084));
            series.Reference = new DataBinding(referenceBox.Value, (DataBinding.BindingMode)ConstantTable.ValueLookup(29088));
            series.Border = new BorderBinding(borderBox.Value, (BorderBinding.FieldType)ConstantTable.ValueLookup(29092));
            AppSettings2.Modified = ConstantTable.ValueLookup(29096) != 0;
         }
      }

      private void ApplyEnabled()
      {
         series.IsEnabled = enabledButton.Checked;
      }

      /// <summary>
      /// Handler for enabledButton.Refreshed; it does nothing until updatesEnabled is set.
      /// </summary>
      private void OnEnabledRefreshed(EventArgs e)
      {
         if (updatesEnabled) {
            ApplyEnabled();
            AppSettings2.Modified = ConstantTable.ValueLookup(29100) != 0;
         }
      }

      /// <summary>
      /// Passes true to WillowMarker.Apply only for boxes whose index is below the selected index
      /// plus a table offset, so the selector position decides which leading boxes are active.
      /// </summary>
      private void UpdatePointVisibility()
      {
         for (int index = ConstantTable.ValueLookup(29104);
              index < pointBoxes.Length;
              index += ConstantTable.ValueLookup(29112))
            WillowMarker.Apply(pointBoxes[index],
            index < (pointCountSelector.SelectedIndex + ConstantTable.ValueLookup(29108)));
      }

      /// <summary>
      /// Turns the selector position back into a count with a table offset, the reverse of the
      /// subtraction in BindModel.
      /// </summary>
      private void OnPointCountChanged(object sender, EventArgs e)
      {
         if (EmberCompass.Invoke(this)) {
            series.PointCount = pointCountSelector.SelectedIndex + ConstantTable.ValueLookup(29116);
            UpdatePointVisibility();
         }
      }

      /// <summary>
      /// Writes every box, not just the sender, into the series and marks settings modified without
      /// checking updatesEnabled.
      /// </summary>
      private void OnPointChanged(object sender, EventArgs e)
      {
         for (int index = ConstantTable.ValueLookup(29120);
              index < pointBoxes.Length;
              index += ConstantTable.ValueLookup(29128))
            series.TrySetPoint(index, new DataBinding(pointBoxes[index].Value, (DataBinding.BindingMode)ConstantTable.ValueLookup(29124)));
         AppSettings2.Modified = ConstantTable.ValueLookup(29132) != 0;
      }

      /// <summary>
      /// Disposes the container only when disposing is true, then hands the flag on to
      /// SingletonHolder128.
      /// </summary>
      protected override void Dispose(bool disposing)
      {
         if (disposing) {
            if (components != null) {
               InstanceHolder106.Apply(components);
            }
         }
         SingletonHolder128.Invoke(this, disposing);
      }

      /// <summary>
      /// Creates every control and sets its layout, caption and range from the tables. It wires
      /// referenceBox, point1Box, borderBox and amountBox to OnSettingChanged, the button to
      /// OnEnabledRefreshed and the selector to OnPointCountChanged, fills the selector's items and
      /// adds all controls to the panel.
      /// </summary>
      private void InitializeComponent()
      {
         ComponentResourceManager resources = new ComponentResourceManager(ServiceHolder131.Invoke(typeof(GalleryPanel).TypeHandle));
         referenceBox = new GaugeControl();
         point1Box = new GaugeControl();
         point2Box = new GaugeControl();
         point3Box = new GaugeControl();
         point4Box = new GaugeControl();
         point5Box = new GaugeControl();
         point6Box = new GaugeControl();
         enabledButton = new ImageBox();
         borderBox = new GaugeControl();
         amountBox = new GaugeControl();
         point9Box = new GaugeControl();
         point8Box = new GaugeControl();
         point7Box = new GaugeControl();
         point10Box = new GaugeControl();
         pointCountSelector = new ListSelector();
         SingletonHolder1202.Invoke(this);
         // referenceBox
         referenceBox.Editable = ConstantTable.ValueLookup(29136) != 0;
         InstanceHolder114.Apply(referenceBox, Holder091.Invoke());
         QuartzRelay.Apply(referenceBox, (ImageLayout)ConstantTable.ValueLookup(29140));
         referenceBox.DecimalPlaces = ConstantTable.ValueLookup(29144);
         referenceBox.Caption = Strings.GetString(1563);
         referenceBox.CaptionColor = ServiceHolder100.Invoke();
         referenceBox.FieldColor = HavenRef.Invoke(ConstantTable.ValueLookup(29148), ConstantTable.ValueLookup(29152), ConstantTable.ValueLookup(29156));
         QuartzCompass.Apply(referenceBox, new Point(ConstantTable.ValueLookup(29160), ConstantTable.ValueLookup(29164)));
         EmberEmitter.Apply(referenceBox, Strings.GetString(1604));
         referenceBox.MaxValue = ConstantTable.LabelLookup(29168);
         referenceBox.Style = (GaugeControl.GaugeStyle)ConstantTable.ValueLookup(29176);
         referenceBox.ShowUnit = ConstantTable.ValueLookup(29180) != 0;
         UmberRelay.Apply(referenceBox, new Size(ConstantTable.ValueLookup(29184), ConstantTable.ValueLookup(29188)));
         InstanceHolder60.Apply(referenceBox, ConstantTable.ValueLookup(29192));
         referenceBox.Unit = Strings.GetString(748);
         referenceBox.UnitColor = ServiceHolder100.Invoke();
         referenceBox.AllowNegative = ConstantTable.ValueLookup(29196) != 0;
         referenceBox.Value = ConstantTable.LabelLookup(29200);
         referenceBox.DisplayText = Strings.GetString(1645);
         referenceBox.ValueChanged += new EventHandler(OnSettingChanged);
         // point1Box
         point1Box.Editable = ConstantTable.ValueLookup(29208) != 0;
         InstanceHolder114.Apply(point1Box, Holder091.Invoke());
         QuartzRelay.Apply(point1Box, (ImageLayout)ConstantTable.ValueLookup(29212));
         point1Box.DecimalPlaces = ConstantTable.ValueLookup(29216);
         point1Box.Caption = Strings.GetString(1664);
         point1Box.CaptionColor = ServiceHolder100.Invoke();
         point1Box.FieldColor = HavenRef.Invoke(ConstantTable.ValueLookup(29220), ConstantTable.ValueLookup(29224), ConstantTable.ValueLookup(29228));
         QuartzCompass.Apply(point1Box, new Point(ConstantTable.ValueLookup(29232), ConstantTable.ValueLookup(29236)));
         EmberEmitter.Apply(point1Box, Strings.GetString(21032));
         point1Box.MaxValue = ConstantTable.LabelLookup(29240);
         point1Box.Style = (GaugeControl.GaugeStyle)ConstantTable.ValueLookup(29248);
         point1Box.ShowUnit = ConstantTable.ValueLookup(29252) != 0;
         UmberRelay.Apply(point1Box, new Size(ConstantTable.ValueLookup(29256), ConstantTable.ValueLookup(29260)));
         InstanceHolder60.Apply(point1Box, ConstantTable.ValueLookup(29264));
         point1Box.Unit = Strings.GetString(748);
         point1Box.UnitColor = ServiceHolder100.Invoke();
         point1Box.AllowNegative = ConstantTable.ValueLookup(29268) != 0;
         point1Box.Value = ConstantTable.LabelLookup(29272);
         point1Box.DisplayText = Strings.GetString(1728);
         point1Box.ValueChanged += new EventHandler(OnSettingChanged);
         // point2Box
         point2Box.Editable = ConstantTable.ValueLookup(29280) != 0;
         InstanceHolder114.Apply(point2Box, Holder091.Invoke());
         QuartzRelay.Apply(point2Box, (ImageLayout)ConstantTable.ValueLookup(29284));
         point2Box.DecimalPlaces = ConstantTable.ValueLookup(29288);
         point2Box.Caption = Strings.GetString(1664);
         point2Box.CaptionColor = ServiceHolder100.Invoke();
         point2Box.FieldColor = HavenRef.Invoke(ConstantTable.ValueLookup(29292), ConstantTable.ValueLookup(29296), ConstantTable.ValueLookup(29300));
         QuartzCompass.Apply(point2Box, new Point(ConstantTable.ValueLookup(29304), ConstantTable.ValueLookup(29308)));
         EmberEmitter.Apply(point2Box, Strings.GetString(21071));
         point2Box.MaxValue = ConstantTable.LabelLookup(29312);
         point2Box.Style = (GaugeControl.GaugeStyle)ConstantTable.ValueLookup(29320);
         point2Box.ShowUnit = ConstantTable.ValueLookup(29324) != 0;
         UmberRelay.Apply(point2Box, new Size(ConstantTable.ValueLookup(29328), ConstantTable.ValueLookup(29332)));
         InstanceHolder60.Apply(point2Box, ConstantTable.ValueLookup(29336));
         point2Box.Unit = Strings.GetString(748);
         point2Box.UnitColor = ServiceHolder100.Invoke();
         point2Box.AllowNegative = ConstantTable.ValueLookup(29340) != 0;
         point2Box.Value = ConstantTable.LabelLookup(29344);
         point2Box.DisplayText = Strings.GetString(1728);
         // point3Box
         point3Box.Editable = ConstantTable.ValueLookup(29352) != 0;
         InstanceHolder114.Apply(point3Box, Holder091.Invoke());
         QuartzRelay.Apply(point3Box, (ImageLayout)ConstantTable.ValueLookup(29356));
         point3Box.DecimalPlaces = ConstantTable.ValueLookup(29360);
         point3Box.Caption = Strings.GetString(1664);
         point3Box.CaptionColor = ServiceHolder100.Invoke();
         point3Box.FieldColor = HavenRef.Invoke(ConstantTable.ValueLookup(29364), ConstantTable.ValueLookup(29368), ConstantTable.ValueLookup(29372));
         QuartzCompass.Apply(point3Box, new Point(ConstantTable.ValueLookup(29376), ConstantTable.ValueLookup(29380)));
         EmberEmitter.Apply(point3Box, Strings.GetString(21110));
         point3Box.MaxValue = ConstantTable.LabelLookup(29384);
         point3Box.Style = (GaugeControl.GaugeStyle)ConstantTable.ValueLookup(29392);
         point3Box.ShowUnit = ConstantTable.ValueLookup(29396) != 0;
         UmberRelay.Apply(point3Box, new Size(ConstantTable.ValueLookup(29400), ConstantTable.ValueLookup(29404)));
         InstanceHolder60.Apply(point3Box, ConstantTable.ValueLookup(29408));
         point3Box.Unit = Strings.GetString(748);
         point3Box.UnitColor = ServiceHolder100.Invoke();
         point3Box.AllowNegative = ConstantTable.ValueLookup(29412) != 0;
         point3Box.Value = ConstantTable.LabelLookup(29416);
         point3Box.DisplayText = Strings.GetString(1728);
         // point4Box
         point4Box.Editable = ConstantTable.ValueLookup(29424) != 0;
         InstanceHolder114.Apply(point4Box, Holder091.Invoke());
         QuartzRelay.Apply(point4Box, (ImageLayout)ConstantTable.ValueLookup(29428));
         point4Box.DecimalPlaces = ConstantTable.ValueLookup(29432);
         point4Box.Caption = Strings.GetString(1664);
         point4Box.CaptionColor = ServiceHolder100.Invoke();
         point4Box.FieldColor = HavenRef.Invoke(ConstantTable.ValueLookup(29436), ConstantTable.ValueLookup(29440), ConstantTable.ValueLookup(29444));
         QuartzCompass.Apply(point4Box, new Point(ConstantTable.ValueLookup(29448), ConstantTable.ValueLookup(29452)));
         EmberEmitter.Apply(point4Box, Strings.GetString(21149));
         point4Box.MaxValue = ConstantTable.LabelLookup(29456);
         point4Box.Style = (GaugeControl.GaugeStyle)ConstantTable.ValueLookup(29464);
         point4Box.ShowUnit = ConstantTable.ValueLookup(29468) != 0;
         UmberRelay.Apply(point4Box, new Size(ConstantTable.ValueLookup(29472), ConstantTable.ValueLookup(29476)));
         InstanceHolder60.Apply(point4Box, ConstantTable.ValueLookup(29480));
         point4Box.Unit = Strings.GetString(748);
         point4Box.UnitColor = ServiceHolder100.Invoke();
         point4Box.AllowNegative = ConstantTable.ValueLookup(29484) != 0;
         point4Box.Value = ConstantTable.LabelLookup(29488);
         point4Box.DisplayText = Strings.GetString(1728);
         // point5Box
         point5Box.Editable = ConstantTable.ValueLookup(29496) != 0;
         InstanceHolder114.Apply(point5Box, Holder091.Invoke());
         QuartzRelay.Apply(point5Box, (ImageLayout)ConstantTable.ValueLookup(29500));
         point5Box.DecimalPlaces = ConstantTable.ValueLookup(29504);
         point5Box.Caption = Strings.GetString(1664);
         point5Box.CaptionColor = ServiceHolder100.Invoke();
         point5Box.FieldColor = HavenRef.Invoke(ConstantTable.ValueLookup(29508), ConstantTable.ValueLookup(29512), ConstantTable.ValueLookup(29516));
         QuartzCompass.Apply(point5Box, new Point(ConstantTable.ValueLookup(29520), ConstantTable.ValueLookup(29524)));
         EmberEmitter.Apply(point5Box, Strings.GetString(21188));
         point5Box.MaxValue = ConstantTable.LabelLookup(29528);
         point5Box.Style = (GaugeControl.GaugeStyle)ConstantTable.ValueLookup(29536);
         point5Box.ShowUnit = ConstantTable.ValueLookup(29540) != 0;
         UmberRelay.Apply(point5Box, new Size(ConstantTable.ValueLookup(29544), ConstantTable.ValueLookup(29548)));
         InstanceHolder60.Apply(point5Box, ConstantTable.ValueLookup(29552));
         point5Box.Unit = Strings.GetString(748);
         point5Box.UnitColor = ServiceHolder100.Invoke();
         point5Box.AllowNegative = ConstantTable.ValueLookup(29556) != 0;
         point5Box.Value = ConstantTable.LabelLookup(29560);
         point5Box.DisplayText = Strings.GetString(1728);
         // point6Box
         point6Box.Editable = ConstantTable.ValueLookup(29568) != 0;
         InstanceHolder114.Apply(point6Box, Holder091.Invoke());
         QuartzRelay.Apply(point6Box, (ImageLayout)ConstantTable.ValueLookup(29572));
         point6Box.DecimalPlaces = ConstantTable.ValueLookup(29576);
         point6Box.Caption = Strings.GetString(1664);
         point6Box.CaptionColor = ServiceHolder100.Invoke();
         point6Box.FieldColor = HavenRef.Invoke(ConstantTable.ValueLookup(29580), ConstantTable.ValueLookup(29584), ConstantTable.ValueLookup(29588));
         QuartzCompass.Apply(point6Box, new Point(ConstantTable.ValueLookup(29592), ConstantTable.ValueLookup(29596)));
         EmberEmitter.Apply(point6Box, Strings.GetString(21227));
         point6Box.MaxValue = ConstantTable.LabelLookup(29600);
         point6Box.Style = (GaugeControl.GaugeStyle)ConstantTable.ValueLookup(29608);
         point6Box.ShowUnit = ConstantTable.ValueLookup(29612) != 0;
         UmberRelay.Apply(point6Box, new Size(ConstantTable.ValueLookup(29616), ConstantTable.ValueLookup(29620)));
         InstanceHolder60.Apply(point6Box, ConstantTable.ValueLookup(29624));
         point6Box.Unit = Strings.GetString(748);
         point6Box.UnitColor = ServiceHolder100.Invoke();
         point6Box.AllowNegative = ConstantTable.ValueLookup(29628) != 0;
         point6Box.Value = ConstantTable.LabelLookup(29632);
         point6Box.DisplayText = Strings.GetString(1728);
         // enabledButton
         InstanceHolder114.Apply(enabledButton, KestrelJournal.Invoke());
         RavenJournal.Apply(enabledButton, (Image)SingletonHolder123.Apply(resources, Strings.GetString(284)));
         QuartzRelay.Apply(enabledButton, (ImageLayout)ConstantTable.ValueLookup(29640));
         enabledButton.Checked = ConstantTable.ValueLookup(29644) != 0;
         InstanceHolder22.Apply(enabledButton, HollowTicket.Invoke(Strings.GetString(349), ConstantTable.FloatLookup(29648), (FontStyle)ConstantTable.ValueLookup(29652), (GraphicsUnit)ConstantTable.ValueLookup(29656), (byte)ConstantTable.ValueLookup(29660)));
         SingletonHolder134.Apply(enabledButton, ServiceHolder100.Invoke());
         enabledButton.PressedImage = null;
         QuartzCompass.Apply(enabledButton, new Point(ConstantTable.ValueLookup(29664), ConstantTable.ValueLookup(29668)));
         EmberEmitter.Apply(enabledButton, Strings.GetString(364));
         UmberRelay.Apply(enabledButton, new Size(ConstantTable.ValueLookup(29672), ConstantTable.ValueLookup(29676)));
         InstanceHolder60.Apply(enabledButton, ConstantTable.ValueLookup(29680));
         SableBeacon.Apply(enabledButton, Strings.GetString(397));
         enabledButton.Refreshed += new ImageBox.ClickHandler(OnEnabledRefreshed);
         // borderBox
         borderBox.Editable = ConstantTable.ValueLookup(29684) != 0;
         InstanceHolder114.Apply(borderBox, Holder091.Invoke());
         QuartzRelay.Apply(borderBox, (ImageLayout)ConstantTable.ValueLookup(29688));
         borderBox.DecimalPlaces = ConstantTable.ValueLookup(29692);
         borderBox.Caption = Strings.GetString(1745);
         borderBox.CaptionColor = ServiceHolder100.Invoke();
         borderBox.FieldColor = HavenRef.Invoke(ConstantTable.ValueLookup(29696), ConstantTable.ValueLookup(29700), ConstantTable.ValueLookup(29704));
         QuartzCompass.Apply(borderBox, new Point(ConstantTable.ValueLookup(29708), ConstantTable.ValueLookup(29712)));
         EmberEmitter.Apply(borderBox, Strings.GetString(1770));
         borderBox.MaxValue = ConstantTable.LabelLookup(29716);
         borderBox.Style = (GaugeControl.GaugeStyle)ConstantTable.ValueLookup(29724);
         borderBox.ShowUnit = ConstantTable.ValueLookup(29728) != 0;
         UmberRelay.Apply(borderBox, new Size(ConstantTable.ValueLookup(29732), ConstantTable.ValueLookup(29736)));
         InstanceHolder60.Apply(borderBox, ConstantTable.ValueLookup(29740));
         borderBox.Unit = Strings.GetString(748);
         borderBox.UnitColor = ServiceHolder100.Invoke();
         borderBox.AllowNegative = ConstantTable.ValueLookup(29744) != 0;
         borderBox.Value = ConstantTable.LabelLookup(29748);
         borderBox.DisplayText = Strings.GetString(1728);
         borderBox.ValueChanged += new EventHandler(OnSettingChanged);
         // amountBox
         amountBox.Editable = ConstantTable.ValueLookup(29756) != 0;
         InstanceHolder114.Apply(amountBox, Holder091.Invoke());
         QuartzRelay.Apply(amountBox, (ImageLayout)ConstantTable.ValueLookup(29760));
         amountBox.DecimalPlaces = ConstantTable.ValueLookup(29764);
         amountBox.Caption = Strings.GetString(1799);
         amountBox.CaptionColor = ServiceHolder100.Invoke();
         amountBox.FieldColor = HavenRef.Invoke(ConstantTable.ValueLookup(29768), ConstantTable.ValueLookup(29772), ConstantTable.ValueLookup(29776));
         QuartzCompass.Apply(amountBox, new Point(ConstantTable.ValueLookup(29780), ConstantTable.ValueLookup(29784)));
         EmberEmitter.Apply(amountBox, Strings.GetString(1838));
         amountBox.MaxValue = ConstantTable.LabelLookup(29788);
         amountBox.Style = (GaugeControl.GaugeStyle)ConstantTable.ValueLookup(29796);
         amountBox.ShowUnit = ConstantTable.ValueLookup(29800) != 0;
         UmberRelay.Apply(amountBox, new Size(ConstantTable.ValueLookup(29804), ConstantTable.ValueLookup(29808)));
         InstanceHolder60.Apply(amountBox, ConstantTable.ValueLookup(29812));
         amountBox.Unit = Strings.GetString(748);
         amountBox.UnitColor = ServiceHolder100.Invoke();
         amountBox.AllowNegative = ConstantTable.ValueLookup(29816) != 0;
         amountBox.Value = ConstantTable.LabelLookup(29820);
         amountBox.DisplayText = Strings.GetString(1728);
         amountBox.ValueChanged += new EventHandler(OnSettingChanged);
         // point9Box
         point9Box.Editable = ConstantTable.ValueLookup(29828) != 0;
         InstanceHolder114.Apply(point9Box, Holder091.Invoke());
         QuartzRelay.Apply(point9Box, (ImageLayout)ConstantTable.ValueLookup(29832));
         point9Box.DecimalPlaces = ConstantTable.ValueLookup(29836);
         point9Box.Caption = Strings.GetString(1664);
         point9Box.CaptionColor = ServiceHolder100.Invoke();
         point9Box.FieldColor = HavenRef.Invoke(ConstantTable.ValueLookup(29840), ConstantTable.ValueLookup(29844), ConstantTable.ValueLookup(29848));
         QuartzCompass.Apply(point9Box, new Point(ConstantTable.ValueLookup(29852), ConstantTable.ValueLookup(29856)));
         EmberEmitter.Apply(point9Box, Strings.GetString(21266));
         point9Box.MaxValue = ConstantTable.LabelLookup(29860);
         point9Box.Style = (GaugeControl.GaugeStyle)ConstantTable.ValueLookup(29868);
         point9Box.ShowUnit = ConstantTable.ValueLookup(29872) != 0;
         UmberRelay.Apply(point9Box, new Size(ConstantTable.ValueLookup(29876), ConstantTable.ValueLookup(29880)));
         InstanceHolder60.Apply(point9Box, ConstantTable.ValueLookup(29884));
         point9Box.Unit = Strings.GetString(748);
         point9Box.UnitColor = ServiceHolder100.Invoke();
         point9Box.AllowNegative = ConstantTable.ValueLookup(29888) != 0;
         point9Box.Value = ConstantTable.LabelLookup(29892);
         point9Box.DisplayText = Strings.GetString(1728);
         // point8Box
         point8Box.Editable = ConstantTable.ValueLookup(29900) != 0;
         InstanceHolder114.Apply(point8Box, Holder091.Invoke());
         QuartzRelay.Apply(point8Box, (ImageLayout)ConstantTable.ValueLookup(29904));
         point8Box.DecimalPlaces = ConstantTable.ValueLookup(29908);
         point8Box.Caption = Strings.GetString(1664);
         point8Box.CaptionColor = ServiceHolder100.Invoke();
         point8Box.FieldColor = HavenRef.Invoke(ConstantTable.ValueLookup(29912), ConstantTable.ValueLookup(29916), ConstantTable.ValueLookup(29920));
         QuartzCompass.Apply(point8Box, new Point(ConstantTable.ValueLookup(29924), ConstantTable.ValueLookup(29928)));
         EmberEmitter.Apply(point8Box, Strings.GetString(21305));
         point8Box.MaxValue = ConstantTable.LabelLookup(29932);
         point8Box.Style = (GaugeControl.GaugeStyle)ConstantTable.ValueLookup(29940);
         point8Box.ShowUnit = ConstantTable.ValueLookup(29944) != 0;
         UmberRelay.Apply(point8Box, new Size(ConstantTable.ValueLookup(29948), ConstantTable.ValueLookup(29952)));
         InstanceHolder60.Apply(point8Box, ConstantTable.ValueLookup(29956));
         point8Box.Unit = Strings.GetString(748);
         point8Box.UnitColor = ServiceHolder100.Invoke();
         point8Box.AllowNegative = ConstantTable.ValueLookup(29960) != 0;
         point8Box.Value = ConstantTable.LabelLookup(29964);
         point8Box.DisplayText = Strings.GetString(1728);
         // point7Box
         point7Box.Editable = ConstantTable.ValueLookup(29972) != 0;
         InstanceHolder114.Apply(point7Box, Holder091.Invoke());
         QuartzRelay.Apply(point7Box, (ImageLayout)ConstantTable.ValueLookup(29976));
         point7Box.DecimalPlaces = ConstantTable.ValueLookup(29980);
         point7Box.Caption = Strings.GetString(1664);
         point7Box.CaptionColor = ServiceHolder100.Invoke();
         point7Box.FieldColor = HavenRef.Invoke(ConstantTable.ValueLookup(29984), ConstantTable.ValueLookup(29988), ConstantTable.ValueLookup(29992));
         QuartzCompass.Apply(point7Box, new Point(ConstantTable.ValueLookup(29996), ConstantTable.ValueLookup(30000)));
         EmberEmitter.Apply(point7Box, Strings.GetString(21344));
         point7Box.MaxValue = ConstantTable.LabelLookup(30004);
         point7Box.Style = (GaugeControl.GaugeStyle)ConstantTable.ValueLookup(30012);
         point7Box.ShowUnit = ConstantTable.ValueLookup(30016) != 0;
         UmberRelay.Apply(point7Box, new Size(ConstantTable.ValueLookup(30020), ConstantTable.ValueLookup(30024)));
         InstanceHolder60.Apply(point7Box, ConstantTable.ValueLookup(30028));
         point7Box.Unit = Strings.GetString(748);
         point7Box.UnitColor = ServiceHolder100.Invoke();
         point7Box.AllowNegative = ConstantTable.ValueLookup(30032) != 0;
         point7Box.Value = ConstantTable.LabelLookup(30036);
         point7Box.DisplayText = Strings.GetString(1728);
         // point10Box
         point10Box.Editable = ConstantTable.ValueLookup(30044) != 0;
         InstanceHolder114.Apply(point10Box, Holder091.Invoke());
         QuartzRelay.Apply(point10Box, (ImageLayout)ConstantTable.ValueLookup(30048));
         point10Box.DecimalPlaces = ConstantTable.ValueLookup(30052);
         point10Box.Caption = Strings.GetString(1664);
         point10Box.CaptionColor = ServiceHolder100.Invoke();
         point10Box.FieldColor = HavenRef.Invoke(ConstantTable.ValueLookup(30056), ConstantTable.ValueLookup(30060), ConstantTable.ValueLookup(30064));
         QuartzCompass.Apply(point10Box, new Point(ConstantTable.ValueLookup(30068), ConstantTable.ValueLookup(30072)));
         EmberEmitter.Apply(point10Box, Strings.GetString(21383));
         point10Box.MaxValue = ConstantTable.LabelLookup(30076);
         point10Box.Style = (GaugeControl.GaugeStyle)ConstantTable.ValueLookup(30084);
         point10Box.ShowUnit = ConstantTable.ValueLookup(30088) != 0;
         UmberRelay.Apply(point10Box, new Size(ConstantTable.ValueLookup(30092), ConstantTable.ValueLookup(30096)));
         InstanceHolder60.Apply(point10Box, ConstantTable.ValueLookup(30100));
         point10Box.Unit = Strings.GetString(748);
         point10Box.UnitColor = ServiceHolder100.Invoke();
         point10Box.AllowNegative = ConstantTable.ValueLookup(30104) != 0;
         point10Box.Value = ConstantTable.LabelLookup(30108);
         point10Box.DisplayText = Strings.GetString(1728);
         // pointCountSelector
         InstanceHolder114.Apply(pointCountSelector, Holder091.Invoke());
         QuartzRelay.Apply(pointCountSelector, (ImageLayout)ConstantTable.ValueLookup(30116));
         pointCountSelector.Caption = Strings.GetString(21424);
         pointCountSelector.CaptionColor = ServiceHolder100.Invoke();
         pointCountSelector.FieldColor = SingletonHolder024.Invoke();
         QuartzCompass.Apply(pointCountSelector, new Point(ConstantTable.ValueLookup(30120), ConstantTable.ValueLookup(30124)));
         EmberEmitter.Apply(pointCountSelector, Strings.GetString(21465));
         pointCountSelector.Style = (ListSelector.SelectorStyle)ConstantTable.ValueLookup(30128);
         pointCountSelector.Wrap = ConstantTable.ValueLookup(30132) != 0;
         pointCountSelector.SelectedIndex = ConstantTable.ValueLookup(30136);
         UmberRelay.Apply(pointCountSelector, new Size(ConstantTable.ValueLookup(30140), ConstantTable.ValueLookup(30144)));
         InstanceHolder60.Apply(pointCountSelector, ConstantTable.ValueLookup(30148));
         pointCountSelector.Prefix = "";
         pointCountSelector.UnitColor = ServiceHolder100.Invoke();
         string[] items = new string[ConstantTable.ValueLookup(30152)];
         items[ConstantTable.ValueLookup(30156)] = Strings.GetString(21494);
         items[ConstantTable.ValueLookup(30160)] = Strings.GetString(21497);
         items[ConstantTable.ValueLookup(30164)] = Strings.GetString(21500);
         items[ConstantTable.ValueLookup(30168)] = Strings.GetString(21503);
         items[ConstantTable.ValueLookup(30172)] = Strings.GetString(21506);
         items[ConstantTable.ValueLookup(30176)] = Strings.GetString(21509);
         items[ConstantTable.ValueLookup(30180)] = Strings.GetString(21512);
         items[ConstantTable.ValueLookup(30184)] = Strings.GetString(21515);
         items[ConstantTable.ValueLookup(30188)] = Strings.GetString(21518);
         items[ConstantTable.ValueLookup(30192)] = Strings.GetString(21521);
         pointCountSelector.Items = items;
         pointCountSelector.SelectedIndexChanged += new EventHandler(OnPointCountChanged);
         // GalleryPanel
         InstanceHolder112.Invoke(this, new SizeF(ConstantTable.FloatLookup(30196), ConstantTable.FloatLookup(30200)));
         SingletonHolder065.Invoke(this, (AutoScaleMode)ConstantTable.ValueLookup(30204));
         InstanceHolder114.Apply(this, SingletonHolder1282.Invoke());
         QuartzRelay.Apply(this, (ImageLayout)ConstantTable.ValueLookup(30208));
         InstanceHolder123.Apply(NobleMarker.Invoke(this), pointCountSelector);
         InstanceHolder123.Apply(NobleMarker.Invoke(this), point10Box);
         InstanceHolder123.Apply(NobleMarker.Invoke(this), point7Box);
         InstanceHolder123.Apply(NobleMarker.Invoke(this), point8Box);
         InstanceHolder123.Apply(NobleMarker.Invoke(this), point9Box);
         InstanceHolder123.Apply(NobleMarker.Invoke(this), amountBox);
         InstanceHolder123.Apply(NobleMarker.Invoke(this), borderBox);
         InstanceHolder123.Apply(NobleMarker.Invoke(this), point6Box);
         InstanceHolder123.Apply(NobleMarker.Invoke(this), point5Box);
         InstanceHolder123.Apply(NobleMarker.Invoke(this), point4Box);
         InstanceHolder123.Apply(NobleMarker.Invoke(this), point3Box);
         InstanceHolder123.Apply(NobleMarker.Invoke(this), point2Box);
         InstanceHolder123.Apply(NobleMarker.Invoke(this), enabledButton);
         InstanceHolder123.Apply(NobleMarker.Invoke(this), referenceBox);
         InstanceHolder123.Apply(NobleMarker.Invoke(this), point1Box);
         Marker25.Invoke(this, new Padding(ConstantTable.ValueLookup(30212)));
         EmberEmitter.Invoke(this, Strings.GetString(21526));
         UmberRelay.Invoke(this, new Size(ConstantTable.ValueLookup(30216), ConstantTable.ValueLookup(30220)));
         SingletonHolder1192.Invoke(this, ConstantTable.ValueLookup(30224) != 0);
      }
   }
}
