/*
 * Sends settings to a device as text queries and keeps, in local fields, the values parsed from
 * the device's reply rather than the values that were asked for. ChannelTimer does this for a
 * low/high range pair, three single gauges and two flags, following one sequence each time: check,
 * format, query, split the reply, parse, store. ChannelOptions sends a numbered command with a
 * name and a feedback list, and records both per command id when the reply's numbers pass its
 * comparison. ChannelCollection holds a fixed-size cell array that its Link setter creates; the
 * ActiveSession setter and the cell getters need Link to have run first.
 */
using System;
using System.Text;
using System.Collections.Generic;
using System.Globalization;

namespace App
{
    public sealed partial class SensorDevice : ConfigBase
    {
        public sealed partial class ChannelTimer
        {
            /// <summary>
            /// Sends both ends of a range in one query, and only when a and b each pass
            /// WindowState.Bounds. If either is rejected, the query fails or the reply splits into
            /// the wrong number of parts, the method returns without changing anything or throwing.
            /// On success MaxLatency and MinLatency get the device's parsed values, not a and b.
            /// </summary>
            public void UpdateRange(
		        Gauge2 a,
		        Gauge2 b)
            {
                string value;
                string text;
                int id;
                // Starts as null and is passed by ref so that TrySplit can fill it with the
                // reply's parts.
                string[] array = (string[])default;
                if (WindowState.Bounds.Accepts(a))
                {
                    if (WindowState.Bounds.Accepts(b))
                    {
                        double num = (double)a.GetValue((Gauge2.ShortOffsetKind)EmbeddedData.ReadInt32(9996));
                        string arg = num.ToString(StringTable.GetString(4493), Frame.InvariantCulture);
                        string arg2 = StringTable.GetString(4502);
                        // num2 is reused at the parse step below; after a successful reply it
                        // holds the device's low value, not b.
                        double num2 = (double)b.GetValue((Gauge2.ShortOffsetKind)EmbeddedData.ReadInt32(10000));
                        // The payload is a's text, a fixed separator, then b's text; both numbers
                        // use the same invariant-culture format.
                        value = string.Concat(arg, arg2, num2.ToString(StringTable.GetString(4493), Frame.InvariantCulture));
                        text = string.Empty;
                        // The same id goes to the query and to each parse of its reply.
                        id = EmbeddedData.ReadInt32(10004);
                        if (Frame.TryQuery(id, StringTable.GetString(4507), value, out text))
                        {
                            if (ConfigurationBase.TrySplit(text, ref array) && array.Length == EmbeddedData.ReadInt32(10008))
                            {
                                // Two reply parts are read at fixed indices; the part count was
                                // checked just above, so these indices must stay below that count.
                                double num3 = Frame.ParseDouble(array[EmbeddedData.ReadInt32(10012)], id);
                                MaxLatency.SetValue((double)num3, (Gauge2.ShortOffsetKind)EmbeddedData.ReadInt32(10016));
                                num2 = Frame.ParseDouble(array[EmbeddedData.ReadInt32(10020)], id);
                                MinLatency.SetValue((double)num2, (Gauge2.ShortOffsetKind)EmbeddedData.ReadInt32(10024));
                            }
                        }
                    }
                }
            }

            /// <summary>
            /// Returns the last value stored from a reply, so after UpdateRange it reflects what
            /// the device answered.
            /// </summary>
            public Gauge2 RangeLow
	        {
                get
                {
                    return MinLatency;
                }
            }

            public Gauge2 RangeHigh
	        {
                get
                {
                    return MaxLatency;
                }
            }

            /// <summary>
            /// The getter reads Offset. The setter queries only when WindowState.Maximum accepts
            /// the value, and a rejected value is dropped silently. Offset changes only when the
            /// reply splits and parses, and then to the reply's number.
            /// </summary>
            public Gauge2 Maximum
	        {
                get
                {
                    return Offset;
                }
		        set
		        {
                    string text;
                    int id;
                    string reply = default;
                    if (WindowState.Maximum.Accepts(value))
                    {
                        double num = (double)value.GetValue((Gauge2.ShortOffsetKind)EmbeddedData.ReadInt32(10028));
                        string arg = num.ToString(StringTable.GetString(4493), Frame.InvariantCulture);
                        text = string.Empty;
                        id = EmbeddedData.ReadInt32(10032);
                        if (Frame.TryQuery(id, StringTable.GetString(4564), arg, out text))
                        {
                            if (ConfigurationBase.TrySplit(text, ref reply))
                            {
                                double num2 = Frame.ParseDouble(reply, id);
                                Offset.SetValue((double)num2, (Gauge2.ShortOffsetKind)EmbeddedData.ReadInt32(10036));
                            }
                        }
                    }
                }
            }

            /// <summary>
            /// Same flow as Maximum, backed by Loss and checked by WindowState.Minimum. Its number
            /// format string differs from the one Maximum and UpdateRange use, so a precision
            /// change must be made here separately.
            /// </summary>
            public Gauge2 Minimum
	        {
                get
                {
                    return Loss;
                }
		        set
		        {
                    string text;
                    int id;
                    string reply = default;
                    if (WindowState.Minimum.Accepts(value))
                    {
                        double num = (double)value.GetValue((Gauge2.ShortOffsetKind)EmbeddedData.ReadInt32(10040));
                        string arg = num.ToString(StringTable.GetString(4605), Frame.InvariantCulture);
                        text = string.Empty;
                        id = EmbeddedData.ReadInt32(10044);
                        if (Frame.TryQuery(id, StringTable.GetString(4620), arg, out text))
                        {
                            if (ConfigurationBase.TrySplit(text, ref reply))
                            {
                                double num2 = Frame.ParseDouble(reply, id);
                                Loss.SetValue((double)num2, (Gauge2.ShortOffsetKind)EmbeddedData.ReadInt32(10048));
                            }
                        }
                    }
                }
            }

            /// <summary>
            /// Same flow again, backed by Variance and checked by WindowState.Step, with its own
            /// format string.
            /// </summary>
            public Gauge2 Step
	        {
                get
                {
                    return Variance;
                }
		        set
		        {
                    string text;
                    int id;
                    string reply = default;
                    if (WindowState.Step.Accepts(value))
                    {
                        double num = (double)value.GetValue((Gauge2.ShortOffsetKind)EmbeddedData.ReadInt32(10052));
                        string arg = num.ToString(StringTable.GetString(4667), Frame.InvariantCulture);
                        text = string.Empty;
                        id = EmbeddedData.ReadInt32(10056);
                        if (Frame.TryQuery(id, StringTable.GetString(4680), arg, out text))
                        {
                            if (ConfigurationBase.TrySplit(text, ref reply))
                            {
                                double num2 = Frame.ParseDouble(reply, id);
                                Variance.SetValue((double)num2, (Gauge2.ShortOffsetKind)EmbeddedData.ReadInt32(10060));
                            }
                        }
                    }
                }
            }

            /// <summary>
            /// The setter does no local check and sends one of two fixed strings chosen by the
            /// bool. IsReady takes the parsed reply, so a read right after a set can differ from
            /// the assigned value, and a failed query leaves the old value.
            /// </summary>
            public bool Active
	        {
                get
                {
                    return IsReady;
                }
                set
                {
                    string value2 = value ? StringTable.GetString(608) : StringTable.GetString(605);
                    string text = string.Empty;
                    string arg = StringTable.GetString(4719);
                    int id = EmbeddedData.ReadInt32(10064);
                    string reply = default;
                    if (Frame.TryQuery(id, arg, value2, out text))
                    {
                        if (ConfigurationBase.TrySplit(text, ref reply))
                        {
                            IsReady = Frame.ParseBool(reply, id);
                        }
                    }
                }
            }

            /// <summary>
            /// Builds its payload from the flag text, Label and a number. For true that number is
            /// the current Version; for false it is a fixed embedded value. VersionNumber must
            /// therefore be set before Closed = true so that the intended version is sent.
            /// </summary>
            public bool Closed
	        {
                get
                {
                    return IsClosed;
                }
                set
                {
                    int num = EmbeddedData.ReadInt32(10068);
                    if (value)
                    {
                        num = Version;
                    }
                    else
                    {
                        num = EmbeddedData.ReadInt32(10072);
                    }
                    string value2 = value ? StringTable.GetString(608) : StringTable.GetString(605);
                    value2 = string.Concat(value2, Label, num.ToString());
                    string text = string.Empty;
                    string arg = StringTable.GetString(4764);
                    int id = EmbeddedData.ReadInt32(10076);
                    string[] array = (string[])default;
                    if (Frame.TryQuery(id, arg, value2, out text))
                    {
                        if (ConfigurationBase.TrySplit(text, ref array))
                        {
                            // Only one reply part, at a fixed index, is parsed into IsClosed; the
                            // other parts are not read.
                            IsClosed = Frame.ParseBool(array[EmbeddedData.ReadInt32(10080)], id);
                        }
                    }
                }
            }

            /// <summary>
            /// Unlike the other setters, this stores the value locally and sends nothing to the
            /// device; it takes effect only through the next Closed = true.
            /// </summary>
            public int VersionNumber
	        {
                get
                {
                    return Version;
                }
                set
                {
                    Version = value;
                }
            }

            private struct SettingProperties
            {
                public Observable<Gauge2> Maximum;

                public Observable<Gauge2> Minimum;

                public Observable<Gauge2> Step;

                public Observable<Gauge2> Bounds;
            }
        }

        public sealed partial class ChannelOptions
        {
            /// <summary>
            /// Holds the observable that decides which command ids SendCommand accepts; the Link
            /// setter replaces it.
            /// </summary>
            private struct CommandState
            {
                public Observable<uint> commandId;
            }

            /// <summary>
            /// The device whose TryQuery and InvariantCulture SendCommand uses.
            /// </summary>
            private SensorDevice owner;

            private CommandState state;

            private char[] separators;

            /// <summary>
            /// Keyed by command id. SendCommand removes before adding, so each key holds one entry
            /// and a later accepted send replaces the earlier feedback list.
            /// </summary>
            private Dictionary<uint, FeedbackCmdID[]> commandsByKey;

            /// <summary>
            /// Keyed the same way as commandsByKey and updated in the same step, holding the name
            /// sent with that command.
            /// </summary>
            private Dictionary<uint, string> responsesByKey;

            /// <summary>
            /// state stays at its default until Link is assigned, so CommandIds returns the default
            /// observable before then.
            /// </summary>
            public ChannelOptions(SensorDevice a)
            {
                char[] chars = new char[EmbeddedData.ReadInt32(10216)];
                chars[EmbeddedData.ReadInt32(10220)] = (char)EmbeddedData.ReadInt32(10224);
                separators = chars;
                owner = a;
                commandsByKey = new Dictionary<uint, FeedbackCmdID[]>();
                responsesByKey = new Dictionary<uint, string>();
            }

            /// <summary>
            /// Construction without an owner always ends in NotSupportedException.
            /// </summary>
            private ChannelOptions()
            {
                char[] chars = new char[EmbeddedData.ReadInt32(10228)];
                chars[EmbeddedData.ReadInt32(10232)] = (char)EmbeddedData.ReadInt32(10236);
                separators = chars;
                throw new NotSupportedException(StringTable.GetString(5077));
            }

            public Observable<uint> CommandIds
	        {
                get
                {
                    return state.commandId;
                }
            }

            /// <summary>
            /// Resets the whole state before copying CommandId, so each assignment discards what
            /// the previous layout set.
            /// </summary>
            internal RecordLayout Link
	        {
		        set
		        {
                    state = default(CommandState);
                    state.commandId = value.CommandId;
                }
            }

            internal ProfileSettings ActiveSession
	        {
		        set
		        {
                }
            }

            /// <summary>
            /// Throws ArgumentOutOfRangeException when the id is not accepted. c must not be null,
            /// because its Length is read in every case. Returns false when the query fails; when
            /// the reply can't be split, it still returns the query's success and records nothing.
            /// </summary>
            public bool SendCommand(
		        uint a,
		        string b,
		        FeedbackCmdID[] c)
            {
                bool result = EmbeddedData.ReadInt32(10144) != 0;
                if (!state.commandId.Accepts(a))
                {
                    throw new ArgumentOutOfRangeException(StringTable.GetString(4858), string.Concat(StringTable.GetString(4873), a.ToString(), StringTable.GetString(4888)));
                }
                if (string.IsNullOrEmpty(b))
                {
                    // An empty or null name falls back to the id's decimal text.
                    b = a.ToString();
                }
                string text = string.Empty;
                // Joins the feedback codes with a fixed separator placed before every entry except
                // the first, each formatted with the same format string as the device id.
                for (int i = EmbeddedData.ReadInt32(10148); i < c.Length; i += EmbeddedData.ReadInt32(10152))
                {
                    if (i != 0)
                    {
                        text = string.Concat(text, StringTable.GetString(2641));
                    }
                    text = string.Concat(text, c[i].ToString(StringTable.GetString(4946)));
                }
                // Shifts the caller's id by the difference of two embedded constants in unsigned
                // arithmetic, so the result wraps instead of throwing if it would go below zero.
                uint id = (uint)EmbeddedData.ReadInt32(10156) + a - (uint)EmbeddedData.ReadInt32(10160);
                // The command text is five pieces in a fixed order: a prefix, the shifted id, a
                // middle part, the name and a suffix.
                string[] array = new string[EmbeddedData.ReadInt32(10164)];
                ref string reference = ref array[EmbeddedData.ReadInt32(10168)];
                reference = StringTable.GetString(5050);
                ref string reference2 = ref array[EmbeddedData.ReadInt32(10172)];
                reference2 = id.ToString(StringTable.GetString(4946));
                ref string reference3 = ref array[EmbeddedData.ReadInt32(10176)];
                reference3 = StringTable.GetString(4949);
                ref string reference4 = ref array[EmbeddedData.ReadInt32(10180)];
                reference4 = b;
                ref string reference5 = ref array[EmbeddedData.ReadInt32(10184)];
                reference5 = StringTable.GetString(4954);
                string arg = string.Concat(array);
                string text2 = string.Empty;
                string[] values = default;
                // Queries through the owner device rather than Frame, using the shifted id.
                result = owner.TryQuery((int)id, arg, text, out text2);
                if (result)
                {
                    if (ConfigurationBase.TrySplit(text2, ref values))
                    {
                        bool flag = EmbeddedData.ReadInt32(10188) != 0;
                        // Reads values[i] for each feedback entry, so the reply must have at least
                        // as many parts as c has entries.
                        for (int i = EmbeddedData.ReadInt32(10192); i < c.Length; i += EmbeddedData.ReadInt32(10212))
                        {
                            int result2 = EmbeddedData.ReadInt32(10196);
                            // Each reply part must parse as an integer under the configured number
                            // styles and invariant culture; the first part that doesn't sets flag
                            // to a fixed value and ends the loop.
                            if (int.TryParse(values[i], (NumberStyles)EmbeddedData.ReadInt32(10200), owner.InvariantCulture, out result2))
                            {
                                // While flag is true, the next entry's result is whether the reply
                                // number equals that feedback code as an int.
                                flag = ((!flag) ? (EmbeddedData.ReadInt32(10204) != 0) : (result2 == (int)c[i]));
                            }
                            else
                            {
                                flag = (EmbeddedData.ReadInt32(10208) != 0);
                                break;
                            }
                        }
                        // Only a passing comparison records the command and its name; a failing
                        // one leaves any earlier entries for this id in place.
                        if (flag)
                        {
                            if (commandsByKey.ContainsKey(a))
                            {
                                bool num = commandsByKey.Remove(a);
                            }
                            commandsByKey.Add(a, c);
                            if (responsesByKey.ContainsKey(a))
                            {
                                bool num2 = responsesByKey.Remove(a);
                            }
                            responsesByKey.Add(a, b);
                        }
                        result = flag;
                    }
                }
                return result;
            }
        }

        public sealed partial class ChannelCollection
        {
            private SensorDevice owner;

            /// <summary>
            /// Null until the Link setter runs.
            /// </summary>
            private Cell[] cells;

            /// <summary>
            /// A fixed size taken from embedded data; Count reports it and Link allocates this many
            /// cells.
            /// </summary>
            private uint cellCount = (uint)EmbeddedData.ReadInt32(10412);

            public ChannelCollection(SensorDevice a)
            {
                owner = a;
            }

            /// <summary>
            /// Like ChannelOptions, parameterless construction always throws.
            /// </summary>
            private ChannelCollection()
            {
                cellCount = (uint)EmbeddedData.ReadInt32(10416);
                throw new NotSupportedException(StringTable.GetString(5140));
            }

            public uint Count
            {
                get
                {
                    return cellCount;
                }
            }

            /// <summary>
            /// Ignores the assigned layout and allocates a fresh array, discarding any cells that
            /// were already filled.
            /// </summary>
            internal RecordLayout Link
            {
                set
                {
                    cells = new Cell[cellCount];
                }
            }

            /// <summary>
            /// Writes one fixed embedded value into every cell. It takes each element by ref so the
            /// write lands in the array itself, and it fails if Link has not yet created the array.
            /// </summary>
            internal ProfileSettings ActiveSession
            {
                set
                {
                    for (uint num = (uint)EmbeddedData.ReadInt32(10240); num < cellCount; num += (uint)EmbeddedData.ReadInt32(10256))
                    {
                        ref Cell reference2 = ref cells[num];
                        reference2.SetValue(EmbeddedData.ReadDouble(10244), (Cell.KindedOffsetKind)EmbeddedData.ReadInt32(10252));
                    }
                }
            }

            public Cell[] Cells
	        {
                get
                {
                    return cells;
                }
            }

            /// <summary>
            /// Reads the array at a fixed embedded index, as SecondaryCell and TertiaryCell below
            /// also do; each index must be below cellCount, and Link must have run first.
            /// </summary>
            public Cell PrimaryCell
	        {
                get
                {
                    return cells[(uint)EmbeddedData.ReadInt32(10260)];
                }
            }

            public Cell SecondaryCell
	        {
                get
                {
                    return cells[(uint)EmbeddedData.ReadInt32(10264)];
                }
            }

            public Cell TertiaryCell
	        {
                get
                {
                    return cells[(uint)EmbeddedData.ReadInt32(10268)];
                }
            }
        }
    }
}
