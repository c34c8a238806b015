// Stand-in for the Adobe Reader ActiveX control (AxAcroPDFLib.AxAcroPDF), which Mono cannot host (its AxHost cannot
// create a window); it is a plain control. LoadFile reads the PDF and draws its pages' text one after the other;
// nothing of the PDF's graphics is rendered.
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace AxAcroPDFLib
{
  public class AxAcroPDF : Control, ISupportInitialize
  {
    string text = string.Empty;

    public AxAcroPDF()
    {
      SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint, true);
      BackColor = Color.White;
    }

    /// <summary>The designer's saved control state (kept, not used: there is no ActiveX control behind).</summary>
    public AxHost.State OcxState { get; set; }
    void ISupportInitialize.BeginInit() { }
    void ISupportInitialize.EndInit() { }

    public string src { get; private set; }

    public bool LoadFile(string fileName)
    {
      var pages = PdfPages.Read(fileName);
      var all = new StringBuilder();
      for (int i = 0; i < pages.Count; i++)
      {
        all.Append("[" + (i + 1) + "/" + pages.Count + "]\n" + pages[i] + "\n");
      }
      src = fileName;
      text = all.ToString();
      Invalidate();
      return pages.Count > 0;
    }

    protected override void OnPaint(PaintEventArgs e)
    {
      base.OnPaint(e);
      e.Graphics.DrawString(text, Font, Brushes.Black, 10f, 10f);
    }
  }
}
