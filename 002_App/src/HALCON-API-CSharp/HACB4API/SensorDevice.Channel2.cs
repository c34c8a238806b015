/*
 * Holds one channel of a sensor device: a label taken from the owning device, plus working arrays
 * and observable settings that are rebuilt from a record layout. Assigning the internal Source
 * property fills this state. It sizes each array field from the layout's record, column and
 * divisor counts, seeds flags and default values from embedded data, and assigns the layout's
 * observables into one ChannelBlock. The public properties read straight through to that block, so
 * they reflect whichever layout was assigned last.
 */
using System;

namespace App
{
	public sealed partial class SensorDevice : ConfigBase
	{
		public sealed partial class Channel2
		{
			/// <summary>
			/// Device this channel belongs to. The constructor reads its channel labels, so it must
			/// be non-null there.
			/// </summary>
			private SensorDevice owner;

			private string label;

			/// <summary>
			/// Number of records in the last assigned layout. It sizes the per-block arrays and is
			/// exposed by BlockCount, and it stays zero until Source is set.
			/// </summary>
			private uint blockCount;

			/// <summary>
			/// Number of columns in the last assigned layout, used to size the per-column arrays.
			/// </summary>
			private uint columnCount;

			/// <summary>
			/// Taken from the second part of the layout's Divisor. In this file it is used only to
			/// size buckets.
			/// </summary>
			private uint cellCount;

			/// <summary>
			/// Like the other arrays sized by blockCount, this is reallocated each time Source is
			/// set, discarding earlier contents. An index that is valid for one layout may be out
			/// of range after another.
			/// </summary>
			private BlockEntry[] blockEntries;

			private OutputPort[] outputPorts;

			private Accumulator[] nodeEntries;

			private Cell[] tagDescriptors;

			private App.Channel[] valueEntries;

			private Column[] itemHandles;

			private App.Channel[] alarms;

			private Buffer2[] buffers;

			private global::Channel[] channels;

			private FrameEntry[] frameEntries;

			private Column[] leftHandles;

			private Column[] fourthSlots;

			private Column[] fifthSlots;

			private PairSlot[] links;

			private Cell[] seventhSlots;

			private Accumulator rootNode;

			private LabeledOffset[] payloads;

			private NamedOffset header;

			private Cell rootTag;

			private PowerMode readMode;

			private LabeledOffset primaryPayload;

			private LabeledOffset secondaryPayload;

			private IndexTable indexTable;

			private Column[] itemRefs;

			private IndexedOffset[] records;

			private Cell[] tags;

			private App.Channel[] primaryChannels;

			private Column[] itemSlots;

			private App.Channel[] secondaryChannels;

			private App.Channel[] tertiaryChannels;

			private App.Channel[] quaternaryChannels;

			private Column[] handleCache;

			private Column[] handleBuffer;

			private Column[] handleSlots;

			private Counter[] readingSinks;

			private LongOffset[] eventSinks;

			private Anchor flags;

			private Column[] columns;

			private Cell defaultTag;

			private App.Channel defaultValue;

			private Column defaultHandle;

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

			private Cell openTag;

			private Cell closeTag;

			private FilterMode firstRow;

			private ColumnIndex extent;

			private Accumulator firstNode;

			private Accumulator endValue;

			private Accumulator[] nodeIndex;

			private bool hasValue;

			private bool isClosed;

			private Cell endTag;

			/// <summary>
			/// Holds the observable settings that the public properties return. Source replaces it
			/// as a whole.
			/// </summary>
			private ChannelBlock block;

			/// <summary>
			/// Because this is a field initializer, it is built from embedded data before the
			/// constructor body runs, once per instance. Source does not touch it.
			/// </summary>
			private Cell placeholderTag = new Cell(EmbeddedData.ReadDouble(6464), (Cell.KindedOffsetKind)EmbeddedData.ReadInt32(6472));

			public Channel2(SensorDevice owner)
			{
				this.owner = owner;
				// The label index comes from embedded data, so the owner's channelLabels must
				// already contain that index or this line throws. Source does not change the
				// label, so it stays fixed for the life of the instance.
				this.label = this.owner.channelLabels[EmbeddedData.ReadInt32(6476)].ToString();
			}

			/// <summary>
			/// Zero until Source is assigned.
			/// </summary>
			public uint BlockCount
			{
				get { return this.blockCount; }
			}

			/// <summary>
			/// This and the observable properties after it only read from block. Before Source is
			/// assigned they return whatever the default block holds. After a new assignment they
			/// return the new layout's objects rather than the earlier ones.
			/// </summary>
			public Observable<uint> Address
			{
				get { return this.block.Address; }
			}

			public Observable<Column> Gain
			{
				get { return this.block.Gain; }
			}

			public Observable<IndexedOffset> Offset
			{
				get { return this.block.Offset; }
			}

			public Observable<LabeledOffset> MinValue
			{
				get { return this.block.MinValue; }
			}

			public Observable<LabeledOffset> MaxValue
			{
				get { return this.block.MaxValue; }
			}

			public Observable<Cell> Calibration
			{
				get { return this.block.Calibration; }
			}

			public Observable<App.Channel> Ratio
			{
				get { return this.block.Ratio; }
			}

			public Observable<Column> Scale
			{
				get { return this.block.Scale; }
			}

			public Observable<App.Channel> Threshold
			{
				get { return this.block.Threshold; }
			}

			public Observable<App.Channel> Limit
			{
				get { return this.block.Limit; }
			}

			public Observable<Column> Bias
			{
				get { return this.block.Bias; }
			}

			public Observable<Column> Tolerance
			{
				get { return this.block.Tolerance; }
			}

			public Observable<Column> Weight
			{
				get { return this.block.Weight; }
			}

			public Observable<Counter> Filter
			{
				get { return this.block.Filter; }
			}

			public Observable<LongOffset> Smoothing
			{
				get { return this.block.Smoothing; }
			}

			public Observable<uint> Flags
			{
				get { return this.block.Flags; }
			}

			public Observable<Column> Step
			{
				get { return this.block.Step; }
			}

			public Observable<uint> Divisor
			{
				get { return this.block.Divisor; }
			}

			public Observable<Cell> Setup
			{
				get { return this.block.Setup; }
			}

			public Observable<Accumulator> Mapping
			{
				get { return this.block.Mapping; }
			}

			/// <summary>
			/// Named SettingsRange here, but it is backed by block.Settings, which Source fills
			/// from the layout's Configuration.
			/// </summary>
			public Observable<Cell> SettingsRange
			{
				get { return this.block.Settings; }
			}

			public Observable<Accumulator> Table
			{
				get { return this.block.Table; }
			}

			/// <summary>
			/// Write-only: it rebuilds the channel's state from the given layout rather than
			/// keeping the layout itself.
			/// </summary>
			internal RecordLayout Source
			{
				set
				{
					// Reset first so no setting from a previous layout survives. Every block
					// member that the properties read is assigned again further down.
					this.block = default(ChannelBlock);
					this.blockCount = value.RecordCount;
					this.columnCount = value.ColumnCount;
					// For a layout whose Divisor has 4 as its second part, buckets gets 4
					// elements.
					this.cellCount = value.Divisor.Second;
					this.blockEntries = new BlockEntry[this.blockCount];
					this.outputPorts = new OutputPort[this.blockCount];
					this.nodeEntries = new Accumulator[this.blockCount];
					this.valueEntries = new App.Channel[this.blockCount];
					this.tagDescriptors = new Cell[this.blockCount];
					this.itemHandles = new Column[this.blockCount];
					this.alarms = new App.Channel[this.blockCount];
					this.buffers = new Buffer2[this.blockCount];
					this.channels = new global::Channel[this.blockCount];
					this.frameEntries = new FrameEntry[this.blockCount];
					this.leftHandles = new Column[this.blockCount];
					this.fourthSlots = new Column[this.blockCount];
					this.fifthSlots = new Column[this.blockCount];
					this.links = new PairSlot[this.blockCount];
					this.seventhSlots = new Cell[this.blockCount];
					this.nodeIndex = new Accumulator[this.blockCount];
					this.payloads = new LabeledOffset[this.blockCount];
					// Per-column arrays use columnCount. For example, a layout with 3 records and
					// 5 columns gives blockEntries a length of 3 and itemRefs a length of 5.
					this.itemRefs = new Column[this.columnCount];
					this.records = new IndexedOffset[this.columnCount];
					this.tags = new Cell[this.columnCount];
					this.primaryChannels = new App.Channel[this.columnCount];
					this.itemSlots = new Column[this.columnCount];
					this.secondaryChannels = new App.Channel[this.columnCount];
					this.tertiaryChannels = new App.Channel[this.columnCount];
					this.quaternaryChannels = new App.Channel[this.columnCount];
					this.handleCache = new Column[this.columnCount];
					this.handleBuffer = new Column[this.columnCount];
					this.handleSlots = new Column[this.columnCount];
					this.readingSinks = new Counter[this.columnCount];
					this.eventSinks = new LongOffset[this.columnCount];
					// The flags and the three default values are reset from embedded data on each
					// assignment, whatever layout is given.
					this.flags = (Anchor)EmbeddedData.ReadInt32(3356);
					this.columns = new Column[this.columnCount];
					this.defaultTag = new Cell(EmbeddedData.ReadDouble(3360), (Cell.KindedOffsetKind)EmbeddedData.ReadInt32(3368));
					this.defaultValue = new App.Channel(EmbeddedData.ReadDouble(3372), (App.Channel.FlaggedOffsetKind)EmbeddedData.ReadInt32(3380));
					this.defaultHandle = new Column(EmbeddedData.ReadDouble(3384), (Column.TypedOffsetKind)EmbeddedData.ReadInt32(3392));
					// These per-block status arrays start with every element false for each new
					// layout.
					this.isLoaded = new bool[this.blockCount];
					this.isDirty = new bool[this.blockCount];
					this.isVisible = new bool[this.blockCount];
					this.buckets = new Bucket[this.cellCount];
					// From here the layout's members go into block one to one, except that Limit
					// comes from BlockLimit, Tolerance from BlockTolerance and Settings from
					// Configuration.
					this.block.Address = value.Address;
					this.block.Gain = value.Gain;
					this.block.Offset = value.Offset;
					this.block.MinValue = value.MinValue;
					this.block.MaxValue = value.MaxValue;
					this.block.Calibration = value.Calibration;
					this.block.Ratio = value.Ratio;
					this.block.Scale = value.Scale;
					this.block.Threshold = value.Threshold;
					this.block.Limit = value.BlockLimit;
					this.block.Bias = value.Bias;
					this.block.Tolerance = value.BlockTolerance;
					this.block.Weight = value.Weight;
					this.block.Filter = value.Filter;
					this.block.Smoothing = value.Smoothing;
					this.block.Flags = value.Flags;
					// Index and Revision are stored in block but have no public property in this
					// file. The class's own revision field is not set here.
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
