// Stand-in for the Windows Media Player ActiveX control (AxWMPLib.AxWindowsMediaPlayer, WMPLib.IWMPSettings), which
// Mono cannot host. It plays nothing: it keeps the URL it is given and the settings' modes (e.g. "loop").
using System.Collections.Generic;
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
  public class AxWindowsMediaPlayer : AxHost
  {
    sealed class Settings : WMPLib.IWMPSettings
    {
      readonly Dictionary<string, bool> modes = new Dictionary<string, bool>();
      public void setMode(string modeName, bool value) { modes[modeName] = value; }
      public bool getMode(string modeName) { bool value; return modes.TryGetValue(modeName, out value) && value; }
    }

    readonly Settings playerSettings = new Settings();
    string url = string.Empty;

    public AxWindowsMediaPlayer() : base("6bf52a52-394a-11d3-b153-00c04f79faa6") { }

    public string URL { get { return url; } set { url = value ?? string.Empty; Text = url; } }
    public WMPLib.IWMPSettings settings { get { return playerSettings; } }
  }
}
