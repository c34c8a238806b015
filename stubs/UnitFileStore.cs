// Stand-in for the file store of a unit connected to the PC (what FileCleaner/FileMonitor of 014_TORDATEC reach):
// each named device keeps its files (name and size, oldest first) within its capacity, a status code, and raises the
// events of a real unit (status changed, download completed, connection lost) when the bench side calls for them.
// The unit of the station (AppSettings2.StationName) is connected from the start, as on a bench; Attach puts another.
namespace App
{
	using System.Collections.Generic;
	using System.Linq;

	internal sealed class UnitFileStore
	{
		static readonly Dictionary<string, UnitFileStore> units = new Dictionary<string, UnitFileStore> { { AppSettings2.StationName, new UnitFileStore(1048576) } };
		readonly List<KeyValuePair<string, uint>> files = new List<KeyValuePair<string, uint>>();

		public delegate void DownloadHandler(int id, string name);
		public event System.Action StatusChanged;
		public event DownloadHandler DownloadCompleted;
		public event System.Action ConnectionLost;

		UnitFileStore(uint capacity) { Capacity = capacity; }

		/// <summary>Puts a unit on the bench under a device name.</summary>
		public static UnitFileStore Attach(string device, uint capacity)
		{
			UnitFileStore unit = new UnitFileStore(capacity);
			units[device] = unit;
			return unit;
		}

		/// <summary>The unit behind a device name, or null when none is attached.</summary>
		public static UnitFileStore Connect(string device) => device != null && units.TryGetValue(device, out UnitFileStore unit) && unit.Connected ? unit : null;

		public bool Connected { get; private set; } = true;
		public uint Capacity { get; }
		public uint Status { get; private set; }
		public uint LastError { get; private set; }
		public uint Used => (uint)files.Sum(f => (long)f.Value);
		public uint FreeSpace => Capacity - Used;
		public int Count => files.Count;
		public string[] Names => files.Select(f => f.Key).ToArray();
		public uint SizeOf(string name) => files.FirstOrDefault(f => f.Key == name).Value;

		public bool Store(string name, uint size)
		{
			int old = files.FindIndex(f => f.Key == name);
			uint free = FreeSpace + (old >= 0 ? files[old].Value : 0);
			if (!Connected || size > free)
			{
				LastError = Connected ? 1u : 2u;
				return false;
			}
			if (old >= 0)
				files.RemoveAt(old);
			files.Add(new KeyValuePair<string, uint>(name, size));
			LastError = 0;
			return true;
		}

		/// <summary>Deletes the oldest files until no more than <paramref name="limit"/> remain.</summary>
		public bool Trim(uint limit)
		{
			if (!Connected)
			{
				LastError = 2;
				return false;
			}
			while (files.Count > limit)
				files.RemoveAt(0);
			LastError = 0;
			return true;
		}

		// The unit's side.
		public void SetStatus(uint status) { Status = status; StatusChanged?.Invoke(); }
		public void CompleteDownload(int id, string name) => DownloadCompleted?.Invoke(id, name);
		public void Disconnect() { Connected = false; ConnectionLost?.Invoke(); }
	}
}
