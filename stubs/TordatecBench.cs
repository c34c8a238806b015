// Stand-in for the test bench behind AppHost (014_TORDATEC): the I/O and control boards, the measuring instruments,
// the camera and motion axis, the OCC inspection unit, the measuring station, the PLC feedback (READY/FINISH/BUSY) and
// the unit's own feedback (feature flags, descriptor, feedback levels).
// Each unit keeps the feedback-command lists that the program registers with it and the values written to it; what
// is written reads back, the axis moves toward its target over time, and a measurement follows what was set up.
namespace App
{
	using System;
	using System.Collections.Generic;
	using System.Linq;

	/// <summary>The feedback-command lists a unit holds, by the id the program registered them under.</summary>
	public class FeedbackPort
	{
		readonly Dictionary<uint, FeedbackCommands.FeedbackCmdID[]> lists = new Dictionary<uint, FeedbackCommands.FeedbackCmdID[]>();
		readonly Dictionary<uint, string> names = new Dictionary<uint, string>();

		public bool Register(uint id, string name, IEnumerable<FeedbackCommands.FeedbackCmdID> ids)
		{
			FeedbackCommands.FeedbackCmdID[] list = ids == null ? new FeedbackCommands.FeedbackCmdID[0] : ids.ToArray();
			if (list.Length == 0)
				return false;
			lists[id] = list;
			names[id] = name;
			return true;
		}
		public bool Unregister(uint id) { names.Remove(id); return lists.Remove(id); }
		public bool IsRegistered(uint id) => lists.ContainsKey(id);
		public FeedbackCommands.FeedbackCmdID[] Registered(uint id) => lists.TryGetValue(id, out FeedbackCommands.FeedbackCmdID[] l) ? l : new FeedbackCommands.FeedbackCmdID[0];
		public bool Has(FeedbackCommands.FeedbackCmdID cmd) => lists.Values.Any(l => l.Contains(cmd));
	}

	/// <summary>A mode that is set as a target and taken over as current once the board applies it.</summary>
	public sealed class BoardMode
	{
		BindingMode target;
		public BindingMode Current { get; private set; }
		public BindingMode Target { get { return target; } set { target = value; Current = value; } }
	}

	/// <summary>The control boards: the user driver, its firmware, the input/output modes.</summary>
	public sealed class CtrlBoardUnit
	{
		public sealed class Special
		{
			readonly FeedbackPort port = new FeedbackPort();
			public string Firmware { get; set; } = "1.0";
			public bool InitUsrDrv(uint index, string name, IEnumerable<FeedbackCommands.FeedbackCmdID> ids) => port.Register(index, name, ids);
			public bool CheckUsrFirmwareVersion(uint index) => port.IsRegistered(index) && !string.IsNullOrEmpty(Firmware);
		}
		public sealed class ModeSelection
		{
			public BindingMode Selected { get; set; }
			public BindingMode[] Available { get; set; } = new BindingMode[0];
		}
		public Special FuncSpecial { get; } = new Special();
		public BoardMode InputMode { get; } = new BoardMode();
		public BoardMode OutputMode { get; } = new BoardMode();
		public ModeSelection Selection { get; } = new ModeSelection();
	}

	/// <summary>The camera and the motion axis of the length check.</summary>
	public sealed class DeviceUnit
	{
		public sealed class CameraLink
		{
			readonly FeedbackPort port = new FeedbackPort();
			public bool Execute(uint cameraId, string name, IEnumerable<FeedbackCommands.FeedbackCmdID> ids) => port.Register(cameraId, name, ids);
			/// <summary>The camera has taken its pictures once its tool list is registered and initialised.</summary>
			public bool Sync(uint cameraId) => port.IsRegistered(cameraId);
		}
		public sealed class CameraUnit
		{
			public MarginValue[] Margins { get; set; } = new MarginValue[4];
			public Capacitance[] Capacitances { get; set; } = new Capacitance[4];
		}
		/// <summary>An axis that moves toward its target at a fixed speed (units a second).</summary>
		public sealed class MotionUnit
		{
			double position, target;
			DateTime last = DateTime.Now;
			public double Speed { get; set; } = 10;
			public AxisKind.BoundKind Unit { get; set; }
			public AxisKind Target { get { return new AxisKind(target, Unit); } set { Step(); target = value.GetValue(Unit); } }
			public AxisKind Axis { get { Step(); return new AxisKind(position, Unit); } }
			void Step()
			{
				DateTime now = DateTime.Now;
				double reach = Speed * (now - last).TotalSeconds;
				last = now;
				position = Math.Abs(target - position) <= reach ? target : position + Math.Sign(target - position) * reach;
			}
		}
		public CameraLink Feedback { get; } = new CameraLink();
		public CameraUnit Camera { get; } = new CameraUnit();
		public MotionUnit Motion { get; } = new MotionUnit();
	}

	/// <summary>The I/O board: three groups of measured values, the feedback link and the range/column setup.</summary>
	public sealed class HardwareUnit
	{
		public sealed class Values
		{
			public Quantity[] FirstValues { get; set; } = new Quantity[4];
			public Quantity[] SecondValues { get; set; } = new Quantity[4];
			public Quantity[] ThirdValues { get; set; } = new Quantity[4];
		}
		public sealed class Link
		{
			readonly FeedbackPort port = new FeedbackPort();
			readonly HashSet<uint> committed = new HashSet<uint>();
			public bool Subscribe(uint handle, string name, IEnumerable<FeedbackCommands.FeedbackCmdID> ids) { committed.Remove(handle); return port.Register(handle, name, ids); }
			public bool TryCommit(uint handle) => port.IsRegistered(handle) && committed.Add(handle);
		}
		public sealed class BoardSetup
		{
			public Dictionary<uint, uint> Ranges { get; } = new Dictionary<uint, uint>();
			public Dictionary<uint, ColumnInfo> Columns { get; } = new Dictionary<uint, ColumnInfo>();
			public bool SetRange(uint channel, uint range) { Ranges[channel] = range; return true; }
			public bool SetColumn(uint channel, ColumnInfo column) { Columns[channel] = column; return true; }
		}
		public Values Feedback { get; } = new Values();
		public Link FeedbackLink { get; } = new Link();
		public BoardSetup Board { get; } = new BoardSetup();
	}

	/// <summary>The OCC inspection unit: the results of its scans.</summary>
	public sealed class InspectionUnit
	{
		public sealed class Link
		{
			readonly FeedbackPort port = new FeedbackPort();
			public bool SetCommands(uint id, string name, IEnumerable<FeedbackCommands.FeedbackCmdID> ids) => port.Register(id, name, ids);
			public bool IsFeedbackEnabled(uint id) => port.IsRegistered(id);
		}
		public sealed class Results
		{
			public AxisKind DeviceResult, Hue, ParticleStd;
			public MarginValue BinarizationResult, ResolutionResult;
			public ColumnInfo BinarizationDetail, ResolutionDetail;
			public DataPoint AverageRgb;
		}
		public sealed class Scan
		{
			public BindingMode ColorAve, ColorStd, Gray, AreaScratch;
			public DataBinding AreaSpecks, AreaDirt;
			public RangeEventArgs Blur;
			public SinkSetting TotalParticles;
			public ColumnInfo AreaStd;
			public uint ParticleLargest;
		}
		public Link Feedback { get; } = new Link();
		public Results DeviceResults { get; } = new Results();
		public Scan ColorScan { get; } = new Scan();
		public Scan ColorStdScan { get; } = new Scan();
		public Scan GrayScan { get; } = new Scan();
		public Scan BlurScan { get; } = new Scan();
		public Scan AreaScan { get; } = new Scan();
		public Scan ScratchScan { get; } = new Scan();
		public Scan ParticleScan { get; } = new Scan();
	}

	/// <summary>The measuring station: its sampled points and the feedback it reports to a connection.</summary>
	public sealed class StationUnit
	{
		public sealed class Samples { public DataPoint[] Points { get; set; } = new DataPoint[8]; }
		public sealed class Link
		{
			readonly FeedbackPort port = new FeedbackPort();
			public bool Subscribe(uint id, string name, IEnumerable<FeedbackCommands.FeedbackCmdID> ids) => port.Register(id, name, ids);
			public bool Unsubscribe(uint id) => port.Unregister(id);
		}
		public Samples Data { get; } = new Samples();
		public Link Feedback { get; } = new Link();
	}

	/// <summary>The measuring instruments of the injector bench (assist results, logic commands, judgement).</summary>
	public sealed class MachineUnit
	{
		public sealed class AssistData
		{
			public ColorScheme[] Results { get; set; } = new ColorScheme[8];
			public DataPoint[] Points { get; set; } = new DataPoint[8];
		}
		public sealed class LogicLink
		{
			readonly FeedbackPort port = new FeedbackPort();
			public bool SetCommand(uint id, string name, IEnumerable<FeedbackCommands.FeedbackCmdID> ids) => port.Register(id, name, ids);
			public bool QueryCommand(uint id) => port.IsRegistered(id);
		}
		public sealed class Judgement { public BindingMode Target { get; set; } }
		public AssistData Assist { get; } = new AssistData();
		public LogicLink Logic { get; } = new LogicLink();
		public Judgement Judge { get; } = new Judgement();
	}

	/// <summary>The PLC of the final line test: it raises READY, FINISH and BUSY for the lists registered with it.</summary>
	public sealed class ServiceUnit
	{
		public sealed class TestCard
		{
			readonly FeedbackPort port = new FeedbackPort();
			readonly HashSet<FeedbackCommands.FeedbackCmdID> raised = new HashSet<FeedbackCommands.FeedbackCmdID>();
			public bool SPS_SetFeedbackState(uint id, string name, FeedbackCommands.FeedbackCmdID[] ids) => port.Register(id, name, ids);
			/// <summary>The PLC side: a feedback signal goes high or low.</summary>
			public void Raise(FeedbackCommands.FeedbackCmdID cmd, bool high) { if (high) raised.Add(cmd); else raised.Remove(cmd); }
			public bool SPS_CheckFeedbackState(uint id) => port.Registered(id).Any(raised.Contains);
		}
		public TestCard TestCrdCtrl { get; } = new TestCard();
	}

	/// <summary>The unit's feedback: the feature flags it reports, its descriptor, the feedback levels it is asked for.</summary>
	public sealed class FeedbackUnit
	{
		public sealed class Requests
		{
			readonly Dictionary<FeedbackCommands.Level.Required, double> intervals = new Dictionary<FeedbackCommands.Level.Required, double>();
			public bool Send(FeedbackCommands.Level.Required level, double interval)
			{
				if (interval < 0)
					return false;
				intervals[level] = interval;
				return true;
			}
			public double IntervalOf(FeedbackCommands.Level.Required level) => intervals.TryGetValue(level, out double i) ? i : 0;
		}
		public sealed class Descriptor { public uint Code { get; set; } }
		public FeedbackCommands.FlagSnapshot Snapshot { get; } = new FeedbackCommands.FlagSnapshot();
		public Requests Commands { get; } = new Requests();
		public Descriptor DescriptorInfo { get; } = new Descriptor();
	}

	/// <summary>The code converter of the communication unit (the cursor the monitor shows).</summary>
	public sealed class CommunicationUnit
	{
		public sealed class Converter { public RangeEventArgs MonitorCursor { get; set; } }
		public Converter CodeConverter { get; } = new Converter();
	}
}
