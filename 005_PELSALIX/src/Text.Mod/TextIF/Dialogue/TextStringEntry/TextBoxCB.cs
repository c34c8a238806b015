using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Runtime.CompilerServices;

namespace App.Controls
{
  public sealed class FilteredTextBox : TextBox
  {
    private string previousText;

    private bool updatingText;

    private bool allowPathDelimiters;

    private IContainer components;

    public FilteredTextBox() {
      InitializeComponent();
      updatingText = EmbeddedData.ReadInt32(1772) != 0;
    }

    [Category("Behavior")]
    [Description("Permits characters that delimit the path to a file")]
    [DefaultValue(false)]
    public bool AllowPathDelimiters {
      get {
        return allowPathDelimiters;
      }
      set {
        allowPathDelimiters = value;
      }
    }

    protected override void OnPaint(PaintEventArgs pe) {
      base.OnPaint(pe);
    }

    protected override void OnKeyPress(KeyPressEventArgs e) {
     char    keyChar=

     e.KeyChar;
      if (char.IsControl(keyChar) ||
      !

     Enumerable.Contains(StringResources.ReadString(1062),keyChar)) {
        if (allowPathDelimiters || !

       Enumerable.Contains(StringResources.ReadString(1077),keyChar)) {
          base.OnKeyPress(e);
        }else{
          e.Handled = EmbeddedData.ReadInt32(1740) != 0;
        }
      }else{
        e.Handled = EmbeddedData.ReadInt32(1744) != 0;
      }
    }

    protected override void OnKeyDown(KeyEventArgs e) {
      previousText=

      this.Text;
      base.OnKeyDown(e);
    }

    protected override void OnTextChanged(EventArgs e) {
      if (!updatingText) {
        char[] forbidden;
        string text = this.Text;
        if (allowPathDelimiters) {
          forbidden=StringResources.ReadString(1062).ToCharArray();
        }else{
          forbidden=StringResources.ReadString(1082).ToCharArray();
        }
        updatingText = EmbeddedData.ReadInt32(1748) != 0;
        bool accepted=(byte)EmbeddedData.ReadInt32(1752)!=0;
         foreach (char character in forbidden) {
          if (

         Enumerable.Contains(text,character)) {
            accepted= (byte)EmbeddedData.ReadInt32(1760) != 0;
              break;
          }
        }
        if (accepted) {
          base.OnTextChanged(e);
        }else{
          this.Text = previousText;
        }
        updatingText = EmbeddedData.ReadInt32(1768) != 0;
      }
    }

    protected override void Dispose(bool disposing) {
      if (disposing) {
        if (components != null) {
          components.Dispose();
        }
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      components = new Container();
    }

  }

  public sealed class KeyboardDialog : Form
  {
    private float scaleFactor;

    private IContainer components;

    private KeypadControl keypad;

    public KeyboardDialog() {
      scaleFactor=

      EmbeddedData.ReadSingle(1892);
      InitializeComponent();
      EntryText="";
      keypad.EntryText = EntryText;
      keypad.EnterPressedHandler += new

     KeypadControl.HostForm(OnKeypadClosed);
      this.KeyPreview = EmbeddedData.ReadInt32(1896) != 0;
      RefreshKeypad();
    }

    [Description("Get, set the text string on show.")]
    public string EntryText {
      get {
        return keypad.EntryText;
      }
      set {
        keypad.EntryText = value;
      }
    }

    [Description("Get, set the title of the dialogue.")]
    public string DialogTitle {
      get {
        return this.Text;
      }
      set {
        this.Text = value;
      }
    }

    [Description("Get, set the string for lowercase alpha keys.")]
    public string LowerAlphaKeys {
      get {
        return keypad.LowercaseKeys;
      }
      set {
        keypad.LowercaseKeys = value;
      }
    }

    [Description("Get, set the string for uppercase alpha keys.")]
    public string UpperAlphaKeys {
      get {
        return keypad.UppercaseKeys;
      }
      set {
        keypad.UppercaseKeys = value;
      }
    }

    [Description("Get, set the string for number & symbol keys.")]
    public string NumberSymbolKeys {
      get {
        return keypad.SymbolKeys;
      }
      set {
        keypad.SymbolKeys = value;
      }
    }

    [Description("Get, set the string for labelling the shift-to-uppercase key.")]
    public string ShiftUpperLabel {
      get {
        return keypad.ShiftUppercaseLabel;
      }
      set {
        keypad.ShiftUppercaseLabel = value;
      }
    }

    [Description("Get, set the string for labelling the shift-to-lowercase key.")]
    public string ShiftLowerLabel  {
      get {
        return keypad.ShiftLowercaseLabel;
      }
      set {
        keypad.ShiftLowercaseLabel = value;
      }
    }

    [Description("Get, set the string for labelling the shift-to-number key.")]
    public string ShiftNumberLabel {
      get {
        return keypad.ShiftNumberLabel;
      }
      set {
        keypad.ShiftNumberLabel = value;
      }
    }

    [Description("Get, set entry handling for passwords, characters replaced with * to hide them.")]
    public bool PasswordMode {
      get {
        return keypad.PasswordMode;
      }
      set {
        keypad.PasswordMode = value;
      }
    }

    [Description("Get, set the maximum number of characters that are permitted at entry.")]
    public uint MaxEntryLength {
      get {
        return keypad.MaxLength;
      }
      set {
        keypad.MaxLength = value;
      }
    }

    [Description("Gets the lst used visual scale factor; sets the visual scale factor and redraws the keypad.")]
    public float ScaleFactor {
      get {
        return scaleFactor;
      }
      set {
        scaleFactor=value;
        SizeF scale;
        scale= new SizeF();
        scale.Height = scaleFactor;
        scale.Width = scaleFactor;
        this.Scale(scale);
      }
    }

    public void RefreshKeypad() {
      keypad.ResetKeypad();
    }

    public void ResetKeypad() {
      keypad.RefreshKeyLabels();
    }

    private void OnKeypadClosed(DialogResult result) {
      if ((int)result ==EmbeddedData.ReadInt32(1776)) {
        EntryText = keypad.EntryText;
      }
      this.DialogResult = result;
      this.Close();
    }

    private void OnFormKeyPress(object sender, KeyPressEventArgs e) {
      keypad.HandleKeyPress(e);
    }

    private void OnFormKeyDown(object sender, KeyEventArgs e) {
      if ((int)e.KeyCode ==EmbeddedData.ReadInt32(1780)) {
        keypad.HandleKeyDown(e);
      }
    }

    protected override void Dispose(bool disposing) {
      if (disposing) {
        if (components != null) {
          components.Dispose();
        }
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      keypad = new KeypadControl();
      this.SuspendLayout();
      keypad.LowercaseKeys = StringResources.ReadString(1101);
      keypad.UppercaseKeys = StringResources.ReadString(1154);
      keypad.Anchor = (AnchorStyles) EmbeddedData.ReadInt32(1784);
      keypad.Font = new Font(
        StringResources.ReadString(735)
        , EmbeddedData.ReadSingle(1788), (FontStyle) EmbeddedData.ReadInt32(1792), (GraphicsUnit) EmbeddedData.ReadInt32(1796), (byte) EmbeddedData.ReadInt32(1800));
      keypad.Location = new Point(EmbeddedData.ReadInt32(1804), EmbeddedData.ReadInt32(1808));
      keypad.MaxLength =(uint) EmbeddedData.ReadInt32(1812);
      keypad.Name = StringResources.ReadString(1207);
      keypad.SymbolKeys = StringResources.ReadString(1220);
      keypad.PasswordMode = EmbeddedData.ReadInt32(1816) != 0;
      keypad.ShiftLowercaseLabel = StringResources.ReadString(1273);
      keypad.ShiftNumberLabel = StringResources.ReadString(1280);
      keypad.ShiftUppercaseLabel = StringResources.ReadString(1287);
      keypad.Size = new Size(EmbeddedData.ReadInt32(1820), EmbeddedData.ReadInt32(1824));
      keypad.TabIndex = EmbeddedData.ReadInt32(1828);
      keypad.EntryText = "";
      this.AutoScaleDimensions = new SizeF(EmbeddedData.ReadSingle(1832), EmbeddedData.ReadSingle(1836));
      this.AutoScaleMode = (AutoScaleMode) EmbeddedData.ReadInt32(1840);
      this.BackColor = SystemColors.Control;
      this.ClientSize = new Size(EmbeddedData.ReadInt32(1844), EmbeddedData.ReadInt32(1848));
      this.Controls.Add(keypad);
      this.Font = new Font(
        StringResources.ReadString(735)
        , EmbeddedData.ReadSingle(1852), (FontStyle) EmbeddedData.ReadInt32(1856), (GraphicsUnit) EmbeddedData.ReadInt32(1860), (byte) EmbeddedData.ReadInt32(1864));
      this.FormBorderStyle = (FormBorderStyle) EmbeddedData.ReadInt32(1868);
      this.KeyPreview = EmbeddedData.ReadInt32(1872) != 0;
      this.MaximizeBox = EmbeddedData.ReadInt32(1876) != 0;
      this.MinimizeBox = EmbeddedData.ReadInt32(1880) != 0;
      this.Name = StringResources.ReadString(1294);
      this.StartPosition = (FormStartPosition) EmbeddedData.ReadInt32(1884);
      this.KeyPress += new KeyPressEventHandler(OnFormKeyPress);
      this.KeyDown += new KeyEventHandler(OnFormKeyDown);
      this.ResumeLayout(EmbeddedData.ReadInt32(1888) != 0);
    }

  }
}
