/*
 * Exposes workbook settings through nested classes. Each property setter sends the new value
 * through Workbook.Transact and keeps it locally only when that call returns true. A write
 * converts the value to a plain double in a unit chosen by lookup, formats it with invariant
 * culture and a looked-up format string, and sends it with a command byte and a tag. Reads return
 * the last accepted value without calling the workbook. Source setters seed local values, Data
 * setters collect Observable bindings that callers read through the Binding properties, and the
 * Try methods read a value back from the workbook.
 */
using System;
using System.Globalization;
using System.Text;
namespace App
{
    public sealed partial class Workbook
#region Implements
        : ConnectionBase
#endregion
    {
        
        public sealed partial class ChecksumCalculator
        {
            /// <summary>
            /// The getter returns the cached cell, so after a rejected write it still holds the
            /// previous value, not the one assigned.
            /// </summary>
            public Cell Header
            {
                get
                {
                    return header;
                }
                set
                {
                    // The cell is reduced to a number in the unit picked by the looked-up axis, so
                    // the workbook receives one fixed unit whatever unit the caller's cell used.
                    double raw = value.ValueIn((Cell.Axis)Constants.GetInt(1432));
                    // Transact gets the command byte, the tag and the invariant-formatted text.
                    // The field changes only when Transact returns true, so a failed write leaves
                    // Header unchanged and raises no error.
                    if (workbook.Transact((byte)Constants.GetInt(1436), TagMarker.GetString(2076), raw.ToString(TagMarker.GetString(1138), CultureInfo.InvariantCulture)))
                    {
                        header = value;
                    }
                }
            }
        
            public Cell Footer
            {
                get
                {
                    return footer;
                }
                set
                {
                    // Follows the same write path as Header, with its own unit, command byte and
                    // tag; only a successful Transact replaces the cached footer.
                    double raw = value.ValueIn((Cell.Axis)Constants.GetInt(1440));
                    if (workbook.Transact((byte)Constants.GetInt(1444), TagMarker.GetString(2111), raw.ToString(TagMarker.GetString(1138), CultureInfo.InvariantCulture)))
                    {
                        footer = value;
                    }
                }
            }
        
            public Interval Notes
            {
                get
                {
                    return notes;
                }
                set
                {
                    // Intervals are converted through their Primary unit instead of a Cell axis,
                    // and they are formatted with a different format string than Header and
                    // Footer.
                    double raw = value.ValueIn((Interval.Primary)Constants.GetInt(1448));
                    if (workbook.Transact((byte)Constants.GetInt(1452), TagMarker.GetString(2146), raw.ToString(TagMarker.GetString(1100), CultureInfo.InvariantCulture)))
                    {
                        notes = value;
                    }
                }
            }
        
            #region Structs
            /// <summary>
            /// Holds one Observable per calculator property, keeping live bindings apart from the
            /// cached values that the properties return.
            /// </summary>
            private struct LayoutBindings
            {
                public Observable<Cell> Header;
                
                public Observable<Cell> Footer;
                
                public Observable<Interval> Notes;
            }
            #endregion
        }
        
        /// <summary>
        /// Keeps a title cell and a summary cell for one workbook. Summary is written through
        /// Transact, while Title is filled by TryApply or set internally.
        /// </summary>
        public sealed class EncryptionContext
        {
            private Workbook workbook;
            private Cell title;
        
            private Cell summary;
        
            #region Structs
            private struct SummaryBindings
            {
                public Observable<Cell> Summary;
            }
            #endregion
        
            /// <summary>
            /// Filled only by the Data setter; until then SummaryBinding returns the default value
            /// of the struct field.
            /// </summary>
            private SummaryBindings bindings;
        
            public EncryptionContext(Workbook a)
            {
                workbook = a;
            }
            
            /// <summary>
            /// Any call to the parameterless constructor throws, so an instance always comes from
            /// the public constructor and holds the workbook that every Transact call needs.
            /// </summary>
            private EncryptionContext()
            {
                throw new System.NotSupportedException(TagMarker.GetString(2312));
            }
        
            internal WorkbookSource Source
            {
                set
                {
                    // Resets title to a starting cell built from constants and copies summary
                    // straight from the source's Total; seeding this way never calls Transact.
                    title = new Cell(Constants.GetDouble(1456), (Cell.Axis)Constants.GetInt(1464));
                    summary = value.Total;
                }
            }
        
            internal SensorData Data
            {
                set
                {
                    // Clearing the struct first means the bindings reflect only this SensorData,
                    // and observables from an earlier assignment are dropped.
                    bindings = default(SummaryBindings);
                    bindings.Summary = value.Total;
                }
            }
        
            public Observable<Cell> SummaryBinding
            {
                get
                {
                    return bindings.Summary;
                }
            }
            
            public Cell Summary
            {
                get
                {
                    return summary;
                }
                set
                {
                    // Converts in the looked-up axis unit and stores the summary only after
                    // Transact accepts it, the same way Header does.
                    double raw = value.ValueIn((Cell.Axis)Constants.GetInt(1468));
                    if (workbook.Transact((byte)Constants.GetInt(1472), TagMarker.GetString(2242), raw.ToString(TagMarker.GetString(1138), CultureInfo.InvariantCulture)))
                    {
                        summary = value;
                    }
                }
            }
        
            public bool TryApply()
            {
                // result gets a starting value only because the out overload overwrites it; title
                // changes only when Transact succeeds.
                double result = Constants.GetDouble(1476);
                if (workbook.Transact((byte)Constants.GetInt(1484), TagMarker.GetString(2285), out result))
                {
                    // The value read back is written into the existing title cell in the looked-up
                    // axis unit. Success and failure are reported through two separate constant
                    // lookups.
                    title.SetValue(result, (Cell.Axis)Constants.GetInt(1488));
                    return Constants.GetInt(1492) != 0;
                }
                return Constants.GetInt(1496) != 0;
            }
        
            public Cell Title
            {
                get
                {
                    return title;
                }
                internal set
                {
                    title = value;
                }
            }
        }
        
        /// <summary>
        /// Tracks a count, a weight and three angles. Count, Start, Weight and End are written
        /// through Transact, while Anchor is set only locally or read back by TryParseAnchor.
        /// </summary>
        public sealed class KeepAliveTimer
        {
            private Workbook workbook;
            private Angle anchor;
        
            private uint count;
        
            private Angle start;
        
            private double weight;
        
            private Angle end;
        
            #region Structs
            private struct RangeBindings
            {
                public Observable<uint> Count;
                
                public Observable<Angle> Start;
                
                public Observable<double> Weight;
                
                public Observable<Angle> End;
            }
            #endregion
        
            private RangeBindings bindings;
        
            public KeepAliveTimer(Workbook a)
            {
                workbook = a;
            }
            
            private KeepAliveTimer()
            {
                throw new System.NotSupportedException(TagMarker.GetString(2601));
            }
        
            internal WorkbookSource Source
            {
                set
                {
                    // count, anchor and start come from constants, not from the source. Only
                    // weight and end are copied from it, and none of this goes through Transact.
                    count = (uint)Constants.GetInt(1500);
                    anchor = new Angle(Constants.GetDouble(1504), (Angle.Unit)Constants.GetInt(1512));
                    start = new Angle(Constants.GetDouble(1516), (Angle.Unit)Constants.GetInt(1524));
                    weight = value.Weight;
                    end = value.End;
                }
            }
        
            internal SensorData Data
            {
                set
                {
                    bindings = default(RangeBindings);
                    // The binding names differ from the source's names: Start follows Extent and
                    // End follows Range.
                    bindings.Start = value.Extent;
                    bindings.End = value.Range;
                    bindings.Weight = value.Weight;
                    bindings.Count = value.Count;
                }
            }
        
            public Observable<Angle> StartBinding
            {
                get
                {
                    return bindings.Start;
                }
            }
        
            public Observable<uint> CountBinding
            {
                get
                {
                    return bindings.Count;
                }
            }
            
            public Observable<double> WeightBinding
            {
                get
                {
                    return bindings.Weight;
                }
            }
        
            public Observable<Angle> EndBinding
            {
                get
                {
                    return bindings.End;
                }
            }
        
            public Angle Anchor
            {
                get
                {
                    return anchor;
                }
                internal set
                {
                    anchor = value;
                }
            }
            /// <summary>
            /// Asks the workbook for the anchor with an empty argument and gets raw bytes back,
            /// which are decoded as ASCII and parsed as an invariant-culture float. For bytes
            /// spelling "12.5", parsed becomes 12.5 and Anchor becomes a 12.5 angle in the
            /// looked-up unit.
            /// </summary>
            public bool TryParseAnchor()
            {
                double parsed = Constants.GetDouble(1528);
                byte[] payload = null;
                if (workbook.Transact((byte)Constants.GetInt(1536), TagMarker.GetString(2373), "", out payload))
                {
                    string text = Encoding.ASCII.GetString(payload);
                    // A reply that does not parse, such as "1,5" with a comma separator, leaves
                    // Anchor as it was and falls through to the failure return.
                    if (double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out parsed))
                    {
                        // Assigns through the internal setter, which stores the angle without
                        // sending it back to the workbook.
                        Anchor = new Angle(parsed, (Angle.Unit)Constants.GetInt(1540));
                        return Constants.GetInt(1544) != 0;
                    }
                }
                return Constants.GetInt(1548) != 0;
            }
        
            public uint Count
            {
                get
                {
                    return count;
                }
                set
                {
                    // Count needs no unit conversion: the uint itself is formatted and sent, and
                    // it is stored only if Transact succeeds.
                    if (workbook.Transact((byte)Constants.GetInt(1552), TagMarker.GetString(2412), value.ToString(TagMarker.GetString(836), CultureInfo.InvariantCulture)))
                    {
                        count = value;
                    }
                }
            }
        
            public Angle Start
            {
                get
                {
                    return start;
                }
                set
                {
                    // The angle is sent in the unit picked by the looked-up Angle.Unit, so callers
                    // may pass any unit and the workbook still gets one fixed unit.
                    double raw = value.ValueIn((Angle.Unit)Constants.GetInt(1556));
                    if (workbook.Transact((byte)Constants.GetInt(1560), TagMarker.GetString(2455), raw.ToString(TagMarker.GetString(1100), CultureInfo.InvariantCulture)))
                    {
                        start = value;
                    }
                }
            }
        
            public double Weight
            {
                get
                {
                    return weight;
                }
                set
                {
                    // Sent as formatted double text with no conversion; a rejected write leaves
                    // weight unchanged.
                    if (workbook.Transact((byte)Constants.GetInt(1564), TagMarker.GetString(2496), value.ToString(TagMarker.GetString(1147), CultureInfo.InvariantCulture)))
                    {
                        weight = value;
                    }
                }
            }
        
            public Angle End
            {
                get
                {
                    return end;
                }
                set
                {
                    double raw = value.ValueIn((Angle.Unit)Constants.GetInt(1568));
                    // End is formatted with its own format string, separate from the one Start
                    // uses.
                    if (workbook.Transact((byte)Constants.GetInt(1572), TagMarker.GetString(2535), raw.ToString(TagMarker.GetString(2590), CultureInfo.InvariantCulture)))
                    {
                        end = value;
                    }
                }
            }
        }
        
        public sealed partial class Chart
        {
            private Workbook workbook;
            private Cell2 columns;
            private Cell column;
        
            private Cell2 rows;
        
            private Interval header;
        
            private uint rowCount;
        
            private Interval footer;
        
            private Bounds series;
        
            private Band axes;
        
            private uint minimum;
        
            private uint endRow;
        
            private double ratio;
        
            private uint version;
        
            #region Structs
            /// <summary>
            /// Groups thirteen Observable slots, one per chart quantity, kept apart from the cached
            /// fields above.
            /// </summary>
            private struct ChartBindings
            {
                public Observable<Cell> Summary;
                public Observable<uint> PeriodCount;
                public Observable<Bounds> Kind;
                public Observable<Band> Axes;
                public Observable<Interval> DefaultVariable;
                public Observable<Interval> Headers;
                public Observable<Interval> Cells;
                public Observable<double> Factor;
                public Observable<uint> Offset;
                public Observable<uint> Length;
                public Observable<uint> StartAddress;
                public Observable<uint> PointCount;
                public Observable<uint> Status;
            }
            #endregion
        
            private ChartBindings bindings;
        
            /// <summary>
            /// These field initializers run before any constructor body, so every instance has its
            /// buffers allocated before workbook is assigned.
            /// </summary>
            private ColorValue[] columnBuffers = new ColorValue[Constants.GetInt(1972)];
        
            private Interval[] headers = new Interval[Constants.GetInt(1976)];
        
            private Interval[] cellBuffers = new Interval[Constants.GetInt(1980)];
        
            private Interval[] keys = new Interval[Constants.GetInt(1984)];
        
            private Interval[] axisBuffers = new Interval[Constants.GetInt(1988)];
        
            /// <summary>
            /// Only the workbook is assigned here; the buffer arrays already exist from the field
            /// initializers.
            /// </summary>
            public Chart(Workbook a)
            {
                workbook = a;
                
            }
        
            private Chart()
            {
                // Reallocates the buffers with a second set of size lookups and then throws, so
                // this constructor never yields a usable chart.
                columnBuffers = new ColorValue[Constants.GetInt(1992)];
                headers = new Interval[Constants.GetInt(1996)];
                cellBuffers = new Interval[Constants.GetInt(2000)];
                keys = new Interval[Constants.GetInt(2004)];
                axisBuffers = new Interval[Constants.GetInt(2008)];
                throw new System.NotSupportedException(TagMarker.GetString(3157));
            }
        }
    }
}
