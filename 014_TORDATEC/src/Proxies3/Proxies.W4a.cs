// The proxies of area "w4a" (014_TORDATEC, namespace App, CONVENTIONS §3): the calls of issue 13's screens (reports,
// transfer, item picker, PDF viewer, file browser, settings pages). They stand apart from ../Proxies.cs only because that
// file is in the real build and several of these name 014 types that are not yet; once the whole of 014 comes into the
// build they belong in a section "w4a" there. Each proxy stands here only.
namespace App
{
    using System.Drawing;
    using System.Windows.Forms;

    // The height of a list's rows (designers, and the file browser's month list that fills its height).
    internal static class Marker67
    {
        internal static void Invoke(ListBox list, int height) => list.ItemHeight = height;
        internal static void Call(ListBox list, int height) => list.ItemHeight = height;
        internal static void Apply(ListBox list, int height) => list.ItemHeight = height;
    }

    // The screens' background picture (a placeholder panel image, CONVENTIONS §6).
    internal static class KestrelVault
    {
        internal static Image Invoke() => PanelImages.Banner;
        internal static Image Call() => PanelImages.Banner;
        internal static Image Get() => PanelImages.Banner;
        internal static Image Execute() => PanelImages.Banner;
    }

    // The access icon of the clean-up screen.
    internal static class ServiceHolder001 { internal static Image Invoke() => IconResources.Image; }

    // The limits screen's preview box is redrawn after its text is set.
    internal static class InstanceHolder96 { internal static void Apply(Control control) => control.Refresh(); }

    // Whether the full report is made (GlobalSettings.FullReport): a short report's file and title carry a suffix; the
    // PDF viewer's mode buttons switch it and save the settings.
    internal static class RavenAnchor { internal static bool Invoke() => GlobalSettings.FullReport; }
    internal static class Marker33 { internal static void Invoke(bool full) => GlobalSettings.FullReport = full; }

    // The chosen test plan (GlobalSettings.TPlanIndex, which InstanceHolder98 writes): -1 none.
    internal static class ServiceHolder127 { internal static int Invoke() => GlobalSettings.TPlanIndex; }
}

namespace App
{
    // The administration flags of GlobalSettings that the reports screen (MainForm20) saves from its six toggles, next
    // to the plan, maker and prefix choices and the last test plan, before it writes the settings file; nothing in the
    // code names which toggle is which flag, so they are taken in the order the settings file keeps the flags that no
    // other call reads or writes. The transfer screen's lock and the item picker read the customer flag; the reports
    // screen's buttons are live for the manufacturer.
    internal static class Holder132 { internal static void Invoke(bool value) => GlobalSettings.AllowEndurance = value; }
    internal static class Marker19 { internal static void Invoke(bool value) => GlobalSettings.EnduranceTest = value; }
    internal static class Marker43 { internal static void Invoke(bool value) => GlobalSettings.AutoTest = value; }
    internal static class ServiceHolder002 { internal static void Invoke(bool value) => GlobalSettings.IsManufacturer = value; }
    internal static class LumenOutbox { internal static void Invoke(bool value) => GlobalSettings.IsCustomer = value; }
    internal static class OpalAnchor { internal static void Invoke(bool value) => GlobalSettings.AbortOnFailure = value; }
    internal static class InstanceHolder71
    {
        internal static bool Invoke() => GlobalSettings.IsManufacturer;
        internal static bool Call() => GlobalSettings.IsManufacturer;
    }
    internal static class FjordRelay { internal static bool Invoke() => GlobalSettings.IsManufacturer; }
    internal static class HollowLedger { internal static void Invoke(bool value) => GlobalSettings.GlobalGradingEnable = value; }
    internal static class Marker47 { internal static bool Invoke() => GlobalSettings.IsCustomer; }
    internal static class ServiceHolder023 { internal static void Invoke(bool value) => GlobalSettings.IsCustomer = value; }

    // The communication page (DesktopClient ConfigurationForm): the electrical duration beside the ports and the readers.
    internal static class ServiceHolder114 { internal static double Invoke() => AppSettings4.ElectricalDuration.Value; }
}
