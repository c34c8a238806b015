// The proxies of area "w3f" (014_TORDATEC, namespace App, CONVENTIONS §3): the remaining proxies of 014, most of them
// calls of the program's own members (settings, limits, the step's run). They stand apart from ../Proxies.cs only because
// that file is in the real build and most of these name 014 types that are not yet; once the whole of 014 comes into the
// build they belong in a section "w3f" there. Each proxy stands here only.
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

    // ThumbnailPanel (TORDATEC.7.cs): its list view, columns, items and image list.
    internal static class IvoryVault { internal static int Invoke(ListView.ColumnHeaderCollection columns) => columns.Count; }
    internal static class Holder094 { internal static ColumnHeader Invoke(ListView.ColumnHeaderCollection columns, int index) => columns[index]; }
    internal static class Marker26 { internal static string Invoke(ColumnHeader header) => header.Text; }
    internal static class KestrelMark { internal static ListView Invoke(ColumnHeader header) => header.ListView; }
    internal static class SingletonHolder46 { internal static System.Drawing.Font Invoke(Control control) => control.Font; }
    internal static class Holder012 { internal static ImageList.ImageCollection Invoke(ImageList list) => list.Images; }
    internal static class LumenAnchor { internal static void Invoke(ImageList.ImageCollection images) => images.Clear(); }
    internal static class OnyxLedger { internal static void Invoke(ImageList.ImageCollection images, System.Drawing.Image image) => images.Add(image); }
    internal static class IvoryKernel { internal static void Invoke(ImageList list, System.Drawing.Size size) => list.ImageSize = size; }
    internal static class OpalHolder { internal static void Invoke(ImageList list, ColorDepth depth) => list.ColorDepth = depth; }
    internal static class HeaderStyle { internal static void Invoke(ListView listView, ImageList list) => listView.SmallImageList = list; }
    internal static class Marker35 { internal static void Invoke(ListView listView, ImageList list) => listView.LargeImageList = list; }
    internal static class Holder049 { internal static bool Call(ThumbnailPanel panel) => panel.Blank; }
    internal static class ServiceHolder011 { internal static ListViewItem Invoke(ListView.ListViewItemCollection items, int index) => items[index]; }
    internal static class QuartzGateway { internal static void Invoke(ListViewItem item, int imageIndex) => item.ImageIndex = imageIndex; }
    internal static class SingletonHolder24 { internal static ListViewItem.ListViewSubItemCollection Invoke(ListViewItem item) => item.SubItems; }
    internal static class ServiceHolder089 { internal static ListViewItem.ListViewSubItem Invoke(ListViewItem.ListViewSubItemCollection subItems, int index) => subItems[index]; }
    internal static class YarrowHolder { internal static void Invoke(ListViewItem.ListViewSubItem subItem, string text) => subItem.Text = text; }
    internal static class BriskMarker { internal static int Invoke(ListViewItem.ListViewSubItemCollection subItems) => subItems.Count; }
    internal static class FrostAnchor { internal static string Invoke(ListViewItem.ListViewSubItem subItem) => subItem.Text; }
    internal static class ServiceHolder116 { internal static ListViewItem Call() => new ListViewItem(); }
    internal static class Marker69 { internal static void Invoke(ListViewItem item, System.Drawing.Font font) => item.Font = font; }
    internal static class GaleHolder { internal static System.Drawing.Font Call(System.Drawing.Font font, System.Drawing.FontStyle style) => new System.Drawing.Font(font, style); }
    internal static class SingletonHolder70 { internal static ListViewItem.ListViewSubItem Invoke(ListViewItem.ListViewSubItemCollection subItems, string text) => subItems.Add(text); }
    internal static class SingletonHolder1102 { internal static ListViewItem Invoke(ListView.ListViewItemCollection items, ListViewItem item) => items.Add(item); }

    // The device links' settings (AppSettings4): the ACB and drive network addresses and ports, the PCAN adapter's numbers.
    internal static class SingletonHolder68 { internal static string Invoke() => AppSettings4.ACBIPAddress; }
    internal static class BriskLantern { internal static long Invoke() => AppSettings4.ACBNetPort; }
    internal static class SingletonHolder086
    {
        internal static string Invoke() => AppSettings4.DriveIPAddress;
        internal static string Call() => AppSettings4.DriveIPAddress;
    }
    internal static class ZephyrAnchor
    {
        internal static long Invoke() => AppSettings4.DriveNetPort;
        internal static long Call() => AppSettings4.DriveNetPort;
    }
    internal static class NovaHolder { internal static ulong Call() => AppSettings4.PcanUsbDeviceID; }
    internal static class WillowAnchor { internal static uint Call() => AppSettings4.PcanPortAdd; }
    internal static class Marker18 { internal static uint Call() => AppSettings4.PcanBaudRate; }
    internal static class InstanceHolder18 { internal static uint Call() => AppSettings4.PcanLenzeAdd; }

    // The owner's data and the test plan choices (GlobalSettings), in the order the settings store keeps them.
    internal static class SingletonHolder129 { internal static string Invoke() => GlobalSettings.OwnersName; }
    internal static class Marker64 { internal static string Invoke() => GlobalSettings.OwnersEMail; }
    internal static class InstanceHolder1 { internal static string Invoke() => GlobalSettings.OwnersAddNum; }
    internal static class InstanceHolder5 { internal static string Invoke() => GlobalSettings.OwnersPostCode; }
    internal static class InstanceHolder62 { internal static string Invoke() => GlobalSettings.OwnersCountry; }
    internal static class ServiceHolder025 { internal static void Invoke(string value) => GlobalSettings.OwnersName = value; }
    internal static class SingletonHolder063
    {
        internal static void Invoke(string value) => GlobalSettings.OwnersTelNum = value;
        internal static void Apply(Control control, bool enabled) => control.Enabled = enabled;
    }
    internal static class SingletonHolder05 { internal static void Invoke(string value) => GlobalSettings.OwnersEMail = value; }
    internal static class SingletonHolder95 { internal static void Invoke(string value) => GlobalSettings.OwnersAddNum = value; }
    internal static class InstanceHolder69 { internal static void Invoke(string value) => GlobalSettings.OwnersStreet = value; }
    internal static class InstanceHolder73 { internal static void Invoke(string value) => GlobalSettings.OwnersCountry = value; }
    internal static class SingletonHolder67 { internal static string Invoke() => GlobalSettings.Language; }
    internal static class InstanceHolder92 { internal static void Invoke(int value) => GlobalSettings.ManufIndex = value; }
    internal static class KestrelAnchor2 { internal static void Invoke(int value) => GlobalSettings.PrefixIndex = value; }

    // ContentPage: whether the step may run (copied by Clone; a step that may not is reported before the report is made).
    internal static class SingletonHolder136
    {
        internal static bool Invoke(ContentPage page) => page.IsPermitted;
        internal static bool Call(ContentPage page) => page.IsPermitted;
    }
    internal static class SingletonHolder098 { internal static void Invoke(ContentPage page, bool permitted) => page.IsPermitted = permitted; }

    // The state machines' and steps' handlers, raised with their arguments.
    internal static class SingletonHolder11 { internal static void Refresh(Delegate handler) => handler.DynamicInvoke(); }
    internal static class QuartzMark { internal static void Apply(Delegate handler) => handler.DynamicInvoke(); }
    internal static class Holder016 { internal static void Update(Delegate handler) => handler.DynamicInvoke(); }
    internal static class ServiceHolder030 { internal static void Dispatch(Delegate handler) => handler.DynamicInvoke(); }
    internal static class SingletonHolder69 { internal static void Write(Delegate handler, string message) => handler.DynamicInvoke(message); }

    internal static class FjordRef { internal static void Apply(ChildControl item, bool selected) => item.Selected = selected; }
    internal static class InstanceHolder11 { internal static decimal Invoke(string text) => decimal.Parse(text); }
    internal static class ServiceHolder103 { internal static string[] Invoke(string path) => System.IO.File.ReadAllLines(path); }

    // The piston settings (PistonSettings), which the user preferences take as their options' defaults, in the same order.
    internal static class Marker72 { internal static DataBinding GetDefault() => PistonSettings.PistonPreTravel; }
    internal static class TimberLedger { internal static Choice GetDefault() => PistonSettings.MinFlyingStarts; }
    internal static class UmberDispatch { internal static Choice GetDefault() => PistonSettings.MaxFlyingStarts; }
    internal static class SingletonHolder008 { internal static DataBinding GetDefault() => PistonSettings.DrainPoint; }
    internal static class SingletonHolder001
    {
        internal static DataBinding GetDefault() => PistonSettings.ReturnPoint;
        internal static DataBinding Invoke() => PistonSettings.ReturnPoint;
        internal static DataBinding Read() => PistonSettings.ReturnPoint;
        internal static DataBinding Call() => PistonSettings.ReturnPoint;
    }
    internal static class LumenGateway { internal static double GetDefault() => PistonSettings.PistonArea; }
    internal static class SingletonHolder035 { internal static Choice GetDefault() => PistonSettings.ShotCount; }
    internal static class Holder118 { internal static bool GetDefault() => PistonSettings.EnableResponseTime; }
    internal static class Holder072 { internal static ColorScheme GetDefault() => PistonSettings.ResponseTimeThreshold; }

    // The calibration limits (CalibrationLimits) that the screens and the calibration channels read: the pressure demand
    // limits and range, the pulse width and duration limits of the step editor, the response limits (mean and spread) of
    // the meter, the DAQ count, resistance and inductance limits, and the rail (PageCache2) and venturi (CommandBar)
    // pressure calibrations (period, gain range, offset range, pressure limits).
    internal static class ServiceHolder059
    {
        internal static Range<AxisKind> Invoke() => CalibrationLimits.PressureDmndLimits;
        internal static Range<AxisKind> Get() => CalibrationLimits.PressureDmndLimits;
        internal static Range<AxisKind> GetInstance() => CalibrationLimits.PressureDmndLimits;
    }
    internal static class BasaltJournal
    {
        internal static Range<AxisKind> Invoke() => CalibrationLimits.PressureDmndRange;
        internal static Range<AxisKind> Execute() => CalibrationLimits.PressureDmndRange;
    }
    internal static class InstanceHolder103 { internal static Range<Quantity> Get() => CalibrationLimits.PulseWidthLimits; }
    internal static class AmberRef { internal static Range<Quantity> Get() => CalibrationLimits.DurationLimits; }
    internal static class ServiceHolder037
    {
        internal static Range<Quantity> Invoke() => CalibrationLimits.ResponseLimits;
        internal static Range<Quantity> GetInstance() => CalibrationLimits.ResponseLimits;
    }
    internal static class InstanceHolder133
    {
        internal static Range<double> Invoke() => CalibrationLimits.ResponseSDLimits;
        internal static Range<double> GetInstance() => CalibrationLimits.ResponseSDLimits;
    }
    internal static class SingletonHolder028 { internal static Range<Choice> Get() => CalibrationLimits.DAQCountLimits; }
    internal static class PewterLantern { internal static Range<Coordinate> Invoke() => CalibrationLimits.ResistanceLimits; }
    internal static class SingletonHolder92 { internal static Range<Bound> Invoke() => CalibrationLimits.InductanceLimits; }
    internal static class Holder028 { internal static TimeSpan Invoke() => CalibrationLimits.RailPressCalPeriod; }
    internal static class Holder015 { internal static Range<double> Invoke() => CalibrationLimits.PressureCalGain; }
    internal static class Holder101 { internal static Range<AxisKind> Invoke() => CalibrationLimits.PressureCalOffset; }
    internal static class SingletonHolder099
    {
        internal static Range<AxisKind> Invoke() => CalibrationLimits.RailPressureCalLimits;
        internal static Range<AxisKind> GetInstance() => CalibrationLimits.RailPressureCalLimits;
    }
    internal static class SingletonHolder51 { internal static TimeSpan Run() => CalibrationLimits.VenturiPressCalPeriod; }
    internal static class ToolStyle { internal static Range<double> Run() => CalibrationLimits.VenturiPressureCalGain; }
    internal static class BirchAnchor { internal static Range<AxisKind> Run() => CalibrationLimits.VenturiPressureCalOffset; }
    internal static class OnyxEmitter { internal static Range<AxisKind> Invoke() => CalibrationLimits.VenturiPressureCalLimits; }

    // Whether the steps' results are graded (GlobalSettings): the report's grade lines, the grading step's choice, the store.
    internal static class SingletonHolder127
    {
        internal static bool Invoke() => GlobalSettings.GlobalGradingEnable;
        internal static bool Call() => GlobalSettings.GlobalGradingEnable;
    }

    internal static class ServiceHolder122 { internal static void Invoke(IExportSettings settings, bool value) => settings.useOffsetDelivery = value; }
}
