// Stand-in for System.Windows.Forms.WebBrowser in XsltPreviewControl: Mono on Debian has no browser engine behind it.
// It shows the navigated file (the XSLT output) as plain text and prints that text.
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;

namespace App.Controls
{
  internal sealed class WebBrowser : TextBox
  {
    public WebBrowser()
    {
      Multiline = true;
      ReadOnly = true;
      ScrollBars = ScrollBars.Both;
      BackColor = SystemColors.Window;
    }

    public bool ScriptErrorsSuppressed { get; set; }

    public void Navigate(string urlString)
    {
      Text = File.ReadAllText(urlString);
    }

    public void Print()
    {
      using (PrintDocument document = new PrintDocument())
      {
        document.PrintPage += (sender, e) => e.Graphics.DrawString(Text, Font, Brushes.Black, e.MarginBounds);
        document.Print();
      }
    }
  }
}
