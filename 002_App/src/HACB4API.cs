/*
 * Two nested classes of SensorDevice keep per-channel sample tables that are filled from text
 * replies read through the owning device. ChannelBuffer2 keeps one value with a timestamp per
 * channel, and ChannelReader keeps a primary and a secondary value with a timestamp per row. Both
 * expect set_Transport first, which copies counts and index sets from a RecordLayout, then
 * set_Session, which reallocates and resets the entries array to that count. After that, TryLoad
 * and Parse methods fetch a reply with owner.TryReadCell, split it on owner.Separators and write
 * the parsed fields into one entry in place.
 */
namespace App
{
    using System;

    public sealed partial class SensorDevice : ConfigBase
    {
        public sealed partial class ChannelBuffer2
        {
            /// <summary>
            /// Stores the owner that every later read and parse goes through. The entries array
            /// created here is replaced by set_Session, so its size only matters until then.
            /// channelName is one element of owner.Separators turned into a string, and
            /// UpdateSample uses it when it builds a request.
            /// </summary>
            public ChannelBuffer2(SensorDevice a)
            {
                this.owner = a;
                this.entries = new SensorDevice.ChannelBuffer2.Sample[EmbeddedData.ReadInt32(9160)];
                this.channelName = this.owner.Separators[EmbeddedData.ReadInt32(9164)].ToString();
            }
            /// <summary>
            /// Throws, so an instance cannot be created without an owning SensorDevice.
            /// </summary>
            private ChannelBuffer2()
            {
                throw new System.NotSupportedException(StringTable.GetString(4086));
            }
            [System.Runtime.CompilerServices.SpecialName]
            public uint get_Count()
            {
                return this.count;
            }
            [System.Runtime.CompilerServices.SpecialName]
            public Observable<uint> get_Indices()
            {
                return this.columns.Indices;
            }
            [System.Runtime.CompilerServices.SpecialName]
            internal void set_Transport(RecordLayout a)
            {
                // Resets both index sets before copying, so nothing from an earlier layout stays
                // behind. The count taken here sets the size of the array that set_Session
                // allocates.
                this.columns = default(SensorDevice.ChannelBuffer2.ColumnSet);
                this.count = a.ColumnCount;
                this.columns.Indices = a.Indices;
                this.columns.Offsets = a.Offsets;
            }
            [System.Runtime.CompilerServices.SpecialName]
            internal void set_Session(ProfileSettings a)
            {
                // Throws away all loaded samples and allocates exactly count entries. If
                // set_Transport has not run, count is still zero and the array is empty. The loop
                // start and step come from embedded data, so only the entries the loop visits get
                // the reset value, time and flag.
                this.entries = new SensorDevice.ChannelBuffer2.Sample[(long)this.count];
                for (uint b = (uint)EmbeddedData.ReadInt32(8960); b < this.count; b += (uint)EmbeddedData.ReadInt32(8976))
                {
                    // Sample is a struct, so the ref local and the indexed assignments below
                    // change the array element itself, not a copy.
                    ref SensorDevice.ChannelBuffer2.Sample c = ref this.entries[b];
                    c.Value = EmbeddedData.ReadDouble(8964);
                    this.entries[b].Time = System.DateTime.MinValue;
                    this.entries[b].IsValid = EmbeddedData.ReadInt32(8972) != 0;
                }
            }
            /// <summary>
            /// Adds a fixed embedded offset to the channel number. The result is the row argument
            /// that TryLoadRow and ParseRow pass to owner.TryReadCell and to the owner's parse
            /// helpers.
            /// </summary>
            private int ToRowIndex(uint a)
            {
                return EmbeddedData.ReadInt32(8980) + (int)a;
            }
            [System.Runtime.CompilerServices.SpecialName]
            public SensorDevice.ChannelBuffer2.Sample[] get_Entries()
            {
                return this.entries;
            }
            /// <summary>
            /// Returns a copy of the struct, so changing it does not change the stored entry. An
            /// index at or past entries.Length throws IndexOutOfRangeException.
            /// </summary>
            public SensorDevice.ChannelBuffer2.Sample GetSample(uint a)
            {
                return this.entries[a];
            }
            /// <summary>
            /// Starts from an embedded default result. Only channels in the Indices set from
            /// set_Transport are queried. The request key is a string-table prefix followed by the
            /// channel number, and the reply comes back through the ref argument. The entry changes
            /// only if TryReadCell succeeds and ParseRow accepts the reply.
            /// </summary>
            public bool TryLoadRow(uint a)
            {
                bool b = EmbeddedData.ReadInt32(8984) != 0;
                if (this.columns.Indices.Contains(a))
                {
                    int num = this.ToRowIndex(a);
                    string empty = string.Empty;
                    string text = a.ToString();
                    string text2 = string.Concat(StringTable.GetString(3975), a.ToString());
                    if (this.owner.TryReadCell(num, text2, text, ref empty))
                    {
                        b = this.ParseRow(a, empty);
                    }
                }
                return b;
            }
            /// <summary>
            /// Splits the reply on the owner's separators and accepts it only when the field count
            /// equals an embedded constant. Any other count leaves the entry untouched and returns
            /// the initial flag. On success it writes value, time and the valid flag into
            /// entries[a]; there is no bounds check, so a channel at or past entries.Length throws.
            /// </summary>
            internal bool
                ParseRow(uint
                a, string b)
            {
                bool flag = EmbeddedData.ReadInt32(8988) != 0;
                int num = this.ToRowIndex(a);
                string[] array = b.Split(
                    this.owner.Separators,
                    (System.StringSplitOptions)EmbeddedData.ReadInt32(8992));
                if (array.Length == EmbeddedData.ReadInt32(8996))
                {
                    double num2 = this.owner.ParseDouble(array[EmbeddedData.ReadInt32(9000)], num);
                    System.DateTime dateTime = this.owner.ParseDateTime(array[EmbeddedData.ReadInt32(9004)],
                        num);
                    this.entries[a].Value = num2;
                    this.entries[a].Time = dateTime;
                    this.entries[a].IsValid = EmbeddedData.ReadInt32(9008) != 0;
                    flag = EmbeddedData.ReadInt32(9012) != 0;
                }
                return flag;
            }
            /// <summary>
            /// This method and the ones below it, through ParseRow20, each fix the channel index
            /// from embedded data and forward the reply to ParseRow. A caller that only has the
            /// reply string can then fill one known channel.
            /// </summary>
            internal bool
                ParseRow01(string
                a)
            {
                return this.ParseRow((uint)EmbeddedData.ReadInt32(9016), a);
            }
            internal bool ParseRow02(string a)
            {
                return this.ParseRow((uint)EmbeddedData.ReadInt32(9020), a);
            }
            internal bool ParseRow03(string a)
            {
                return this.ParseRow((uint)EmbeddedData.ReadInt32(9024), a);
            }
            internal bool ParseRow04(string a)
            {
                return this.ParseRow((uint)EmbeddedData.ReadInt32(9028), a);
            }
            internal bool ParseRow05(string a)
            {
                return this.ParseRow((uint)EmbeddedData.ReadInt32(9032), a);
            }
            internal bool ParseRow06(string a)
            {
                return this.ParseRow((uint)EmbeddedData.ReadInt32(9036), a);
            }
            internal bool ParseRow07(string a)
            {
                return this.ParseRow((uint)EmbeddedData.ReadInt32(9040), a);
            }
            internal bool ParseRow08(string a)
            {
                return this.ParseRow((uint)EmbeddedData.ReadInt32(9044), a);
            }
            internal bool ParseRow09(string a)
            {
                return this.ParseRow((uint)EmbeddedData.ReadInt32(9048), a);
            }
            internal bool ParseRow10(string a)
            {
                return this.ParseRow((uint)EmbeddedData.ReadInt32(9052), a);
            }
            internal bool ParseRow11(string a)
            {
                return this.ParseRow((uint)EmbeddedData.ReadInt32(9056), a);
            }
            internal bool ParseRow12(string a)
            {
                return this.ParseRow((uint)EmbeddedData.ReadInt32(9060), a);
            }
            internal bool ParseRow13(string a)
            {
                return this.ParseRow((uint)EmbeddedData.ReadInt32(9064), a);
            }
            internal bool ParseRow14(string a)
            {
                return this.ParseRow((uint)EmbeddedData.ReadInt32(9068), a);
            }
            internal bool ParseRow15(string a)
            {
                return this.ParseRow((uint)EmbeddedData.ReadInt32(9072), a);
            }
            internal bool ParseRow16(string a)
            {
                return this.ParseRow((uint)EmbeddedData.ReadInt32(9076), a);
            }
            internal bool ParseRow17(string a)
            {
                return this.ParseRow((uint)EmbeddedData.ReadInt32(9080), a);
            }
            internal bool ParseRow18(string a)
            {
                return this.ParseRow((uint)EmbeddedData.ReadInt32(9084), a);
            }
            internal bool ParseRow19(string a)
            {
                return this.ParseRow((uint)EmbeddedData.ReadInt32(9088), a);
            }
            /// <summary>
            /// Last fixed-channel forwarder; it behaves the same as the others.
            /// </summary>
            internal bool ParseRow20
                (string a)
            {
                return this.ParseRow((uint)EmbeddedData.ReadInt32(9092), a);
            }
            /// <summary>
            /// Writes a value for channel a through the device and then stores what the reply
            /// reports. Channel a must lie between an embedded lower bound and entries.Length, or
            /// nothing is sent and the embedded default is returned.
            /// </summary>
            public bool UpdateSample(uint a, double b)
            {
                bool result = EmbeddedData
                    .ReadInt32(9096) != 0;
                string[] array2 = default;
                if
                ((uint)EmbeddedData.ReadInt32(9100)
                    <= a)
                {
                    if
                    ((long)
                        ((ulong)
                            a) <
                        this.entries
                            .Length)
                    {
                        // The timestamp is the current local time. It is formatted with the same
                        // string-table format that is later used to parse the reply's time.
                        System.DateTime minValue = DateTime
                            .Now;
                        string
                            stamp = minValue
                                .ToString(
                                    StringTable
                                        .GetString(4020));
                        // Builds the request from five pieces placed at embedded positions: the
                        // channel number, channelName twice, the value and the timestamp. The
                        // value is formatted with a format from CultureInfoHolder and the owner's
                        // invariant culture, so the decimal separator does not depend on the
                        // machine's locale.
                        string[] array = new
                            string[EmbeddedData.ReadInt32(9104)];
                        array[EmbeddedData.ReadInt32(9108)] = a.ToString();
                        array[EmbeddedData.ReadInt32(9112)] = this.channelName;
                        array[EmbeddedData.ReadInt32(9116)] = b.ToString(
                            CultureInfoHolder.GetFormat(EmbeddedData.ReadInt32(9120)),
                            this.owner.InvariantCulture);
                        array[EmbeddedData.ReadInt32(9124)] = this.channelName;
                        array[EmbeddedData.ReadInt32(9128)] = stamp;
                        string text =
                            string
                                .Concat(array);
                        string empty =
                            string.Empty;
                        // Uses a fixed embedded row, not ToRowIndex(a), as the row passed to
                        // TryReadCell and to the parse helpers.
                        int row =
                            EmbeddedData
                                .ReadInt32(9132);
                        // All three checks must pass: the read succeeds, TrySplitReply breaks the
                        // reply into fields, and the field count matches an embedded constant.
                        // Short-circuit evaluation means array2 is only read once the split has
                        // succeeded.
                        if
                        (this.owner.TryReadCell(row,
                            StringTable.GetString(4041),
                            text,
                            ref empty) &&
                            ConfigurationBase.TrySplitReply(empty,
                                ref array2) &&
                            array2.Length ==
                            EmbeddedData.ReadInt32(9136)
                        )
                        {
                            // The entry to update comes from the reply, not from a. The range
                            // check below is repeated on this index for that reason.
                            uint index =
                                this.owner
                                    .ParseUInt
                                (array2[EmbeddedData.ReadInt32(9140)], row);
                            double num =
                                this.owner
                                    .ParseDouble(array2[EmbeddedData.ReadInt32(9144)],
                                    row);
                            if
                            ((uint)EmbeddedData
                                .ReadInt32(9148)
                                <= index &&
                                (long)
                                ((ulong)
                                    index) <
                                this.entries
                                    .Length)
                            {
                                // Only Value and Time change here. IsValid keeps whatever
                                // set_Session or ParseRow last gave it.
                                this.entries[index].Value = num;
                                System.DateTime dateTime =
                                    DateTime
                                        .ParseExact(array2[EmbeddedData.ReadInt32(9152)],
                                        StringTable.GetString(4020),
                                        this.owner.InvariantCulture);
                                this.entries[index].Time = dateTime;
                                result =
                                    EmbeddedData
                                        .ReadInt32(9156) !=
                                    0;
                            }
                        }
                    }
                }
                return result;
            }

            /// <summary>
            /// One channel's reading. As a value type it is stored inline in the array, so
            /// get_Entries hands out the live array while GetSample hands out copies.
            /// </summary>
            public struct Sample
            {
                public double Value;

                public System.DateTime Time;

                public bool IsValid;
            }

            /// <summary>
            /// Index sets copied from the RecordLayout. Indices decides which channels TryLoadRow
            /// will query.
            /// </summary>
            private struct ColumnSet
            {
                public Observable<uint> Indices;

                public Observable<uint> Offsets;
            }
        }

        public sealed partial class ChannelReader
        {
            private static string cachedTag;

            private SensorDevice owner;

            /// <summary>
            /// Row count copied from the layout in set_Transport. set_Session uses it as the size
            /// of entries.
            /// </summary>
            private uint rowCount;

            private uint cachedCode;

            private bool enabled;

            /// <summary>
            /// One Bounds per row. GetWideSample and ParseWideRow address it with the row number
            /// minus an embedded offset.
            /// </summary>
            private SensorDevice.ChannelReader.Bounds[] entries;

            /// <summary>
            /// Layout values copied in set_Transport. FirstCount decides which rows TryLoadWideRow
            /// queries and is also exposed through get_FirstCount.
            /// </summary>
            private SensorDevice.ChannelReader.SampleRecord validator;

            /// <summary>
            /// Keeps the owner for reads and parsing. This first array is replaced when set_Session
            /// runs.
            /// </summary>
            public ChannelReader(SensorDevice a)
            {
                this.owner = a;
                this.entries = new SensorDevice.ChannelReader.Bounds[EmbeddedData.ReadInt32(9604)];
            }

            /// <summary>
            /// Throws, so a reader always has an owning SensorDevice.
            /// </summary>
            private ChannelReader()
            {
                throw new System.NotSupportedException(StringTable.GetString(4086));
            }

            [System.Runtime.CompilerServices.SpecialName]
            public uint get_RowCount()
            {
                return this.rowCount;
            }

            [System.Runtime.CompilerServices.SpecialName]
            public Observable<uint> get_FirstCount()
            {
                return this.validator.FirstCount;
            }

            [System.Runtime.CompilerServices.SpecialName]
            internal void set_Transport(RecordLayout a)
            {
                // Clears every layout field before copying, so no value from an earlier layout
                // survives.
                this.validator = default(SensorDevice.ChannelReader.SampleRecord);
                this.rowCount = a.RowCount;
                this.validator.FirstCount = a.FirstCount;
                this.validator.SecondCount = a.SecondCount;
                this.validator.FirstRatio = a.FirstRatio;
                this.validator.SecondRatio = a.SecondRatio;
                this.validator.Weight = a.Weight;
            }

            [System.Runtime.CompilerServices.SpecialName]
            internal void set_Session(ProfileSettings a)
            {
                // Allocates rowCount entries and seeds Primary and Secondary from a.Limits at the
                // same index. a.Limits must therefore cover every index the loop visits. The time
                // is reset to DateTime.MinValue and the flag to an embedded default.
                this.entries = new SensorDevice.ChannelReader.Bounds[(long)this.rowCount];
                for (uint b = (uint)EmbeddedData.ReadInt32(9168); b < this.rowCount; b += (uint)EmbeddedData.ReadInt32(9176))
                {
                    this.entries[b].Primary = a.Limits[
                            b].Primary;
                    ref SensorDevice.ChannelReader.Bounds c = ref this.entries[b];
                    c.Secondary = a.Limits[b].Secondary;
                    this.entries[b].Time = System.DateTime.MinValue;
                    this.entries[b].IsValid = EmbeddedData.ReadInt32(9172) != 0;
                }
            }

            /// <summary>
            /// Maps a row number to the row argument for TryReadCell and the parse helpers by
            /// adding one embedded constant and subtracting another.
            /// </summary>
            private int ToWideRowIndex(uint a)
            {
                return EmbeddedData.ReadInt32(9180) + (int)a - EmbeddedData.ReadInt32(9184);
            }

            [System.Runtime.CompilerServices.SpecialName]
            public SensorDevice.ChannelReader.Bounds[] get_Entries()
            {
                return this.entries;
            }

            /// <summary>
            /// Subtracts an embedded offset in uint arithmetic. A row number below that offset
            /// wraps around to a very large index, and the array access then throws.
            /// </summary>
            public SensorDevice.ChannelReader.Bounds GetWideSample(uint a)
            {
                uint num = a - (uint)EmbeddedData.ReadInt32(9188);
                return this.entries[num];
            }


            /// <summary>
            /// Same flow as TryLoadRow, but gated by validator.FirstCount and using a different
            /// string-table prefix for the request key. The embedded default is returned when the
            /// row is not in the set or the read fails.
            /// </summary>
            public bool TryLoadWideRow(uint a)
            {
                bool result = EmbeddedData.ReadInt32(9192) != 0;
                if
                    (this.validator.FirstCount.Contains(a))
                {
                    int num = this.ToWideRowIndex(a);
                    string empty = string.Empty;
                    string text = a.ToString();
                    string text2 = string.Concat(StringTable.GetString(4147), a.ToString());
                    if (this.owner.TryReadCell(num, text2, text, ref empty))
                    {
                        result = this.ParseWideRow(a, empty);
                    }
                }
                return result;
            }
            /// <summary>
            /// Accepts a reply only when splitting gives the embedded field count: two doubles and
            /// one timestamp, at embedded positions. Any other count leaves the entry unchanged and
            /// returns the initial flag.
            /// </summary>
            internal bool ParseWideRow(uint a, string b)
            {
                bool flag = EmbeddedData.ReadInt32(9196) != 0;
                int num = this.ToWideRowIndex(a);
                string[] array = b.Split(this.owner.Separators,
                    (System.StringSplitOptions)EmbeddedData.ReadInt32(9200));
                if (array.Length == EmbeddedData.ReadInt32(9204))
                {
                    double num2 = this.owner.ParseDouble(array[EmbeddedData.
                        ReadInt32(9208)],
                        num);
                    double num3 = this.owner.ParseDouble(array[EmbeddedData.
                        ReadInt32(9212)],
                        num);
                    System.DateTime dateTime = this.owner.ParseDateTime(array[EmbeddedData.ReadInt32(9216)],
                        num);
                    // Uses the same offset subtraction as GetWideSample, so a row stored here is
                    // the one that method returns.
                    uint index = a - (uint)EmbeddedData.ReadInt32(9220);
                    this.entries[index].Primary = num2;
                    this.entries[index].Secondary = num3;
                    this.entries[index].Time = dateTime;
                    this.entries[index].IsValid = EmbeddedData.ReadInt32
                        (9224) !=
                        0;
                    flag = EmbeddedData.ReadInt32(9228) != 0;
                }
                return flag;
            }

            /// <summary>
            /// This method and the ones below it, through ParseWideRow06, each fix the row number
            /// from embedded data and forward the reply string to ParseWideRow.
            /// </summary>
            internal bool ParseWideRow01(string a)
            {
                return this.ParseWideRow((uint)EmbeddedData.ReadInt32(9232),
                    a);
            }

            internal bool ParseWideRow02(string a)
            {
                return this.ParseWideRow((uint)EmbeddedData.ReadInt32(9236),
                    a);
            }

            internal bool ParseWideRow03(string a)
            {
                return this.ParseWideRow((uint)EmbeddedData.ReadInt32(9240),
                    a);
            }
            internal bool ParseWideRow04(string a)
            {
                return this.ParseWideRow((uint)EmbeddedData.ReadInt32(9244),
                    a);
            }
            internal bool ParseWideRow05(string a)
            {
                return this.ParseWideRow((uint)EmbeddedData.ReadInt32(9248),
                    a);
            }
            /// <summary>
            /// Last fixed-row forwarder; it works like the ones before it.
            /// </summary>
            internal bool ParseWideRow06(string a)
            {
                return this.ParseWideRow((uint)EmbeddedData.ReadInt32(9252),
                    a);
            }
        }
    }
}
