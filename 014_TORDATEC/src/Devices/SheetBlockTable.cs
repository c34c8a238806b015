namespace App
{
	/// <summary>シートブロック定義テーブル: the sheet block a unit is set up with (its current state, the monitored
	/// control state and motions, and the setting flags of the sheet).</summary>
	public sealed class SheetBlockTable
	{
		public enum SheetKind { Standard, FirmwareSearch, Machine }

		public sealed class CurrentBlock
		{
			public SheetKind SheetKind { get; set; }
			public RangeEventArgs State { get; set; }
			public ColumnInfo DeviceName { get; set; }
			public BindingOption PanelId { get; set; }
		}

		public sealed class MonitorBlock
		{
			public SheetKind SheetKind { get; set; }
			public RangeEventArgs State { get; set; }
			public MotionState VacuumState { get; set; }
			public MotionState AirVentState { get; set; }
		}

		public sealed class SettingsBlock
		{
			public uint ProtocolSetting { get; set; }
			public ushort FunctionKeyProtocol { get; set; }
			public ushort StartupProtocol { get; private set; }
			public bool BasicSetting { get; set; }
			public bool F1rTubeLargeHoleVerticalBlock2Setting { get; set; }
			public bool F2rCoverTubeLargeHoleVerticalBlock2Setting { get; set; }
			public bool FgLargeHoleBlock2Setting { get; set; }
			public bool FgLargeHoleVerticalSetting { get; set; }
			public bool FhSetting { get; set; }
			public bool GcSetting { get; set; }
			public bool GunSideSetting { get; set; }
			public bool IgcLargeHoleBlock2Setting { get; set; }
			public bool IgcSetting { get; set; }
			public bool LoopDriveToIdleSetting { get; set; }
			public bool Motor45Setting { get; set; }
			public bool PscSetting { get; set; }
			public bool PssSetting { get; set; }
			public bool ResidueTubeSetting { get; set; }
			public bool SbMountSetting { get; set; }
			public bool SmallHoleSetting { get; set; }
			public bool StandardSetting { get; set; }
			public bool TeamOperatorSetting { get; set; }
			public bool TeamSetting { get; set; }
			public bool TeamSpecialSetting { get; set; }

			/// <summary>起動モード保存: keeps the function-key protocol the unit starts with.</summary>
			public void SaveStartupMode()
			{
				StartupProtocol = FunctionKeyProtocol;
			}
		}

		public CurrentBlock Current { get; } = new CurrentBlock();
		public MonitorBlock Monitor { get; } = new MonitorBlock();
		public SettingsBlock Settings { get; } = new SettingsBlock();
	}
}
