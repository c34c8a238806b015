// Stand-in for the Windows Media Player ActiveX control (AxWMPLib.AxWindowsMediaPlayer, WMPLib.IWMPSettings), which
// Mono cannot host (its AxHost cannot create a window); it is a plain control. It plays nothing: it keeps the URL it
// is given and the settings' modes (e.g. "loop").
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace WMPLib
{
  public interface IWMPSettings
  {
    void setMode(string modeName, bool value);
    bool getMode(string modeName);
  }
}

namespace AxWMPLib
{
  public class AxWindowsMediaPlayer : Control, ISupportInitialize
  {
    /// <summary>The designer's saved control state (kept, not used: there is no ActiveX control behind).</summary>
    public AxHost.State OcxState { get; set; }
    void ISupportInitialize.BeginInit() { }
    void ISupportInitialize.EndInit() { }

    sealed class Settings : WMPLib.IWMPSettings
    {
      readonly Dictionary<string, bool> modes = new Dictionary<string, bool>();
      public void setMode(string modeName, bool value) { modes[modeName] = value; }
      public bool getMode(string modeName) { bool value; return modes.TryGetValue(modeName, out value) && value; }
    }

    readonly Settings playerSettings = new Settings();
    string url = string.Empty;

    public AxWindowsMediaPlayer() { }

    public string URL { get { return url; } set { url = value ?? string.Empty; Text = url; } }
    public WMPLib.IWMPSettings settings { get { return playerSettings; } }
  }
}
