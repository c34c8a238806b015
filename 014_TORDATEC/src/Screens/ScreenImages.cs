namespace App
{
    using System.Drawing;

    // The picture resources of the screens that the framework's holders lack: blank
    // placeholders (CONVENTIONS §6) of the same sizes as theirs (toolbar buttons 48 x 48, icons 32 x 32).

    internal static class RejectResources
    {
        public static Image Image { get; } = PlaceholderImages.Blank(32, 32);
    }

    internal static class ImageSet1
    {
        public static Image[] Images { get; } = PlaceholderImages.Blanks(2, 32, 32);
    }

    internal static class ImageSet2
    {
        public static Image[] Images { get; } = PlaceholderImages.Blanks(2, 32, 32);
    }

    internal static class ImageSet3
    {
        public static Image[] Images { get; } = PlaceholderImages.Blanks(4, 32, 32);
    }

    internal static class SeriesFrameSet
    {
        public static Image[] Frames { get; } = PlaceholderImages.Blanks(2, 32, 32);
    }

    internal static class ButtonFrameSet
    {
        public static Image[] Frames { get; } = PlaceholderImages.Blanks(2, 32, 32);
    }

    internal static class TotalFrameSet
    {
        public static Image[] Frames { get; } = PlaceholderImages.Blanks(2, 32, 32);
    }

    internal static class MenuIcon2
    {
        public static Image Image { get; } = PlaceholderImages.Blank(48, 48);
    }

    internal static class MenuIcon3
    {
        public static Image Image { get; } = PlaceholderImages.Blank(48, 48);
    }

    internal static class MenuIcon4
    {
        public static Image Image { get; } = PlaceholderImages.Blank(48, 48);
    }

    internal static class MenuIcon5
    {
        public static Image Image { get; } = PlaceholderImages.Blank(48, 48);
    }

    internal static class MenuIcon6
    {
        public static Image Image { get; } = PlaceholderImages.Blank(48, 48);
    }

    internal static class MenuIcon7
    {
        public static Image Image { get; } = PlaceholderImages.Blank(48, 48);
    }

    internal static class MenuIcon8
    {
        public static Image Image { get; } = PlaceholderImages.Blank(48, 48);
    }

    internal static class MenuIcon9
    {
        public static Image Image { get; } = PlaceholderImages.Blank(48, 48);
    }

    internal static class MenuIcon11
    {
        public static Image Image { get; } = PlaceholderImages.Blank(48, 48);
    }
}
