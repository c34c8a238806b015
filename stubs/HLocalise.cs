// Stand-in for the HLocalise library (the translation tables of the original program), which is not in the repository.
// It answers from its own table: a text with no entry comes back unchanged, which is what its callers test for.
using System.Collections.Generic;
using System.Windows.Forms;

namespace HLocalise
{
  public static class Localiser
  {
    public static readonly Dictionary<string, string> Texts = new Dictionary<string, string>();

    public static string Translate(string text)
    {
      string translated;
      return text != null && Texts.TryGetValue(text, out translated) ? translated : text;
    }

    public static void Translate(Control control)
    {
      control.Text = Translate(control.Text);
      foreach (Control child in control.Controls)
      {
        Translate(child);
      }
    }
  }
}
