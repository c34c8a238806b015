// The proxies of area "w5a" (014_TORDATEC, namespace App, CONVENTIONS §3). They stand apart from ../Proxies.cs for the
// reason Proxies.W4a.cs gives; once the whole of 014 comes into the build they belong in a section "w5a" there.
namespace App
{
    using System.Windows.Forms;

    // A gauge that the designer sets enabled or not (the binding panel reads bindingGaugeC.Enabled back).
    internal static class GaleVault
    {
        internal static void Apply(Control control, bool value) => control.Enabled = value;
    }

    // A switch of the program that the callers only read (whether the extra header item and image are shown); nothing
    // names the setting it stands for, so it holds what is set.
    internal static class WillowHolder
    {
        internal static bool Value { get; set; }
        internal static bool Invoke() => Value;
    }

    // The logo of the main form (a picture resource).
    internal static class IrisRelay { internal static System.Drawing.Image Call() => ImageResources.Logo; }

    // The report stamp padded to the width that the table gives (cast to OpenMode at the caller).
    internal static class TextPadder
    {
        internal static string Pad(string text, OpenMode width) => text.PadRight((int)width);
    }
}
