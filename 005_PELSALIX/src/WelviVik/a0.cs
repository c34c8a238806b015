using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace App.Controls
{
  public sealed class MeasurementDisplay : UserControl
  {
    private IContainer components;

    private TableLayoutPanel layoutPanel;

    private TextBox valueTextBox;

    private Label unitsLabel;

    private static bool HideCaret(IntPtr p0) => User32.HideCaret(p0);

    private float unitsFontFraction = EmbeddedData.ReadSingle(2212);

    private Color valueBackColor = InstanceHolder009.Call(EmbeddedData.ReadInt32(2216), EmbeddedData.ReadInt32(2220), EmbeddedData.ReadInt32(2224));

    [Description("Sets or gets the value to display.")]
    public string DisplayValue
    {
      get
      {
        return string.Concat(ControlTextGetter.Invoke(this.valueTextBox), StringResources.ReadString(1403), ControlTextGetter.Invoke(this.unitsLabel));
      }
      set
      {
        char separator = (char)EmbeddedData.ReadInt32(2180);
        string text = value;
        char[] separators = new char[EmbeddedData.ReadInt32(2184)];
        separators[EmbeddedData.ReadInt32(2188)] = separator;
        string[] array = text.Split(separators);
        TextSetter.Invoke(this.valueTextBox, array[EmbeddedData.ReadInt32(2192)]);
        if (array.Length > EmbeddedData.ReadInt32(2196))
        {
          TextSetter.Invoke(this.unitsLabel, array[EmbeddedData.ReadInt32(2200)]);
          return;
        }
        TextSetter.Invoke(this.unitsLabel, "");
      }
    }

    [Description("Sets or gets the fraction of value font size to use for the units field font.")]
    public float UnitsFontFraction
    {
      get
      {
        return this.unitsFontFraction;
      }
      set
      {
        this.unitsFontFraction = value;
        this.UpdateFonts(null, null);
      }
    }

    public MeasurementDisplay()
    {
      this.InitializeComponent();
      DefaultHolder066.Invoke(this.valueTextBox, this.valueBackColor);
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        if (this.components != null)
        {
          DefaultHolder092.Invoke(this.components);
        }
      }
      ControlDisposer.Call(this, disposing);
    }

    private void InitializeComponent()
    {
      this.layoutPanel = TableLayoutPanelFactory.Call();
      this.valueTextBox = TextBoxFactory.Call();
      this.unitsLabel = InstanceHolder133.Call();
      ControlLayout.Invoke(this.layoutPanel);
      ControlLayout.Call(this);
      DefaultHolder036.Invoke(this.layoutPanel, EmbeddedData.ReadInt32(1900) != 0);
      DefaultHolder058.Invoke(this.layoutPanel, (AutoSizeMode)EmbeddedData.ReadInt32(1904));
      ColumnCountSetter.Invoke(this.layoutPanel, EmbeddedData.ReadInt32(1908));
      ColumnCollectionSizer.Invoke(ColumnStyleAccess.Invoke(this.layoutPanel), ColumnStyleFactory.Call((SizeType)EmbeddedData.ReadInt32(1912), EmbeddedData.ReadSingle(1916)));
      ColumnCollectionSizer.Invoke(ColumnStyleAccess.Invoke(this.layoutPanel), InstanceHolder013.Call());
      ColumnCollectionSizer.Invoke(ColumnStyleAccess.Invoke(this.layoutPanel), ColumnStyleFactory.Call((SizeType)EmbeddedData.ReadInt32(1920), EmbeddedData.ReadSingle(1924)));
      ControlCellPlacer.Invoke(DefaultHolder090.Invoke(this.layoutPanel), this.valueTextBox, EmbeddedData.ReadInt32(1928), EmbeddedData.ReadInt32(1932));
      ControlCellPlacer.Invoke(DefaultHolder090.Invoke(this.layoutPanel), this.unitsLabel, EmbeddedData.ReadInt32(1936), EmbeddedData.ReadInt32(1940));
      DockSetter.Invoke(this.layoutPanel, (DockStyle)EmbeddedData.ReadInt32(1944));
      FontSetter.Invoke(this.layoutPanel, InstanceHolder119.Call(StringResources.ReadString(735), EmbeddedData.ReadSingle(1948), (FontStyle)EmbeddedData.ReadInt32(1952), (GraphicsUnit)EmbeddedData.ReadInt32(1956), (byte)EmbeddedData.ReadInt32(1960)));
      DefaultHolder115.Invoke(this.layoutPanel, new Point(EmbeddedData.ReadInt32(1964), EmbeddedData.ReadInt32(1968)));
      PaddingSetter.Invoke(this.layoutPanel, new Padding(EmbeddedData.ReadInt32(1972)));
      NameSetter.Invoke(this.layoutPanel, StringResources.ReadString(1319));
      TabIndexSetter.Invoke(this.layoutPanel, EmbeddedData.ReadInt32(1976));
      CellSizeMeasurer.Invoke(DefaultHolder081.Invoke(this.layoutPanel), AutoSizeStyle.Call());
      CellSizeMeasurer.Invoke(DefaultHolder081.Invoke(this.layoutPanel), InstanceHolder061.Call((SizeType)EmbeddedData.ReadInt32(1980), EmbeddedData.ReadSingle(1984)));
      CellSizeMeasurer.Invoke(DefaultHolder081.Invoke(this.layoutPanel), InstanceHolder061.Call((SizeType)EmbeddedData.ReadInt32(1988), EmbeddedData.ReadSingle(1992)));
      SizeSetter.Invoke(this.layoutPanel, new Size(EmbeddedData.ReadInt32(1996), EmbeddedData.ReadInt32(2000)));
      DefaultHolder122.Invoke(this.layoutPanel, EmbeddedData.ReadInt32(2004));
      DefaultHolder118.Invoke(this.valueTextBox, (AnchorStyles)EmbeddedData.ReadInt32(2008));
      DefaultHolder050.Invoke(this.valueTextBox, (BorderStyle)EmbeddedData.ReadInt32(2012));
      FontSetter.Invoke(this.valueTextBox, InstanceHolder119.Call(StringResources.ReadString(735), EmbeddedData.ReadSingle(2016), (FontStyle)EmbeddedData.ReadInt32(2020), (GraphicsUnit)EmbeddedData.ReadInt32(2024), (byte)EmbeddedData.ReadInt32(2028)));
      DefaultHolder115.Invoke(this.valueTextBox, new Point(EmbeddedData.ReadInt32(2032), EmbeddedData.ReadInt32(2036)));
      PaddingSetter.Invoke(this.valueTextBox, new Padding(EmbeddedData.ReadInt32(2040), EmbeddedData.ReadInt32(2044), EmbeddedData.ReadInt32(2048), EmbeddedData.ReadInt32(2052)));
      NameSetter.Invoke(this.valueTextBox, StringResources.ReadString(1338));
      SharedHolder089.Invoke(this.valueTextBox, EmbeddedData.ReadInt32(2056) != 0);
      SizeSetter.Invoke(this.valueTextBox, new Size(EmbeddedData.ReadInt32(2060), EmbeddedData.ReadInt32(2064)));
      DefaultHolder122.Invoke(this.valueTextBox, EmbeddedData.ReadInt32(2068));
      DefaultHolder006.Invoke(this.valueTextBox, EmbeddedData.ReadInt32(2072) != 0);
      TextSetter.Invoke(this.valueTextBox, StringResources.ReadString(1355));
      DefaultHolder107.Invoke(this.valueTextBox, (HorizontalAlignment)EmbeddedData.ReadInt32(2076));
      DefaultHolder110.Invoke(this.valueTextBox, new MouseEventHandler(this.OnValueTextBoxMouse));
      DefaultHolder118.Invoke(this.unitsLabel, (AnchorStyles)EmbeddedData.ReadInt32(2080));
      DefaultHolder036.Invoke(this.unitsLabel, EmbeddedData.ReadInt32(2084) != 0);
      FontSetter.Invoke(this.unitsLabel, InstanceHolder119.Call(StringResources.ReadString(735), EmbeddedData.ReadSingle(2088), (FontStyle)EmbeddedData.ReadInt32(2092), (GraphicsUnit)EmbeddedData.ReadInt32(2096), (byte)EmbeddedData.ReadInt32(2100)));
      DefaultHolder115.Invoke(this.unitsLabel, new Point(EmbeddedData.ReadInt32(2104), EmbeddedData.ReadInt32(2108)));
      PaddingSetter.Invoke(this.unitsLabel, new Padding(EmbeddedData.ReadInt32(2112), EmbeddedData.ReadInt32(2116), EmbeddedData.ReadInt32(2120), EmbeddedData.ReadInt32(2124)));
      NameSetter.Invoke(this.unitsLabel, StringResources.ReadString(1358));
      SizeSetter.Invoke(this.unitsLabel, new Size(EmbeddedData.ReadInt32(2128), EmbeddedData.ReadInt32(2132)));
      DefaultHolder122.Invoke(this.unitsLabel, EmbeddedData.ReadInt32(2136));
      TextSetter.Invoke(this.unitsLabel, StringResources.ReadString(1375));
      DefaultHolder108.Invoke(this.unitsLabel, (ContentAlignment)EmbeddedData.ReadInt32(2140));
      AutoScaleModeSetter.Call(this, (AutoScaleMode)EmbeddedData.ReadInt32(2144));
      ControlAdder.Invoke(ControlContainerGetter.Call(this), this.layoutPanel);
      FontSetter.Invoke(this, InstanceHolder119.Call(StringResources.ReadString(735), EmbeddedData.ReadSingle(2148), (FontStyle)EmbeddedData.ReadInt32(2152), (GraphicsUnit)EmbeddedData.ReadInt32(2156), (byte)EmbeddedData.ReadInt32(2160)));
      NameSetter.Call(this, StringResources.ReadString(1378));
      SizeSetter.Call(this, new Size(EmbeddedData.ReadInt32(2164), EmbeddedData.ReadInt32(2168)));
      LoadEventBinder.Call(this, new EventHandler(this.UpdateFonts));
      EnabledSetter.Invoke(this.layoutPanel, EmbeddedData.ReadInt32(2172) != 0);
      SharedHolder039.Invoke(this.layoutPanel);
      EnabledSetter.Call(this, EmbeddedData.ReadInt32(2176) != 0);
      SharedHolder039.Call(this);
    }

    private void UpdateFonts(object c, EventArgs d)
    {
      Font font = FontGetter.Invoke(this);
      Font font2 = FontGetter.Invoke(this.valueTextBox);
      FontSetter.Invoke(this.valueTextBox, FontCreator.Call(FontFamilyGetter.Invoke(font2), FontEmSizeGetter.Invoke(font), FontStyleGetter.Invoke(font2)));
      font2 = FontGetter.Invoke(this.unitsLabel);
      FontSetter.Invoke(this.unitsLabel, FontCreator.Call(FontFamilyGetter.Invoke(font2), FontEmSizeGetter.Invoke(font) * this.unitsFontFraction, FontStyleGetter.Invoke(font2)));
    }

    private void OnValueTextBoxMouse(object c, MouseEventArgs d)
    {
      this.valueTextBox.SelectionStart = EmbeddedData.ReadInt32(2204);
      this.valueTextBox.SelectionLength = EmbeddedData.ReadInt32(2208);
      if (DefaultHolder073.Invoke(this.valueTextBox))
      {
        MeasurementDisplay.HideCaret(HandleGetter.Invoke(this.valueTextBox));
      }
    }
  }
}
