// Stand-in for the Adobe Reader ActiveX control (AxAcroPDFLib.AxAcroPDF), which Mono cannot host. LoadFile reads
// the PDF and shows its pages' text one after the other; nothing is rendered as PDF graphics.
using System.Windows.Forms;

namespace AxAcroPDFLib
{
  public class AxAcroPDF : AxHost
  {
    readonly TextBox view = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, Dock = DockStyle.Fill };

    public AxAcroPDF() : base("ca8a9780-280d-11cf-a24d-444553540000")
    {
      Controls.Add(view);
    }

    public string src { get; private set; }

    public bool LoadFile(string fileName)
    {
      var pages = PdfPages.Read(fileName);
      src = fileName;
      var text = new System.Text.StringBuilder();
      for (int i = 0; i < pages.Count; i++)
      {
        text.Append("[" + (i + 1) + "/" + pages.Count + "]\r\n" + pages[i].Replace("\n", "\r\n") + "\r\n");
      }
      view.Text = text.ToString();
      return pages.Count > 0;
    }
  }
}
