// Proxies of area "proxies 2" (014_TORDATEC, namespace App) whose signatures name 014 types that are not yet in
// the real build (or ActiveX stand-ins not yet written). They belong in the "proxies 2" section of ../Proxies.cs and
// move there when 014 comes into the build; until then this file is seen only by the checker (not in Program.csproj).
namespace App
{
    using System;
    using System.Windows.Forms;

    internal static class WillowFixture
    {
        internal static void Call(System.Collections.Generic.List<FeedbackCommands.FeedbackCmdID> list, FeedbackCommands.FeedbackCmdID id) => list.Add(id);
        internal static void Apply(System.Collections.Generic.List<FeedbackCommands.FeedbackCmdID> list, FeedbackCommands.FeedbackCmdID id) => list.Add(id);
        internal static void Append(System.Collections.Generic.List<FeedbackCommands.FeedbackCmdID> list, FeedbackCommands.FeedbackCmdID id) => list.Add(id);
    }

    internal static class CobaltEmitter
    {
        internal static void Invoke(ISettings settings, char code) => settings.ISACode = code;
    }

    internal static class LumenSession
    {
        internal static bool Invoke(ISettings settings) => settings.useOffsetDelivery;
    }

    internal static class SingletonHolder1242
    {
        internal static string Invoke(ISettings settings) => settings.logPath;
    }

    internal static class Holder077
    {
        internal static void Invoke(IExportSettings settings, double offset) => settings.machineDeliveryOffset = offset;
    }

    internal static class BasaltAnchor
    {
        internal static void Invoke(ISettings settings, System.Collections.Generic.List<string> list) => settings.injRefList = list;
    }

    internal static class VelvetWorker
    {
        internal static void Invoke(PageCache3.RefreshHandler handler) => handler();
    }

    internal static class CedarRelay
    {
        internal static void Invoke(PageCache3.DataHandler handler, string data) => handler(data);
    }

    internal static class ServiceHolder039
    {
        internal static void Relay(SignalChannel.StateChangedHandler handler) => handler();
    }

    internal static class SingletonHolder037
    {
        internal static void Invoke(DeviceChannel.DataHandler handler, string text) => handler(text);
        internal static void Send(DeviceChannel.DataHandler handler, string text) => handler(text);
        internal static void Show(DeviceChannel.DataHandler handler, string text) => handler(text);
    }

    internal static class SableHolder
    {
        internal static void Dispatch(SessionState3.MessageHandler handler, string text) => handler(text);
        internal static void Log(SessionState3.MessageHandler handler, string text) => handler(text);
    }

    internal static class ServiceHolder104
    {
        internal static void Invoke(PageCache3.RefreshHandler handler) => handler();
        internal static void Invoke(ChartSeries.RefreshCallback handler) => handler();
    }

    internal static class Marker32
    {
        internal static void Raise(SessionModel.ResetHandler handler) => handler();
    }

    internal static class SingletonHolder50
    {
        internal static void Raise(OptionsPanel.ActionHandler handler) => handler();
    }

    internal static class InstanceHolder134
    {
        internal static void Call(AppController.ResumeHandler handler) => handler();
    }

    internal static class SingletonHolder59
    {
        internal static void Call(AppController.StopHandler handler) => handler();
    }

    internal static class Holder112
    {
        internal static void Invoke(SessionModel.MessageHandler handler, string text) => handler(text);
    }

    internal static class InstanceHolder52
    {
        internal static void Apply(AxWMPLib.AxWindowsMediaPlayer player, string url) => player.URL = url;
    }

    internal static class Holder011
    {
        internal static void Apply(AxXpdfViewer.AxXpdfViewer viewer) => viewer.gotoNextPage();
    }

    internal static class ZephyrHolder
    {
        internal static int Apply(AxXpdfViewer.AxXpdfViewer viewer) => viewer.numPages;
    }
}
