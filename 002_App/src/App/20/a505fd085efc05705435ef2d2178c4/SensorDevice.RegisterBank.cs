/*
 * Holds the per-channel state of a sensor device and two nested parts of it. In Channel2, setting
 * a property sends a formatted request through the owning SensorDevice's TryReadCell, then parses
 * the reply into local state. RegisterBank keeps parallel per-channel arrays plus a set of
 * observable checks. ApplyLayout must run first, because it allocates every array and fills the
 * checks from a RecordLayout. ApplyProfile then writes each slot's starting values, and the Buffer
 * accessors read single slots from the buffers array.
 */
using System;

namespace App
{
	public sealed partial class SensorDevice : ConfigBase
	{
		public sealed partial class Channel2
		{
			public bool Enabled
			{
				set
				{
					// The bool only chooses which of two request strings is sent; it is not stored
					// directly.
					string state = (value ? StringTable.GetString(608) : StringTable.GetString(605));
					string cellText = string.Empty;
					int address = EmbeddedData.ReadInt32(6444);
					// TryReadCell fills cellText by ref. If it fails, or the reply does not parse,
					// hasValue keeps its previous value.
					if (this.owner.TryReadCell(address, StringTable.GetString(2370), state, ref cellText))
					{
						string parsed;
						if (ConfigBase.TryParseValue(cellText, out parsed))
						{
							// The device's reply, not the bool that was set, decides hasValue.
							this.hasValue = this.owner.ParseFlag(parsed, address);
						}
					}
				}
			}

			public Cell Settings
			{
				get
				{
					return this.endTag;
				}
				set
				{
					// A value rejected by Validate is dropped quietly: nothing is sent and endTag
					// stays unchanged.
					bool accepted = this.block.Settings.Validate(value);
					if (accepted)
					{
						int address = EmbeddedData.ReadInt32(6448);
						string cellText = string.Empty;
						// Converts the Cell to a double in one kind, then formats it with a format
						// string from CultureInfoHolder and the owner's invariant culture, so the
						// request text does not depend on the machine's locale.
						double current = value.GetValue((Cell.KindedOffsetKind)EmbeddedData.ReadInt32(6452));
						bool read = this.owner.TryReadCell(address, StringTable.GetString(2407), current.ToString(CultureInfoHolder.GetFormat(EmbeddedData.ReadInt32(6456)), this.owner.InvariantCulture), ref cellText);
						if (read)
						{
							string parsed;
							bool parsedOk = ConfigBase.TryParseValue(cellText, out parsed);
							if (parsedOk)
							{
								// The parsed reply replaces the outgoing number. Settings
								// therefore returns what the device reported, which may differ
								// from the value that was assigned.
								current = this.owner.ParseDouble(parsed, address);
								this.endTag.SetValue(current, (Cell.KindedOffsetKind)EmbeddedData.ReadInt32(6460));
							}
						}
					}
				}
			}

			public enum Range : uint
			{
				Range0,
				Range1,
				/// <summary>
				/// Only this member has an explicit value, and it matches the implicit one. The
				/// enum runs 0 through 4.
				/// </summary>
				Range2 = 2u,
				Range3,
				Range4
			}

			public enum Bucket : uint
			{
				/// <summary>
				/// Starts at 1, so Slow is 2 and no member has the value 0.
				/// </summary>
				Fast = 1u,
				Slow
			}

			public enum PowerMode : uint
			{
				Off,
				On
			}

			public enum ColumnIndex : uint
			{
				Ratiometric,
				Differential
			}

			/// <summary>
			/// The codes are sparse explicit values. A raw number outside this set still casts to
			/// the enum without error.
			/// </summary>
			public enum CommandCode : uint
			{
				None = 0u,
				Reset = 10u,
				Calibrate = 12u,
				ReadStatus = 14u,
				ReadSample = 16u,
				WriteConfig = 24u,
				ReadConfig = 50u,
				ReadTable = 52u,
				WriteTable = 85u,
				Erase = 185u
			}

			public enum IndexTable : uint
			{
				Normal,
				Inverted
			}

			public enum Anchor : uint
			{
				Disabled,
				Enabled
			}

			public enum FilterMode : uint
			{
				Average,
				Median
			}

			public enum CellAddress : uint
			{
				Gain1,
				Gain2,
				Gain4
			}

			/// <summary>
			/// Groups the channel's settings, each one wrapped in an Observable.
			/// </summary>
			private struct ChannelBlock
			{
				public Observable<uint> Address;

				public Observable<Column> Gain;

				public Observable<IndexedOffset> Offset;

				public Observable<LabeledOffset> MinValue;

				public Observable<LabeledOffset> MaxValue;

				public Observable<Cell> Calibration;

				public Observable<App.Channel> Ratio;

				public Observable<Column> Scale;

				public Observable<App.Channel> Threshold;

				public Observable<App.Channel> Limit;

				public Observable<Column> Bias;

				public Observable<Column> Tolerance;

				public Observable<Column> Weight;

				public Observable<Counter> Filter;

				public Observable<LongOffset> Smoothing;

				public Observable<uint> Flags;

				public Observable<Cell> Setup;

				public Observable<uint> Divisor;

				public Observable<Column> Step;

				public Observable<Accumulator> Mapping;

				public Observable<Cell> Settings;

				public Observable<uint> Index;

				public Observable<uint> Revision;

				public Observable<Accumulator> Table;
			}
		}

		public sealed partial class RegisterBank
		{
			private SensorDevice owner;

			private string sectionName;

			/// <summary>
			/// Sets the length of every per-channel array that ApplyLayout allocates.
			/// </summary>
			private uint channelCount;

			/// <summary>
			/// Sets the length of the sensors array only.
			/// </summary>
			private uint sensorCount;

			private Cell[] sensors;

			private uint[] registers;

			private Buffer2[] buffers;

			private Cell[] cells;

			private App.Channel[] valueEntries;

			private App.Channel[] lowTags;

			private App.Channel[] highTags;

			private uint[] states;

			private Counter[] counters;

			private Gauge[] gauges;

			private App.Channel[] tags;

			private double[] primaryValues;

			private double[] secondaryValues;

			private double[] tertiaryValues;

			private App.Channel[] entries;

			/// <summary>
			/// Backs all the Observable properties below. It is rebuilt each time ApplyLayout runs.
			/// </summary>
			private SensorDevice.RegisterBank.RangeLimits limits;

			public RegisterBank(SensorDevice device)
			{
				this.owner = device;
				// The section name is fixed at construction from the owner's sectionNames list. An
				// index outside that list throws here.
				this.sectionName = this.owner.sectionNames[EmbeddedData.ReadInt32(7632)].ToString();
			}

			private RegisterBank()
			{
				// Any call to this constructor throws, so a RegisterBank only exists with an
				// owner.
				throw new NotSupportedException(StringTable.GetString(3027));
			}

			public Observable<uint> Index
			{
				get
				{
					return this.limits.IndexCheck;
				}
			}

			public Observable<Cell> Kind
			{
				get
				{
					return this.limits.KindCheck;
				}
			}

			public Observable<uint> Address
			{
				get
				{
					return this.limits.AddressCheck;
				}
			}

			public Observable<App.Channel> PrimaryEntry
			{
				get
				{
					return this.limits.PrimaryEntryCheck;
				}
			}

			public Observable<App.Channel> Entry
			{
				get
				{
					return this.limits.EntryCheck;
				}
			}

			public Observable<Counter> Limit
			{
				get
				{
					return this.limits.LimitCheck;
				}
			}

			public Observable<Gauge> Tolerance
			{
				get
				{
					return this.limits.ToleranceCheck;
				}
			}

			public Observable<double> Value
			{
				get
				{
					return this.limits.ValueCheck;
				}
			}

			internal void ApplyLayout(RecordLayout layout)
			{
				// Resetting first means a check that is not assigned below keeps its default
				// instead of a value from an earlier layout.
				this.limits = default(SensorDevice.RegisterBank.RangeLimits);
				this.channelCount = layout.ChannelCount;
				this.sensorCount = layout.SensorCount;
				this.limits.AddressCheck = layout.Address;
				this.limits.CountCheck = layout.Count;
				this.limits.PrimaryEntryCheck = layout.PrimaryEntry;
				this.limits.EntryCheck = layout.Entry;
				this.limits.LimitCheck = layout.Limit;
				this.limits.ToleranceCheck = layout.Tolerance;
				this.limits.ValueCheck = layout.Value;
				// Fresh arrays replace old ones, so values written by an earlier ApplyProfile are
				// lost. A channelCount of zero gives empty arrays.
				this.registers = new uint[this.channelCount];
				this.buffers = new Buffer2[this.channelCount];
				this.cells = new Cell[this.channelCount];
				this.valueEntries = new App.Channel[this.channelCount];
				this.lowTags = new App.Channel[this.channelCount];
				this.highTags = new App.Channel[this.channelCount];
				this.states = new uint[this.channelCount];
				this.counters = new Counter[this.channelCount];
				this.gauges = new Gauge[this.channelCount];
				this.tags = new App.Channel[this.channelCount];
				this.primaryValues = new double[this.channelCount];
				this.secondaryValues = new double[this.channelCount];
				this.tertiaryValues = new double[this.channelCount];
				this.entries = new App.Channel[this.channelCount];
				this.sensors = new Cell[this.sensorCount];
				this.limits.IndexCheck = layout.Index;
				// Kind is the only check built here from two layout values rather than copied
				// over.
				this.limits.KindCheck = new Observable<Cell>(layout.KindDefault, layout.KindLimit);
			}

			internal void ApplyProfile(ProfileSettings profile)
			{
				// The start and step of each loop come from EmbeddedData. With a start of 0 and a
				// step of 1, every slot of the array is visited.
				for (uint i = (uint)EmbeddedData.ReadInt32(6492); i < this.sensors.Length; i += (uint)EmbeddedData.ReadInt32(6496))
				{
					// Before ApplyLayout the arrays are null, so this loop throws a
					// NullReferenceException.
					this.sensors[i] = profile.Sensor;
				}
				for (uint i = (uint)EmbeddedData.ReadInt32(6500); i < this.channelCount; i += (uint)EmbeddedData.ReadInt32(6504))
				{
					this.registers[i] = profile.Index;
					this.counters[i] = profile.Counter;
				}
				for (uint i = (uint)EmbeddedData.ReadInt32(6508); i < this.channelCount; i += (uint)EmbeddedData.ReadInt32(6632))
				{
					// The ref local binds to the array slot itself, so SetValue acts on the
					// element stored in the bank.
					ref Buffer2 buffer = ref this.buffers[i];
					buffer.SetValue(EmbeddedData.ReadDouble(6512), (Buffer2.ValueKind)EmbeddedData.ReadInt32(6520));
					ref Cell cell = ref this.cells[i];
					cell.SetValue(EmbeddedData.ReadDouble(6524), (Cell.KindedOffsetKind)EmbeddedData.ReadInt32(6532));
					ref App.Channel valueEntry = ref this.valueEntries[i];
					valueEntry.SetValue(EmbeddedData.ReadDouble(6536), (App.Channel.FlaggedOffsetKind)EmbeddedData.ReadInt32(6544));
					ref App.Channel lowTag = ref this.lowTags[i];
					lowTag.SetValue(EmbeddedData.ReadDouble(6548), (App.Channel.FlaggedOffsetKind)EmbeddedData.ReadInt32(6556));
					ref App.Channel highTag = ref this.highTags[i];
					highTag.SetValue(EmbeddedData.ReadDouble(6560), (App.Channel.FlaggedOffsetKind)EmbeddedData.ReadInt32(6568));
					ref Gauge gauge = ref this.gauges[i];
					gauge.SetValue(EmbeddedData.ReadDouble(6572), (Gauge.TaggedOffsetKind)EmbeddedData.ReadInt32(6580));
					ref App.Channel tag = ref this.tags[i];
					tag.SetValue(EmbeddedData.ReadDouble(6584), (App.Channel.FlaggedOffsetKind)EmbeddedData.ReadInt32(6592));
					// These three arrays take plain doubles, with no kind attached.
					this.primaryValues[i] = EmbeddedData.ReadDouble(6596);
					this.secondaryValues[i] = EmbeddedData.ReadDouble(6604);
					this.tertiaryValues[i] = EmbeddedData.ReadDouble(6612);
					ref App.Channel entry = ref this.entries[i];
					entry.SetValue(EmbeddedData.ReadDouble(6620), (App.Channel.FlaggedOffsetKind)EmbeddedData.ReadInt32(6628));
				}
				// Runs after the loop, so profile.Entry is not overwritten by the default written
				// to that slot, if the loop reached it.
				this.highTags[EmbeddedData.ReadInt32(6636)] = profile.Entry;
			}

			public Buffer2[] Buffers
			{
				get
				{
					// Returns the bank's own array, so callers that change its elements change the
					// bank.
					return this.buffers;
				}
			}

			public Buffer2 Buffer1
			{
				get
				{
					// Each BufferN reads a fixed slot whose index comes from EmbeddedData. It
					// throws IndexOutOfRangeException if channelCount is too small for that index,
					// and NullReferenceException before ApplyLayout.
					return this.buffers[EmbeddedData.ReadInt32(6640)];
				}
			}

			public Buffer2 Buffer2Slot
			{
				get
				{
					return this.buffers[EmbeddedData.ReadInt32(6644)];
				}
			}

			public Buffer2 Buffer3
			{
				get
				{
					return this.buffers[EmbeddedData.ReadInt32(6648)];
				}
			}

			public Buffer2 Buffer4
			{
				get
				{
					return this.buffers[EmbeddedData.ReadInt32(6652)];
				}
			}

			public Buffer2 Buffer5
			{
				get
				{
					return this.buffers[EmbeddedData.ReadInt32(6656)];
				}
			}

			public Buffer2 Buffer6
			{
				get
				{
					return this.buffers[EmbeddedData.ReadInt32(6660)];
				}
			}

			public Buffer2 Buffer7
			{
				get
				{
					return this.buffers[EmbeddedData.ReadInt32(6664)];
				}
			}

			public Buffer2 Buffer8
			{
				get
				{
					return this.buffers[EmbeddedData.ReadInt32(6668)];
				}
			}
		}
	}
}
