// The proxies of area "w5b" (014_TORDATEC, namespace App, CONVENTIONS §3) whose one-line call reads a 014 program type
// (CalibrationLimits, GlobalSettings, ContentPage) or a picture resource. They stand apart from ../Proxies.cs only because
// that file is in the real build and these types are not yet; once the whole of 014 comes into the build they belong in
// the section "w5b" there.
namespace App
{
    using System.Drawing;

    // The pulse-width limits: a test point's pressure, pulse width, quantity and back-leak rows take their limits from
    // CalibrationLimits in that order (the pressure, QuantityLimits and BKLeakFlowLimits rows beside it).
    internal static partial class IconStyle
    {
        internal static Range<Quantity> Invoke() => CalibrationLimits.PulseWidthLimits;
        internal static Range<Quantity> Instance() => CalibrationLimits.PulseWidthLimits;
        internal static Range<Quantity> Current() => CalibrationLimits.PulseWidthLimits;
    }

    // Whether the test stops at a failure (gated by GlobalGradingEnable at each caller: the view is finished).
    internal static class Marker34
    {
        internal static bool Invoke() => GlobalSettings.AbortOnFailure;
        internal static bool Call() => GlobalSettings.AbortOnFailure;
    }

    // The injector reference: the report's file name and title are the model, this reference and the date.
    internal static class SingletonHolder1292 { internal static string Invoke() => GlobalSettings.InjRef; }

    // The warning picture (a status with an error code, a page not yet judged).
    internal static class SingletonHolder145 { internal static Image Invoke() => ImageResources.WarningIcon; }

    // The name of a step's panel (the page the screen's audit log shows for the step).
    internal static class Marker59 { internal static string Apply(ContentPage page) => page.DataPane; }

    // The name of the chart's reference-line series (its marker is set after the step series').
    internal static class ZenithOutbox { internal static string Invoke() => AppSettings2.ReferenceSeries; }

    internal static class ZephyrVault
    {
        internal static void Invoke(string path) => AppSettings2.DocumentPath = path;
    }
}
