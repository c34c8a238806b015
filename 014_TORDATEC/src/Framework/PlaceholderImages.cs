namespace App
{
    using System.Drawing;

    /// <summary>
    /// Makes the blank placeholder images that stand for the program's lost picture resources (CONVENTIONS §6): a
    /// light face with a thin frame, of the size that the control showing it shows.
    /// </summary>
    internal static class AmountColumnStyle
    {
        public static Image[] Default { get; } = PlaceholderImages.Blanks(4, 32, 32);
    }

    internal static class CancelButtonStyle
    {
        public static Image[] Default { get; } = PlaceholderImages.Blanks(4, 32, 32);
    }

    internal static class HelpButtonStyle
    {
        public static Image[] Default { get; } = PlaceholderImages.Blanks(4, 32, 32);
    }

    internal static class OwnerColumnStyle
    {
        public static Image[] Default { get; } = PlaceholderImages.Blanks(4, 32, 32);
    }

    internal static class PlaceholderImages
    {
        public static Image Blank(int width, int height)
        {
            Bitmap image = new Bitmap(width, height);
            using (Graphics g = Graphics.FromImage(image))
            {
                g.Clear(SystemColors.ControlLight);
                g.DrawRectangle(SystemPens.ControlDark, 0, 0, width - 1, height - 1);
            }
            image.Tag = typeof(PlaceholderImages);
            return image;
        }

        /// <summary>Whether the image is one of these blank placeholders.</summary>
        public static bool IsBlank(Image image)
        {
            return image != null && image.Tag == (object)typeof(PlaceholderImages);
        }

        /// <summary>The images of a control's states or the frames of an animation.</summary>
        public static Image[] Blanks(int count, int width, int height)
        {
            Image[] images = new Image[count];
            for (int i = 0; i < count; i++)
            {
                images[i] = Blank(width, height);
            }
            return images;
        }
    }

    // The picture resources of the screens, toolbar and controls: blank placeholders (toolbar buttons 48 x 48, as the
    // main window's toolbar shows them; icons 32 x 32; banners and panels 320 x 64). An array holds the images of
    // the states of a control, or the frames of an animation.

    internal static class ActionButtonStyle
    {
        public static Image[] Default { get; } = PlaceholderImages.Blanks(4, 32, 32);
    }

    internal static class ActionImages
    {
        public static Image Image { get; } = PlaceholderImages.Blank(32, 32);
    }

    internal static class AlertIcons
    {
        public static Image[] Images { get; } = PlaceholderImages.Blanks(4, 32, 32);
    }

    internal static class AxisButtonImages
    {
        public static Image[] Images { get; } = PlaceholderImages.Blanks(4, 32, 32);
    }

    internal static class ButtonFrames
    {
        public static Image[] Images { get; } = PlaceholderImages.Blanks(4, 32, 32);
    }

    internal static class ButtonIcons
    {
        public static Image First { get; } = PlaceholderImages.Blank(32, 32);
        public static Image Second { get; } = PlaceholderImages.Blank(32, 32);
    }

    internal static class ButtonImages
    {
        public static Image[] Images { get; } = PlaceholderImages.Blanks(4, 32, 32);
    }

    internal static class CancelIcons
    {
        public static Image[] Images { get; } = PlaceholderImages.Blanks(4, 32, 32);
    }

    internal static class ChartImages
    {
        public static Image[] Default { get; } = PlaceholderImages.Blanks(4, 32, 32);
        public static Image[] Images { get; } = PlaceholderImages.Blanks(4, 32, 32);
    }

    internal static class CheckImages
    {
        public static Image[] Images { get; } = PlaceholderImages.Blanks(4, 32, 32);
    }

    internal static class CleanButtonImages
    {
        public static Image[] Frames { get; } = PlaceholderImages.Blanks(4, 32, 32);
    }

    internal static class ColorKind
    {
        public static Image[] Default { get; } = PlaceholderImages.Blanks(4, 32, 32);
        public static Image[] Images { get; } = PlaceholderImages.Blanks(4, 32, 32);
    }

    internal static class ConfirmButtonImages
    {
        public static Image[] Images { get; } = PlaceholderImages.Blanks(4, 32, 32);
    }

    internal static class ConnectionImages
    {
        public static Image Image { get; } = PlaceholderImages.Blank(32, 32);
        public static Image[] Images { get; } = PlaceholderImages.Blanks(4, 32, 32);
    }

    internal static class CopyIcons
    {
        public static Image Default { get; } = PlaceholderImages.Blank(32, 32);
        public static Image[] Images { get; } = PlaceholderImages.Blanks(4, 32, 32);
    }

    internal static class CounterImages
    {
        public static Image Icon { get; } = PlaceholderImages.Blank(32, 32);
    }

    internal static class DateImages
    {
        public static Image Image { get; } = PlaceholderImages.Blank(32, 32);
        public static Image[] Images { get; } = PlaceholderImages.Blanks(4, 32, 32);
    }

    internal static class DateModeImages
    {
        public static Image[] Images { get; } = PlaceholderImages.Blanks(4, 32, 32);
    }

    internal static class DefaultColors
    {
        public static Image[] Default { get; } = PlaceholderImages.Blanks(4, 32, 32);
        public static Image[] Images { get; } = PlaceholderImages.Blanks(4, 32, 32);
    }

    internal static class DefaultImages
    {
        public static Image Empty { get; } = PlaceholderImages.Blank(32, 32);
    }

    internal static class DeleteIcons
    {
        public static Image[] Images { get; } = PlaceholderImages.Blanks(4, 32, 32);
    }

    internal static class DifferenceAnimation
    {
        public static Image[] Frames { get; } = PlaceholderImages.Blanks(4, 32, 32);
    }

    internal static class EmptyImageArray
    {
        public static Image[] Value { get; } = PlaceholderImages.Blanks(4, 32, 32);
    }

    internal static class EmptyImageArray2
    {
        public static Image[] Value { get; } = PlaceholderImages.Blanks(4, 32, 32);
    }

    internal static class ErrorIcons
    {
        public static Image Information { get; } = PlaceholderImages.Blank(32, 32);
    }

    internal static class ExitIcons
    {
        public static Image[] Default { get; } = PlaceholderImages.Blanks(4, 32, 32);
        public static Image[] Images { get; } = PlaceholderImages.Blanks(4, 32, 32);
    }

    internal static class FileCountImages
    {
        public static Image[] Frames { get; } = PlaceholderImages.Blanks(4, 32, 32);
    }

    internal static class FillKind
    {
        public static Image[] Default { get; } = PlaceholderImages.Blanks(4, 32, 32);
        public static Image[] Images { get; } = PlaceholderImages.Blanks(4, 32, 32);
    }

    internal static class FreeSpaceImages
    {
        public static Image[] Images { get; } = PlaceholderImages.Blanks(4, 32, 32);
    }

    internal static class GaugeImages
    {
        public static Image Icon { get; } = PlaceholderImages.Blank(32, 32);
    }

    internal static class GlobalButtonImage
    {
        public static Image Icon { get; } = PlaceholderImages.Blank(32, 32);
    }

    internal static class GridToggleImages
    {
        public static Image[] Images { get; } = PlaceholderImages.Blanks(4, 32, 32);
    }

    internal static class HeaderImages
    {
        public static Image Banner { get; } = PlaceholderImages.Blank(320, 64);
    }

    internal static class HelpIcons
    {
        public static Image[] Images { get; } = PlaceholderImages.Blanks(4, 32, 32);
    }

    internal static class IconImages
    {
        public static Image SourceIcon { get; } = PlaceholderImages.Blank(32, 32);
    }

    internal static partial class IconStyle
    {
        public static Image[] Default { get; } = PlaceholderImages.Blanks(4, 32, 32);
    }

    internal static class IconResources
    {
        public static Image Image { get; } = PlaceholderImages.Blank(32, 32);
    }

    internal static class ImageFactory
    {
        public static Image CountIcon { get; } = PlaceholderImages.Blank(32, 32);
        public static Image Create(uint index) { return PlaceholderImages.Blank(32, 32); }
        public static Image FromIndex(uint index) { return PlaceholderImages.Blank(32, 32); }
        public static Image GetActiveImage(uint index) { return PlaceholderImages.Blank(32, 32); }
        public static Image GetChannelImage(uint index) { return PlaceholderImages.Blank(32, 32); }
        public static Image GetImage(uint index) { return PlaceholderImages.Blank(32, 32); }
        public static Image GetInactiveImage(uint index) { return PlaceholderImages.Blank(32, 32); }
        public static Image GetLogo(uint index) { return PlaceholderImages.Blank(32, 32); }
        public static Image LowerPanel { get; } = PlaceholderImages.Blank(320, 64);
        public static Image TargetIcon { get; } = PlaceholderImages.Blank(32, 32);
        public static Image UpperPanel { get; } = PlaceholderImages.Blank(320, 64);
    }

    internal static class InfoButtonImages
    {
        public static Image[] Frames { get; } = PlaceholderImages.Blanks(4, 32, 32);
    }

    internal static class InsertIcons
    {
        public static Image[] Images { get; } = PlaceholderImages.Blanks(4, 32, 32);
    }

    internal static class KeepCountImages
    {
        public static Image[] Frames { get; } = PlaceholderImages.Blanks(4, 32, 32);
    }

    internal static class LeftPanelIcons
    {
        public static Image[] Images { get; } = PlaceholderImages.Blanks(4, 32, 32);
    }

    internal static class LimitFrames
    {
        public static Image[] Images { get; } = PlaceholderImages.Blanks(4, 32, 32);
    }

    internal static class LimitImages
    {
        public static Image LimitIcon { get; } = PlaceholderImages.Blank(32, 32);
    }

    internal static class LowerLimitImages
    {
        public static Image Icon { get; } = PlaceholderImages.Blank(32, 32);
    }

    internal static class MajorAnimation
    {
        public static Image[] Frames { get; } = PlaceholderImages.Blanks(4, 32, 32);
    }

    internal static class MarkersToggleImages
    {
        public static Image[] Images { get; } = PlaceholderImages.Blanks(4, 32, 32);
    }

    internal static class MinorAnimation
    {
        public static Image[] Frames { get; } = PlaceholderImages.Blanks(4, 32, 32);
    }

    internal static class ModeButtonImages
    {
        public static Image[] Images { get; } = PlaceholderImages.Blanks(4, 32, 32);
    }

    internal static class MoveDownIcons
    {
        public static Image[] Images { get; } = PlaceholderImages.Blanks(4, 32, 32);
    }

    internal static class MoveUpIcons
    {
        public static Image[] Images { get; } = PlaceholderImages.Blanks(4, 32, 32);
    }

    internal static class NavButtonStyle
    {
        public static Image[] Default { get; } = PlaceholderImages.Blanks(4, 32, 32);
    }

    internal static class NextButtonStyle
    {
        public static Image[] Default { get; } = PlaceholderImages.Blanks(4, 32, 32);
    }

    internal static class NextIcons
    {
        public static Image[] Images { get; } = PlaceholderImages.Blanks(4, 32, 32);
    }

    internal static class PanelImages
    {
        public static Image Banner { get; } = PlaceholderImages.Blank(320, 64);
    }

    internal static class PlaceholderResources
    {
        public static Image[] Frames { get; } = PlaceholderImages.Blanks(4, 32, 32);
        public static Image Icon { get; } = PlaceholderImages.Blank(32, 32);
        public static Image Id { get; } = PlaceholderImages.Blank(32, 32);
        public static Image Image { get; } = PlaceholderImages.Blank(32, 32);
        public static Image[] Images { get; } = PlaceholderImages.Blanks(4, 32, 32);
    }

    internal static class PrevIcons
    {
        public static Image[] Images { get; } = PlaceholderImages.Blanks(4, 32, 32);
    }

    internal static class PrimaryIcons
    {
        public static Image[] Images { get; } = PlaceholderImages.Blanks(4, 32, 32);
    }

    internal static class PrimaryToggleIcons
    {
        public static Image[] Images { get; } = PlaceholderImages.Blanks(4, 32, 32);
    }

    internal static class PrintIcons
    {
        public static Image Default { get; } = PlaceholderImages.Blank(32, 32);
        public static Image[] Images { get; } = PlaceholderImages.Blanks(4, 32, 32);
    }

    internal static class ProgressImagesA
    {
        public static Image[] Images { get; } = PlaceholderImages.Blanks(4, 32, 32);
    }

    internal static class ProgressImagesB
    {
        public static Image[] Images { get; } = PlaceholderImages.Blanks(4, 32, 32);
    }

    internal static class ReasonColumnStyle
    {
        public static Image[] Default { get; } = PlaceholderImages.Blanks(4, 32, 32);
    }

    internal static class RefreshIcons
    {
        public static Image[] Default { get; } = PlaceholderImages.Blanks(4, 32, 32);
        public static Image[] Images { get; } = PlaceholderImages.Blanks(4, 32, 32);
    }

    internal static class RemainingSpaceImages
    {
        public static Image[] Images { get; } = PlaceholderImages.Blanks(4, 32, 32);
    }

    internal static class RemoveCountImages
    {
        public static Image[] Frames { get; } = PlaceholderImages.Blanks(4, 32, 32);
    }

    internal static class ResetButtonImage
    {
        public static Image Icon { get; } = PlaceholderImages.Blank(32, 32);
    }

    internal static class ResetIcons
    {
        public static Image[] Images { get; } = PlaceholderImages.Blanks(4, 32, 32);
    }

    internal static class ResetImages
    {
        public static Image[] Images { get; } = PlaceholderImages.Blanks(4, 32, 32);
    }

    internal static class ResultFrames
    {
        public static Image[] Images { get; } = PlaceholderImages.Blanks(4, 32, 32);
    }

    internal static class ResultImages
    {
        public static Image Alert { get; } = PlaceholderImages.Blank(32, 32);
        public static Image Default { get; } = PlaceholderImages.Blank(32, 32);
        public static Image Error { get; } = PlaceholderImages.Blank(32, 32);
        public static Image Notice { get; } = PlaceholderImages.Blank(32, 32);
        public static Image Ok { get; } = PlaceholderImages.Blank(32, 32);
    }

    internal static class RightPanelIcons
    {
        public static Image[] Images { get; } = PlaceholderImages.Blanks(4, 32, 32);
    }

    internal static class SecondaryToggleIcons
    {
        public static Image[] Images { get; } = PlaceholderImages.Blanks(4, 32, 32);
    }

    internal static class SelectedSizeImages
    {
        public static Image[] Images { get; } = PlaceholderImages.Blanks(4, 32, 32);
    }

    internal static class ServiceImages
    {
        public static Image Panel { get; } = PlaceholderImages.Blank(320, 64);
    }

    internal static class SettingImages
    {
        public static Image Icon { get; } = PlaceholderImages.Blank(32, 32);
        public static Image Picture { get; } = PlaceholderImages.Blank(32, 32);
    }

    internal static class StatusButtonImage
    {
        public static Image Icon { get; } = PlaceholderImages.Blank(32, 32);
    }

    internal static class StatusImages
    {
        public static Image Image { get; } = PlaceholderImages.Blank(32, 32);
    }

    internal static class SwitchImages
    {
        public static Image FeatureHover { get; } = PlaceholderImages.Blank(32, 32);
        public static Image StateHover { get; } = PlaceholderImages.Blank(32, 32);
    }

    internal static class ThemeIcons
    {
        public static Image[] DefaultFrames { get; } = PlaceholderImages.Blanks(4, 32, 32);
        public static Image[] Images { get; } = PlaceholderImages.Blanks(4, 32, 32);
    }

    internal static class ToolbarButtonBody
    {
        public static Image Id { get; } = PlaceholderImages.Blank(48, 48);
    }

    internal static class ToolbarButtonCheck
    {
        public static Image Image { get; } = PlaceholderImages.Blank(48, 48);
    }

    internal static class ToolbarButtonClose
    {
        public static Image Id { get; } = PlaceholderImages.Blank(48, 48);
        public static Image Image { get; } = PlaceholderImages.Blank(48, 48);
        public static Image[] Images { get; } = PlaceholderImages.Blanks(4, 48, 48);
    }

    internal static class ToolbarButtonEngage
    {
        public static Image[] Images { get; } = PlaceholderImages.Blanks(4, 48, 48);
    }

    internal static class ToolbarButtonFirstScreen
    {
        public static Image Image { get; } = PlaceholderImages.Blank(48, 48);
    }

    internal static class ToolbarButtonHome
    {
        public static Image[] Images { get; } = PlaceholderImages.Blanks(4, 48, 48);
    }

    internal static class ToolbarButtonModeA
    {
        public static Image Image { get; } = PlaceholderImages.Blank(48, 48);
    }

    internal static class ToolbarButtonModeB
    {
        public static Image Image { get; } = PlaceholderImages.Blank(48, 48);
    }

    internal static class ToolbarButtonNext
    {
        public static Image Image { get; } = PlaceholderImages.Blank(48, 48);
    }

    internal static class ToolbarButtonOk
    {
        public static Image[] Images { get; } = PlaceholderImages.Blanks(4, 48, 48);
    }

    internal static class ToolbarButtonOpen
    {
        public static Image Image { get; } = PlaceholderImages.Blank(48, 48);
    }

    internal static class ToolbarButtonPrev
    {
        public static Image[] Frames { get; } = PlaceholderImages.Blanks(4, 48, 48);
        public static Image Icon { get; } = PlaceholderImages.Blank(48, 48);
        public static Image Id { get; } = PlaceholderImages.Blank(48, 48);
        public static Image Image { get; } = PlaceholderImages.Blank(48, 48);
        public static Image[] Images { get; } = PlaceholderImages.Blanks(4, 48, 48);
    }

    internal static class ToolbarButtonPrimary
    {
        public static Image[] Images { get; } = PlaceholderImages.Blanks(4, 48, 48);
    }

    internal static class ToolbarButtonPrint
    {
        public static Image Image { get; } = PlaceholderImages.Blank(48, 48);
    }

    internal static class ToolbarButtonReload
    {
        public static Image[] Images { get; } = PlaceholderImages.Blanks(4, 48, 48);
    }

    internal static class ToolbarButtonReset
    {
        public static Image Id { get; } = PlaceholderImages.Blank(48, 48);
    }

    internal static class ToolbarButtonRotate
    {
        public static Image Image { get; } = PlaceholderImages.Blank(48, 48);
    }

    internal static class ToolbarButtonSave
    {
        public static Image Id { get; } = PlaceholderImages.Blank(48, 48);
    }

    internal static class ToolbarButtonSearch
    {
        public static Image[] Images { get; } = PlaceholderImages.Blanks(4, 48, 48);
    }

    internal static class ToolbarButtonSecondScreen
    {
        public static Image Image { get; } = PlaceholderImages.Blank(48, 48);
    }

    internal static class ToolbarButtonSecondary
    {
        public static Image[] Images { get; } = PlaceholderImages.Blanks(4, 48, 48);
    }

    internal static class ToolbarButtonSelect
    {
        public static Image[] Images { get; } = PlaceholderImages.Blanks(4, 48, 48);
    }

    internal static class ToolbarButtonTertiary
    {
        public static Image[] Images { get; } = PlaceholderImages.Blanks(4, 48, 48);
    }

    internal static class ToolbarButtonTitle
    {
        public static Image Id { get; } = PlaceholderImages.Blank(48, 48);
    }

    internal static class ToolbarButtonZoomIn
    {
        public static Image Id { get; } = PlaceholderImages.Blank(48, 48);
        public static Image Image { get; } = PlaceholderImages.Blank(48, 48);
    }

    internal static class ToolbarButtonZoomOut
    {
        public static Image Image { get; } = PlaceholderImages.Blank(48, 48);
    }

    internal static class UpperLimitImages
    {
        public static Image Icon { get; } = PlaceholderImages.Blank(32, 32);
    }

    internal static class ZoomIcons
    {
        public static Image[] Images { get; } = PlaceholderImages.Blanks(4, 32, 32);
    }
}

/// <summary>The picture resources of the program (named from the global namespace as well): blank placeholders.</summary>
internal static class ImageResources
{
    public static System.Drawing.Image Image { get; } = App.PlaceholderImages.Blank(48, 48);
    public static System.Drawing.Image[] Images { get; } = App.PlaceholderImages.Blanks(4, 32, 32);
    public static System.Drawing.Image Icon { get; } = App.PlaceholderImages.Blank(48, 48);
    public static System.Drawing.Image Icon1 { get; } = App.PlaceholderImages.Blank(32, 32);
    public static System.Drawing.Image Icon2 { get; } = App.PlaceholderImages.Blank(32, 32);
    public static System.Drawing.Image Icon3 { get; } = App.PlaceholderImages.Blank(32, 32);
    public static System.Drawing.Image MarkOn { get; } = App.PlaceholderImages.Blank(16, 16);
    public static System.Drawing.Image MarkOff { get; } = App.PlaceholderImages.Blank(16, 16);
    public static System.Drawing.Image Ok72x72 { get; } = App.PlaceholderImages.Blank(72, 72);
    public static System.Drawing.Image TickImage { get; } = App.PlaceholderImages.Blank(32, 32);
    public static System.Drawing.Image StatusPanel { get; } = App.PlaceholderImages.Blank(320, 64);
    public static System.Drawing.Image WarningIcon { get; } = App.PlaceholderImages.Blank(32, 32);
    public static System.Drawing.Image CleanIcon { get; } = App.PlaceholderImages.Blank(32, 32);
    public static System.Drawing.Image Logo { get; } = App.PlaceholderImages.Blank(120, 90);
}
