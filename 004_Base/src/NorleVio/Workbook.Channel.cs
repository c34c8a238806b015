/*
 * Exposes a device's coil, discrete-input and register tables and a channel's calibration settings
 * as properties whose setters forward each change to the owning Workbook through SendCommand. The
 * nested DataTable reads coils back by sending a command, decoding the reply as ASCII and
 * splitting it into tokens that map onto the coil array. It pushes discrete inputs as one
 * concatenated formatted string and register bytes one write at a time. Channel caches values
 * copied in from a WorkbookSource and a SensorData, and its snapshot of Observable fields backs
 * the binding properties. Most setters change the cached field only when SendCommand returns true.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Text;

namespace App {
    public sealed partial class Workbook : ConnectionBase {
        public sealed partial class DataTable {
            /// <summary>
            /// Returns the Coils array reference itself, so callers writing into it change the
            /// table without sending anything to the device.
            /// </summary>
            public bool[] CoilStates {
                get {
                    return this.Coils;
                }
            }

            /// <summary>
            /// Writes only the local Coils entry and sends no command, unlike the discrete-input
            /// and register setters. An index at or past the array length leaves the table
            /// untouched and takes the second return branch. Because a is unsigned, a negative
            /// index cannot reach the array.
            /// </summary>
            public bool SetCoil(uint a, bool b) {
                if (a < this.Coils.Length) {
                    this.Coils[a] = b;
                    return Constants.GetInt(728) != 0;
                }
                return Constants.GetInt(732) != 0;
            }

            public int CoilCount {
                get {
                    return this.Coils.Length;
                }
            }

            /// <summary>
            /// Fetches coil states from the device: the raw reply bytes are decoded as ASCII and
            /// handed to ParseCoils. The first return branch is reached only when SendCommand
            /// returns true and ParseCoils also returns true.
            /// </summary>
            public bool LoadCoils() {
                byte[] a;
                if (this.device.SendCommand((byte)Constants.GetInt(736), TagMarker.GetString(641), "", out a)) {
                    string a2 = Encoding.ASCII.GetString(a);
                    if (this.ParseCoils(a2)) {
                        return Constants.GetInt(740) != 0;
                    }
                }
                return Constants.GetInt(744) != 0;
            }

            /// <summary>
            /// Splits the reply on a single separator character and walks tokens and coils in step,
            /// stopping at whichever runs out first. A short reply therefore leaves later coils
            /// unchanged, and extra tokens are ignored. Each token must equal one of two marker
            /// strings, each mapped to its own coil value. Any other token returns at once, leaving
            /// the coils before it already updated.
            /// </summary>
            internal bool ParseCoils(string a) {
                string text = a;
                char[] separator = new char[Constants.GetInt(748)];
                separator[Constants.GetInt(752)] = (char)Constants.GetInt(756);
                string[] array = text.Split(separator);
                int num = Constants.GetInt(760);
                while (num < this.Coils.GetLength(Constants.GetInt(780)) && num < array.Count()) {
                    if (string.Equals(array[num], TagMarker.GetString(43))) {
                        this.Coils[num] = Constants.GetInt(764) != 0;
                    } else {
                        if (string.Equals(array[num], TagMarker.GetString(577))) {
                            this.Coils[num] = Constants.GetInt(768) != 0;
                        } else {
                            return Constants.GetInt(772) != 0;
                        }
                    }
                    num += Constants.GetInt(776);
                }
                return Constants.GetInt(784) != 0;
            }

            /// <summary>
            /// Returns the dirty array itself, which SetDiscreteInputs edits and Transmit
            /// serializes.
            /// </summary>
            public bool[] DiscreteInputs {
                get {
                    return this.dirty;
                }
            }

            /// <summary>
            /// An argument of 0 runs a loop over the dirty array, setting each visited entry to b.
            /// Any other value writes the entry at a minus an offset read from Constants. Every
            /// call that passes the length check then resends the whole array through Transmit and
            /// returns its result. A value past the array length skips both the write and the send.
            /// </summary>
            public bool SetDiscreteInputs(int a, bool b) {
                if (this.dirty.Length >= a) {
                    if (a == 0) {
                        for (a = Constants.GetInt(788); a < this.dirty.Length; a += Constants.GetInt(792)) {
                            this.dirty[a] = b;
                        }
                    } else {
                        this.dirty[a - Constants.GetInt(796)] = b;
                    }
                    return this.Transmit();
                }
                return Constants.GetInt(800) != 0;
            }

            /// <summary>
            /// Builds one command string covering the discrete inputs. The loop index runs up to
            /// and including the array length and reads entry i - 1. The iteration whose index
            /// matches a constant instead writes a header formatted from i and the table's
            /// dataType. Every other entry appends one of two formats depending on its flag. The
            /// string starts as null, and string.Concat treats null as empty, so the first piece
            /// needs no special case.
            /// </summary>
            private bool Transmit() {
                string value = null;
                for (int i = Constants.GetInt(804); i <= this.dirty.Length; i += Constants.GetInt(812)) {
                    if (i == Constants.GetInt(808)) {
                        value = string.Concat(value, string.Format(TagMarker.GetString(680), i, this.dataType));
                    } else {
                        if (this.dirty[i - 1]) {
                            value = string.Concat(value, string.Format(TagMarker.GetString(707), i));
                        } else {
                            value = string.Concat(value, string.Format(TagMarker.GetString(720), i));
                        }
                    }
                }
                // The result depends only on whether SendCommand accepted the string; the dirty
                // array keeps its new values either way.
                if (!this.device.SendCommand((byte)Constants.GetInt(816), TagMarker.GetString(733), value)) {
                    return Constants.GetInt(820) != 0;
                }
                return Constants.GetInt(824) != 0;
            }

            /// <summary>
            /// Returns the data array itself; edits through it bypass SetRegisterByte and send
            /// nothing.
            /// </summary>
            public byte[] RegisterBytes {
                get {
                    return this.data;
                }
            }

            /// <summary>
            /// Address 0 loops over the data buffer, setting each visited byte to b; any other
            /// address writes the single byte at a minus an offset constant. The local buffer
            /// changes before the command is sent, so a send that returns false leaves the cached
            /// bytes updated while the method takes the second return branch. Both address and
            /// value are formatted into one command string.
            /// </summary>
            public bool SetRegisterByte(uint a, byte b) {
                if (a <= this.data.Length) {
                    if (a == 0u) {
                        for (uint i = (uint)Constants.GetInt(828); i < this.data.Length; i += (uint)Constants.GetInt(832)) {
                            this.data[i] = b;
                        }
                    } else {
                        this.data[(int)a - Constants.GetInt(836)] = b;
                    }
                    string a2 = null;
                    a2 = string.Format(TagMarker.GetString(766), a, b);
                    if (this.device.SendCommand((byte)Constants.GetInt(840), TagMarker.GetString(733), a2)) {
                        return Constants.GetInt(844) != 0;
                    }
                }
                return Constants.GetInt(848) != 0;
            }

            /// <summary>
            /// The setter sends the new address formatted with an invariant-culture format string
            /// and stores it only if SendCommand returns true, so the getter reports the last
            /// accepted value.
            /// </summary>
            public uint StartAddress {
                get {
                    return this.baseAddress;
                }
                set {
                    if (this.device.SendCommand((byte)Constants.GetInt(852), TagMarker.GetString(781), value.ToString(TagMarker.GetString(836), CultureInfo.InvariantCulture))) {
                        this.baseAddress = value;
                    }
                }
            }

            /// <summary>
            /// The setter converts the Bounds to a double in a unit chosen by a constant and sends
            /// it with invariant-culture formatting. The stored dataType, which Transmit also uses
            /// in its header, changes only when the send returns true.
            /// </summary>
            public Bounds DataType {
                get {
                    return this.dataType;
                }
                set {
                    double num = value.GetValue((Bounds.Unit)Constants.GetInt(856));
                    if (this.device.SendCommand((byte)Constants.GetInt(860), TagMarker.GetString(839), num.ToString(TagMarker.GetString(888), CultureInfo.InvariantCulture))) {
                        this.dataType = value;
                    }
                }
            }

            /// <summary>
            /// Groups Observable holders for the data type, the start address and the register
            /// bytes.
            /// </summary>
            private struct Values {
                public Observable<Bounds> DataType;

                public Observable<uint> StartAddress;

                public Observable<uint> RegisterBytes;
            }
        }

        public sealed partial class Channel {
            /// <summary>
            /// Owning Workbook through which the setters and ParseGain send their commands.
            /// </summary>
            private Workbook device;

            private Cell minimum;

            private Cell maximum;

            private Cell scale;

            private Bounds dataType;

            private uint address;

            private double gain;

            private double bias;

            private double slope;

            private double intercept;

            /// <summary>
            /// Holds the Observable fields returned by the binding properties; it is replaced as a
            /// whole each time Readings is assigned.
            /// </summary>
            private Workbook.Channel.Snapshot snapshot;

            /// <summary>
            /// Throws NotSupportedException, so a Channel can only be built with its Workbook.
            /// </summary>
            private Channel() {
                throw new NotSupportedException(TagMarker.GetString(1234));
            }

            public Channel(Workbook a) {
                this.device = a;
            }

            /// <summary>
            /// Copies configuration from a WorkbookSource directly into the fields without sending
            /// any command. Minimum, maximum and gain are not taken from the source but reset to
            /// values from Constants.
            /// </summary>
            internal WorkbookSource Source {
                set {
                    this.dataType = value.DataType;
                    this.address = value.Address;
                    this.bias = value.Bias;
                    this.slope = value.Slope;
                    this.intercept = value.Intercept;
                    this.scale = value.Scale;
                    this.minimum = new Cell(Constants.GetDouble(888), (Cell.Axis)Constants.GetInt(896));
                    this.maximum = new Cell(Constants.GetDouble(900), (Cell.Axis)Constants.GetInt(908));
                    this.gain = Constants.GetDouble(912);
                }
            }

            /// <summary>
            /// Resets the snapshot to default and repopulates it from a SensorData. The mapping
            /// crosses names: for example, Measure takes value.Minimum and Minimum takes
            /// value.Gain. Each binding property therefore exposes the SensorData member assigned
            /// here rather than the one with the same name.
            /// </summary>
            internal SensorData Readings {
                set {
                    this.snapshot = default(Workbook.Channel.Snapshot);
                    this.snapshot.Measure = value.Minimum;
                    this.snapshot.Sample = value.DataType;
                    this.snapshot.Count = value.Address;
                    this.snapshot.Minimum = value.Gain;
                    this.snapshot.Maximum = value.Bias;
                    this.snapshot.Average = value.Slope;
                    this.snapshot.Current = value.Intercept;
                    this.snapshot.Reference = value.Anchor;
                }
            }

            /// <summary>
            /// The binding getters return the snapshot's Observables; before Readings is set they
            /// return the default values of the struct's fields.
            /// </summary>
            public Observable<Cell> MeasureBinding {
                get {
                    return this.snapshot.Measure;
                }
            }

            public Observable<uint> CountBinding {
                get {
                    return this.snapshot.Count;
                }
            }

            public Observable<double> MinimumBinding {
                get {
                    return this.snapshot.Minimum;
                }
            }

            public Observable<double> MaximumBinding {
                get {
                    return this.snapshot.Maximum;
                }
            }

            public Observable<double> AverageBinding {
                get {
                    return this.snapshot.Average;
                }
            }

            public Observable<double> CurrentBinding {
                get {
                    return this.snapshot.Current;
                }
            }

            public Observable<Bounds> SampleBinding {
                get {
                    return this.snapshot.Sample;
                }
            }

            public Observable<Cell> ReferenceBinding {
                get {
                    return this.snapshot.Reference;
                }
            }

            /// <summary>
            /// The internal setter only stores the value, unlike the public setters below, which go
            /// through the device.
            /// </summary>
            public Cell Maximum {
                get {
                    return this.maximum;
                }
                internal set {
                    this.maximum = value;
                }
            }

            /// <summary>
            /// Queries the device for a number and, when SendCommand returns true, stores it as the
            /// maximum Cell on a constant axis; the gain field is not changed. The starting value
            /// from Constants is always overwritten, since an out argument must be assigned by the
            /// callee.
            /// </summary>
            public bool ParseGain() {
                double value = Constants.GetDouble(920);
                if (this.device.SendCommand((byte)Constants.GetInt(928), TagMarker.GetString(954), out value)) {
                    this.maximum = new Cell(value, (Cell.Axis)Constants.GetInt(932));
                    return Constants.GetInt(936) != 0;
                }
                return Constants.GetInt(940) != 0;
            }

            /// <summary>
            /// The setters below share one pattern. Each formats the value with an
            /// invariant-culture format string and sends it with its own command code and key. The
            /// field is stored only when SendCommand returns true, so a rejected send keeps the
            /// previous value.
            /// </summary>
            public uint Address {
                get {
                    return this.address;
                }
                set {
                    if (this.device.SendCommand((byte)Constants.GetInt(944), TagMarker.GetString(977), value.ToString(TagMarker.GetString(1028), CultureInfo.InvariantCulture))) {
                        this.address = value;
                    }
                }
            }

            /// <summary>
            /// Sends only the Cell's value on one axis picked by a constant, but stores the whole
            /// Cell.
            /// </summary>
            public Cell Scale {
                get {
                    return this.scale;
                }
                set {
                    double num = value.GetValue((Cell.Axis)Constants.GetInt(948));
                    if (this.device.SendCommand((byte)Constants.GetInt(952), TagMarker.GetString(1033), num.ToString(TagMarker.GetString(1064), CultureInfo.InvariantCulture))) {
                        this.scale = value;
                    }
                }
            }

            public Bounds DataType {
                get {
                    return this.dataType;
                }
                set {
                    double num = value.GetValue((Bounds.Unit)Constants.GetInt(956));
                    if (this.device.SendCommand((byte)Constants.GetInt(960), TagMarker.GetString(1073), num.ToString(TagMarker.GetString(1100), CultureInfo.InvariantCulture))) {
                        this.dataType = value;
                    }
                }
            }

            public double Gain {
                get {
                    return this.gain;
                }
                set {
                    if (this.device.SendCommand((byte)Constants.GetInt(964), TagMarker.GetString(1109), value.ToString(TagMarker.GetString(1138), CultureInfo.InvariantCulture))) {
                        this.gain = value;
                    }
                }
            }

            /// <summary>
            /// Uses the same TagMarker key index, 954, as the query in ParseGain, which stores its
            /// result into maximum rather than minimum. Like Scale, it sends a single axis value
            /// but keeps the whole Cell.
            /// </summary>
            public Cell Minimum {
                get {
                    return this.minimum;
                }
                set {
                    double num = value.GetValue((Cell.Axis)Constants.GetInt(968));
                    if (this.device.SendCommand((byte)Constants.GetInt(972), TagMarker.GetString(954), num.ToString(TagMarker.GetString(1147), CultureInfo.InvariantCulture))) {
                        this.minimum = value;
                    }
                }
            }

            public double Bias {
                get {
                    return this.bias;
                }
                set {
                    if (this.device.SendCommand((byte)Constants.GetInt(976), TagMarker.GetString(1158), value.ToString(TagMarker.GetString(1179), CultureInfo.InvariantCulture))) {
                        this.bias = value;
                    }
                }
            }

            /// <summary>
            /// Uses the same format string index, 1179, as Bias.
            /// </summary>
            public double Slope {
                get {
                    return this.slope;
                }
                set {
                    if (this.device.SendCommand((byte)Constants.GetInt(980), TagMarker.GetString(1192), value.ToString(TagMarker.GetString(1179), CultureInfo.InvariantCulture))) {
                        this.slope = value;
                    }
                }
            }

            /// <summary>
            /// Has no setter; the value changes only through the Source assignment.
            /// </summary>
            public double Intercept {
                get {
                    return this.intercept;
                }
            }
        }
    }
}
