using System;
using System.Collections.Generic;

namespace App
{
	/// <summary>
	/// The device command table of the bench: the feedback-command lists registered with the devices, the test
	/// conditions written to them (Codes, Slot) and the states they report back. What is written reads back.
	/// </summary>
	public sealed partial class FeedbackCommands : DialogNotifier, DialogEvents
	{
		/// <summary>The feedback commands a device can be asked to report.</summary>
		public enum FeedbackCmdID : int
		{
			READY_FB = 1, FINISH_FB, BUSY_FB, CALL_TOOL_INIT, SET_TOOL_PARA, MeasImpossible, VAV_PurgeFinish,
			OccDeviceAcqResult, OccBinarizationResult, OccResolution, OccColorAVE, OccColorSTD, OccGray, OccBlur, OccHue,
			OccAverageRGB, OccParticleSTD, OccAreaSTD, OccAreaSpeks, OccTotalParticles, OccAreaScratch, OccParticleLargest, OccAreaDirt
		}

		/// <summary>The command lists registered with the devices, by address.</summary>
		public sealed class CommandChannel
		{
			readonly Dictionary<uint, FeedbackCmdID[]> lists = new Dictionary<uint, FeedbackCmdID[]>();
			readonly Dictionary<uint, string> names = new Dictionary<uint, string>();

			public bool Send(uint address, string name, FeedbackCmdID[] ids)
			{
				if (ids == null || ids.Length == 0)
					return false;
				lists[address] = ids;
				names[address] = string.IsNullOrEmpty(name) ? address.ToString() : name;
				return true;
			}

			public bool IsReady(uint address) => lists.ContainsKey(address);
			public FeedbackCmdID[] Registered(uint address) => lists.TryGetValue(address, out FeedbackCmdID[] ids) ? ids : new FeedbackCmdID[0];
			public string NameOf(uint address) => names.TryGetValue(address, out string name) ? name : null;
			public int Count => lists.Count;
		}

		/// <summary>The test conditions written to the device (a bit/slot table).</summary>
		public sealed class Codes
		{
			public enum BitKind { First, Second, Third, Fourth, Fifth, Sixth, Seventh, Eighth }
			public enum ResultCode { None, Pass, Fail, Invalid }
			public enum StatusCode { Nominal, Range }
			public enum SourceKind { Standard, Extended }
			public enum ModeKind { Single, Continuous }
			public enum FlagKind { Off, On }

			public sealed class Cell<T> { public T Value; }

			const int Slots = 8;
			public SourceKind Source { get; set; }
			public ResultCode Result { get; set; }
			public StatusCode Status { get; set; }
			public MarginValue UpperValue { get; set; }
			public MarginValue LowerValue { get; set; }
			public Choice Target { get; set; }
			public FlagKind Flag { get; set; }
			public ModeKind Mode { get; private set; }
			public bool PhaseFlag { get; set; }
			public bool Active { get; set; }
			public bool Dirty { get; set; }
			public MarginValue Limit { get; private set; }
			public ColumnInfo BackColumn { get; private set; }
			public Quantity SearchMeasure { get; private set; }
			public BindingMode LowerBinding { get; set; }
			public BindingMode UpperBinding { get; set; }
			public Margin[] Margins { get; } = new Margin[Slots];
			public MarginValue[] Values { get; } = new MarginValue[Slots];
			public ColumnInfo[] Counts { get; } = new ColumnInfo[Slots];
			public Quantity[] Measures { get; } = new Quantity[Slots];
			public Cell<Quantity> ZeroSet { get; } = new Cell<Quantity>();
			public ColumnInfo[] LeftColumns { get; } = new ColumnInfo[Slots];
			public ColumnInfo[] RightColumns { get; } = new ColumnInfo[Slots];
			public Quantity[] StopMeasures { get; } = new Quantity[Slots];
			public Quantity[] PrimaryLoads { get; } = new Quantity[Slots];
			public Quantity[] SecondaryLoads { get; } = new Quantity[Slots];
			public BindingMode[] Bindings { get; } = new BindingMode[Slots];
			bool[] output = new bool[0], state = new bool[0], mask = new bool[0];

			static bool Put<T>(T[] slots, int index, T value)
			{
				if (index < 0 || index >= slots.Length)
					return false;
				slots[index] = value;
				return true;
			}

			public bool SetMargin(BitKind bit, Margin margin) => Put(Margins, (int)bit, margin);
			public void SetMode(ModeKind mode) { Mode = mode; }
			public bool SetValue(BitKind bit, MarginValue value) => Put(Values, (int)bit, value);
			public bool SetCount(BitKind bit, ColumnInfo column) => Put(Counts, (int)bit, column);
			public bool SetMeasure(BitKind bit, Quantity measure) => Put(Measures, (int)bit, measure);
			public bool SetZero(BitKind bit, Quantity measure) { ZeroSet.Value = measure; return Put(Measures, (int)bit, measure); }
			public bool SetLimit(MarginValue limit) { Limit = limit; return true; }
			public bool SetBackColumn(ColumnInfo column) { BackColumn = column; return true; }
			public bool SetSearchMeasure(Quantity measure) { SearchMeasure = measure; return true; }
			public bool SetLeftColumn(BitKind bit, ColumnInfo column) => Put(LeftColumns, (int)bit, column);
			public bool SetRightColumn(BitKind bit, ColumnInfo column) => Put(RightColumns, (int)bit, column);
			public bool SetStopMeasure(BitKind bit, Quantity measure) => Put(StopMeasures, (int)bit, measure);
			public bool SetPrimaryLoad(BitKind bit, Quantity load) => Put(PrimaryLoads, (int)bit, load);
			public bool SetSecondaryLoad(BitKind bit, Quantity load) => Put(SecondaryLoads, (int)bit, load);
			public bool SetBinding(uint index, BindingMode binding) => Put(Bindings, (int)index, binding);
			public bool SetOutputBits(bool[] bits) { output = (bool[])bits.Clone(); return true; }
			public bool SetMaskBits(bool[] bits) { mask = (bool[])bits.Clone(); return true; }
			public bool StateBits(bool[] bits) { state = (bool[])bits.Clone(); return true; }
			/// <summary>The bits the device shows: the state bits where the mask lets them through, else the output bits.</summary>
			public bool[] StateBits()
			{
				bool[] bits = new bool[Math.Max(state.Length, output.Length)];
				for (int i = 0; i < bits.Length; i++)
					bits[i] = i < mask.Length && mask[i] && i < state.Length ? state[i] : i < output.Length && output[i];
				return bits;
			}
		}

		/// <summary>The image frame the device works on.</summary>
		public sealed class Slot
		{
			public FrameSpec Frame { get; set; }
		}

		/// <summary>The feature flags the unit reports, one bit each of Token.</summary>
		public sealed class FlagSnapshot
		{
			public enum FeatureKind { Standard, Copper, Extended }
			public ulong Token { get; set; }
			public FeatureKind Feature { get; private set; }
			public bool Alpha { get { return (Token & (1UL << 0)) != 0; } }
			public bool Amber { get { return (Token & (1UL << 1)) != 0; } }
			public bool Aqua { get { return (Token & (1UL << 2)) != 0; } }
			public bool Azure { get { return (Token & (1UL << 3)) != 0; } }
			public bool Beige { get { return (Token & (1UL << 4)) != 0; } }
			public bool Bravo { get { return (Token & (1UL << 5)) != 0; } }
			public bool Bronze { get { return (Token & (1UL << 6)) != 0; } }
			public bool Charlie { get { return (Token & (1UL << 7)) != 0; } }
			public bool Coral { get { return (Token & (1UL << 8)) != 0; } }
			public bool Crimson { get { return (Token & (1UL << 9)) != 0; } }
			public bool Cyan { get { return (Token & (1UL << 10)) != 0; } }
			public bool Delta { get { return (Token & (1UL << 11)) != 0; } }
			public bool Echo { get { return (Token & (1UL << 12)) != 0; } }
			public bool Emerald { get { return (Token & (1UL << 13)) != 0; } }
			public bool Foxtrot { get { return (Token & (1UL << 14)) != 0; } }
			public bool Garnet { get { return (Token & (1UL << 15)) != 0; } }
			public bool Gold { get { return (Token & (1UL << 16)) != 0; } }
			public bool Golf { get { return (Token & (1UL << 17)) != 0; } }
			public bool Hotel { get { return (Token & (1UL << 18)) != 0; } }
			public bool India { get { return (Token & (1UL << 19)) != 0; } }
			public bool Indigo { get { return (Token & (1UL << 20)) != 0; } }
			public bool Ivory { get { return (Token & (1UL << 21)) != 0; } }
			public bool Jade { get { return (Token & (1UL << 22)) != 0; } }
			public bool Juliet { get { return (Token & (1UL << 23)) != 0; } }
			public bool Kilo { get { return (Token & (1UL << 24)) != 0; } }
			public bool Lavender { get { return (Token & (1UL << 25)) != 0; } }
			public bool Lemon { get { return (Token & (1UL << 26)) != 0; } }
			public bool Lilac { get { return (Token & (1UL << 27)) != 0; } }
			public bool Lima { get { return (Token & (1UL << 28)) != 0; } }
			public bool Magenta { get { return (Token & (1UL << 29)) != 0; } }
			public bool Maroon { get { return (Token & (1UL << 30)) != 0; } }
			public bool Mike { get { return (Token & (1UL << 31)) != 0; } }
			public bool Mint { get { return (Token & (1UL << 32)) != 0; } }
			public bool Navy { get { return (Token & (1UL << 33)) != 0; } }
			public bool November { get { return (Token & (1UL << 34)) != 0; } }
			public bool Ochre { get { return (Token & (1UL << 35)) != 0; } }
			public bool Olive { get { return (Token & (1UL << 36)) != 0; } }
			public bool Orange { get { return (Token & (1UL << 37)) != 0; } }
			public bool Oscar { get { return (Token & (1UL << 38)) != 0; } }
			public bool Papa { get { return (Token & (1UL << 39)) != 0; } }
			public bool Peach { get { return (Token & (1UL << 40)) != 0; } }
			public bool Pearl { get { return (Token & (1UL << 41)) != 0; } }
			public bool Plum { get { return (Token & (1UL << 42)) != 0; } }
			public bool Quebec { get { return (Token & (1UL << 43)) != 0; } }
			public bool Romeo { get { return (Token & (1UL << 44)) != 0; } }
			public bool Ruby { get { return (Token & (1UL << 45)) != 0; } }
			public bool Rust { get { return (Token & (1UL << 46)) != 0; } }
			public bool Sapphire { get { return (Token & (1UL << 47)) != 0; } }
			public bool Sierra { get { return (Token & (1UL << 48)) != 0; } }
			public bool Tango { get { return (Token & (1UL << 49)) != 0; } }
			public bool Uniform { get { return (Token & (1UL << 50)) != 0; } }
			public bool Victor { get { return (Token & (1UL << 51)) != 0; } }
			public bool Whiskey { get { return (Token & (1UL << 52)) != 0; } }
			public bool Xray { get { return (Token & (1UL << 53)) != 0; } }
			public bool Yankee { get { return (Token & (1UL << 54)) != 0; } }
			public bool Yellowish { get { return (Token & (1UL << 55)) != 0; } }
			public bool Zulu { get { return (Token & (1UL << 56)) != 0; } }
			public bool Validate() => Token >> 57 == 0;
			public bool Validate(FeatureKind kind) { Feature = kind; return Validate(); }
		}

		/// <summary>The axis the bench stands at.</summary>
		public sealed class AxisState
		{
			public AxisKind Current { get; set; }
		}

		public sealed class DisplayState
		{
			public DataBinding Data { get; set; }
			public MarginValue Margin { get; set; }
		}

		public sealed class OptionState
		{
			public BindingMode Mode { get; set; }
		}

		/// <summary>Polls the channel: true once command lists are registered.</summary>
		public sealed class ChannelWatcher
		{
			readonly CommandChannel channel;
			public ChannelWatcher(CommandChannel channel) { this.channel = channel; }
			public bool Poll() => channel.Count > 0;
		}

		public CommandChannel Channel { get; } = new CommandChannel();
		public Codes CodeData { get; } = new Codes();
		public Slot SlotData { get; } = new Slot();
		public AxisState Axes { get; } = new AxisState();
		public DisplayState Display { get; } = new DisplayState();
		public OptionState Options { get; } = new OptionState();
		public ChannelWatcher Watcher { get; }

		readonly ServiceUnit service = new ServiceUnit();
		readonly FeedbackUnit unit = new FeedbackUnit();
		/// <summary>The PLC of the final line test (READY/FINISH/BUSY feedback).</summary>
		public ServiceUnit.TestCard TestCrdCtrl => service.TestCrdCtrl;
		/// <summary>The feedback levels the unit is asked for.</summary>
		public FeedbackUnit.Requests Commands => unit.Commands;
		public FeedbackUnit.Descriptor DescriptorInfo => unit.DescriptorInfo;
		public FlagSnapshot Snapshot => unit.Snapshot;

		public event DialogNotifier.NameDisplayModeHandler NameDisplayModeChanged;
		public event DialogNotifier.TitleModeHandler TitleModeChanged;
		public event EventHandler<IDialogBackend.StateEventArgs> ErrorOccurred;
		public event DialogNotifier.StoppedHandler Stopped;
		public event EventHandler<DialogEvents.DialogEventArgs> SelectionRequested;

		/// <summary>How often (ms) the library sends its whole view again.</summary>
		public int RefreshInterval { get; set; }

		public FeedbackCommands()
		{
			Watcher = new ChannelWatcher(Channel);
		}

		/// <summary>The view of the injection-pulse library: its lines ("NAME mode", "TITLE", "SAMPLE n action message").</summary>
		public FeedbackCommands(IDialogBackend backend) : this()
		{
			backend.ErrorOccurred += (s, e) => ErrorOccurred?.Invoke(this, e);
			backend.Stopped += s => Stopped?.Invoke(this);
			backend.TextReceived += (s, text) => Receive(text);
		}

		void Receive(string text)
		{
			string[] parts = text.Split(new[] { ' ' }, 4);
			if (parts[0] == "TITLE")
				TitleModeChanged?.Invoke(this);
			else if (parts[0] == "NAME" && parts.Length > 1 && Enum.TryParse(parts[1], out IDialogBackend.NameDisplayMode mode))
				NameDisplayModeChanged?.Invoke(this, mode);
			else if (parts[0] == "SAMPLE" && parts.Length > 2 && int.TryParse(parts[1], out int sample) && Enum.TryParse(parts[2], out DialogEvents.DialogAction action))
				SelectionRequested?.Invoke(this, new DialogEvents.DialogEventArgs(sample, action, parts.Length > 3 ? parts[3] : string.Empty));
		}
	}
}
