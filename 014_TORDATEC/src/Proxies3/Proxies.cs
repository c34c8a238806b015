// The proxies of area "proxies 3" (CONVENTIONS §3) whose one-line call reads or writes a 014 program type
// (GlobalSettings, CalibrationLimits, ThumbnailPanel, the state machines' delegates, the print settings). They stand
// apart from 014_TORDATEC/src/Proxies.cs only because that file is in the real build and these types are not yet;
// once the whole of 014 comes into the build they belong in the "proxies 3" section there.
namespace App
{
    using System;

    internal static class SingletonHolder071
    {
        internal static void Invoke(ThumbnailPanel panel, bool blank) => panel.Blank = blank;
        internal static void Call(ThumbnailPanel panel, bool blank) => panel.Blank = blank;
        internal static void Apply(ThumbnailPanel panel, bool blank) => panel.Blank = blank;
    }

    internal static class SingletonHolder016
    {
        internal static void Invoke(Timeline.MessageHandler handler, string message) => handler(message);
        internal static void Send(Timeline.MessageHandler handler, string message) => handler(message);
        internal static void Write(Timeline.MessageHandler handler, string message) => handler(message);
    }

    internal static class SingletonHolder84
    {
        internal static void Write(GridControl.MessageHandler handler, string message) => handler(message);
    }

    internal static class ServiceHolder128
    {
        internal static void Call(SignalNode.Emitter emitter, string message) => emitter(message);
        internal static void Raise(SignalNode.Emitter emitter, string message) => emitter(message);
    }

    internal static class SingletonHolder042
    {
        internal static void Raise(PagingControl.CompletedHandler handler) => handler();
    }

    internal static class Holder079
    {
        internal static void Raise(OptionsPanel.DataHandler handler, string data) => handler(data);
    }

    internal static class ServiceHolder117
    {
        internal static void Raise(Sequence.DataHandler handler, string data) => handler(data);
    }

    internal static class HavenAnchor
    {
        internal static void Call(AppController.StartHandler handler) => handler();
    }

    internal static class InstanceHolder8
    {
        internal static void Call(AppController.PauseHandler handler) => handler();
    }

    internal static class InstanceHolder102
    {
        internal static void Start(Timeline.RunHandler handler) => handler();
    }

    internal static class NobleBeacon
    {
        internal static void Notify(PageCache4.RefreshHandler handler) => handler();
    }

    internal static class ServiceHolder003
    {
        internal static void Invoke(System.Collections.Generic.List<Timeline.Frame> frames, Timeline.Frame frame) => frames.Add(frame);
    }

    internal static class TextStyle
    {
        internal static void Invoke(System.Collections.Generic.List<Timeline.Frame> frames, int index) => frames.RemoveAt(index);
    }

    internal static class InstanceHolder98
    {
        internal static void Invoke(int value) => GlobalSettings.TPlanIndex = value;
    }

    internal static class InstanceHolder29
    {
        internal static void Invoke(string value) => GlobalSettings.LastTestPlan = value;
    }

    internal static class Holder083
    {
        internal static void Invoke(string value) => GlobalSettings.OwnersFaxNum = value;
    }

    internal static class YarrowMark
    {
        internal static void Invoke(string value) => GlobalSettings.OwnersTown = value;
    }

    internal static class SingletonHolder16
    {
        internal static void Invoke(string value) => GlobalSettings.OwnersPostCode = value;
    }

    internal static class Holder022
    {
        internal static void Invoke(string value) => GlobalSettings.Language = value;
    }

    internal static class SingletonHolder135
    {
        internal static string Invoke() => GlobalSettings.OwnersTelNum;
    }

    internal static class SingletonHolder007
    {
        internal static string Invoke() => GlobalSettings.OwnersFaxNum;
    }

    internal static class MapleAnchor
    {
        internal static string Invoke() => GlobalSettings.OwnersStreet;
    }

    internal static class SingletonHolder053
    {
        internal static string Invoke() => GlobalSettings.OwnersTown;
    }

    internal static class SingletonHolder1272
    {
        internal static Range<ColorScheme> Invoke() => CalibrationLimits.QuantityLimits;
        internal static Range<ColorScheme> Current() => CalibrationLimits.QuantityLimits;
        internal static Range<ColorScheme> Instance() => CalibrationLimits.QuantityLimits;
    }

    internal static class RavenHolder
    {
        internal static Range<DataPoint> Invoke() => CalibrationLimits.BKLeakFlowLimits;
        internal static Range<DataPoint> Instance() => CalibrationLimits.BKLeakFlowLimits;
    }

    internal static class InstanceHolder12
    {
        internal static Range<Capacitance> Invoke() => CalibrationLimits.CapacitanceLimits;
    }

    internal static class AmberAnchor2
    {
        internal static Range<Margin> Get() => CalibrationLimits.SpeedLimits;
    }

    internal static class SingletonHolder089
    {
        internal static void Invoke(IExportSettings settings, char code) => settings.ISACode = code;
    }

    internal static class ServiceHolder044
    {
        internal static void Invoke(IExportSettings settings, string path) => settings.logPath = path;
    }

    internal static class ServiceHolder105
    {
        internal static double Invoke(ISettings settings) => settings.machineDeliveryOffset;
    }

    internal static class Holder023
    {
        internal static void Invoke(ISettings settings, Torvomex.Library.CodeGen.specialFuncEnums function) => settings.specialFunction = function;
    }
}
