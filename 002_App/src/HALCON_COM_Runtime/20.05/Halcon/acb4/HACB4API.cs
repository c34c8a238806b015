/*
 * Channel2 exposes settings that are changed by building a text argument, sending it with a
 * command string from StringTable and a channel id from EmbeddedData through
 * NumberParser.TryReadCell, and splitting the reply with ConfigBase.ParseResponse. Each cached
 * field is set only from the parsed reply, not from the caller's input, so it holds what the reply
 * reported. When the request or the parse fails, the field keeps its previous value. Boolean
 * values travel as string table entries 608 and 605, and arrays travel as those entries joined
 * with label. SecondaryCursor, TertiaryCursor, PlaceholderTag and IsClosed are filled only by the
 * UpdateCursors overloads, and Origin only by LoadOrigin.
 */
namespace App
{
    using System;
    
    
    public sealed partial class SensorDevice : ConfigBase
    {
        public sealed partial class Channel2
        {
            /// <summary>
            /// Write-only property: the value is stored in revision as parsed from the reply, so
            /// revision can differ from what was assigned.
            /// </summary>
            public uint RawValue
            {
                set
                {
                    // Values that block.Flags.IsDefined rejects are dropped silently, with no
                    // request and no exception.
                    if (this.block.Flags.IsDefined(value))
                    {
                        string argument = value.ToString();
                        string response = string.Empty;
                        string command = StringTable.GetString(1249);
                        int channelId = EmbeddedData.ReadInt32(5900);
                        // TryReadCell fills response only through the ref parameter; when it
                        // returns false, nothing below runs and revision is left unchanged.
                        if (NumberParser.TryReadCell(channelId, command, argument, ref response))
                        {
                            string values = null;
                            // ParseResponse is used here in its single-string form, so values
                            // holds one reply item for ParseUInt.
                            if ((ConfigBase.ParseResponse(response, ref values) == true))
                            {
                                this.revision = NumberParser.ParseUInt(values, channelId);
                            }
                        }
                    }
                }
            }
            
            /// <summary>
            /// The getter returns the cached indexTable and does not send a request, so it reflects
            /// only the last accepted reply.
            /// </summary>
            public IndexTable IndexMode
            {
                get
                {
                    return this.indexTable;
                }
                set
                {
                    // Only two codes are sent: zero and the embedded value at 5904; any other
                    // IndexTable value is ignored without error.
                    if (((uint)value == 0 
                                || ((int)(uint)value == EmbeddedData.ReadInt32(5904))))
                    {
                        uint code = ((uint)(value));
                        string argument = code.ToString();
                        string response = string.Empty;
                        string command = StringTable.GetString(1314);
                        int channelId = EmbeddedData.ReadInt32(5908);
                        if (NumberParser.TryReadCell(channelId, command, argument, ref response))
                        {
                            string values = null;
                            if ((ConfigBase.ParseResponse(response, ref values) == true))
                            {
                                // The reply is parsed as an unsigned number and cast back to
                                // IndexTable, so a reply outside the enum's named members is still
                                // stored.
                                this.indexTable = ((IndexTable)(NumberParser.ParseUInt(values, channelId)));
                            }
                        }
                    }
                }
            }
            
            /// <summary>
            /// Returns the isLoaded array itself, not a copy, so changes the caller makes to it
            /// alter the cached state directly.
            /// </summary>
            public bool[] GetEnabledDays()
            {
                return this.isLoaded;
            }
            
            /// <summary>
            /// Sends days as one joined string and stores the echoed flags in isLoaded, returning
            /// whether the reply was accepted in full.
            /// </summary>
            public bool SaveEnabledDays(bool[] days)
            {
                // success starts from an embedded value and is set again only when a reply of the
                // right length arrives or an item in it is rejected.
                bool success = EmbeddedData.ReadInt32(5912) != 0;
                // An array whose length differs from blockCount is rejected before any request,
                // and the initial success value is returned.
                if ((days.Length == this.blockCount))
                {
                    // The loop adds entry 608 or 605 per element, each followed by label, starting
                    // at an embedded index and running in embedded steps up to blockCount minus an
                    // embedded offset.
                    string joined = string.Empty;
                    for (int index = EmbeddedData.ReadInt32(5916); index < (uint)((int)this.blockCount 
                                    - EmbeddedData.ReadInt32(5924)); index = (index + EmbeddedData.ReadInt32(5920)))
                    {
                        joined = string.Concat(joined, (days[index] 
                                            ? StringTable.GetString(608) : StringTable.GetString(605)), this.label);
                    }
                    // The element at blockCount minus an embedded offset is added without a
                    // trailing label, so the string ends in a flag, not a separator.
                    joined = string.Concat(joined, (days[(uint)((int)this.blockCount 
                                        - EmbeddedData.ReadInt32(5928))] 
                                    ? StringTable.GetString(608) : StringTable.GetString(605)));
                    string response = string.Empty;
                    string command = StringTable.GetString(1375);
                    int channelId = EmbeddedData.ReadInt32(5932);
                    if (NumberParser.TryReadCell(channelId, command, joined, 
                        ref response))
                    {
                        string[] values = null;
                        // The reply must split into exactly blockCount items; a shorter or longer
                        // reply leaves isLoaded unchanged and success at its initial value.
                        if ((ConfigBase.ParseResponse(response, ref values) && (values.Length == this.blockCount)))
                        {
                            success = EmbeddedData.ReadInt32(5936) != 0;
                            for (int index = EmbeddedData.ReadInt32(5940); index < this.blockCount; index = (index + EmbeddedData.ReadInt32(5948)))
                            {
                                // Only items equal to entry 608 or 605 update their slot, with 608
                                // giving true; any other text leaves that slot as it was.
                                if ((string.Equals(values[index], StringTable.GetString(608)) 
                                                || string.Equals(values[index], StringTable.GetString(605))))
                                {
                                    this.isLoaded[index] = string.Equals(values[index], StringTable.GetString(608));
                                }
                                else
                                {
                                    // A rejected item changes success even after a valid reply,
                                    // and later valid items do not change it back, so one bad item
                                    // decides the result.
                                    success = EmbeddedData.ReadInt32(5944) != 0;
                                }
                            }
                        }
                    }
                }
                // Returns only the success flag; the stored flags must be read through
                // GetEnabledDays.
                return success;
            }
            
            /// <summary>
            /// Returns the isDirty array itself, so caller edits change the cached state.
            /// </summary>
            public bool[] GetReminderDays()
            {
                return this.isDirty;
            }
            
            /// <summary>
            /// Works like SaveEnabledDays, with command entry 1420, its own embedded offsets, and
            /// isDirty as the stored array.
            /// </summary>
            public bool SetReminderDays(bool[] days)
            {
                bool success = EmbeddedData.ReadInt32(5952) != 0;
                // On a length mismatch nothing is sent and the initial success value is returned.
                if ((days.Length == this.blockCount))
                {
                    string joined = string.Empty;
                    for (int index = EmbeddedData.ReadInt32(5956); index < (uint)((int)this.blockCount 
                                    - EmbeddedData.ReadInt32(5964)); index = (index + EmbeddedData.ReadInt32(5960)))
                    {
                        joined = string.Concat(joined, (days[index] 
                                            ? StringTable.GetString(608) : StringTable.GetString(605)), this.label);
                    }
                    joined = string.Concat(joined, (days[(uint)((int)this.blockCount 
                                        - EmbeddedData.ReadInt32(5968))] 
                                    ? StringTable.GetString(608) : StringTable.GetString(605)));
                    string response = string.Empty;
                    string command = StringTable.GetString(1420);
                    int channelId = EmbeddedData.ReadInt32(5972);
                    if (NumberParser.TryReadCell(channelId, command, joined, 
                        ref response))
                    {
                        string[] values = null;
                        // A reply that does not have exactly blockCount items leaves isDirty
                        // untouched.
                        if ((ConfigBase.ParseResponse(response, ref values) && (values.Length == this.blockCount)))
                        {
                            success = EmbeddedData.ReadInt32(5976) != 0;
                            for (int index = EmbeddedData.ReadInt32(5980); index < this.blockCount; index = (index + EmbeddedData.ReadInt32(5988)))
                            {
                                if ((string.Equals(values[index], StringTable.GetString(608)) 
                                                || string.Equals(values[index], StringTable.GetString(605))))
                                {
                                    // Items other than entries 608 and 605 keep the old slot value
                                    // and set success from the embedded value at 5984.
                                    this.isDirty[index] = string.Equals(values[index], StringTable.GetString(608));
                                }
                                else
                                {
                                    success = EmbeddedData.ReadInt32(5984) != 0;
                                }
                            }
                        }
                    }
                }
                return success;
            }
            
            /// <summary>
            /// Returns the isVisible array by reference, not a copy.
            /// </summary>
            public bool[] GetAlertDays()
            {
                return this.isVisible;
            }
            
            /// <summary>
            /// Same joining, reply check and per-item update as SaveEnabledDays, using command
            /// entry 1477 and writing into isVisible.
            /// </summary>
            public bool SetAlertDays(bool[] days)
            {
                bool success = EmbeddedData.ReadInt32(5992) != 0;
                if ((days.Length == this.blockCount))
                {
                    string joined = string.Empty;
                    for (int index = EmbeddedData.ReadInt32(5996); index < (uint)((int)this.blockCount 
                                    - EmbeddedData.ReadInt32(6004)); index = (index + EmbeddedData.ReadInt32(6000)))
                    {
                        joined = string.Concat(joined, (days[index] 
                                            ? StringTable.GetString(608) : StringTable.GetString(605)), this.label);
                    }
                    joined = string.Concat(joined, (days[(uint)((int)this.blockCount 
                                        - EmbeddedData.ReadInt32(6008))] 
                                    ? StringTable.GetString(608) : StringTable.GetString(605)));
                    string response = string.Empty;
                    string command = StringTable.GetString(1477);
                    int channelId = EmbeddedData.ReadInt32(6012);
                    if (NumberParser.TryReadCell(channelId, command, joined, 
                        ref response))
                    {
                        string[] values = null;
                        if ((ConfigBase.ParseResponse(response, ref values) && (values.Length == this.blockCount)))
                        {
                            // success is set on a full-length reply but can still be overridden by
                            // a rejected item in the loop below.
                            success = EmbeddedData.ReadInt32(6016) != 0;
                            for (int index = EmbeddedData.ReadInt32(6020); index < this.blockCount; index = (index + EmbeddedData.ReadInt32(6028)))
                            {
                                if ((string.Equals(values[index], StringTable.GetString(608)) 
                                                || string.Equals(values[index], StringTable.GetString(605))))
                                {
                                    this.isVisible[index] = string.Equals(values[index], StringTable.GetString(608));
                                }
                                else
                                {
                                    success = EmbeddedData.ReadInt32(6024) != 0;
                                }
                            }
                        }
                    }
                }
                return success;
            }
            
            /// <summary>
            /// The getter reads the cached isCompressed; the setter stores the value parsed from
            /// the reply, not the value assigned.
            /// </summary>
            public bool Compressed
            {
                get
                {
                    return this.isCompressed;
                }
                set
                {
                    // A bool is sent as entry 608 for true and 605 for false, the same encoding
                    // used by the day arrays.
                    string argument = (value ? StringTable.GetString(608) : StringTable.GetString(605));
                    string response = string.Empty;
                    string command = StringTable.GetString(1554);
                    int channelId = EmbeddedData.ReadInt32(6032);
                    string values = null;
                    // Because of the short-circuit &&, ParseResponse runs only after TryReadCell
                    // succeeds, and isCompressed changes only when both succeed.
                    if ((NumberParser.TryReadCell(channelId, command, argument, ref response) 
                                && (ConfigBase.ParseResponse(response, ref values) == true)))
                    {
                        this.isCompressed = NumberParser.ParseBool(values, channelId);
                    }
                }
            }
            
            /// <summary>
            /// The setter sends either a special string or the numeric code, and caches the rounded
            /// numeric reply.
            /// </summary>
            public CommandCode PrimaryCursor
            {
                get
                {
                    return this.primaryCursor;
                }
                set
                {
                    string argument = string.Empty;
                    // The value equal to the embedded number at 6036 is sent as string entry 1619
                    // instead of as digits; every other value is sent as its unsigned code.
                    if (((int)(uint)value == EmbeddedData.ReadInt32(6036)))
                    {
                        argument = StringTable.GetString(1619);
                    }
                    else
                    {
                        uint code = ((uint)(value));
                        argument = code.ToString();
                    }
                    string response = string.Empty;
                    string command = StringTable.GetString(1628);
                    int channelId = EmbeddedData.ReadInt32(6040);
                    if (NumberParser.TryReadCell(channelId, command, argument, ref response))
                    {
                        string values = null;
                        if ((ConfigBase.ParseResponse(response, ref values) == true))
                        {
                            // The reply is read as a double and rounded with Math.Round, which
                            // rounds halves to even, so "2.5" becomes 2 and "3.5" becomes 4 before
                            // the cast to CommandCode.
                            this.primaryCursor = ((CommandCode)(((uint)(Math.Round(NumberParser.ParseDouble(values, channelId))))));
                        }
                    }
                }
            }
            
            /// <summary>
            /// Read-only; set only by either UpdateCursors overload.
            /// </summary>
            public CommandCode SecondaryCursor
            {
                get
                {
                    return this.secondaryCursor;
                }
            }
            
            public CommandCode TertiaryCursor
            {
                get
                {
                    return this.tertiaryCursor;
                }
            }
            
            /// <summary>
            /// Read-only; set only by the Cell overload of UpdateCursors.
            /// </summary>
            public Cell PlaceholderTag
            {
                get
                {
                    return this.placeholderTag;
                }
            }
            
            /// <summary>
            /// Read-only; both UpdateCursors overloads set it to whether the reply item matches
            /// entry 608.
            /// </summary>
            public bool IsClosed
            {
                get
                {
                    return this.isClosed;
                }
            }
            
            /// <summary>
            /// Sends a cursor request and, if the reply has the expected item count, refreshes
            /// secondaryCursor, tertiaryCursor and isClosed from it.
            /// </summary>
            public bool UpdateCursors(CommandCode mode, CommandCode target, bool force)
            {
                // The default argument is entry 1687; when the condition below fails, the request
                // is still sent with this default.
                string argument = StringTable.GetString(1687);
                string response = string.Empty;
                bool success = EmbeddedData.ReadInt32(6044) != 0;
                // target is embedded in the argument only when mode and target match the embedded
                // pair at 6048 and 6052, or when target matches 6056 and force is true.
                if (((((int)(uint)mode == EmbeddedData.ReadInt32(6048)) 
                            && ((int)(uint)target == EmbeddedData.ReadInt32(6052))) 
                                || (((int)(uint)target == EmbeddedData.ReadInt32(6056)) 
                                    && (force != false))))
                {
                    string format = StringTable.GetString(1706);
                    uint code = ((uint)(target));
                    argument = string.Concat(format, code.ToString(), StringTable.GetString(1717));
                }
                // Both overloads send command entry 1722, so they share one reply layout and
                // differ only in which fields they fill.
                string command = StringTable.GetString(1722);
                int channelId = EmbeddedData.ReadInt32(6060);
                if (NumberParser.TryReadCell(channelId, command, argument, 
                        ref response))
                {
                    string[] values = null;
                    // Only a reply with exactly the embedded count at 6064 is used; otherwise the
                    // fields keep their values and success keeps its initial value.
                    if ((ConfigBase.ParseResponse(response, ref values) 
                                && (values.Length == EmbeddedData.ReadInt32(6064))))
                    {
                        // The reply items at embedded positions are rounded to whole codes the
                        // same way as in PrimaryCursor before they become cursor values.
                        this.secondaryCursor = ((CommandCode)(((uint)(Math.Round(NumberParser.ParseDouble(values[EmbeddedData.ReadInt32(6068)], channelId))))));
                        this.tertiaryCursor = ((CommandCode)(((uint)(Math.Round(NumberParser.ParseDouble(values[EmbeddedData.ReadInt32(6072)], channelId))))));
                        this.isClosed = string.Equals(values[EmbeddedData.ReadInt32(6076)], StringTable.GetString(608));
                        success = EmbeddedData.ReadInt32(6080) != 0;
                    }
                }
                return success;
            }
            
            /// <summary>
            /// Overload that takes its position from a Cell and stores one reply item in
            /// placeholderTag instead of tertiaryCursor.
            /// </summary>
            public bool UpdateCursors(CommandCode mode, Cell cell, bool force)
            {
                string argument = StringTable.GetString(1687);
                string response = string.Empty;
                bool success = EmbeddedData.ReadInt32(6084) != 0;
                // Only mode matters here: when it equals the embedded value at 6088, the cell's
                // value is wrapped in the same prefix and suffix entries as the other overload.
                if (((int)(uint)mode == EmbeddedData.ReadInt32(6088)))
                {
                    string format = StringTable.GetString(1706);
                    // The cell value is read in the kind given by the embedded value at 6092 and
                    // formatted with the format string from entry 1783.
                    double code = cell.GetValue((Cell.KindedOffsetKind)EmbeddedData.ReadInt32(6092));
                    argument = string.Concat(format, code.ToString(StringTable.GetString(1783)), StringTable.GetString(1717));
                }
                string command = StringTable.GetString(1722);
                int channelId = EmbeddedData.ReadInt32(6096);
                string[] values = null;
                // Request, parse and item-count check are chained with &&, so any failure leaves
                // all three fields unchanged.
                if (((NumberParser.TryReadCell(channelId, command, argument, 
                            ref response) 
                                && (ConfigBase.ParseResponse(response, ref values) 
                                    && (values.Length == EmbeddedData.ReadInt32(6100))))))
                {
                    this.secondaryCursor = ((CommandCode)(((uint)(Math.Round(NumberParser.ParseDouble(values[EmbeddedData.ReadInt32(6104)], channelId))))));
                    // A new Cell is built from the parsed reply item, tagged with the embedded
                    // kind at 6112, and replaces placeholderTag.
                    this.placeholderTag = new Cell(NumberParser.ParseDouble(values[EmbeddedData.ReadInt32(6108)], channelId), (Cell.KindedOffsetKind)EmbeddedData.ReadInt32(6112));
                    this.isClosed = string.Equals(values[EmbeddedData.ReadInt32(6116)], StringTable.GetString(608));
                    success = EmbeddedData.ReadInt32(6120) != 0;
                }
                return success;
            }
            
            /// <summary>
            /// Returns the cached flags field; it changes only through LoadOrigin.
            /// </summary>
            public Anchor Origin
            {
                get
                {
                    return this.flags;
                }
            }
            
            /// <summary>
            /// Requests an origin mode and stores the reply's value in flags, returning whether a
            /// reply of the expected shape came back.
            /// </summary>
            public bool LoadOrigin(Anchor mode)
            {
                bool success = EmbeddedData.ReadInt32(6124) != 0;
                // As with IndexMode, only zero and one embedded code are accepted; other modes
                // return the initial success value without a request.
                if ((((uint)mode == 0) 
                            || ((int)(uint)mode == EmbeddedData.ReadInt32(6128))))
                {
                    uint code = ((uint)(mode));
                    string argument = code.ToString();
                    string response = string.Empty;
                    string command = StringTable.GetString(1790);
                    int channelId = EmbeddedData.ReadInt32(6132);
                    if (NumberParser.TryReadCell(channelId, command, argument, ref response))
                    {
                        string[] values = null;
                        // The reply must have exactly the embedded count at 6136 items, or flags
                        // stays unchanged.
                        if ((ConfigBase.ParseResponse(response, ref values) && (values.Length == EmbeddedData.ReadInt32(6136))))
                        {
                            // Only the item at the embedded position 6140 is used, parsed as
                            // unsigned and cast to Anchor without a check against defined members.
                            uint raw = NumberParser.ParseUInt(values[EmbeddedData.ReadInt32(6140)], channelId);
                            this.flags = ((Anchor)(raw));
                            success = EmbeddedData.ReadInt32(6144) != 0;
                        }
                    }
                }
                return success;
            }
        }
    }
}
