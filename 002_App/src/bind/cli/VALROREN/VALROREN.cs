using System.Text;

namespace App
{
    public sealed partial class SensorDevice : ConfigBase
    {
        public sealed partial class Channel2
        {
            /// <summary>
            /// Returns the field itself, not a copy. LoadGauges writes into this same array, and
            /// callers can change its entries.
            /// </summary>
            public Column[] ItemSlots
            {
                get { return itemSlots; }
            }

            /// <summary>
            /// Sends the channel's current value with query 674 and, on a well-formed reply, stores
            /// the returned reading in defaultValue. The argument itself is never updated.
            /// </summary>
            public bool LoadTotalChannel(App.Channel channel)
            {
                // This initial result is replaced only after a full round trip, so every early
                // exit returns it unchanged.
                bool result = (EmbeddedData.ReadInt32(5312) != 0);
                // A channel rejected by the ratio check causes no query at all.
                if (block.Ratio.IsValid(channel))
                {
                    double value = channel.GetValue((App.Channel.FlaggedOffsetKind)EmbeddedData.ReadInt32(5316));
                    // The format provider is passed explicitly, so the text sent does not follow
                    // the current thread culture (for example, its decimal separator).
                    string formatted = value.ToString(CultureInfoHolder.GetFormat(EmbeddedData.ReadInt32(5320)), NumberParser.InvariantCulture);
                    // A ref argument must be definitely assigned before the call, hence the empty
                    // start value.
                    string response = "";
                    string query = StringTable.GetString(674);
                    int readMode = EmbeddedData.ReadInt32(5324);
                    if (NumberParser.TryReadCell(readMode, query, formatted, ref response))
                    {
                        string[] fields = null;
                        // Because && short-circuits, fields is indexed only after a successful
                        // parse and only when the reply has the expected field count. A reply of
                        // any other length leaves the result at its initial value.
                        if (ConfigBase.TryParseResponse(response, ref fields) && fields.Length == EmbeddedData.ReadInt32(5328))
                        {
                            double measured = NumberParser.ParseDouble(fields[EmbeddedData.ReadInt32(5332)], readMode);
                            // The stored value is the one parsed from the reply, not the one
                            // passed in. The argument's value is only sent.
                            defaultValue.SetValue(measured, (App.Channel.FlaggedOffsetKind)EmbeddedData.ReadInt32(5336));
                            result = (EmbeddedData.ReadInt32(5340) != 0);
                        }
                    }
                }
                return result;
            }

            public Cell DefaultTag
            {
                get { return defaultTag; }
            }

            /// <summary>
            /// Same round trip as LoadTotalChannel, but for a cell, checked by the calibration rule
            /// and stored in defaultTag.
            /// </summary>
            public bool LoadMeter(Cell cell)
            {
                bool result = (EmbeddedData.ReadInt32(5344) != 0);
                if (block.Calibration.IsValid(cell))
                {
                    double value = cell.GetValue((Cell.KindedOffsetKind)EmbeddedData.ReadInt32(5348));
                    string formatted = value.ToString(CultureInfoHolder.GetFormat(EmbeddedData.ReadInt32(5352)), NumberParser.InvariantCulture);
                    string response = "";
                    string query = StringTable.GetString(771);
                    int readMode = EmbeddedData.ReadInt32(5356);
                    if (NumberParser.TryReadCell(readMode, query, formatted, ref response))
                    {
                        string[] fields = null;
                        if (ConfigBase.TryParseResponse(response, ref fields) && fields.Length == EmbeddedData.ReadInt32(5360))
                        {
                            double measured = NumberParser.ParseDouble(fields[EmbeddedData.ReadInt32(5364)], readMode);
                            defaultTag.SetValue(measured, (Cell.KindedOffsetKind)EmbeddedData.ReadInt32(5368));
                            result = (EmbeddedData.ReadInt32(5372) != 0);
                        }
                    }
                }
                return result;
            }

            public Column DefaultHandle
            {
                get { return defaultHandle; }
            }

            /// <summary>
            /// Same round trip for a column, checked by the scale rule and stored in defaultHandle.
            /// </summary>
            public bool LoadTotalGauge(Column column)
            {
                bool result = (EmbeddedData.ReadInt32(5376) != 0);
                if (block.Scale.IsValid(column))
                {
                    double value = column.GetValue((Column.TypedOffsetKind)EmbeddedData.ReadInt32(5380));
                    string formatted = value.ToString(CultureInfoHolder.GetFormat(EmbeddedData.ReadInt32(5384)), NumberParser.InvariantCulture);
                    string response = "";
                    string query = StringTable.GetString(826);
                    int readMode = EmbeddedData.ReadInt32(5388);
                    if (NumberParser.TryReadCell(readMode, query, formatted, ref response))
                    {
                        string[] fields = null;
                        if (ConfigBase.TryParseResponse(response, ref fields) && fields.Length == EmbeddedData.ReadInt32(5392))
                        {
                            double measured = NumberParser.ParseDouble(fields[EmbeddedData.ReadInt32(5396)], readMode);
                            defaultHandle.SetValue(measured, (Column.TypedOffsetKind)EmbeddedData.ReadInt32(5400));
                            result = (EmbeddedData.ReadInt32(5404) != 0);
                        }
                    }
                }
                return result;
            }

            public bool HasChecksum
            {
                set
                {
                    // Only the chosen text is sent. The assigned value is not stored directly.
                    string setting = ((value == true) ? StringTable.GetString(608) : StringTable.GetString(605));
                    string response = "";
                    string query = StringTable.GetString(611);
                    int readMode = EmbeddedData.ReadInt32(5308);
                    if (NumberParser.TryReadCell(readMode, query, setting, ref response))
                    {
                        string @field = string.Empty;
                        if (ConfigBase.TryParseResponse(response, ref @field))
                        {
                            // hasChecksum takes the flag parsed from the reply, so reading
                            // HasChecksum after a set can differ from what was assigned. If the
                            // exchange or parse fails, the previous value stays.
                            hasChecksum = NumberParser.ParseBool(@field, readMode);
                        }
                    }
                }
                get { return hasChecksum; }
            }

            public App.Channel DefaultValue
            {
                get { return defaultValue; }
            }

            public App.Channel[] QuaternaryChannels
            {
                get
                {
                    return quaternaryChannels;
                }
            }
            

            public App.Channel[] SecondaryChannels
            {
                get { return secondaryChannels; }
            }

            public App.Channel[] TertiaryChannels
            {
                get { return tertiaryChannels; }
            }


            /// <summary>
            /// Sends an address, label and value, then writes the returned reading into one entry
            /// of primaryChannels or into a stepped run of them.
            /// </summary>
            public bool LoadChannels(CellAddress address, App.Channel channel)
            {
                bool result = (EmbeddedData.ReadInt32(5188) != 0);
                // Only address 0 and two configured codes are handled. Any other address returns
                // the initial result without sending a query.
                if (address == 0 ||
                    (int)address == EmbeddedData.ReadInt32(5192) ||
                    (int)address == EmbeddedData.ReadInt32(5196))
                {
                    if (block.Ratio.IsValid(channel))
                    {
                        int addressCode = (int)address;
                        string addressText = addressCode.ToString();
                        string channelLabel = label;
                        double value = channel.GetValue((App.Channel.FlaggedOffsetKind)EmbeddedData.ReadInt32(5200));
                        // The three parts are joined with no separator. For address 3, the text is
                        // "3", then the label, then the formatted value.
                        string formatted = string.Concat(addressText, channelLabel, value.ToString(CultureInfoHolder.GetFormat(EmbeddedData.ReadInt32(5204)), NumberParser.InvariantCulture));
                        string response = "";
                        string query = StringTable.GetString(491);
                        int readMode = EmbeddedData.ReadInt32(5208);
                        if (NumberParser.TryReadCell(readMode, query, formatted, ref response))
                        {
                            string[] fields = null;
                            if (ConfigBase.TryParseResponse(response, ref fields) && fields.Length == EmbeddedData.ReadInt32(5212))
                            {
                                // Both fields come from the same reply. The target picks which
                                // entries receive the measured value.
                                uint target = NumberParser.ParseUInt(fields[EmbeddedData.ReadInt32(5216)], readMode);
                                double measured = NumberParser.ParseDouble(fields[EmbeddedData.ReadInt32(5220)], readMode);
                                // A target of zero applies the measured value to every entry the
                                // loop visits. Any other target names a single entry.
                                if (target == 0)
                                {
                                    // The loop is bounded by columnCount, so primaryChannels must
                                    // hold at least columnCount entries for the indexing to stay
                                    // in range.
                                    for (uint index = (uint)EmbeddedData.ReadInt32(5224); index < columnCount; index += (uint)EmbeddedData.ReadInt32(5232))
                                    {
                                        primaryChannels[index].SetValue(measured, (App.Channel.FlaggedOffsetKind)EmbeddedData.ReadInt32(5228));
                                    }
                                }
                                else
                                {
                                    // The target is shifted down by a configured offset to get the
                                    // index. Both are unsigned, so a target below that offset
                                    // wraps to a very large index in unchecked arithmetic, and the
                                    // array access throws.
                                    uint slot = target - (uint)EmbeddedData.ReadInt32(5236);
                                    primaryChannels[slot].SetValue(measured, (App.Channel.FlaggedOffsetKind)EmbeddedData.ReadInt32(5240));
                                }
                                // The result is set only after the store, so an exception from the
                                // indexing leaves no success reported.
                                result = (EmbeddedData.ReadInt32(5244) != 0);
                            }
                        }
                    }
                }
                return result;
            }

            /// <summary>
            /// Same flow as LoadChannels for columns, checked by the scale rule, writing into
            /// itemSlots.
            /// </summary>
            public bool LoadGauges(CellAddress address, Column column)
            {
                bool result = (EmbeddedData.ReadInt32(5248) != 0);
                if (address == 0 ||
                    (int)address == EmbeddedData.ReadInt32(5252) ||
                    (int)address == EmbeddedData.ReadInt32(5256))
                {
                    if (block.Scale.IsValid(column))
                    {
                        int addressCode = (int)address;
                        string addressText = addressCode.ToString();
                        string channelLabel = label;
                        double value = column.GetValue((Column.TypedOffsetKind)EmbeddedData.ReadInt32(5260));
                        string formatted = string.Concat(addressText, channelLabel, value.ToString(CultureInfoHolder.GetFormat(EmbeddedData.ReadInt32(5264)), NumberParser.InvariantCulture));
                        string response = "";
                        string query = StringTable.GetString(552);
                        int readMode = EmbeddedData.ReadInt32(5268);
                        if (NumberParser.TryReadCell(readMode, query, formatted, ref response))
                        {
                            string[] fields = null;
                            if (ConfigBase.TryParseResponse(response, ref fields) && fields.Length == EmbeddedData.ReadInt32(5272))
                            {
                                uint target = NumberParser.ParseUInt(fields[EmbeddedData.ReadInt32(5276)], readMode);
                                double measured = NumberParser.ParseDouble(fields[EmbeddedData.ReadInt32(5280)], readMode);
                                if (target == 0)
                                {
                                    // This loop shares columnCount with the channel arrays, so
                                    // itemSlots needs at least that many entries too.
                                    for (uint index = (uint)EmbeddedData.ReadInt32(5284); index < columnCount; index += (uint)EmbeddedData.ReadInt32(5292))
                                    {
                                        itemSlots[index].SetValue(measured, (Column.TypedOffsetKind)EmbeddedData.ReadInt32(5288));
                                    }
                                }
                                else
                                {
                                    uint slot = target - (uint)EmbeddedData.ReadInt32(5296);
                                    itemSlots[slot].SetValue(measured, (Column.TypedOffsetKind)EmbeddedData.ReadInt32(5300));
                                }
                                result = (EmbeddedData.ReadInt32(5304) != 0);
                            }
                        }
                    }
                }
                return result;
            }

            /// <summary>
            /// Same flow as LoadChannels, checked by the threshold rule, writing into
            /// secondaryChannels.
            /// </summary>
            public bool LoadSecondaryChannels(CellAddress address, App.Channel channel)
            {
                bool result = (EmbeddedData.ReadInt32(5408) != 0);
                if (address == 0 ||
                    (int)address == EmbeddedData.ReadInt32(5412) ||
                    (int)address == EmbeddedData.ReadInt32(5416))
                {
                    if (block.Threshold.IsValid(channel))
                    {
                        int addressCode = (int)address;
                        string addressText = addressCode.ToString();
                        string channelLabel = label;
                        double value = channel.GetValue((App.Channel.FlaggedOffsetKind)EmbeddedData.ReadInt32(5420));
                        string formatted = string.Concat(addressText, channelLabel, value.ToString(CultureInfoHolder.GetFormat(EmbeddedData.ReadInt32(5424)), NumberParser.InvariantCulture));
                        string response = "";
                        string query = StringTable.GetString(889);
                        int readMode = EmbeddedData.ReadInt32(5428);
                        if (NumberParser.TryReadCell(readMode, query, formatted, ref response))
                        {
                            string[] fields = null;
                            if (ConfigBase.TryParseResponse(response, ref fields) && fields.Length == EmbeddedData.ReadInt32(5432))
                            {
                                uint target = NumberParser.ParseUInt(fields[EmbeddedData.ReadInt32(5436)], readMode);
                                double measured = NumberParser.ParseDouble(fields[EmbeddedData.ReadInt32(5440)], readMode);
                                if (target == 0)
                                {
                                    for (uint index = (uint)EmbeddedData.ReadInt32(5444); index < columnCount; index += (uint)EmbeddedData.ReadInt32(5452))
                                    {
                                        secondaryChannels[index].SetValue(measured, (App.Channel.FlaggedOffsetKind)EmbeddedData.ReadInt32(5448));
                                    }
                                }
                                else
                                {
                                    uint slot = target - (uint)EmbeddedData.ReadInt32(5456);
                                    secondaryChannels[slot].SetValue(measured, (App.Channel.FlaggedOffsetKind)EmbeddedData.ReadInt32(5460));
                                }
                                result = (EmbeddedData.ReadInt32(5464) != 0);
                            }
                        }
                    }
                }
                return result;
            }

            /// <summary>
            /// Same flow as LoadChannels, checked by the limit rule, writing into tertiaryChannels.
            /// </summary>
            public bool LoadTertiaryChannels(CellAddress address, App.Channel channel)
            {
                bool result = (EmbeddedData.ReadInt32(5468) != 0);
                if (address == 0 ||
                    (int)address == EmbeddedData.ReadInt32(5472) ||
                    (int)address == EmbeddedData.ReadInt32(5476))
                {
                    if (block.Limit.IsValid(channel))
                    {
                        int addressCode = (int)address;
                        string addressText = addressCode.ToString();
                        string channelLabel = label;
                        double value = channel.GetValue((App.Channel.FlaggedOffsetKind)EmbeddedData.ReadInt32(5480));
                        string formatted = string.Concat(addressText, channelLabel, value.ToString(CultureInfoHolder.GetFormat(EmbeddedData.ReadInt32(5484)), NumberParser.InvariantCulture));
                        string response = "";
                        string query = StringTable.GetString(942);
                        int readMode = EmbeddedData.ReadInt32(5488);
                        if (NumberParser.TryReadCell(readMode, query, formatted, ref response))
                        {
                            string[] fields = null;
                            if (ConfigBase.TryParseResponse(response, ref fields) && fields.Length == EmbeddedData.ReadInt32(5492))
                            {
                                uint target = NumberParser.ParseUInt(fields[EmbeddedData.ReadInt32(5496)], readMode);
                                double measured = NumberParser.ParseDouble(fields[EmbeddedData.ReadInt32(5500)], readMode);
                                if (target == 0)
                                {
                                    for (uint index = (uint)EmbeddedData.ReadInt32(5504); index < columnCount; index += (uint)EmbeddedData.ReadInt32(5512))
                                    {
                                        tertiaryChannels[index].SetValue(measured, (App.Channel.FlaggedOffsetKind)EmbeddedData.ReadInt32(5508));
                                    }
                                }
                                else
                                {
                                    uint slot = target - (uint)EmbeddedData.ReadInt32(5516);
                                    tertiaryChannels[slot].SetValue(measured, (App.Channel.FlaggedOffsetKind)EmbeddedData.ReadInt32(5520));
                                }
                                result = (EmbeddedData.ReadInt32(5524) != 0);
                            }
                        }
                    }
                }
                return result;
            }
        }
    }
}
