// The proxies of area "w3f" (014_TORDATEC, namespace App, CONVENTIONS §3). They stand apart from 014_TORDATEC/src/Proxies.cs
// because that file is in the real build and most of these name 014 types that are not yet; once the whole of 014 comes
// into the build they belong in a section of their own there.
namespace App
{
    using System;
    using System.Windows.Forms;

    internal static class ServiceHolder124
    {
        internal static IGalleryEvents Invoke(ContentPage page) => page.Gallery;
        internal static IGalleryEvents Call(ContentPage page) => page.Gallery;
        internal static IGalleryEvents Get(ContentPage page) => page.Gallery;
    }

    internal static class SingletonHolder62
    {
        internal static void Invoke(ContentPage page, IGalleryEvents gallery) => page.Gallery = gallery;
        internal static void Call(ContentPage page, IGalleryEvents gallery) => page.Gallery = gallery;
        internal static void Apply(ContentPage page, IGalleryEvents gallery) => page.Gallery = gallery;
    }
}
