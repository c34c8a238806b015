/*
 * A user control that shows a value text box and a units label side by side in a table layout.
 * DisplayValue splits an incoming string on one separator character into the value and the units,
 * and its getter joins them back with a resource string between them. UpdateFonts sizes the units
 * font as a fraction of the control's font. It runs on Load and whenever that fraction changes. A
 * mouse-up on the value box replaces its selection and hides the caret if the box has focus.
 */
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

    /// <summary>
    /// Wraps the Win32 HideCaret call for a window handle.
    /// </summary>
    private static bool HideCaret(IntPtr p0) => User32.HideCaret(p0);

    /// <summary>
    /// Multiplier applied to the control's font size to get the units label's font size.
    /// </summary>
    private float unitsFontFraction = EmbeddedData.ReadSingle(2212);

    private Color valueBackColor = Color.FromArgb(EmbeddedData.ReadInt32(2216), EmbeddedData.ReadInt32(2220), EmbeddedData.ReadInt32(2224));

    [Description("Sets or gets the value to display.")]
    public string DisplayValue
    {
      get
      {
        return string.Concat(this.valueTextBox.Text, StringResources.ReadString(1403), this.unitsLabel.Text);
      }
      set
      {
        // A null value throws at Split. When there are too few pieces, the units label is cleared
        // rather than left stale.
        char separator = (char)EmbeddedData.ReadInt32(2180);
        string text = value;
        char[] separators = new char[EmbeddedData.ReadInt32(2184)];
        separators[EmbeddedData.ReadInt32(2188)] = separator;
        string[] array = text.Split(separators);
        this.valueTextBox.Text = array[EmbeddedData.ReadInt32(2192)];
        if (array.Length > EmbeddedData.ReadInt32(2196))
        {
          this.unitsLabel.Text = array[EmbeddedData.ReadInt32(2200)];
          return;
        }
        this.unitsLabel.Text = "";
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
        // Reapplies the fonts at once, so the new fraction takes effect without waiting for Load.
        this.UpdateFonts(null, null);
      }
    }

    public MeasurementDisplay()
    {
      this.InitializeComponent();
      // This must follow InitializeComponent, because the text box is created there.
      this.valueTextBox.BackColor = this.valueBackColor;
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        if (this.components != null)
        {
          this.components.Dispose();
        }
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      this.layoutPanel = new TableLayoutPanel();
      this.valueTextBox = new TextBox();
      this.unitsLabel = new Label();
      this.layoutPanel.SuspendLayout();
      this.SuspendLayout();
      this.layoutPanel.AutoSize = EmbeddedData.ReadInt32(1900) != 0;
      this.layoutPanel.AutoSizeMode = (AutoSizeMode)EmbeddedData.ReadInt32(1904);
      this.layoutPanel.ColumnCount = EmbeddedData.ReadInt32(1908);
      this.layoutPanel.ColumnStyles.Add(new ColumnStyle((SizeType)EmbeddedData.ReadInt32(1912), EmbeddedData.ReadSingle(1916)));
      this.layoutPanel.ColumnStyles.Add(new ColumnStyle());
      this.layoutPanel.ColumnStyles.Add(new ColumnStyle((SizeType)EmbeddedData.ReadInt32(1920), EmbeddedData.ReadSingle(1924)));
      this.layoutPanel.Controls.Add(this.valueTextBox, EmbeddedData.ReadInt32(1928), EmbeddedData.ReadInt32(1932));
      this.layoutPanel.Controls.Add(this.unitsLabel, EmbeddedData.ReadInt32(1936), EmbeddedData.ReadInt32(1940));
      this.layoutPanel.Dock = (DockStyle)EmbeddedData.ReadInt32(1944);
      this.layoutPanel.Font = new Font(StringResources.ReadString(735), EmbeddedData.ReadSingle(1948), (FontStyle)EmbeddedData.ReadInt32(1952), (GraphicsUnit)EmbeddedData.ReadInt32(1956), (byte)EmbeddedData.ReadInt32(1960));
      this.layoutPanel.Location = new Point(EmbeddedData.ReadInt32(1964), EmbeddedData.ReadInt32(1968));
      this.layoutPanel.Margin = new Padding(EmbeddedData.ReadInt32(1972));
      this.layoutPanel.Name = StringResources.ReadString(1319);
      this.layoutPanel.RowCount = EmbeddedData.ReadInt32(1976);
      this.layoutPanel.RowStyles.Add(new RowStyle());
      this.layoutPanel.RowStyles.Add(new RowStyle((SizeType)EmbeddedData.ReadInt32(1980), EmbeddedData.ReadSingle(1984)));
      this.layoutPanel.RowStyles.Add(new RowStyle((SizeType)EmbeddedData.ReadInt32(1988), EmbeddedData.ReadSingle(1992)));
      this.layoutPanel.Size = new Size(EmbeddedData.ReadInt32(1996), EmbeddedData.ReadInt32(2000));
      this.layoutPanel.TabIndex = EmbeddedData.ReadInt32(2004);
      this.valueTextBox.Anchor = (AnchorStyles)EmbeddedData.ReadInt32(2008);
      this.valueTextBox.BorderStyle = (BorderStyle)EmbeddedData.ReadInt32(2012);
      this.valueTextBox.Font = new Font(StringResources.ReadString(735), EmbeddedData.ReadSingle(2016), (FontStyle)EmbeddedData.ReadInt32(2020), (GraphicsUnit)EmbeddedData.ReadInt32(2024), (byte)EmbeddedData.ReadInt32(2028));
      this.valueTextBox.Location = new Point(EmbeddedData.ReadInt32(2032), EmbeddedData.ReadInt32(2036));
      this.valueTextBox.Margin = new Padding(EmbeddedData.ReadInt32(2040), EmbeddedData.ReadInt32(2044), EmbeddedData.ReadInt32(2048), EmbeddedData.ReadInt32(2052));
      this.valueTextBox.Name = StringResources.ReadString(1338);
      this.valueTextBox.ReadOnly = EmbeddedData.ReadInt32(2056) != 0;
      this.valueTextBox.Size = new Size(EmbeddedData.ReadInt32(2060), EmbeddedData.ReadInt32(2064));
      this.valueTextBox.TabIndex = EmbeddedData.ReadInt32(2068);
      this.valueTextBox.TabStop = EmbeddedData.ReadInt32(2072) != 0;
      this.valueTextBox.Text = StringResources.ReadString(1355);
      this.valueTextBox.TextAlign = (HorizontalAlignment)EmbeddedData.ReadInt32(2076);
      this.valueTextBox.MouseUp += new MouseEventHandler(this.OnValueTextBoxMouse);
      this.unitsLabel.Anchor = (AnchorStyles)EmbeddedData.ReadInt32(2080);
      this.unitsLabel.AutoSize = EmbeddedData.ReadInt32(2084) != 0;
      this.unitsLabel.Font = new Font(StringResources.ReadString(735), EmbeddedData.ReadSingle(2088), (FontStyle)EmbeddedData.ReadInt32(2092), (GraphicsUnit)EmbeddedData.ReadInt32(2096), (byte)EmbeddedData.ReadInt32(2100));
      this.unitsLabel.Location = new Point(EmbeddedData.ReadInt32(2104), EmbeddedData.ReadInt32(2108));
      this.unitsLabel.Margin = new Padding(EmbeddedData.ReadInt32(2112), EmbeddedData.ReadInt32(2116), EmbeddedData.ReadInt32(2120), EmbeddedData.ReadInt32(2124));
      this.unitsLabel.Name = StringResources.ReadString(1358);
      this.unitsLabel.Size = new Size(EmbeddedData.ReadInt32(2128), EmbeddedData.ReadInt32(2132));
      this.unitsLabel.TabIndex = EmbeddedData.ReadInt32(2136);
      this.unitsLabel.Text = StringResources.ReadString(1375);
      this.unitsLabel.TextAlign = (ContentAlignment)EmbeddedData.ReadInt32(2140);
      this.AutoScaleMode = (AutoScaleMode)EmbeddedData.ReadInt32(2144);
      this.Controls.Add(this.layoutPanel);
      this.Font = new Font(StringResources.ReadString(735), EmbeddedData.ReadSingle(2148), (FontStyle)EmbeddedData.ReadInt32(2152), (GraphicsUnit)EmbeddedData.ReadInt32(2156), (byte)EmbeddedData.ReadInt32(2160));
      this.Name = StringResources.ReadString(1378);
      this.Size = new Size(EmbeddedData.ReadInt32(2164), EmbeddedData.ReadInt32(2168));
      this.Load += new EventHandler(this.UpdateFonts);
      this.layoutPanel.ResumeLayout(EmbeddedData.ReadInt32(2172) != 0);
      this.layoutPanel.PerformLayout();
      this.ResumeLayout(EmbeddedData.ReadInt32(2176) != 0);
      this.PerformLayout();
    }

    /// <summary>
    /// Keeps each child's font family and style and replaces only the size: the value box takes the
    /// control's size, and the units label takes that size times the fraction, for example 12 × 0.5
    /// = 6.
    /// </summary>
    private void UpdateFonts(object c, EventArgs d)
    {
      Font font = this.Font;
      Font font2 = this.valueTextBox.Font;
      this.valueTextBox.Font = new Font(font2.FontFamily, font.Size, font2.Style);
      font2 = this.unitsLabel.Font;
      this.unitsLabel.Font = new Font(font2.FontFamily, font.Size * this.unitsFontFraction, font2.Style);
    }

    private void OnValueTextBoxMouse(object c, MouseEventArgs d)
    {
      // Overwrites the selection the click produced with fixed values.
      this.valueTextBox.SelectionStart = EmbeddedData.ReadInt32(2204);
      this.valueTextBox.SelectionLength = EmbeddedData.ReadInt32(2208);
      if (this.valueTextBox.Focused)
      {
        MeasurementDisplay.HideCaret(this.valueTextBox.Handle);
      }
    }
  }
}
