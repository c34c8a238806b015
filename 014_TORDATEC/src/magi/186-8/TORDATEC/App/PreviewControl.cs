/*
 * Shows a GridControl2 model in four gauges and a checked image box, and writes user edits back
 * into it. BindModel copies the model's values into the controls. A value change on any gauge
 * rebuilds the model's amount, primary, secondary and limit values and sets AppSettings2.Modified,
 * and the box's Refreshed event copies Checked into model.Active. Both write-backs run only while
 * editable is true. BindModel must run before either event fires, because the handlers dereference
 * model.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace App
{
public sealed class PreviewControl:BaseForm2
{
private GridControl2 model;
private bool editable;
private System.ComponentModel.IContainer components;
private GaugeControl primaryGauge;
private GaugeControl secondaryGauge;
private ImageBox activeBox;
private GaugeControl limitGauge;
private GaugeControl amountGauge;

public PreviewControl()
{
InitializeComponent();
WillowMarker.Invoke(this,ConstantTable.ValueLookup(1652)!=0);
Holder035.Invoke(this,new EventHandler(OnShown));
secondaryGauge.Unit=DataBinding.GetUnit((DataBinding.BindingMode)ConstantTable.ValueLookup(1656));
amountGauge.Unit=Quantity.GetUnit((Quantity.ConditionKind)ConstantTable.ValueLookup(1660));
limitGauge.Unit=BorderBinding.GetUnit((BorderBinding.FieldType)ConstantTable.ValueLookup(1664));
}

private void OnShown(object sender,EventArgs e)
{
if(EmberCompass.Invoke(this))
{
editable=ConstantTable.ValueLookup(1244)!=0;
}
}

public override void BindModel(object data)
{
editable=ConstantTable.ValueLookup(1248)!=0;
// A non-GridControl2 argument leaves model null, and the next line then throws.
model=data as GridControl2;
activeBox.Checked=model.IsActive;
primaryGauge.DisplayText=model.Primary.Value.ToString();
secondaryGauge.DisplayText=ServiceHolder012.Apply(model.Secondary);
amountGauge.DisplayText=model.Amount.ToString();
limitGauge.DisplayText=model.Limits.Bounds.First.ToString();
}

/// <summary>
/// All four gauges share this handler, so any single change rewrites all four model values.
/// </summary>
private void OnValueChanged(object sender,EventArgs e)
{
if(editable)
{
activeBox.Checked=model.IsActive;
model.Amount=new Quantity(amountGauge.Value,(Quantity.ConditionKind)ConstantTable.ValueLookup(1252));
model.Primary.Value=new DataBinding(primaryGauge.Value,(DataBinding.BindingMode)ConstantTable.ValueLookup(1256));
model.Secondary.Value=new DataBinding(secondaryGauge.Value,(DataBinding.BindingMode)ConstantTable.ValueLookup(1260));
// Only the first bound comes from limitGauge. The second is rebuilt from table values, matching
// BindModel, which displays only Bounds.First.
model.Limits.Bounds=new Range<BorderBinding>(new BorderBinding(limitGauge.Value,(BorderBinding.FieldType)ConstantTable.ValueLookup(1264)),new BorderBinding(ConstantTable.LabelLookup(1268),(BorderBinding.FieldType)ConstantTable.ValueLookup(1276)));
AppSettings2.Modified=ConstantTable.ValueLookup(1280)!=0;
}
}

private void OnRefreshed(EventArgs e)
{
if(editable)
{
model.Active=activeBox.Checked;
AppSettings2.Modified=ConstantTable.ValueLookup(1284)!=0;
}
}

protected override void Dispose(bool disposing)
{
if(disposing)
{
if(components!=null)
{
InstanceHolder106.Apply(components);
}
}
SingletonHolder128.Invoke(this,disposing);
}

private void InitializeComponent()
{
System.ComponentModel.ComponentResourceManager resources=new System.ComponentModel.ComponentResourceManager(ServiceHolder131.Invoke(typeof(PreviewControl).TypeHandle));
secondaryGauge=new GaugeControl();
primaryGauge=new GaugeControl();
limitGauge=new GaugeControl();
amountGauge=new GaugeControl();
activeBox=new ImageBox();
SingletonHolder1202.Invoke(this);

secondaryGauge.Editable=!(ConstantTable.ValueLookup(1288)!=0);
InstanceHolder114.Apply(secondaryGauge,Holder091.Invoke());
QuartzRelay.Apply(secondaryGauge,(ImageLayout)ConstantTable.ValueLookup(1292));
secondaryGauge.DecimalPlaces=ConstantTable.ValueLookup(1296);
secondaryGauge.Caption=Strings.GetString(1563);
secondaryGauge.CaptionColor=ServiceHolder100.Invoke();
secondaryGauge.FrameColor=HavenRef.Invoke(ConstantTable.ValueLookup(1300),ConstantTable.ValueLookup(1304),ConstantTable.ValueLookup(1308));
QuartzCompass.Apply(secondaryGauge,new Point(ConstantTable.ValueLookup(1312),ConstantTable.ValueLookup(1316)));
EmberEmitter.Apply(secondaryGauge,Strings.GetString(1604));
secondaryGauge.Increment=ConstantTable.LabelLookup(1320);
secondaryGauge.Style=(GaugeControl.GaugeStyle)ConstantTable.ValueLookup(1328);
secondaryGauge.ShowUnit=ConstantTable.ValueLookup(1332)!=0;
UmberRelay.Apply(secondaryGauge,new Size(ConstantTable.ValueLookup(1336),ConstantTable.ValueLookup(1340)));
InstanceHolder60.Apply(secondaryGauge,ConstantTable.ValueLookup(1344));
secondaryGauge.Unit=Strings.GetString(748);
secondaryGauge.TextColor=ServiceHolder100.Invoke();
secondaryGauge.Highlight=ConstantTable.ValueLookup(1348)!=0;
secondaryGauge.Value=ConstantTable.LabelLookup(1352);
secondaryGauge.DisplayText=Strings.GetString(1645);
secondaryGauge.ValueChanged+=new EventHandler(OnValueChanged);

primaryGauge.Editable=!(ConstantTable.ValueLookup(1360)!=0);
InstanceHolder114.Apply(primaryGauge,Holder091.Invoke());
QuartzRelay.Apply(primaryGauge,(ImageLayout)ConstantTable.ValueLookup(1364));
primaryGauge.DecimalPlaces=ConstantTable.ValueLookup(1368);
primaryGauge.Caption=Strings.GetString(1664);
primaryGauge.CaptionColor=ServiceHolder100.Invoke();
primaryGauge.FrameColor=HavenRef.Invoke(ConstantTable.ValueLookup(1372),ConstantTable.ValueLookup(1376),ConstantTable.ValueLookup(1380));
QuartzCompass.Apply(primaryGauge,new Point(ConstantTable.ValueLookup(1384),ConstantTable.ValueLookup(1388)));
EmberEmitter.Apply(primaryGauge,Strings.GetString(1699));
primaryGauge.Increment=ConstantTable.LabelLookup(1392);
primaryGauge.Style=(GaugeControl.GaugeStyle)ConstantTable.ValueLookup(1400);
primaryGauge.ShowUnit=ConstantTable.ValueLookup(1404)!=0;
UmberRelay.Apply(primaryGauge,new Size(ConstantTable.ValueLookup(1408),ConstantTable.ValueLookup(1412)));
InstanceHolder60.Apply(primaryGauge,ConstantTable.ValueLookup(1416));
primaryGauge.Unit=Strings.GetString(748);
primaryGauge.TextColor=ServiceHolder100.Invoke();
primaryGauge.Highlight=ConstantTable.ValueLookup(1420)!=0;
primaryGauge.Value=ConstantTable.LabelLookup(1424);
primaryGauge.DisplayText=Strings.GetString(1728);
primaryGauge.ValueChanged+=new EventHandler(OnValueChanged);

limitGauge.Editable=!(ConstantTable.ValueLookup(1432)!=0);
InstanceHolder114.Apply(limitGauge,Holder091.Invoke());
QuartzRelay.Apply(limitGauge,(ImageLayout)ConstantTable.ValueLookup(1436));
limitGauge.DecimalPlaces=ConstantTable.ValueLookup(1440);
limitGauge.Caption=Strings.GetString(1745);
limitGauge.CaptionColor=ServiceHolder100.Invoke();
limitGauge.FrameColor=HavenRef.Invoke(ConstantTable.ValueLookup(1444),ConstantTable.ValueLookup(1448),ConstantTable.ValueLookup(1452));
QuartzCompass.Apply(limitGauge,new Point(ConstantTable.ValueLookup(1456),ConstantTable.ValueLookup(1460)));
EmberEmitter.Apply(limitGauge,Strings.GetString(1770));
limitGauge.Increment=ConstantTable.LabelLookup(1464);
limitGauge.Style=(GaugeControl.GaugeStyle)ConstantTable.ValueLookup(1472);
limitGauge.ShowUnit=ConstantTable.ValueLookup(1476)!=0;
UmberRelay.Apply(limitGauge,new Size(ConstantTable.ValueLookup(1480),ConstantTable.ValueLookup(1484)));
InstanceHolder60.Apply(limitGauge,ConstantTable.ValueLookup(1488));
limitGauge.Unit=Strings.GetString(748);
limitGauge.TextColor=ServiceHolder100.Invoke();
limitGauge.Highlight=ConstantTable.ValueLookup(1492)!=0;
limitGauge.Value=ConstantTable.LabelLookup(1496);
limitGauge.DisplayText=Strings.GetString(1728);
limitGauge.ValueChanged+=new EventHandler(OnValueChanged);

amountGauge.Editable=!(ConstantTable.ValueLookup(1504)!=0);
InstanceHolder114.Apply(amountGauge,Holder091.Invoke());
QuartzRelay.Apply(amountGauge,(ImageLayout)ConstantTable.ValueLookup(1508));
amountGauge.DecimalPlaces=ConstantTable.ValueLookup(1512);
amountGauge.Caption=Strings.GetString(1799);
amountGauge.CaptionColor=ServiceHolder100.Invoke();
amountGauge.FrameColor=HavenRef.Invoke(ConstantTable.ValueLookup(1516),ConstantTable.ValueLookup(1520),ConstantTable.ValueLookup(1524));
QuartzCompass.Apply(amountGauge,new Point(ConstantTable.ValueLookup(1528),ConstantTable.ValueLookup(1532)));
EmberEmitter.Apply(amountGauge,Strings.GetString(1838));
amountGauge.Increment=ConstantTable.LabelLookup(1536);
amountGauge.Style=(GaugeControl.GaugeStyle)ConstantTable.ValueLookup(1544);
amountGauge.ShowUnit=ConstantTable.ValueLookup(1548)!=0;
UmberRelay.Apply(amountGauge,new Size(ConstantTable.ValueLookup(1552),ConstantTable.ValueLookup(1556)));
InstanceHolder60.Apply(amountGauge,ConstantTable.ValueLookup(1560));
amountGauge.Unit=Strings.GetString(748);
amountGauge.TextColor=ServiceHolder100.Invoke();
amountGauge.Highlight=ConstantTable.ValueLookup(1564)!=0;
amountGauge.Value=ConstantTable.LabelLookup(1568);
amountGauge.DisplayText=Strings.GetString(1728);
amountGauge.ValueChanged+=new EventHandler(OnValueChanged);

InstanceHolder114.Apply(activeBox,KestrelJournal.Invoke());
RavenJournal.Apply(activeBox,(Image)SingletonHolder123.Apply(resources,Strings.GetString(284)));
QuartzRelay.Apply(activeBox,(ImageLayout)ConstantTable.ValueLookup(1576));
activeBox.Checked=ConstantTable.ValueLookup(1580)!=0;
InstanceHolder22.Apply(activeBox,HollowTicket.Invoke(Strings.GetString(349),ConstantTable.FloatLookup(1584),(FontStyle)ConstantTable.ValueLookup(1588),(GraphicsUnit)ConstantTable.ValueLookup(1592),(byte)ConstantTable.ValueLookup(1596)));
SingletonHolder134.Apply(activeBox,ServiceHolder100.Invoke());
activeBox.OverlayImage=null;
QuartzCompass.Apply(activeBox,new Point(ConstantTable.ValueLookup(1600),ConstantTable.ValueLookup(1604)));
EmberEmitter.Apply(activeBox,Strings.GetString(364));
UmberRelay.Apply(activeBox,new Size(ConstantTable.ValueLookup(1608),ConstantTable.ValueLookup(1612)));
InstanceHolder60.Apply(activeBox,ConstantTable.ValueLookup(1616));
SableBeacon.Apply(activeBox,Strings.GetString(397));
activeBox.Refreshed+=new ImageBox.ClickHandler(OnRefreshed);

InstanceHolder112.Invoke(this,new SizeF(ConstantTable.FloatLookup(1620),ConstantTable.FloatLookup(1624)));
SingletonHolder065.Invoke(this,(AutoScaleMode)ConstantTable.ValueLookup(1628));
InstanceHolder114.Apply(this,SingletonHolder1282.Invoke());
QuartzRelay.Apply(this,(ImageLayout)ConstantTable.ValueLookup(1632));
InstanceHolder123.Apply(NobleMarker.Invoke(this),amountGauge);
InstanceHolder123.Apply(NobleMarker.Invoke(this),limitGauge);
InstanceHolder123.Apply(NobleMarker.Invoke(this),activeBox);
InstanceHolder123.Apply(NobleMarker.Invoke(this),secondaryGauge);
InstanceHolder123.Apply(NobleMarker.Invoke(this),primaryGauge);
Marker25.Invoke(this,new Padding(ConstantTable.ValueLookup(1636)));
EmberEmitter.Invoke(this,Strings.GetString(1881));
UmberRelay.Invoke(this,new Size(ConstantTable.ValueLookup(1640),ConstantTable.ValueLookup(1644)));
SingletonHolder1192.Invoke(this,ConstantTable.ValueLookup(1648)!=0);
}
}
}
