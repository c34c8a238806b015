namespace App
{
	/// <summary>What the unit downloaded: a part of its data or all of it.</summary>
	public enum DownloadKind { Partial, Complete }

	/// <summary>The file store of the unit connected as <c>device</c> (stand-in: stubs/UnitFileStore.cs).</summary>
	public sealed class FileMonitor
	{
		public delegate void StatusHandler();
		public delegate void DownloadHandler(int id, string name);

		public event StatusHandler StatusChanged;
		public event DownloadHandler DownloadCompleted;
		public event StatusHandler ConnectionLost;

		private readonly string device;
		private readonly IClockView view;
		private UnitFileStore unit;

		public FileMonitor(string device, IClockView view)
		{
			this.device = device;
			this.view = view;
		}

		/// <summary>Connects to the unit and follows its events.</summary>
		public void Initialize()
		{
			unit = UnitFileStore.Connect(device);
			if (unit == null)
				return;
			unit.StatusChanged += () => StatusChanged?.Invoke();
			unit.DownloadCompleted += (id, name) => DownloadCompleted?.Invoke(id, name);
			unit.ConnectionLost += () => ConnectionLost?.Invoke();
		}

		/// <summary>Open while the unit is connected; a unit attached since the last look is connected to now.</summary>
		public bool IsOpen { get { if (unit == null) Initialize(); return unit != null && unit.Connected; } }
		public bool IsRunning => IsOpen && unit.Status == 0;
		public uint Status => unit == null ? uint.MaxValue : unit.Status;
		public uint LastError => unit == null ? uint.MaxValue : unit.LastError;
		public int FileCount => unit == null ? 0 : unit.Count;
		public uint FreeSpace => unit == null ? 0 : unit.FreeSpace;

		/// <summary>The unit's files as pairs: name, size.</summary>
		public string[] FileList
		{
			get
			{
				string[] names = unit == null ? new string[0] : unit.Names;
				string[] list = new string[names.Length * 2];
				for (int i = 0; i < names.Length; i++)
				{
					list[2 * i] = names[i];
					list[2 * i + 1] = unit.SizeOf(names[i]).ToString();
				}
				return list;
			}
		}

		public bool Store(string name, uint size) => unit != null && unit.Store(name, size);
		public bool Trim(uint limit) => unit != null && unit.Trim(limit);
	}
}
