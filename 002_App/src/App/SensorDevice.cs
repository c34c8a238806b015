/*
 * Channel2 keeps a channel's values (cells, payload arrays, a header, a root tag, a read mode and
 * two meters) and keeps them in step with the device. The internal Apply methods take text that
 * has already been received, parse it and store the numbers in the matching fields. The setters
 * and the ApplyRange overloads work the other way. They check a value against a rule on block,
 * format it with the invariant culture, and send it through NumberParser.TryReadCell with a
 * command string from StringTable. They overwrite the stored value only with what a parsed reply
 * returns. Every count, position, flag and kind code comes from EmbeddedData at a fixed offset.
 */
using System;
using System.Text;

namespace App
{
	/// <summary>
	///  ACB-4 APIクラス
	/// </summary>
	public sealed partial class SensorDevice : ConfigBase
	{
		/// <summary>
		/// クラス情報
		/// </summary>
		public sealed partial class Channel2
		{
			/// <summary>
			/// The four field getters index seventhSlots at positions read from EmbeddedData, and
			/// these are the same slots that WriteCell fills.
			/// </summary>
			public Cell FirstField
			{
				get { return seventhSlots[EmbeddedData.ReadInt32(4840)]; }
			}
			public Cell SecondField
			{
				get { return seventhSlots[EmbeddedData.ReadInt32(4844)]; }
			}
			public Cell ThirdField
			{
				get { return seventhSlots[EmbeddedData.ReadInt32(4848)]; }
			}
			public Cell FourthField
			{
				get { return seventhSlots[EmbeddedData.ReadInt32(4852)]; }
			}
			internal bool ApplyRecord(string text)
			{
				// result starts as one EmbeddedData flag and changes to a second flag only when
				// the field count matches, so a record with the wrong count leaves every slot as
				// it was.
				bool result = EmbeddedData.ReadInt32(4856) != 0;
				string[] fields = text.Split(NumberParser.Separator);
				if (fields.Length == EmbeddedData.ReadInt32(4860))
				{
					bool first, second, third;
					// The results of the first three setters are kept in locals, but the method's
					// return value comes from EmbeddedData, not from them.
					first = SetFirstField(fields[EmbeddedData.ReadInt32(4864)]);
					second = SetSecondField(fields[EmbeddedData.ReadInt32(4868)]);
					third = SetThirdField(fields[EmbeddedData.ReadInt32(4872)]);
					SetFourthField(fields[EmbeddedData.ReadInt32(4876)]);
					result = EmbeddedData.ReadInt32(4880) != 0;
				}
				return result;
			}
			internal bool SetFirstField(string text)
			{
				return WriteCell((uint)EmbeddedData.ReadInt32(4884), text);
			}
			internal bool SetSecondField(string text)
			{
				return WriteCell((uint)EmbeddedData.ReadInt32(4888), text);
			}
			internal bool SetThirdField(string text)
			{
				return WriteCell((uint)EmbeddedData.ReadInt32(4892), text);
			}
			internal bool SetFourthField(string text)
			{
				return WriteCell((uint)EmbeddedData.ReadInt32(4896), text);
			}
			private bool WriteCell(uint id, string text)
			{
				// The id is turned into a slot index by subtracting a base read from EmbeddedData.
				// For example, with a base of 3, id 5 gives slot 2. Because the arithmetic is
				// unsigned, an id below the base wraps to a very large index instead of going
				// negative.
				uint index = id - (uint)EmbeddedData.ReadInt32(4900);
				// The slot index is added to the second argument of ParseDouble, so each slot
				// passes its own value to the parser.
				double val = NumberParser.ParseDouble(text, EmbeddedData.ReadInt32(4904) + (int)index);
				seventhSlots[index].SetValue(val, (Cell.KindedOffsetKind)EmbeddedData.ReadInt32(4908));
				// The result is a fixed flag from EmbeddedData, whatever ParseDouble returned.
				return EmbeddedData.ReadInt32(4912) != 0;
			}
			public LabeledOffset[] Payloads
			{
				get { return payloads; }
			}
			internal bool ApplyMeterValues(string text)
			{
				// index never changes inside the loop, so every ParseUInt call gets the same
				// second argument.
				int index = EmbeddedData.ReadInt32(4916);
				bool result = EmbeddedData.ReadInt32(4920) != 0;
				string[] values = text.Split(NumberParser.Separator);
				if (values.Length == EmbeddedData.ReadInt32(4924))
				{
					// The start and the step come from EmbeddedData, and the loop is bounded by
					// payloads.Length. Each payload takes the split value at its own position idx.
					for (int idx = EmbeddedData.ReadInt32(4928); idx < payloads.Length; idx += EmbeddedData.ReadInt32(4936))
					{
						uint val = NumberParser.ParseUInt(values[idx], index);
						payloads[idx].SetValue((double)val, (LabeledOffset.LabeledOffsetKind)EmbeddedData.ReadInt32(4932));
					}
					result = EmbeddedData.ReadInt32(4940) != 0;
				}
				return result;
			}
			public NamedOffset Header
			{
				get { return header; }
			}
			internal bool ApplyProbeScale(string text)
			{
				int index = EmbeddedData.ReadInt32(4944);
				// The whole text is parsed as one double without splitting, and the result is
				// written to header.
				double val = NumberParser.ParseDouble(text, index);
				header.SetValue(val, (NamedOffset.NamedOffsetKind)EmbeddedData.ReadInt32(4948));
				return EmbeddedData.ReadInt32(4952) != 0;
			}
			public Cell RootTag
			{
				get { return rootTag; }
			}
			internal bool ApplyReferenceOffset(string text)
			{
				// This works the same way as ApplyProbeScale but writes to rootTag with its own
				// kind code.
				int index = EmbeddedData.ReadInt32(4956);
				double val = NumberParser.ParseDouble(text, index);
				rootTag.SetValue(val, (Cell.KindedOffsetKind)EmbeddedData.ReadInt32(4960));
				return EmbeddedData.ReadInt32(4964) != 0;
			}
			public SensorDevice.Channel2.PowerMode ReadMode
			{
				get { return readMode; }
				set
				{
					// Only a mode whose unsigned value is 0 or equals the EmbeddedData constant is
					// sent. Any other value is ignored and readMode stays unchanged.
					if ((uint)value == 0u || (int)(uint)value == EmbeddedData.ReadInt32(4968))
					{
						uint command = (uint)value;
						string strCommand = command.ToString();
						string ret = string.Empty;
						string commands = StringTable.GetString(244);
						int stn = EmbeddedData.ReadInt32(4972);
						// readMode is set from the parsed reply, not from value. If the exchange
						// or the parse fails, the getter keeps returning the previous mode.
						if (NumberParser.TryReadCell(stn, commands, strCommand, ref ret))
						{
							string reply = null;
							if (ConfigBase.TryParseResponse(ret, ref reply))
							{
								readMode = (SensorDevice.Channel2.PowerMode)NumberParser.ParseUInt(reply, stn);
							}
						}
					}
				}
			}
			public Column[] ItemRefs
			{
				get { return itemRefs; }
			}
			/// <summary>
			/// The request is made by joining the address number, label and the formatted value
			/// with no separator added here. A reply is used only when it splits into exactly the
			/// count read from EmbeddedData.
			/// </summary>
			public bool ApplyRange(SensorDevice.Channel2.CellAddress index, Column index2)
			{
				bool success = EmbeddedData.ReadInt32(4976) != 0;
				string arg, commands;
				int length;
				string[] vals = new string[0];
				// The address is accepted only if it is 0 or one of two EmbeddedData constants.
				// Otherwise the method returns the initial flag without contacting the device.
				if ((uint)index == 0u || ((int)(uint)index == EmbeddedData.ReadInt32(4980) || (int)(uint)index == EmbeddedData.ReadInt32(4984)))
				{
					if (this.block.Tolerance.Validate(index2))
					{
						int idx = (int)index;
						string arg1 = idx.ToString();
						string arg2 = label;
						double _arg3 = index2.GetValue((Column.TypedOffsetKind)EmbeddedData.ReadInt32(4988));
						string arg3 = string.Concat(arg1, arg2, _arg3.ToString(CultureInfoHolder.GetFormat(EmbeddedData.ReadInt32(4992)), NumberParser.InvariantCulture));
						arg = string.Empty;
						commands = StringTable.GetString(291);
						length = EmbeddedData.ReadInt32(4996);
						if (NumberParser.TryReadCell(length, commands, arg3, ref arg))
						{
							if (ConfigBase.TryParseResponse(arg, ref vals) && vals.Length == EmbeddedData.ReadInt32(5000))
							{
								uint val = NumberParser.ParseUInt(vals[EmbeddedData.ReadInt32(5004)], length);
								double val2 = NumberParser.ParseDouble(vals[EmbeddedData.ReadInt32(5008)], length);
								// The first reply field picks the target and the second gives the
								// value. A zero applies the value to the entries the loop visits
								// below columnCount. Any other number, minus an EmbeddedData base,
								// picks one entry. For example, with a base of 1, a reply of 3
								// writes itemRefs[2].
								if (val == 0u)
								{
									for (uint j = (uint)EmbeddedData.ReadInt32(5012); j < columnCount; j += (uint)EmbeddedData.ReadInt32(5020))
									{
										itemRefs[j].SetValue(val2, (Column.TypedOffsetKind)EmbeddedData.ReadInt32(5016));
									}
								}
								else
								{
									uint idx2 = val - (uint)EmbeddedData.ReadInt32(5024);
									itemRefs[idx2].SetValue(val2, (Column.TypedOffsetKind)EmbeddedData.ReadInt32(5028));
								}
								success = EmbeddedData.ReadInt32(5032) != 0;
							}
						}
					}
				}
				return success;
			}
			public IndexedOffset[] Records
			{
				get { return records; }
			}
			/// <summary>
			/// This follows the Column overload step by step, but the value is checked by
			/// block.Offset and stored in records. The broadcast loop is still bounded by
			/// columnCount.
			/// </summary>
			public bool ApplyRange(SensorDevice.Channel2.CellAddress index, IndexedOffset index2)
			{
				bool success = EmbeddedData.ReadInt32(5036) != 0;
				string arg, commands;
				int length;
				string[] vals = new string[0];
				if ((uint)index == 0u || ((int)(uint)index == EmbeddedData.ReadInt32(5040) || (int)(uint)index == EmbeddedData.ReadInt32(5044)))
				{
					if (this.block.Offset.Validate(index2))
					{
						int idx = (int)index;
						string arg1 = idx.ToString();
						string arg2 = label;
						double _arg3 = index2.GetValue((IndexedOffset.IndexedOffsetKind)EmbeddedData.ReadInt32(5048));
						string arg3 = string.Concat(arg1, arg2, _arg3.ToString(CultureInfoHolder.GetFormat(EmbeddedData.ReadInt32(5052)), NumberParser.InvariantCulture));
						arg = string.Empty;
						commands = StringTable.GetString(291);
						length = EmbeddedData.ReadInt32(5056);
						if (NumberParser.TryReadCell(length, commands, arg3, ref arg))
						{
							if (ConfigBase.TryParseResponse(arg, ref vals) && vals.Length == EmbeddedData.ReadInt32(5060))
							{
								uint val = NumberParser.ParseUInt(vals[EmbeddedData.ReadInt32(5064)], length);
								double val2 = NumberParser.ParseDouble(vals[EmbeddedData.ReadInt32(5068)], length);
								if (val == 0u)
								{
									for (uint j = (uint)EmbeddedData.ReadInt32(5072); j < columnCount; j += (uint)EmbeddedData.ReadInt32(5080))
									{
										records[j].SetValue(val2, (IndexedOffset.IndexedOffsetKind)EmbeddedData.ReadInt32(5076));
									}
								}
								else
								{
									uint idx2 = val - (uint)EmbeddedData.ReadInt32(5084);
									records[idx2].SetValue(val2, (IndexedOffset.IndexedOffsetKind)EmbeddedData.ReadInt32(5088));
								}
								success = EmbeddedData.ReadInt32(5092) != 0;
							}
						}
					}
				}
				return success;
			}
			public LabeledOffset LowMeter
			{
				get { return primaryPayload; }
				set
				{
					// The value is stored only if block.MinValue accepts it and the device
					// replies. primaryPayload then takes the number the device returned, which may
					// differ from the value that was assigned.
					if (this.block.MinValue.Validate(value))
					{
						double _val1 = value.GetValue((LabeledOffset.LabeledOffsetKind)EmbeddedData.ReadInt32(5096));
						string strVal1 = _val1.ToString(CultureInfoHolder.GetFormat(EmbeddedData.ReadInt32(5100)), NumberParser.InvariantCulture);
						string ret = string.Empty;
						string commands = StringTable.GetString(336);
						int stn = EmbeddedData.ReadInt32(5104);
						if (NumberParser.TryReadCell(stn, commands, strVal1, ref ret))
						{
							string reply = null;
							if (ConfigBase.TryParseResponse(ret, ref reply))
							{
								double val = NumberParser.ParseDouble(reply, stn);
								primaryPayload.SetValue(val, (LabeledOffset.LabeledOffsetKind)EmbeddedData.ReadInt32(5108));
							}
						}
					}
				}
			}
			public LabeledOffset HighMeter
			{
				get { return secondaryPayload; }
				set
				{
					// This mirrors LowMeter but is checked by block.MaxValue, uses its own command
					// string and stores the reply in secondaryPayload.
					if (this.block.MaxValue.Validate(value))
					{
						double _val1 = value.GetValue((LabeledOffset.LabeledOffsetKind)EmbeddedData.ReadInt32(5112));
						string strVal1 = _val1.ToString(CultureInfoHolder.GetFormat(EmbeddedData.ReadInt32(5116)), NumberParser.InvariantCulture);
						string ret = string.Empty;
						string commands = StringTable.GetString(375);
						int stn = EmbeddedData.ReadInt32(5120);
						if (NumberParser.TryReadCell(stn, commands, strVal1, ref ret))
						{
							string reply = null;
							if (ConfigBase.TryParseResponse(ret, ref reply))
							{
								double val = NumberParser.ParseDouble(reply, stn);
								secondaryPayload.SetValue(val, (LabeledOffset.LabeledOffsetKind)EmbeddedData.ReadInt32(5124));
							}
						}
					}
				}
			}
			public Cell[] Tags
			{
				get { return tags; }
			}
			/// <summary>
			/// The exchange, the reply parse and the count check are joined in one condition, so a
			/// failure at any step skips every write to tags.
			/// </summary>
			public bool ApplyRange(SensorDevice.Channel2.CellAddress index, Cell index2)
			{
				bool success = EmbeddedData.ReadInt32(5128) != 0;
				string arg, commands;
				int length;
				string[] vals = new string[0];
				// The same three addresses as the other ApplyRange overloads are accepted, but
				// here they are read from their own EmbeddedData offsets.
				if ((uint)index == 0u || ((int)(uint)index == EmbeddedData.ReadInt32(5132) || (int)(uint)index == EmbeddedData.ReadInt32(5136)))
				{
					if (this.block.Calibration.Validate(index2))
					{
						int idx = (int)index;
						string arg1 = idx.ToString();
						string arg2 = label;
						double _arg3 = index2.GetValue((Cell.KindedOffsetKind)EmbeddedData.ReadInt32(5140));
						string arg3 = string.Concat(arg1, arg2, _arg3.ToString(CultureInfoHolder.GetFormat(EmbeddedData.ReadInt32(5144)), NumberParser.InvariantCulture));
						arg = string.Empty;
						commands = StringTable.GetString(424);
						length = EmbeddedData.ReadInt32(5148);
						if (NumberParser.TryReadCell(length, commands, arg3, ref arg) && ConfigBase.TryParseResponse(arg, ref vals) && vals.Length == EmbeddedData.ReadInt32(5152))
						{
							uint val = NumberParser.ParseUInt(vals[EmbeddedData.ReadInt32(5156)], length);
							double val2 = NumberParser.ParseDouble(vals[EmbeddedData.ReadInt32(5160)], length);
							if (val == 0u)
							{
								for (uint j = (uint)EmbeddedData.ReadInt32(5164); j < columnCount; j += (uint)EmbeddedData.ReadInt32(5172))
								{
									tags[j].SetValue(val2, (Cell.KindedOffsetKind)EmbeddedData.ReadInt32(5168));
								}
							}
							else
							{
								// The unsigned subtraction means a reply number below the base
								// wraps to a very large index.
								uint idx2 = val - (uint)EmbeddedData.ReadInt32(5176);
								tags[idx2].SetValue(val2, (Cell.KindedOffsetKind)EmbeddedData.ReadInt32(5180));
							}
							success = EmbeddedData.ReadInt32(5184) != 0;
						}
					}
				}
				return success;
			}
			/// <summary>
			/// The getter returns the field array itself, so changes made to its elements through
			/// this property are seen by the channel.
			/// </summary>
			public App.Channel[] PrimaryChannels
			{
				get { return primaryChannels; }
			}
		}
	}
}
