using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace App {
    /// <summary>
    /// 	<para>Reply splitters of the ACB4 API: a reply is a list of fields separated by ','.</para>
    /// </summary>
    public abstract class ConfigurationBase {
        internal static readonly char[] ReplySeparators = new char[] { ',' };

        internal static bool TrySplit(string reply, ref string[] fields) {
            if (string.IsNullOrEmpty(reply)) return false;
            fields = reply.Split(ReplySeparators);
            for (int i = 0; i < fields.Length; i++) fields[i] = fields[i].Trim();
            return true;
        }

        internal static bool TrySplit(string reply, ref string value) { return TryExtractValue(reply, ref value); }
        internal static bool TryParseResponse(string reply, ref string value) { return TryExtractValue(reply, ref value); }
        internal static bool ParseResponse(string reply, ref string value) { return TryExtractValue(reply, ref value); }
        internal static bool SplitReply(string reply, ref string[] fields) { return TrySplit(reply, ref fields); }
        internal static bool SplitFields(string reply, ref string[] fields) { return TrySplit(reply, ref fields); }
        internal static bool TrySplitReply(string reply, ref string[] fields) { return TrySplit(reply, ref fields); }
        internal static bool TryParseResponse(string reply, ref string[] fields) { return TrySplit(reply, ref fields); }
        internal static bool ParseResponse(string reply, ref string[] fields) { return TrySplit(reply, ref fields); }

        /// <summary>A reply of exactly one field.</summary>
        internal static bool TryExtractValue(string reply, ref string value) {
            string[] fields = null;
            if (!TrySplit(reply, ref fields) || fields.Length != 1) return false;
            value = fields[0];
            return true;
        }

    }

    public abstract class ConfigBase : ConfigurationBase {
        internal static bool TryExtractValue(string reply, out string value) {
            value = string.Empty;
            return ConfigurationBase.TryExtractValue(reply, ref value);
        }

        internal static bool TryParseValue(string reply, out string value) { return TryExtractValue(reply, out value); }
    }

    /// <summary>
    /// 	<para>ACB-4 APIクラス: the main body. Commands go to the board as one line "cmdNo,arguments\r\n";
    /// 	the board answers "cmdNo,fields\r\n" (or "cmdNo,ERR,text" when it refuses).</para>
    /// </summary>
    public sealed partial class SensorDevice : ConfigBase {
        private readonly TextReader reader;
        private readonly TextWriter writer;
        private readonly object sync = new object();
        private readonly Dictionary<FeedbackCmdID, FeedbackHandler> feedbackHandlers = new Dictionary<FeedbackCmdID, FeedbackHandler>();

        internal readonly CultureInfo InvariantCulture = CultureInfo.InvariantCulture;
        internal readonly char[] Separators = new char[] { ',' };
        internal readonly char[] Separator = new char[] { ',' };
        internal readonly char[] FieldSeparator = new char[] { ',' };
        internal readonly string[] sectionNames = new string[] { "," };
        internal readonly string[] channelLabels = new string[] { "CH" };
        internal readonly string[] identifiers = new string[] { "ID" };

        /// <summary>The text of the last refused or failed command.</summary>
        public string LastError { get; private set; }

        public RegisterBank Registers { get; private set; }
        public Channel DigitalIO { get; private set; }
        public ChannelOptions Feedback { get; private set; }
        public ChannelBuffer2 Samples { get; private set; }
        public ChannelReader WideSamples { get; private set; }
        public ChannelBuffer StatusWords { get; private set; }
        public Channel2 Nodes { get; private set; }
        public ChannelRetry Status { get; private set; }
        public ChannelStatus Series { get; private set; }
        public ChannelTimer Timer { get; private set; }
        public ChannelCollection Cells { get; private set; }
        public ChannelRouter Router { get; private set; }
        public ChannelQueue Queue { get; private set; }
        public ChannelSecurity Security { get; private set; }
        public ChannelCodec Codec { get; private set; }
        public CalibrateCommand Calibration { get; private set; }
        public AnalogBank Analog { get; private set; }

        /// <summary>Opens the API on a line link to the board (a serial port's stream).</summary>
        public SensorDevice(Stream link) {
            reader = new StreamReader(link, Encoding.ASCII);
            writer = new StreamWriter(link, Encoding.ASCII) { AutoFlush = true, NewLine = "\r\n" };
            LastError = string.Empty;

            RecordLayout layout = new BoardLayout();
            ProfileSettings profile = new ProfileSettings(layout);
            Registers = new RegisterBank(this);
            Registers.ApplyLayout(layout);
            Registers.ApplyProfile(profile);
            DigitalIO = new Channel(this) { Link = layout };
            Feedback = new ChannelOptions(this) { Link = layout, ActiveSession = profile };
            Samples = new ChannelBuffer2(this);
            Samples.set_Transport(layout);
            Samples.set_Session(profile);
            WideSamples = new ChannelReader(this);
            WideSamples.set_Transport(layout);
            WideSamples.set_Session(profile);
            StatusWords = new ChannelBuffer(this) { TransportLayout = layout, SourceSession = profile };
            Nodes = new Channel2(this) { Source = layout };
            Status = new ChannelRetry(this) { Layout = layout, Profile = profile };
            Series = new ChannelStatus(this) { Link = layout };
            Timer = new ChannelTimer(this) { Link = layout };
            Cells = new ChannelCollection(this) { Link = layout, ActiveSession = profile };
            Router = new ChannelRouter(this) { Link = layout };
            Queue = new ChannelQueue(this) { Link = layout };
            Security = new ChannelSecurity(this) { ActiveTransport = layout, ActiveSession = profile };
            Codec = new ChannelCodec(this) { ActiveTransport = layout, ActiveSession = profile };
            Calibration = new CalibrateCommand(this) { CurrentTransport = layout, CurrentSession = profile };
            Analog = new AnalogBank(this) { CurrentTransport = layout, CurrentSession = profile };

            feedbackHandlers.Add(FeedbackCmdID.DigitalOutputs, DigitalIO.SetHashKey);
            feedbackHandlers.Add(FeedbackCmdID.StatusWord, StatusWords.TryReadPrimary);
            feedbackHandlers.Add(FeedbackCmdID.StatusWord2, StatusWords.TryReadSecondary);
            FeedbackHandler[] rows = {
                Samples.ParseRow01, Samples.ParseRow02, Samples.ParseRow03, Samples.ParseRow04, Samples.ParseRow05,
                Samples.ParseRow06, Samples.ParseRow07, Samples.ParseRow08, Samples.ParseRow09, Samples.ParseRow10,
                Samples.ParseRow11, Samples.ParseRow12, Samples.ParseRow13, Samples.ParseRow14, Samples.ParseRow15,
                Samples.ParseRow16, Samples.ParseRow17, Samples.ParseRow18, Samples.ParseRow19, Samples.ParseRow20 };
            for (int i = 0; i < rows.Length; i++) feedbackHandlers.Add(FeedbackCmdID.CalData_Pos0 + i, rows[i]);
        }

        /// <summary>Sends command <paramref name="cmdNo"/> with its arguments and returns the reply fields.</summary>
        internal bool TryReadCell(int cmdNo, string name, string arguments, ref string reply) {
            lock (sync) {
                writer.WriteLine(cmdNo.ToString(InvariantCulture) + "," + arguments);
                string line = reader.ReadLine();
                string head = cmdNo.ToString(InvariantCulture) + ",";
                if (line == null || !line.StartsWith(head, StringComparison.Ordinal)) {
                    LastError = name + ": no reply";
                    return false;
                }
                line = line.Substring(head.Length);
                if (line.StartsWith("ERR", StringComparison.Ordinal)) {
                    LastError = name + ": " + line;
                    return false;
                }
                reply = line;
                return true;
            }
        }

        internal bool TryQuery(int cmdNo, string name, string arguments, out string reply) {
            reply = string.Empty;
            return TryReadCell(cmdNo, name, arguments, ref reply);
        }

        private Exception BadField(string field, int cmdNo) {
            return new FormatException(string.Format(InvariantCulture, "Command {0}: bad field '{1}'", cmdNo, field));
        }

        internal uint ParseUInt(string field, int cmdNo) {
            uint value;
            if (!uint.TryParse(field.Trim(), NumberStyles.Integer, InvariantCulture, out value)) throw BadField(field, cmdNo);
            return value;
        }

        internal uint ParseUInt(string field, uint cmdNo) { return ParseUInt(field, (int)cmdNo); }

        internal ulong ParseULong(string field, int cmdNo) {
            ulong value;
            string text = field.Trim();
            bool hex = text.StartsWith("0x", StringComparison.OrdinalIgnoreCase);
            if (!ulong.TryParse(hex ? text.Substring(2) : text, hex ? NumberStyles.HexNumber : NumberStyles.Integer, InvariantCulture, out value)) throw BadField(field, cmdNo);
            return value;
        }

        internal double ParseDouble(string field, int cmdNo) {
            double value;
            if (!double.TryParse(field.Trim(), NumberStyles.Float, InvariantCulture, out value)) throw BadField(field, cmdNo);
            return value;
        }

        internal double ParseDouble(string field, uint cmdNo) { return ParseDouble(field, (int)cmdNo); }

        /// <summary>"1"/"0" or "true"/"false".</summary>
        internal bool ParseBool(string field, int cmdNo) {
            string text = field.Trim();
            if (text == "1" || string.Equals(text, "true", StringComparison.OrdinalIgnoreCase)) return true;
            if (text == "0" || string.Equals(text, "false", StringComparison.OrdinalIgnoreCase)) return false;
            throw BadField(field, cmdNo);
        }

        internal bool ParseBool(string field, uint cmdNo) { return ParseBool(field, (int)cmdNo); }

        internal bool ParseFlag(string field, int cmdNo) { return ParseBool(field, cmdNo); }

        internal DateTime ParseDateTime(string field, int cmdNo) {
            DateTime value;
            if (!DateTime.TryParseExact(field.Trim(), "s", InvariantCulture, DateTimeStyles.None, out value)) throw BadField(field, cmdNo);
            return value;
        }

        /// <summary>Hands one feedback field to the parser registered for its id.</summary>
        internal bool ParseFeedback(FeedbackCmdID id, string field) {
            FeedbackHandler handler;
            return feedbackHandlers.TryGetValue(id, out handler) && handler(field);
        }
    }
}

namespace App {
    public sealed partial class SensorDevice {
        public sealed partial class ChannelReader {
            /// <summary>One wide sample row: two values and the time the board took them.</summary>
            public struct Bounds {
                public double Primary;
                public double Secondary;
                public DateTime Time;
                public bool IsValid;
            }

            private struct SampleRecord {
                public Observable<uint> FirstCount;
                public Observable<uint> SecondCount;
                public Observable<double> FirstRatio;
                public Observable<double> SecondRatio;
                public Observable<Column> Weight;
            }
        }
    }

    /// <summary>
    /// 	<para>The start values that the API's parts take when the device opens (the Session of the fragments).</para>
    /// </summary>
    public sealed class ProfileSettings {
        internal uint PrimaryValue;
        internal uint SecondaryValue;
        internal uint Index;
        internal Cell Sensor;
        internal Counter Counter;
        internal App.Channel Entry;
        internal LabeledOffset ModeSelector;
        internal SensorDevice.ChannelReader.Bounds[] Limits;

        public ProfileSettings(RecordLayout layout) {
            Limits = new SensorDevice.ChannelReader.Bounds[layout.RowCount];
        }
    }
}

namespace App {
    /// <summary>
    /// 	<para>The names under which the API's parts read this layout's ranges and counts.</para>
    /// </summary>
    public abstract partial class RecordLayout {
        internal Observable<uint> CommandId { get { return UIntRangeAt0; } }
        internal Observable<double> FirstRatio { get { return DoubleRangeAt104; } }
        internal Observable<double> SecondRatio { get { return DoubleRangeAt120; } }
        internal uint ChannelCount { get { return UIntAt36; } }
        internal uint SensorCount { get { return UIntAt40; } }
        internal uint RecordCount { get { return UIntAt44; } }
        internal uint ColumnCount { get { return UIntAt48; } }
        internal uint RowCount { get { return UIntAt52; } }
        internal Observable<uint> Index { get { return UIntRangeAt208; } }
        internal Observable<uint> Address { get { return UIntRangeAt216; } }
        internal Observable<uint> Count { get { return UIntRangeAt224; } }
        internal Observable<uint> Indices { get { return UIntRangeAt232; } }
        internal Observable<uint> Offsets { get { return UIntRangeAt240; } }
        internal Observable<uint> FirstCount { get { return UIntRangeAt248; } }
        internal Observable<App.Channel> PrimaryEntry { get { return FlaggedOffsetRangeAt256; } }
        internal Observable<App.Channel> Entry { get { return FlaggedOffsetRangeAt280; } }
        internal Cell KindDefault { get { return KindedOffsetAt304; } }
        internal Cell KindLimit { get { return KindedOffsetAt316; } }
        internal Observable<uint> SecondCount { get { return UIntRangeAt328; } }
        internal Observable<Counter> Limit { get { return SizedOffsetRangeAt728; } }
        internal Observable<Gauge> Tolerance { get { return TaggedOffsetRangeAt360; } }
        internal Observable<double> Value { get { return DoubleRangeAt1288; } }
        internal Observable<Column> Gain { get { return TypedOffsetRangeAt800; } }
        internal Observable<IndexedOffset> Offset { get { return IndexedOffsetRangeAt848; } }
        internal Observable<LabeledOffset> MinValue { get { return LabeledOffsetRangeAt488; } }
        internal Observable<LabeledOffset> MaxValue { get { return LabeledOffsetRangeAt512; } }
        internal Observable<Cell> Calibration { get { return KindedOffsetRangeAt536; } }
        internal Observable<App.Channel> Ratio { get { return FlaggedOffsetRangeAt560; } }
        internal Observable<Column> Scale { get { return TypedOffsetRangeAt584; } }
        internal Observable<App.Channel> Threshold { get { return FlaggedOffsetRangeAt608; } }
        internal Observable<App.Channel> BlockLimit { get { return FlaggedOffsetRangeAt632; } }
        internal Observable<Column> Bias { get { return TypedOffsetRangeAt656; } }
        internal Observable<Column> BlockTolerance { get { return TypedOffsetRangeAt680; } }
        internal Observable<Column> Weight { get { return TypedOffsetRangeAt704; } }
        internal Observable<Counter> Filter { get { return SizedOffsetRangeAt728; } }
        internal Observable<LongOffset> Smoothing { get { return LongOffsetRangeAt752; } }
        internal Observable<uint> Flags { get { return UIntRangeAt776; } }
        internal Observable<uint> Revision { get { return UIntRangeAt792; } }
        internal Observable<Column> Step { get { return TypedOffsetRangeAt800; } }
        internal Observable<Accumulator> Mapping { get { return WeightedOffsetRangeAt824; } }
        internal Observable<Accumulator> Table { get { return WeightedOffsetRangeAt872; } }
        internal Observable<uint> Divisor { get { return UIntRangeAt896; } }
        internal Observable<Cell> Setup { get { return KindedOffsetRangeAt904; } }
        internal Observable<LabeledOffset> ModeSelector { get { return LabeledOffsetRangeAt1080; } }
        internal Observable<Cell> Configuration { get { return KindedOffsetRangeAt1176; } }
        internal Observable<Gauge2> Bounds { get { return ShortOffsetRangeAt976; } }
    }

    public sealed partial class SensorDevice {
        /// <summary>The layout of this board: every range and count as the table gives it.</summary>
        private sealed class BoardLayout : RecordLayout {
        }

        public sealed partial class Channel2 {
            internal SensorDevice NumberParser { get { return owner; } }
        }

        public sealed partial class ChannelOptions {
            /// <summary>Reads the feedback group registered under <paramref name="a"/> (SendCommand) and hands each value to its parser.</summary>
            public bool ReadFeedback(uint a) {
                FeedbackCmdID[] ids;
                if (!commandsByKey.TryGetValue(a, out ids)) return false;
                uint id = (uint)EmbeddedData.ReadInt32(10156) + a - (uint)EmbeddedData.ReadInt32(10160);
                string reply;
                string[] values = null;
                if (!owner.TryQuery((int)id, responsesByKey[a], string.Empty, out reply) || !ConfigurationBase.TrySplit(reply, ref values) || values.Length != ids.Length) return false;
                bool result = true;
                for (int i = 0; i < ids.Length; i++) result &= owner.ParseFeedback(ids[i], values[i]);
                return result;
            }
        }
    }
}
