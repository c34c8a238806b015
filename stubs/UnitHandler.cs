// Stand-in for the unit handler behind the connection wizard (App/Wizard.cs), the device that DeviceController
// watches. The program reaches the real one over 011's channels (CAN through the PCAN adapter, or a serial line);
// neither carries the handler's alarm lines here, so the handler is in-process. It keeps its active alarms (code,
// kind, description): raising one that is not active sends "ALARM code kind description" to every backend attached
// (connected) to it, as the handler reports an alarm; clearing it lets it be raised again. Nothing is sent unasked.
namespace App
{
	using System;
	using System.Collections.Generic;

	internal static class UnitHandler
	{
		static readonly Dictionary<int, string> active = new Dictionary<int, string>();
		static readonly List<Action<string>> receivers = new List<Action<string>>();

		/// <summary>A backend connects: it hears the alarms raised from now on.</summary>
		public static void Attach(Action<string> receiver) { lock (receivers) receivers.Add(receiver); }
		public static void Detach(Action<string> receiver) { lock (receivers) receivers.Remove(receiver); }

		/// <summary>The handler raises an alarm; false when that alarm is already active.</summary>
		public static bool Raise(int code, DeviceController.AlarmKind kind, string description)
		{
			string line = "ALARM " + code + " " + kind + (string.IsNullOrEmpty(description) ? "" : " " + description);
			lock (active)
			{
				if (active.ContainsKey(code))
					return false;
				active[code] = line;
			}
			Action<string>[] targets;
			lock (receivers) targets = receivers.ToArray();
			foreach (Action<string> receiver in targets)
				receiver(line);
			return true;
		}

		public static bool Clear(int code) { lock (active) return active.Remove(code); }
		public static bool IsActive(int code) { lock (active) return active.ContainsKey(code); }
	}
}
