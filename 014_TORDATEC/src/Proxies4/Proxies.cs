// Proxies (CONVENTIONS §3) of the screens of issue 13 whose one-line call names the stand-ins of the Xpdf viewer
// (AxXpdfViewer) and the media player (AxWMPLib/WMPLib): PdfViewerForm's paging and zoom, MediaPlayerForm's video.
// They stand apart from 014_TORDATEC/src/Proxies.cs only because that file is in the real build and their callers
// are not yet; once the whole of 014 comes into the build they belong in a section there.
namespace App
{
    internal static class DuskRelay
    {
        internal static int Apply(AxXpdfViewer.AxXpdfViewer viewer) => viewer.zoomWidth;
    }

    internal static class SingletonHolder029
    {
        internal static void Apply(AxXpdfViewer.AxXpdfViewer viewer, int zoom) => viewer.zoom = zoom;
    }

    internal static class SingletonHolder074
    {
        internal static string Invoke() => AppSettings2.DocumentPath;
    }

    internal static class SingletonHolder94
    {
        internal static void Apply(AxXpdfViewer.AxXpdfViewer viewer, string fileName) => viewer.loadFile(fileName);
    }

    internal static class ZephyrMark
    {
        internal static void Apply(AxXpdfViewer.AxXpdfViewer viewer) => viewer.gotoPrevPage();
    }

    internal static class Holder062
    {
        internal static int Apply(AxXpdfViewer.AxXpdfViewer viewer) => viewer.currentPage;
    }

    internal static class Marker77
    {
        internal static void Apply(AxXpdfViewer.AxXpdfViewer viewer) => viewer.zoomOut();
    }

    internal static class InstanceHolder34
    {
        internal static void Apply(AxXpdfViewer.AxXpdfViewer viewer) => viewer.zoomIn();
    }

    internal static class SingletonHolder1142
    {
        internal static void Apply(AxXpdfViewer.AxXpdfViewer viewer) => viewer.rotate = viewer.rotate + 90;
    }

    internal static class Holder135
    {
        internal static string Apply(AxWMPLib.AxWindowsMediaPlayer player) => player.URL;
    }

    internal static class SingletonHolder058
    {
        internal static void Apply(WMPLib.IWMPSettings settings, string modeName, bool value) => settings.setMode(modeName, value);
    }
}
