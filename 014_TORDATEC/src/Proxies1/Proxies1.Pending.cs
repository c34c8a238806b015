// Proxies of the "proxies 1" area of 014_TORDATEC whose signatures name 014 types or stand-ins that do not exist yet
// (FeedbackCommands, ISettings/IExportSettings of PrintJob, the Windows Media Player ActiveX AxWMPLib/WMPLib).
// They belong in the "proxies 1" section of Proxies.cs; they wait here because Proxies.cs is in the real build,
// which must stay green. Move them there once those types exist.
namespace App
{
    internal static class SingletonHolder093
    {
        internal static System.Collections.Generic.List<FeedbackCommands.FeedbackCmdID> Invoke() => new System.Collections.Generic.List<FeedbackCommands.FeedbackCmdID>();
    }

    internal static class Holder073
    {
        internal static char Invoke(ISettings settings) => settings.ISACode;
    }

    internal static class JadeOutbox
    {
        internal static void Invoke(ISettings settings, double value) => settings.machineDeliveryOffset = value;
    }

    internal static class Marker29
    {
        internal static System.Collections.Generic.List<string> Invoke(ISettings settings) => settings.injRefList;
    }

    internal static class Marker39
    {
        internal static void Invoke(IExportSettings settings, System.Collections.Generic.List<string> value) => settings.injRefList = value;
    }

    internal static class SingletonHolder019
    {
        internal static void Invoke(ISettings settings, bool value) => settings.useOffsetDelivery = value;
    }

    internal static class Marker56
    {
        internal static AxWMPLib.AxWindowsMediaPlayer Invoke() => new AxWMPLib.AxWindowsMediaPlayer();
    }

    internal static class SingletonHolder045
    {
        internal static WMPLib.IWMPSettings Apply(AxWMPLib.AxWindowsMediaPlayer player) => player.settings;
    }
}
