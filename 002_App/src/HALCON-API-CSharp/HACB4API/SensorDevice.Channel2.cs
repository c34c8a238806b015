using System;

namespace App
{
	public sealed partial class SensorDevice : ConfigBase
	{
		public sealed partial class Channel2
		{
			private SensorDevice owner;

			private string label;

			private uint blockCount;

			private uint columnCount;

			private uint cellCount;

			private BlockEntry[] blockEntries;

			private OutputPort[] outputPorts;

			private Bounds[] nodeEntries;

			private Interval[] tagDescriptors;

			private Alarm[] valueEntries;

			private global::Counter[] itemHandles;

			private Alarm[] alarms;

			private Buffer2[] buffers;

			private global::Channel[] channels;

			private FrameEntry[] frameEntries;

			private global::Counter[] leftHandles;

			private global::Counter[] fourthSlots;

			private global::Counter[] fifthSlots;

			private LinkEntry[] links;

			private Interval[] seventhSlots;

			private Bounds rootNode;

			private Meter[] payloads;

			private Header header;

			private Interval rootTag;

			private PowerMode readMode;

			private Meter primaryPayload;

			private Meter secondaryPayload;

			private IndexTable indexTable;

			private global::Counter[] itemRefs;

			private global::Channel2[] records;

			private Interval[] tags;

			private Alarm[] primaryChannels;

			private global::Counter[] itemSlots;

			private Alarm[] secondaryChannels;

			private Alarm[] tertiaryChannels;

			private Alarm[] quaternaryChannels;

			private global::Counter[] handleCache;

			private global::Counter[] handleBuffer;

			private global::Counter[] handleSlots;

			private Filter[] readingSinks;

			private EventSink[] eventSinks;

			private Anchor flags;

			private global::Counter[] columns;

			private Interval defaultTag;

			private Alarm defaultValue;

			private global::Counter defaultHandle;

			private uint revision;

			private bool isCompressed;

			private bool hasChecksum;

			private CommandCode primaryCursor;

			private CommandCode secondaryCursor;

			private CommandCode tertiaryCursor;

			private bool[] isLoaded;

			private bool[] isDirty;

			private bool[] isVisible;

			private Bucket[] buckets;

			private Interval openTag;

			private Interval closeTag;

			private FilterMode firstRow;

			private ColumnIndex extent;

			private Bounds firstNode;

			private Bounds endValue;

			private Bounds[] nodeIndex;

			private bool hasValue;

			private bool isClosed;

			private Interval endTag;

			private ChannelBlock block;

			private Interval placeholderTag = new Interval(EmbeddedData.ReadDouble(6464), (Interval.ChannelKind)EmbeddedData.ReadInt32(6472));

			public Channel2(SensorDevice owner)
			{
				this.owner = owner;
				this.label = TextConverter.Decode(ref this.owner.channelLabels[EmbeddedData.ReadInt32(6476)]);
			}

			public uint BlockCount
			{
				get { return this.blockCount; }
			}

			public Bindable<uint> Address
			{
				get { return this.block.Address; }
			}

			public Bindable<global::Counter> Gain
			{
				get { return this.block.Gain; }
			}

			public Bindable<global::Channel2> Offset
			{
				get { return this.block.Offset; }
			}

			public Bindable<Meter> MinValue
			{
				get { return this.block.MinValue; }
			}

			public Bindable<Meter> MaxValue
			{
				get { return this.block.MaxValue; }
			}

			public Bindable<Interval> Calibration
			{
				get { return this.block.Calibration; }
			}

			public Bindable<Alarm> Ratio
			{
				get { return this.block.Ratio; }
			}

			public Bindable<global::Counter> Scale
			{
				get { return this.block.Scale; }
			}

			public Bindable<Alarm> Threshold
			{
				get { return this.block.Threshold; }
			}

			public Bindable<Alarm> Limit
			{
				get { return this.block.Limit; }
			}

			public Bindable<global::Counter> Bias
			{
				get { return this.block.Bias; }
			}

			public Bindable<global::Counter> Tolerance
			{
				get { return this.block.Tolerance; }
			}

			public Bindable<global::Counter> Weight
			{
				get { return this.block.Weight; }
			}

			public Bindable<Filter> Filter
			{
				get { return this.block.Filter; }
			}

			public Bindable<EventSink> Smoothing
			{
				get { return this.block.Smoothing; }
			}

			public Bindable<uint> Flags
			{
				get { return this.block.Flags; }
			}

			public Bindable<global::Counter> Step
			{
				get { return this.block.Step; }
			}

			public Bindable<uint> Divisor
			{
				get { return this.block.Divisor; }
			}

			public Bindable<Interval> Setup
			{
				get { return this.block.Setup; }
			}

			public Bindable<Bounds> Mapping
			{
				get { return this.block.Mapping; }
			}

			public Bindable<Interval> Settings
			{
				get { return this.block.Settings; }
			}

			public Bindable<Bounds> Table
			{
				get { return this.block.Table; }
			}

			internal Transport Source
			{
				set
				{
					this.block = default(ChannelBlock);
					this.blockCount = value.RecordCount;
					this.columnCount = value.ColumnCount;
					this.cellCount = value.Divisor.Value;
					this.blockEntries = new BlockEntry[this.blockCount];
					this.outputPorts = new OutputPort[this.blockCount];
					this.nodeEntries = new Bounds[this.blockCount];
					this.valueEntries = new Alarm[this.blockCount];
					this.tagDescriptors = new Interval[this.blockCount];
					this.itemHandles = new global::Counter[this.blockCount];
					this.alarms = new Alarm[this.blockCount];
					this.buffers = new Buffer2[this.blockCount];
					this.channels = new global::Channel[this.blockCount];
					this.frameEntries = new FrameEntry[this.blockCount];
					this.leftHandles = new global::Counter[this.blockCount];
					this.fourthSlots = new global::Counter[this.blockCount];
					this.fifthSlots = new global::Counter[this.blockCount];
					this.links = new LinkEntry[this.blockCount];
					this.seventhSlots = new Interval[this.blockCount];
					this.nodeIndex = new Bounds[this.blockCount];
					this.payloads = new Meter[this.blockCount];
					this.itemRefs = new global::Counter[this.columnCount];
					this.records = new global::Channel2[this.columnCount];
					this.tags = new Interval[this.columnCount];
					this.primaryChannels = new Alarm[this.columnCount];
					this.itemSlots = new global::Counter[this.columnCount];
					this.secondaryChannels = new Alarm[this.columnCount];
					this.tertiaryChannels = new Alarm[this.columnCount];
					this.quaternaryChannels = new Alarm[this.columnCount];
					this.handleCache = new global::Counter[this.columnCount];
					this.handleBuffer = new global::Counter[this.columnCount];
					this.handleSlots = new global::Counter[this.columnCount];
					this.readingSinks = new Filter[this.columnCount];
					this.eventSinks = new EventSink[this.columnCount];
					this.flags = (Anchor)EmbeddedData.ReadInt32(3356);
					this.columns = new global::Counter[this.columnCount];
					this.defaultTag = new Interval(EmbeddedData.ReadDouble(3360), (Interval.ChannelKind)EmbeddedData.ReadInt32(3368));
					this.defaultValue = new Alarm(EmbeddedData.ReadDouble(3372), (Alarm.CounterMode)EmbeddedData.ReadInt32(3380));
					this.defaultHandle = new global::Counter(EmbeddedData.ReadDouble(3384), (global::Counter.DescriptorMode)EmbeddedData.ReadInt32(3392));
					this.isLoaded = new bool[this.blockCount];
					this.isDirty = new bool[this.blockCount];
					this.isVisible = new bool[this.blockCount];
					this.buckets = new Bucket[this.cellCount];
					this.block.Address = value.Address;
					this.block.Gain = value.Gain;
					this.block.Offset = value.Offset;
					this.block.MinValue = value.MinValue;
					this.block.MaxValue = value.MaxValue;
					this.block.Calibration = value.Calibration;
					this.block.Ratio = value.Ratio;
					this.block.Scale = value.Scale;
					this.block.Threshold = value.Threshold;
					this.block.Limit = value.Limit;
					this.block.Bias = value.Bias;
					this.block.Tolerance = value.Tolerance;
					this.block.Weight = value.Weight;
					this.block.Filter = value.Filter;
					this.block.Smoothing = value.Smoothing;
					this.block.Flags = value.Flags;
					this.block.Index = value.Index;
					this.block.Revision = value.Revision;
					this.block.Step = value.Step;
					this.block.Divisor = value.Divisor;
					this.block.Setup = value.Setup;
					this.block.Mapping = value.Mapping;
					this.block.Settings = value.Configuration;
					this.block.Table = value.Table;
				}
			}
		}
	}
}
