// Proxies of the print step (PrintJob, csharp/TORDATEC.cs) whose signatures name 014 types (its layout scope, the
// coding library's result set and record); they belong in Proxies.cs once 014 is in the build.
namespace App
{
    internal static class SingletonHolder059 { internal static void Invoke(LayoutScope scope) => scope.Dispose(); }
    internal static class SingletonHolder37 { internal static int Call() => AppSettings2.injFamDebug; }

    internal static class InstanceHolder58 { internal static string Invoke(ResultSet result) => result.Code; }
    internal static class InstanceHolder132 { internal static string Invoke(ResultSet result) => result.SecondCode; }
    internal static class SingletonHolder1152 { internal static double[] Invoke(ResultSet result) => result.Values; }
    internal static class Holder067 { internal static string Invoke(ResultSet result) => result.Remark; }
    internal static class ServiceHolder052 { internal static int Invoke(ResultSet result) => result.Number; }
    internal static class SingletonHolder18 { internal static char Invoke(ResultSet result) => result.ISACode; }
    internal static class Holder058 { internal static Torvomex.Library.CodeGen.errorEnums Invoke(ResultSet result) => result.Error; }

    internal static class Marker22 { internal static void Invoke(ResultRecord record, string value) => record.Note = value; }
    internal static class InstanceHolder129 { internal static void Invoke(ResultRecord record, string value) => record.Code = value; }
    internal static class Holder052 { internal static void Invoke(ResultRecord record, string value) => record.SecondCode = value; }
    internal static class LumenHolder { internal static void Invoke(ResultRecord record, double[] value) => record.Values = value; }
    internal static class RavenRelay2 { internal static void Invoke(ResultRecord record, string value) => record.Remark = value; }
    internal static class SingletonHolder64 { internal static void Invoke(ResultRecord record, int value) => record.Number = value; }
    internal static class WillowDispatch { internal static void Invoke(ResultRecord record, char value) => record.ISACode = value; }
    internal static class ServiceHolder051 { internal static void Invoke(ResultRecord record, Torvomex.Library.CodeGen.errorEnums value) => record.Error = value; }

    internal static class SingletonHolder29 { internal static string Invoke(ResultRecord record) => record.Code; }
    internal static class InstanceHolder120 { internal static string Invoke(ResultRecord record) => record.SecondCode; }
    internal static class InstanceHolder3 { internal static double[] Invoke(ResultRecord record) => record.Values; }
    internal static class SingletonHolder1182 { internal static string Invoke(ResultRecord record) => record.Remark; }
    internal static class PineMark { internal static int Invoke(ResultRecord record) => record.Number; }
    internal static class SingletonHolder86 { internal static char Invoke(ResultRecord record) => record.ISACode; }
    internal static class SingletonHolder112 { internal static Torvomex.Library.CodeGen.errorEnums Invoke(ResultRecord record) => record.Error; }

    // The signal channels' error number (SignalChannel.OnMessage sets it from the state's mode and reads its label by it).
    internal static class InstanceHolder144 { internal static void Invoke(SignalChannel channel, int value) => channel.ErrorNumber = value; }

    // The axis cache's size from the settings' level (RuleEngine).
    internal static class InstanceHolder82 { internal static int Invoke(int value) => System.Math.Abs(value); }
}
