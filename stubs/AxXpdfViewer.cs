// Stand-in for the Xpdf viewer ActiveX control (AxXpdfViewer.AxXpdfViewer), a Windows-only commercial OCX that Mono
// cannot host. It loads a PDF file and shows the current page's text, with the page, zoom and rotation state that
// its callers set (first/next/previous page, zoom in/out, fit width, rotate); nothing is rendered as PDF graphics.
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace AxXpdfViewer
{
  public class AxXpdfViewer : AxHost
  {
    readonly TextBox page = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, Dock = DockStyle.Fill };
    List<string> pages = new List<string>();
    int current;

    public AxXpdfViewer() : base("1b7c7a4f-0000-0000-0000-000000000000")
    {
      Controls.Add(page);
    }

    public int numPages { get { return pages.Count; } }
    public int currentPage { get { return current; } }
    /// <summary>Zoom in percent; the special values zoomPage and zoomWidth fit the page or its width.</summary>
    public int zoom { get { return zoomValue; } set { zoomValue = value; Show(); } }
    public int zoomPage { get { return -1; } }
    public int zoomWidth { get { return -2; } }
    public int rotate { get { return rotation; } set { rotation = ((value % 360) + 360) % 360; Show(); } }
    int zoomValue = 100;
    int rotation;

    public void loadFile(string fileName)
    {
      pages = PdfPages.Read(fileName);
      current = pages.Count > 0 ? 1 : 0;
      Show();
    }

    public void gotoPage(int pageNumber) { if (pageNumber >= 1 && pageNumber <= pages.Count) { current = pageNumber; Show(); } }
    public void gotoNextPage() { gotoPage(current + 1); }
    public void gotoPrevPage() { gotoPage(current - 1); }
    public void zoomIn() { zoom = (zoomValue < 0 ? 100 : zoomValue) * 5 / 4; }
    public void zoomOut() { zoom = (zoomValue < 0 ? 100 : zoomValue) * 4 / 5; }

    new void Show()
    {
      float size = 9f * (zoomValue == zoomWidth ? 125 : zoomValue == zoomPage ? 100 : zoomValue) / 100f;
      page.Font = new Font(FontFamily.GenericMonospace, size < 1f ? 1f : size);
      page.Text = current == 0 ? string.Empty : "[" + current + "/" + pages.Count + ", " + rotation + "°]\r\n" + pages[current - 1].Replace("\n", "\r\n");
    }
  }
}
