/*
 * Reads and writes settings on a connected device through SendCommand, and keeps a local copy of
 * each value. CommandQueue turns a fixed-length status string, read character by character, into
 * one packed integer and then splits it into boolean fields. It also reads a label from an ASCII
 * response and sends a flag. RetryPolicy and ChecksumCalculator each keep a reference to their
 * owning Workbook. A Context setter fills their fields, and a Data setter replaces a struct of
 * Observable bindings taken from SensorData. Most setters send the new value formatted with the
 * invariant culture and change the local field only if the command succeeds.
 */
using System;
using System.Globalization;
using System.Text;

namespace App
{
    public sealed partial class Workbook : ConnectionBase
    {
        public sealed partial class CommandQueue
        {
            /// <summary>
            /// Only text of the expected length is decoded and gives the first constant result; any
            /// other length returns the second constant and leaves every field unchanged. A null
            /// text throws on the Length access.
            /// </summary>
            public bool ParseStatus(string text)
            {
                if (text.Length == Constants.GetInt32(1188))
                {
                    // flags collects the decoded characters; digit is overwritten on every pass,
                    // so its starting value matters only if the loop never runs.
                    int flags = Constants.GetInt32(1192);
                    int digit = Constants.GetInt32(1196);
                    // The index counts down by a fixed step, so characters are read from right to
                    // left.
                    for (int index = Constants.GetInt32(1200); index >= Constants.GetInt32(1224); index -= Constants.GetInt32(1220))
                    {
                        // Each character is upper-cased with the invariant culture before the
                        // lookup, so upper- and lower-case letters give the same digit; a
                        // character missing from the lookup string gives IndexOf's -1.
                        digit = IntegerSource.GetString(1705).IndexOf(char.ToUpperInvariant(text[index]));
                        // A lookup result at or below the lower bound is replaced with a fixed
                        // digit before it is merged into flags.
                        if (digit <= Constants.GetInt32(1204))
                        {
                            digit = Constants.GetInt32(1208);
                        }
                        // The digit is shifted left by its index times a per-character width,
                        // masked to keep the shift in range, and added into flags, so each
                        // position lands in its own group of bits.
                        flags += digit << (Constants.GetInt32(1212) * index & Constants.GetInt32(1216));
                    }
                    // Each field comes from one masked bit of flags; Convert.ToBoolean turns any
                    // nonzero int into true and zero into false.
                    pinned = Convert.ToBoolean(flags & Constants.GetInt32(1228));
                    selected = Convert.ToBoolean(flags & Constants.GetInt32(1232));
                    archived = Convert.ToBoolean(flags & Constants.GetInt32(1236));
                    hidden = Convert.ToBoolean(flags & Constants.GetInt32(1240));
                    readOnly = Convert.ToBoolean(flags & Constants.GetInt32(1244));
                    locked = Convert.ToBoolean(flags & Constants.GetInt32(1248));
                    visible = Convert.ToBoolean(flags & Constants.GetInt32(1252));
                    enabled = Convert.ToBoolean(flags & Constants.GetInt32(1256));
                    return Constants.GetInt32(1260) != 0;
                }
                return Constants.GetInt32(1264) != 0;
            }

            /// <summary>
            /// Holds the text from the last successful ReadLabel; the internal setter lets this
            /// assembly change it without a device read.
            /// </summary>
            public string Label
            {
                get
                {
                    return label;
                }
                internal set
                {
                    label = value;
                }
            }

            /// <summary>
            /// Returns the first constant after a successful query and the second after a failed
            /// one; on failure label keeps its old value.
            /// </summary>
            public bool ReadLabel()
            {
                byte[] response = null;
                if (hub.SendCommand((byte)Constants.GetInt32(1268), IntegerSource.GetString(1682), "", out response))
                {
                    // A response no longer than the threshold gives an empty label instead of
                    // being decoded.
                    if (response.Length <= Constants.GetInt32(1272))
                    {
                        label = "";
                    }
                    else
                    {
                        // Decodes the bytes as ASCII after skipping a fixed prefix and leaving out
                        // a fixed number of bytes, counting the prefix, from the length.
                        label = Encoding.ASCII.GetString(response, Constants.GetInt32(1276), response.Length - Constants.GetInt32(1280));
                    }
                    return Constants.GetInt32(1284) != 0;
                }
                return Constants.GetInt32(1288) != 0;
            }

            public bool Flagged
            {
                get
                {
                    return flagged;
                }
                set
                {
                    // Sends one of two argument strings, chosen by value, as the new setting.
                    if (hub.SendCommand((byte)Constants.GetInt32(1292), IntegerSource.GetString(1738), value ? IntegerSource.GetString(43) : IntegerSource.GetString(577)))
                    {
                        flagged = value;
                    }
                    else
                    {
                        // If the command fails, the local flag is set to a fixed constant rather
                        // than kept or set to value.
                        flagged = Constants.GetInt32(1300) != 0;
                    }
                }
            }
        }

        public sealed class RetryPolicy
        {
            /// <summary>
            /// The owning workbook; every read and write below goes through its SendCommand.
            /// </summary>
            private Workbook device;

            private Cell minimum;

            private Cell maximum;

            private Bounds dataFormat;

            private uint address;

            private double gain;

            private double bias;

            private double slope;

            private double intercept;

            private SpriteState snapshot;

            public RetryPolicy(Workbook owner)
            {
                device = owner;
            }

            /// <summary>
            /// Throws NotSupportedException, so an instance can only be built with an owning
            /// Workbook.
            /// </summary>
            private RetryPolicy()
            {
                throw new System.NotSupportedException(IntegerSource.GetString(2019));
            }

            /// <summary>
            /// Builds new Cells for minimum and maximum from stored constants and resets gain, then
            /// copies the other five settings from the source. A null value throws at
            /// value.DataFormat, after minimum, maximum and gain have already been replaced.
            /// </summary>
            internal WorkbookSource Context
            {
                set
                {
                    minimum = new Cell(Constants.GetValue(1304), (Cell.Axis)Constants.GetInt32(1312));
                    maximum = new Cell(Constants.GetValue(1316), (Cell.Axis)Constants.GetInt32(1324));
                    gain = Constants.GetValue(1328);
                    dataFormat = value.DataFormat;
                    address = value.Address;
                    bias = value.Bias;
                    slope = value.Slope;
                    intercept = value.Intercept;
                }
            }

            internal SensorData Data
            {
                // The whole struct is reset first, so no binding from an earlier assignment is
                // left behind; then each Observable reference is copied from value.
                set
                {
                    snapshot = default(SpriteState);
                    snapshot.Minimum = value.Minimum;
                    snapshot.DataFormat = value.DataFormat;
                    snapshot.Address = value.Address;
                    snapshot.Gain = value.Gain;
                    snapshot.Bias = value.Bias;
                    snapshot.Slope = value.Slope;
                    snapshot.Intercept = value.Intercept;
                }
            }

            /// <summary>
            /// Each binding returns the reference stored by the last Data assignment, or null if
            /// Data was never set.
            /// </summary>
            public Observable<Cell> MinimumBinding
            {
                get
                {
                    return snapshot.Minimum;
                }
            }

            public Observable<uint> AddressBinding
            {
                get
                {
                    return snapshot.Address;
                }
            }

            public Observable<double> GainBinding
            {
                get
                {
                    return snapshot.Gain;
                }
            }

            public Observable<double> BiasBinding
            {
                get
                {
                    return snapshot.Bias;
                }
            }

            public Observable<double> SlopeBinding
            {
                get
                {
                    return snapshot.Slope;
                }
            }

            public Observable<double> InterceptBinding
            {
                get
                {
                    return snapshot.Intercept;
                }
            }

            public Observable<Bounds> DataFormatBinding
            {
                get
                {
                    return snapshot.DataFormat;
                }
            }

            public Cell Maximum
            {
                get
                {
                    return maximum;
                }
                internal set
                {
                    maximum = value;
                }
            }

            /// <summary>
            /// On success the current maximum is updated through Set with the reading and a fixed
            /// axis, instead of being replaced by a new Cell; on failure it stays as it was.
            /// </summary>
            public bool ReadMaximum()
            {
                double reading = Constants.GetValue(1336);
                if (device.SendCommand((byte)Constants.GetInt32(1344), IntegerSource.GetString(1826), out reading))
                {
                    maximum.Set(reading, (Cell.Axis)Constants.GetInt32(1348));
                    return Constants.GetInt32(1352) != 0;
                }
                return Constants.GetInt32(1356) != 0;
            }

            public uint Address
            {
                get
                {
                    return address;
                }
                set
                {
                    // The value is formatted with a stored format string and the invariant
                    // culture, so the command text does not depend on the current culture; address
                    // changes only when the command succeeds.
                    if (device.SendCommand((byte)Constants.GetInt32(1360), IntegerSource.GetString(1849), value.ToString(IntegerSource.GetString(1028), CultureInfo.InvariantCulture)))
                    {
                        address = value;
                    }
                }
            }

            public Bounds DataFormat
            {
                get
                {
                    return dataFormat;
                }
                set
                {
                    // The Bounds is turned into one number in a fixed unit before sending, while
                    // the field keeps the whole Bounds value.
                    double code = value.GetValue((Bounds.Unit)Constants.GetInt32(1364));
                    if (device.SendCommand((byte)Constants.GetInt32(1368), IntegerSource.GetString(1900), code.ToString(IntegerSource.GetString(1100), CultureInfo.InvariantCulture)))
                    {
                        dataFormat = value;
                    }
                }
            }

            public double Gain
            {
                get
                {
                    return gain;
                }
                set
                {
                    if (device.SendCommand((byte)Constants.GetInt32(1372), IntegerSource.GetString(1927), value.ToString(IntegerSource.GetString(1138), CultureInfo.InvariantCulture)))
                    {
                        gain = value;
                    }
                }
            }

            public Cell Minimum
            {
                get
                {
                    return minimum;
                }
                set
                {
                    // The Cell is read in one fixed axis and sent as a number; minimum takes the
                    // new Cell only if the command succeeds.
                    double level = value.GetValue((Cell.Axis)Constants.GetInt32(1376));
                    if (device.SendCommand((byte)Constants.GetInt32(1380), IntegerSource.GetString(1826), level.ToString(IntegerSource.GetString(1147), CultureInfo.InvariantCulture)))
                    {
                        minimum = value;
                    }
                }
            }

            public double Bias
            {
                get
                {
                    return bias;
                }
                set
                {
                    // Bias, Slope and Intercept follow the same pattern: format with the invariant
                    // culture, send, and store only on success.
                    if (device.SendCommand((byte)Constants.GetInt32(1384), IntegerSource.GetString(1956), value.ToString(IntegerSource.GetString(1064), CultureInfo.InvariantCulture)))
                    {
                        bias = value;
                    }
                }
            }

            public double Slope
            {
                get
                {
                    return slope;
                }
                set
                {
                    if (device.SendCommand((byte)Constants.GetInt32(1388), IntegerSource.GetString(1977), value.ToString(IntegerSource.GetString(1179), CultureInfo.InvariantCulture)))
                    {
                        slope = value;
                    }
                }
            }

            public double Intercept
            {
                get
                {
                    return intercept;
                }
                set
                {
                    if (device.SendCommand((byte)Constants.GetInt32(1392), IntegerSource.GetString(1998), value.ToString(IntegerSource.GetString(1179), CultureInfo.InvariantCulture)))
                    {
                        intercept = value;
                    }
                }
            }

            /// <summary>
            /// Groups the Observable bindings so that Data can clear them all with one default
            /// assignment.
            /// </summary>
            private struct SpriteState
            {
                public Observable<Cell> Minimum;

                public Observable<Bounds> DataFormat;

                public Observable<uint> Address;

                public Observable<double> Gain;

                public Observable<double> Bias;

                public Observable<double> Slope;

                public Observable<double> Intercept;
            }
        }

        public sealed partial class ChecksumCalculator
        {
            private Workbook workbook;

            private Cell header;

            private Cell footer;

            private Interval notes;

            /// <summary>
            /// Holds the bindings copied by the Data setter; all of them are null until Data is
            /// set.
            /// </summary>
            private LayoutBindings bindings;

            public ChecksumCalculator(Workbook owner)
            {
                workbook = owner;
            }

            /// <summary>
            /// Throws NotSupportedException, so callers must supply the owning Workbook.
            /// </summary>
            private ChecksumCalculator()
            {
                throw new System.NotSupportedException(IntegerSource.GetString(2183));
            }

            internal WorkbookSource Context
            {
                // Sets header, footer and notes in place from stored constants with fixed units;
                // the WorkbookSource passed in is never read, so the result is the same for any
                // source.
                set
                {
                    header.Set(Constants.GetValue(1396), (Cell.Axis)Constants.GetInt32(1404));
                    footer.Set(Constants.GetValue(1408), (Cell.Axis)Constants.GetInt32(1416));
                    notes.Set(Constants.GetValue(1420), (Interval.Primary)Constants.GetInt32(1428));
                }
            }

            internal SensorData Data
            {
                // As in RetryPolicy, the bindings struct is reset first and then refilled with the
                // three references from value.
                set
                {
                    bindings = default(LayoutBindings);
                    bindings.Header = value.Header;
                    bindings.Footer = value.Footer;
                    bindings.Notes = value.Notes;
                }
            }

            /// <summary>
            /// Each binding returns the reference stored by the last Data assignment, or null if
            /// Data was never set.
            /// </summary>
            public Observable<Cell> HeaderBinding
            {
                get
                {
                    return bindings.Header;
                }
            }

            public Observable<Cell> FooterBinding
            {
                get
                {
                    return bindings.Footer;
                }
            }

            public Observable<Interval> NotesBinding
            {
                get
                {
                    return bindings.Notes;
                }
            }
        }
    }
}
