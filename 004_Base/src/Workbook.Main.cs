using System;
using System.Globalization;
using System.IO;
using System.Text;

namespace App {
    /// <summary>
    /// 	<para>The base of a device connection: the events it raises.</para>
    /// </summary>
    public abstract class ConnectionBase {
        public delegate void ConnectedHandler(object sender, EventArgs e);
        public delegate void DisconnectedHandler(object sender, EventArgs e);
        public delegate void StateChangedHandler(object sender, EventArgs e);
        public delegate void MessageReceivedHandler(object sender, byte[] message);
        public delegate void ProgressHandler(object sender, int done, int total);
        public delegate void TimeoutHandler(object sender, EventArgs e);

        public abstract event ConnectedHandler Connected;
        public abstract event DisconnectedHandler Disconnected;
        public abstract event StateChangedHandler StateChanged;
        public abstract event MessageReceivedHandler MessageReceived;
        public abstract event ProgressHandler Progress;
        public abstract event TimeoutHandler TimeoutOccurred;
    }

    /// <summary>
    /// 	<para>The serial line under a Workbook: the port settings, sending bytes and the events of what comes back.</para>
    /// </summary>
    public sealed class PageEvents {
        public delegate void TransportDataHandler(byte[] data);
        public delegate void TransportErrorHandler(string message);

        private readonly Stream port;

        public event TransportDataHandler DataReceived;
        public event TransportErrorHandler ErrorOccurred;

        public int Speed { get; set; }
        public int ReadTimeout { get; set; }
        public byte DataBits { get; set; }
        public byte Parity { get; set; }
        public byte StopBits { get; set; }
        public byte FlowControl { get; set; }
        public int Mode { get; set; }

        /// <summary>Opens the line on a port's stream (a SerialPort's BaseStream).</summary>
        public PageEvents(Stream port) {
            this.port = port;
        }

        /// <summary>Sends the bytes and hands on what the device answers: its whole frame, read up to its CR LF and checksum.</summary>
        public void Send(byte[] data) {
            try {
                port.Write(data, 0, data.Length);
                port.Flush();
                byte[] buffer = new byte[1024];
                int n = 0, read;
                while ((n < 4 || buffer[n - 4] != 13 || buffer[n - 3] != 10) && (read = port.Read(buffer, n, buffer.Length - n)) > 0) n += read;
                if (n > 0 && DataReceived != null) {
                    byte[] received = new byte[n];
                    Array.Copy(buffer, received, n);
                    DataReceived(received);
                }
            }
            catch (IOException e) {
                if (ErrorOccurred != null) ErrorOccurred(e.Message);
            }
        }
    }

    /// <summary>
    /// 	<para>The 16-bit frame checksum (CRC-16, polynomial 0xA001, start 0xFFFF).</para>
    /// </summary>
    internal static class ChecksumHelper {
        internal static ushort Compute(byte[] data, int length) {
            ushort crc = 0xFFFF;
            for (int i = 0; i < length; i++) {
                crc ^= data[i];
                for (int bit = 0; bit < 8; bit++) crc = (ushort)((crc & 1) != 0 ? (crc >> 1) ^ 0xA001 : crc >> 1);
            }
            return crc;
        }

        internal static bool Verify(ushort checksum, byte[] data, int length) {
            return Compute(data, length) == checksum;
        }
    }

    public sealed partial class Workbook {
        private readonly MemoryStream received = new MemoryStream();
        private string lastError = string.Empty;

        public Workbook.DataTable Table { get { return sequenceTracker; } }
        public Workbook.Channel Analog { get { return responseWaiter; } }
        public Workbook.RetryPolicy Retries { get { return retryPolicy; } }
        public Workbook.CommandQueue Commands { get { return commandQueue; } }
        public Workbook.ChecksumCalculator Layout { get { return checksumCalculator; } }
        public Workbook.EncryptionContext Summary { get { return encryptionContext; } }
        public Workbook.KeepAliveTimer Angles { get { return keepAliveTimer; } }
        public Workbook.Chart Sheet { get { return frameParser; } }

        /// <summary>Gives every part its start values and ranges (MemberCatalog and ValueTable are the device's own).</summary>
        public void Apply(WorkbookSource source, SensorData data) {
            encoder = source;
            decoder = data;
            responseWaiter.Source = source;
            responseWaiter.Readings = data;
            retryPolicy.Context = source;
            retryPolicy.Data = data;
            checksumCalculator.Context = source;
            checksumCalculator.Data = data;
            encryptionContext.Source = source;
            encryptionContext.Data = data;
            keepAliveTimer.Source = source;
            keepAliveTimer.Data = data;
            frameParser.Source = source;
            frameParser.Sensor = data;
        }

        /// <summary>Why the last command failed.</summary>
        public string LastError { get { return lastError; } }

        private void OnTransportData(byte[] data) {
            received.Write(data, 0, data.Length);
        }

        private void OnTransportError(string message) {
            lastError = message;
        }

        /// <summary>Sends command <paramref name="a"/> (its name and arguments as the payload) and returns the payload of the answer.</summary>
        internal bool SendCommand(byte a, string name, string arguments, out byte[] reply) {
            reply = null;
            received.SetLength(0);
            transport.Send(BuildFrame(a, Encoding.ASCII.GetBytes(name + arguments)));
            byte[] frame = received.ToArray();
            if (frame.Length == 0) {
                lastError = name + ": no answer";
                if (TimeoutOccurred != null) TimeoutOccurred(this, EventArgs.Empty);
                return false;
            }
            if (!VerifyChecksum(frame) || ReadLength(frame) != a) {
                lastError = name + ": frame refused";
                return false;
            }
            reply = ExtractPayload(frame) ?? new byte[0];
            if (MessageReceived != null) MessageReceived(this, reply);
            return true;
        }

        internal bool SendCommand(byte a, string name, string arguments) {
            byte[] reply;
            return SendCommand(a, name, arguments, out reply);
        }

        internal bool SendCommand(byte a, string name, out double value) {
            byte[] reply;
            value = 0;
            return SendCommand(a, name, string.Empty, out reply) && double.TryParse(Encoding.ASCII.GetString(reply), NumberStyles.Float, CultureInfo.InvariantCulture, out value);
        }

        internal bool SendCommand(byte a, string name, out uint value) {
            byte[] reply;
            value = 0;
            return SendCommand(a, name, string.Empty, out reply) && uint.TryParse(Encoding.ASCII.GetString(reply), NumberStyles.Integer, CultureInfo.InvariantCulture, out value);
        }

        internal bool Transact(byte a, string name, string arguments, out byte[] reply) { return SendCommand(a, name, arguments, out reply); }
        internal bool Transact(byte a, string name, string arguments) { return SendCommand(a, name, arguments); }
        internal bool Transact(byte a, string name, out double value) { return SendCommand(a, name, out value); }
        internal bool Transfer(byte a, string name, string arguments, out byte[] reply) { return SendCommand(a, name, arguments, out reply); }
        internal bool Transfer(byte a, string name, string arguments) { return SendCommand(a, name, arguments); }
        internal bool Transfer(byte a, string name, out double value) { return SendCommand(a, name, out value); }
        internal bool Transfer(byte a, string name, out uint value) { return SendCommand(a, name, out value); }

        public sealed partial class DataTable {
            private readonly Workbook device;
            private readonly bool[] Coils = new bool[16];
            private readonly bool[] dirty = new bool[16];
            private readonly byte[] data = new byte[16];
            private uint baseAddress;
            private Bounds dataType;

            public DataTable(Workbook a) {
                device = a;
            }
        }

        public sealed partial class CommandQueue {
            private readonly Workbook hub;
            private string label = string.Empty;
            private bool flagged;
            private bool pinned;
            private bool selected;
            private bool archived;
            private bool hidden;
            private bool readOnly;
            private bool locked;
            private bool visible;
            private bool enabled;

            public CommandQueue(Workbook a) {
                hub = a;
            }
        }

        public sealed class HeaderReader {
            private readonly Workbook owner;
            public HeaderReader(Workbook a) { owner = a; }
        }

        public sealed class CounterChannel {
            private readonly Workbook owner;
            public CounterChannel(Workbook a) { owner = a; }
        }

        public sealed class AckHandler {
            private readonly Workbook owner;
            public AckHandler(Workbook a) { owner = a; }
        }

        public sealed class Compressor {
            private readonly Workbook owner;
            public Compressor(Workbook a) { owner = a; }
        }
    }
}

namespace App {
    /// <summary>
    /// 	<para>The start values of a Workbook's parts (MemberCatalog fills them), under the names the parts read.</para>
    /// </summary>
    public abstract class WorkbookSource {
        protected string FirstTag;
        protected string SecondTag;
        protected Interval MainInterval;
        protected uint FirstLimit;
        protected double FirstValue;
        protected uint SecondLimit;
        protected uint ThirdLimit;
        protected Cell FirstCell;
        protected Bounds FirstBounds;
        protected Bounds SecondBounds;
        protected double SecondValue;
        protected double ThirdValue;
        protected double FourthValue;
        protected double FifthValue;
        protected double SixthValue;
        protected double SeventhValue;
        protected Cell SecondCell;
        protected Cell2 Threshold;
        protected Interval[] PrimaryIntervals;
        protected Interval[] SecondaryIntervals;
        protected Interval ExtraInterval;
        protected Bounds ThirdBounds;
        protected Band MainBand;
        protected double EighthValue;
        protected double NinthValue;
        protected Bounds FourthBounds;

        internal Bounds DataType { get { return FirstBounds; } }
        internal Bounds DataFormat { get { return SecondBounds; } }
        internal uint Address { get { return FirstLimit; } }
        internal double Bias { get { return FirstValue; } }
        internal double Slope { get { return SecondValue; } }
        internal double Intercept { get { return ThirdValue; } }
        internal Cell Scale { get { return FirstCell; } }
        internal Cell Total { get { return SecondCell; } }
        internal double Weight { get { return FourthValue; } }
        internal double Ratio { get { return FifthValue; } }
        internal Angle End { get { return new Angle(SixthValue, Angle.Unit.Base); } }
        internal Interval[] HeaderValues { get { return PrimaryIntervals; } }
        internal Interval[] CellValues { get { return SecondaryIntervals; } }
        internal Interval Footer { get { return MainInterval; } }
        internal Bounds Series { get { return ThirdBounds; } }
        internal Band Axes { get { return MainBand; } }
    }

    /// <summary>
    /// 	<para>The names under which a Workbook's parts read the ranges of SensorData.</para>
    /// </summary>
    public abstract partial class SensorData {
        internal Observable<Cell> Minimum { get { return PivotValue; } }
        internal Observable<Bounds> DataType { get { return DirectionValue; } }
        internal Observable<uint> Address { get { return IdValue; } }
        internal Observable<double> Slope { get { return TiltValue; } }
        internal Observable<double> Intercept { get { return PitchValue; } }
        internal Observable<Bounds> DataFormat { get { return NormalValue; } }
        internal Observable<Cell> Total { get { return SourceValue; } }
        internal Observable<uint> Count { get { return KeyValue; } }
        internal Observable<Cell> Header { get { return DeltaValue; } }
        internal Observable<Cell> Footer { get { return TargetValue; } }
        internal Observable<Interval> Notes { get { return CentreValue; } }
        internal Observable<uint> PeriodCount { get { return IndexValue; } }
        internal Observable<Bounds> Series { get { return ForwardValue; } }
        internal Observable<Band> Axes { get { return LimitsValue; } }
        internal Observable<Interval> DefaultVariable { get { return SpawnValue; } }
        internal Observable<Interval> HeaderValues { get { return GoalValue; } }
        internal Observable<Interval> CellValues { get { return HomeValue; } }
        internal Observable<uint> FirstPoint { get { return LevelValue; } }
        internal Observable<uint> LastPoint { get { return VersionValue; } }
        internal Observable<uint> StartAddress { get { return SequenceValue; } }
        internal Observable<uint> PointTotal { get { return CodeValue; } }
        internal Observable<uint> Status { get { return FlagsValue; } }
    }

    public sealed partial class Workbook {
        public sealed partial class Channel {
            private struct Snapshot {
                public Observable<Cell> Measure;
                public Observable<Bounds> Sample;
                public Observable<uint> Count;
                public Observable<double> Minimum;
                public Observable<double> Maximum;
                public Observable<double> Average;
                public Observable<double> Current;
                public Observable<Cell> Reference;
            }
        }
    }
}
