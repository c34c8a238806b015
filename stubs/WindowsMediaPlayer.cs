// Stand-in for the Windows Media Player ActiveX control (AxWMPLib.AxWindowsMediaPlayer and its WMPLib.IWMPSettings)
// of the step panels MediaPlayerForm and MainForm7: Mono has no Media Player. It shows the name of the media file
// set in URL and its play state (playing while a file is set and the "autoStart" mode is on, as the player starts it).
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace WMPLib
{
  public interface IWMPSettings
  {
    void setMode(string bstrMode, bool pvarfMode);
    bool getMode(string bstrMode);
  }
}

namespace AxWMPLib
{
  public class AxWindowsMediaPlayer : Control, ISupportInitialize, WMPLib.IWMPSettings
  {
    private readonly Dictionary<string, bool> modes = new Dictionary<string, bool> { { "autoStart", true } };
    private string url = string.Empty;

    public string URL
    {
      get { return url; }
      set { url = value ?? string.Empty; Invalidate(); }
    }

    public WMPLib.IWMPSettings settings { get { return this; } }

    public AxHost.State OcxState { get; set; }

    public bool IsPlaying { get { return url.Length > 0 && getMode("autoStart"); } }

    public void setMode(string bstrMode, bool pvarfMode)
    {
      modes[bstrMode] = pvarfMode;
      Invalidate();
    }

    public bool getMode(string bstrMode)
    {
      bool value;
      return modes.TryGetValue(bstrMode, out value) && value;
    }

    public void BeginInit() { }

    public void EndInit() { }

    protected override void OnPaint(PaintEventArgs e)
    {
      e.Graphics.Clear(Color.Black);
      string text = url.Length == 0 ? "(no media)" : Path.GetFileName(url) + (IsPlaying ? " - playing" : " - stopped");
      TextRenderer.DrawText(e.Graphics, text, Font, ClientRectangle, Color.White, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
    }
  }
}
