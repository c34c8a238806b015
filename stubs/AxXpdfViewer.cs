// Stand-in for the Xpdf viewer ActiveX control (AxXpdfViewer.AxXpdfViewer), a Windows-only commercial OCX that Mono
// cannot host (its AxHost cannot create a window); it is a plain control. It loads a PDF file and draws the current
// page's text, with the page, zoom and rotation state that its callers set (next/previous page, zoom in/out, fit
// width, rotate); nothing of the PDF's graphics is rendered.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AxXpdfViewer
{
  public class AxXpdfViewer : Control, ISupportInitialize
  {
    List<string> pages = new List<string>();
    int current;
    int zoomValue = 100;
    int rotation;

    public AxXpdfViewer()
    {
      SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint, true);
      BackColor = Color.White;
    }

    /// <summary>The designer's saved control state (kept, not used: there is no ActiveX control behind).</summary>
    public AxHost.State OcxState { get; set; }
    void ISupportInitialize.BeginInit() { }
    void ISupportInitialize.EndInit() { }

    public int numPages { get { return pages.Count; } }
    public int currentPage { get { return current; } }
    /// <summary>Zoom in percent; the special values zoomPage and zoomWidth fit the page or its width.</summary>
    public int zoom { get { return zoomValue; } set { zoomValue = value; Invalidate(); } }
    public int zoomPage { get { return -1; } }
    public int zoomWidth { get { return -2; } }
    public int rotate { get { return rotation; } set { rotation = ((value % 360) + 360) % 360; Invalidate(); } }

    public void loadFile(string fileName)
    {
      pages = PdfPages.Read(fileName);
      current = pages.Count > 0 ? 1 : 0;
      Invalidate();
    }

    public void gotoPage(int pageNumber) { if (pageNumber >= 1 && pageNumber <= pages.Count) { current = pageNumber; Invalidate(); } }
    public void gotoNextPage() { gotoPage(current + 1); }
    public void gotoPrevPage() { gotoPage(current - 1); }
    public void zoomIn() { zoom = (zoomValue < 0 ? 100 : zoomValue) * 5 / 4; }
    public void zoomOut() { zoom = (zoomValue < 0 ? 100 : zoomValue) * 4 / 5; }

    protected override void OnPaint(PaintEventArgs e)
    {
      base.OnPaint(e);
      if (current == 0) return;
      int percent = zoomValue == zoomWidth ? 125 : zoomValue == zoomPage ? 100 : zoomValue;
      using (Font font = new Font(FontFamily.GenericSansSerif, System.Math.Max(1f, 10f * percent / 100f)))
      {
        e.Graphics.TranslateTransform(Width / 2f, Height / 2f);
        e.Graphics.RotateTransform(rotation);
        e.Graphics.TranslateTransform(-Width / 2f, -Height / 2f);
        e.Graphics.DrawString("[" + current + "/" + pages.Count + "]\n" + pages[current - 1], font, Brushes.Black, 10f, 10f);
      }
    }
  }
}
