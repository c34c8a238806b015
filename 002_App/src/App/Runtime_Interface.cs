/*
 * These nested members of ChannelRouter change device settings and record the values the device
 * reports back. Each setter builds a text command from the new value and sends it through the
 * owning SensorDevice's TryReadCell on a fixed channel. It then splits the reply, checks the field
 * count and, in most setters, a status field, and parses the reported value into the backing
 * field. The backing field changes only when the reply passes these checks, so a getter still
 * returns the old value after a refused or failed write. The LookupTable struct holds the
 * Observable gates that the numeric setters consult before sending anything.
 */
using System.Text;

namespace App
{
  public sealed partial class SensorDevice : ConfigBase
  {
      public sealed partial class ChannelRouter
      {
		/// <summary>
		/// Setter-only property. The device's reply is stored in maxColumn, not in a field read
		/// back here.
		/// </summary>
		public LabeledOffset Width
		{
			set
			{
				string[] parts = null;
				// Nothing is sent unless the Widths observable's Update returns true for the new
				// value.
				if (this.lookups.Widths.Update(value))
				{
					// The command is the command id in decimal, then sheetName, then the value
					// formatted with owner.InvariantCulture, joined with no separators. The device
					// must parse this joined form.
					int commandId = EmbeddedData.ReadInt32(12156);
					string prefix = commandId.ToString();
					string name = this.sheetName;
					double number = value.GetValue((LabeledOffset.LabeledOffsetKind)EmbeddedData.ReadInt32(12160));
					// Formatting with owner.InvariantCulture keeps the decimal separator the same
					// whatever the host locale is.
					string command = string.Concat(prefix, name, number.ToString(CultureInfoHolder.GetFormat(EmbeddedData.ReadInt32(12164)), this.owner.InvariantCulture));
					string response = string.Empty;
					int channel = EmbeddedData.ReadInt32(12168);
					// TryReadCell sends the command and fills response. A false result leaves the
					// field unchanged and is not reported to the caller.
					if (this.owner.TryReadCell(channel, StringTable.GetString(6602), command, ref response))
					{
						// The reply must split into exactly the expected number of fields. A short
						// or garbled reply is dropped before any index into parts is used.
						if (ConfigBase.TrySplit(response, ref parts) && parts.Length == EmbeddedData.ReadInt32(12172))
						{
							uint pack0;
							pack0 = this.owner.ParseUInt(parts[EmbeddedData.ReadInt32(12176)], channel);
							// The status field is parsed as uint and cast to int so it can be
							// compared with the Int32 read from EmbeddedData. Any other status
							// leaves the stored value as it was.
							if ((int)pack0 == EmbeddedData.ReadInt32(12180))
							{
								double sizenum;
								sizenum = this.owner.ParseDouble(parts[EmbeddedData.ReadInt32(12184)], channel);
								// The stored value is the one the device reports, which may differ
								// from the value that was assigned.
								this.maxColumn.SetValue(sizenum, (LabeledOffset.LabeledOffsetKind)EmbeddedData.ReadInt32(12188));
							}
						}
					}
				}
			}
		}
		/// <summary>
		/// Follows the same pattern as Width, but is gated by the Weights observable and stores the
		/// reply in titleColumn.
		/// </summary>
		public NamedOffset Weight
		{
			get
			{
				return this.titleColumn;
			}
			set
			{
				string[] parts = null;
				if (this.lookups.Weights.Update(value))
				{
					int commandId = EmbeddedData.ReadInt32(12192);
					string prefix = commandId.ToString();
					string name = this.sheetName;
					double number = value.GetValue((NamedOffset.NamedOffsetKind)EmbeddedData.ReadInt32(12196));
					string command = string.Concat(prefix, name, number.ToString(CultureInfoHolder.GetFormat(EmbeddedData.ReadInt32(12200)), this.owner.InvariantCulture));
					string response = string.Empty;
					int channel = EmbeddedData.ReadInt32(12204);
					if (this.owner.TryReadCell(channel, StringTable.GetString(6637), command, ref response))
					{
						if (ConfigBase.TrySplit(response, ref parts) && parts.Length == EmbeddedData.ReadInt32(12208))
						{
							uint pack0;
							pack0 = this.owner.ParseUInt(parts[EmbeddedData.ReadInt32(12212)], channel);
							if ((int)pack0 == EmbeddedData.ReadInt32(12216))
							{
								double sizenum;
								sizenum = this.owner.ParseDouble(parts[EmbeddedData.ReadInt32(12220)], channel);
								this.titleColumn.SetValue(sizenum, (NamedOffset.NamedOffsetKind)EmbeddedData.ReadInt32(12224));
							}
						}
					}
				}
			}
		}
		public NamedOffset Height
		{
			get
			{
				return this.height;
			}
			set
			{
				string[] parts = null;
				// This setter is gated by the Quantities observable, and the device reply goes
				// into height.
				if (this.lookups.Quantities.Update(value))
				{
					int commandId = EmbeddedData.ReadInt32(12228);
					string prefix = commandId.ToString();
					string name = this.sheetName;
					double number = value.GetValue((NamedOffset.NamedOffsetKind)EmbeddedData.ReadInt32(12232));
					string command = string.Concat(prefix, name, number.ToString(CultureInfoHolder.GetFormat(EmbeddedData.ReadInt32(12236)), this.owner.InvariantCulture));
					string response = string.Empty;
					int channel = EmbeddedData.ReadInt32(12240);
					if (this.owner.TryReadCell(channel, StringTable.GetString(6674), command, ref response))
					{
						if (ConfigBase.TrySplit(response, ref parts) && parts.Length == EmbeddedData.ReadInt32(12244))
						{
							uint pack0;
							pack0 = this.owner.ParseUInt(parts[EmbeddedData.ReadInt32(12248)], channel);
							if ((int)pack0 == EmbeddedData.ReadInt32(12252))
							{
								double sizenum;
								sizenum = this.owner.ParseDouble(parts[EmbeddedData.ReadInt32(12256)], channel);
								this.height.SetValue(sizenum, (NamedOffset.NamedOffsetKind)EmbeddedData.ReadInt32(12260));
							}
						}
					}
				}
			}
		}
		public CodedOffset Scale
		{
			get
			{
				return this.dateColumn;
			}
			set
			{
				string[] parts = null;
				// This setter is gated by the Ratios observable and stores the reply in
				// dateColumn.
				if (this.lookups.Ratios.Update(value))
				{
					int commandId = EmbeddedData.ReadInt32(12264);
					string prefix = commandId.ToString();
					string name = this.sheetName;
					double number = value.GetValue((CodedOffset.CodedOffsetKind)EmbeddedData.ReadInt32(12268));
					string command = string.Concat(prefix, name, number.ToString(CultureInfoHolder.GetFormat(EmbeddedData.ReadInt32(12272)), this.owner.InvariantCulture));
					string response = string.Empty;
					int channel = EmbeddedData.ReadInt32(12276);
					if (this.owner.TryReadCell(channel, StringTable.GetString(6713), command, ref response))
					{
						if (ConfigBase.TrySplit(response, ref parts) && parts.Length == EmbeddedData.ReadInt32(12280))
						{
							uint pack0;
							pack0 = this.owner.ParseUInt(parts[EmbeddedData.ReadInt32(12284)], channel);
							if ((int)pack0 == EmbeddedData.ReadInt32(12288))
							{
								double sizenum;
								sizenum = this.owner.ParseDouble(parts[EmbeddedData.ReadInt32(12292)], channel);
								this.dateColumn.SetValue(sizenum, (CodedOffset.CodedOffsetKind)EmbeddedData.ReadInt32(12296));
							}
						}
					}
				}
			}
		}
		public LabeledOffset Count
		{
			get
			{
				return this.countColumn;
			}
			set
			{
				string[] parts = null;
				// This setter is gated by the Depths observable, and the reply is stored in
				// countColumn.
				if (this.lookups.Depths.Update(value))
				{
					int commandId = EmbeddedData.ReadInt32(12300);
					string prefix = commandId.ToString();
					string name = this.sheetName;
					double number = value.GetValue((LabeledOffset.LabeledOffsetKind)EmbeddedData.ReadInt32(12304));
					string command = string.Concat(prefix, name, number.ToString(CultureInfoHolder.GetFormat(EmbeddedData.ReadInt32(12308)), this.owner.InvariantCulture));
					string response = string.Empty;
					int channel = EmbeddedData.ReadInt32(12312);
					// The conditions are joined with &&, which works the same as the nested ifs in
					// the other setters. TrySplit runs only after a successful read, and the
					// length test runs only after a successful split.
					if (this.owner.TryReadCell(channel, StringTable.GetString(6736), command, ref response)       && ConfigBase.TrySplit(response, ref parts) && parts.Length == EmbeddedData.ReadInt32(12316))
					{
						uint pack0;
						pack0 = this.owner.ParseUInt(parts[EmbeddedData.ReadInt32(12320)], channel);
						if ((int)pack0 == EmbeddedData.ReadInt32(12324))
						{
							double sizenum;
							sizenum = this.owner.ParseDouble(parts[EmbeddedData.ReadInt32(12328)], channel);
							this.countColumn.SetValue(sizenum, (LabeledOffset.LabeledOffsetKind)EmbeddedData.ReadInt32(12332));
						}
					}
				}
			}
		}
		public SensorDevice.ChannelRouter.Mode HeaderMode
		{
			get
			{
				return this.headerState;
			}
			set
			{
				string[] parts = null;
				// Only Off (0) or the single value read from EmbeddedData is accepted. Any other
				// Mode value sends nothing and is silently ignored.
				if ((uint)value == 0u || EmbeddedData.ReadInt32(12336) == (int)(uint)value)
				{
					int commandId = EmbeddedData.ReadInt32(12340);
					string prefix = commandId.ToString();
					string name = this.sheetName;
					// Enum values are sent as their decimal integer. For example, Off produces a
					// command ending in "0".
					int rawValue = (int)(uint)value;
					string command = string.Concat(prefix, name, rawValue.ToString());
					string response = string.Empty;
					int channel = EmbeddedData.ReadInt32(12344);
					if (this.owner.TryReadCell(channel, StringTable.GetString(6771), command, ref response))
					{
						if (ConfigBase.TrySplit(response, ref parts) && parts.Length == EmbeddedData.ReadInt32(12348))
						{
							uint pack0;
							pack0 = this.owner.ParseUInt(parts[EmbeddedData.ReadInt32(12352)], channel);
							if ((int)pack0 == EmbeddedData.ReadInt32(12356))
							{
								uint sizenum;
								sizenum = this.owner.ParseUInt(parts[EmbeddedData.ReadInt32(12360)], channel);
								// The reported uint is cast straight to Mode without a range
								// check. The getter can therefore return a value that is not a
								// named member.
								this.headerState = (SensorDevice.ChannelRouter.Mode) sizenum;
							}
						}
					}
				}
			}
		}
		public SensorDevice.ChannelRouter.ChannelState Kind
		{
			get
			{
				return this.footerState;
			}
			set
			{
				string[] parts = null;
				// Unlike HeaderMode, zero is not accepted by default. Only the two values read
				// from EmbeddedData pass this check.
				if (EmbeddedData.ReadInt32(12364) == (int)(uint)value || EmbeddedData.ReadInt32(12368) == (int)(uint)value)
				{
					int commandId = EmbeddedData.ReadInt32(12372);
					string prefix = commandId.ToString();
					string name = this.sheetName;
					int rawValue = (int)(uint)value;
					string command = string.Concat(prefix, name, rawValue.ToString());
					string response = string.Empty;
					int channel = EmbeddedData.ReadInt32(12376);
					if (this.owner.TryReadCell(channel, StringTable.GetString(6812), command, ref response))
					{
						if (ConfigBase.TrySplit(response, ref parts) && parts.Length == EmbeddedData.ReadInt32(12380))
						{
							uint pack0;
							pack0 = this.owner.ParseUInt(parts[EmbeddedData.ReadInt32(12384)], channel);
							if ((int)pack0 == EmbeddedData.ReadInt32(12388))
							{
								uint sizenum;
								sizenum = this.owner.ParseUInt(parts[EmbeddedData.ReadInt32(12392)], channel);
								// The parsed value is cast to ChannelState without checking that
								// it is a defined member.
								this.footerState = (SensorDevice.ChannelRouter.ChannelState) sizenum;
							}
						}
					}
				}
			}
		}
		public SensorDevice.ChannelRouter.Level CurrentLevel
		{
			get
			{
				return this.level;
			}
			set
			{
				string[] parts = null;
				// Accepts 0 (Low) or either of two values read from EmbeddedData. Anything else
				// sends nothing.
				if ((uint)value == 0u || EmbeddedData.ReadInt32(12396) == (int)(uint)value || EmbeddedData.ReadInt32(12400) == (int)(uint)value)
				{
					int rawValue = (int)(uint)value;
					// The command has no id prefix or sheetName. For example, High sends "2".
					string command = rawValue.ToString();
					string response = string.Empty;
					int channel = EmbeddedData.ReadInt32(12404);
					if (this.owner.TryReadCell(channel, StringTable.GetString(6841), command, ref response))
					{
						// This reply has no status field, so a correctly sized reply is always
						// taken as the new level.
						if (ConfigBase.TrySplit(response, ref parts) && parts.Length == EmbeddedData.ReadInt32(12408))
						{
							uint sizenum;
							sizenum = this.owner.ParseUInt(parts[EmbeddedData.ReadInt32(12412)], channel);
							this.level = (SensorDevice.ChannelRouter.Level) sizenum;
						}
					}
				}
			}
		}
		public Accumulator Rate
		{
			get
			{
				return this.rate;
			}
			set
			{
				string text = null;
				if (this.lookups.Rates.Update(value))
				{
					double number = value.GetValue((Accumulator.SlotMode)EmbeddedData.ReadInt32(12416));
					// The command is only the formatted number, with no prefix or sheetName.
					string command = number.ToString(CultureInfoHolder.GetFormat(EmbeddedData.ReadInt32(12420)), this.owner.InvariantCulture);
					string response = string.Empty;
					int channel = EmbeddedData.ReadInt32(12424);
					if (this.owner.TryReadCell(channel, StringTable.GetString(6888), command, ref response))
					{
						double sizenum;
						// This TrySplit overload yields a single string instead of an array, so
						// there is no field count or status check. The whole piece is parsed as a
						// double.
						if (ConfigBase.TrySplit(response, ref text))
						{
							sizenum = this.owner.ParseDouble(text, channel);
							// rate changes only when the reply splits successfully.
							this.rate.SetValue(sizenum, (Accumulator.SlotMode)EmbeddedData.ReadInt32(12428));
						}
					}
				}
			}
		}
      public enum Mode : uint
      {
 Off = 0, On = 1, 
      }
      public enum Level : uint
      {
      Low = 0, Medium = 1, High = 2, 
      }
      private enum PropertyId : uint
      {
Unknown=0, Empty=1, Width=2, Weight=3, Height=4, Scale=5, Depth=6, Mode=7, Kind=8, 
      }
      /// <summary>
      /// One Observable per numeric property. A setter's Update call on its matching member decides
      /// whether a command is sent. Indexes is not read by any setter here.
      /// </summary>
      private struct LookupTable
      {
        public Observable<uint> Indexes; public Observable<NamedOffset> Quantities; public Observable<LabeledOffset> Widths; public Observable<NamedOffset> Weights; public Observable<CodedOffset> Ratios; public Observable<LabeledOffset> Depths;
         public Observable<Accumulator> Rates;
      }

  }
}
}
