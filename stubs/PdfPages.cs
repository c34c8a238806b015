// Shared by the stand-ins of the two PDF ActiveX controls (AxAcroPDFLib.AxAcroPDF, AxXpdfViewer.AxXpdfViewer):
// reads a PDF file's pages (objects of /Type /Page, in file order) and the text that their content streams show
// (literal strings of Tj/TJ/'/", Flate streams inflated), so that a stand-in can show a page as text.
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Text;
using System.Text.RegularExpressions;

internal static class PdfPages
{
  static readonly Encoding Latin1 = Encoding.GetEncoding(28591);

  internal static List<string> Read(string path)
  {
    string pdf = Latin1.GetString(File.ReadAllBytes(path));
    var objects = new Dictionary<string, string>();
    foreach (Match m in Regex.Matches(pdf, @"(\d+)\s+\d+\s+obj\b(.*?)\bendobj", RegexOptions.Singleline))
    {
      objects[m.Groups[1].Value] = m.Groups[2].Value;
    }
    var pages = new List<string>();
    foreach (Match m in Regex.Matches(pdf, @"\d+\s+\d+\s+obj\b(.*?)\bendobj", RegexOptions.Singleline))
    {
      string body = m.Groups[1].Value;
      if (!Regex.IsMatch(body, @"/Type\s*/Page(?![a-zA-Z])")) continue;
      var text = new StringBuilder();
      Match contents = Regex.Match(body, @"/Contents\s*(\[[^\]]*\]|\d+\s+\d+\s+R)");
      foreach (Match r in Regex.Matches(contents.Value, @"(\d+)\s+\d+\s+R"))
      {
        string stream;
        if (objects.TryGetValue(r.Groups[1].Value, out stream)) text.Append(PageText(stream));
      }
      pages.Add(text.ToString());
    }
    return pages;
  }

  static string PageText(string obj)
  {
    Match s = Regex.Match(obj, @"stream\r?\n(.*)endstream", RegexOptions.Singleline);
    if (!s.Success) return string.Empty;
    string data = s.Groups[1].Value;
    if (obj.Contains("/FlateDecode"))
    {
      byte[] raw = Latin1.GetBytes(data);
      using (var inflate = new DeflateStream(new MemoryStream(raw, 2, raw.Length - 2), CompressionMode.Decompress))
      using (var reader = new StreamReader(inflate, Latin1))
      {
        data = reader.ReadToEnd();
      }
    }
    var text = new StringBuilder();
    foreach (Match m in Regex.Matches(data, @"\((?<t>(?:\\.|[^\\)])*)\)|(?<nl>\bT\*|\bTd\b|\bTD\b|\bET\b|')"))
    {
      if (m.Groups["nl"].Success) { if (text.Length > 0 && text[text.Length - 1] != '\n') text.Append('\n'); }
      else text.Append(Regex.Replace(m.Groups["t"].Value, @"\\(.)", "$1"));
    }
    return text.ToString();
  }
}
