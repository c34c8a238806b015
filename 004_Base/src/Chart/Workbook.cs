/*
 * Workbook.Chart keeps a chart's cell values, buffers and intervals, and fills them from the
 * workbook. Assigning Source resets the cell objects and takes the header, cell, footer, series,
 * axes and ratio values from a WorkbookSource. Assigning Sensor copies a SensorData's fields into
 * one bindings struct, which the Binding properties then expose. Each Read method calls
 * workbook.Transfer with a byte code and a tag and stores the value on success. Key/value pairs
 * are staged with SetKeyValue into keys and axisBuffers, and then committed into headers and
 * cellBuffers by a successful CopyRange.
 */
namespace App
{
    using System;
    using System.Text;
    

    public sealed partial class Workbook  : ConnectionBase
    {
        public sealed partial class Chart
        {
            #region Initialization
            /// <summary>
            /// Fresh Cell2, Cell, ColorValue and Interval objects replace the old ones, and minimum
            /// and endRow go back to zero, so nothing read before survives a new source.
            /// </summary>
            internal WorkbookSource Source
            {
                set
                {
                    columns = new Cell2("R2Y", Cell2.LimitKind.Ratio);
                    column = new Cell("Word", Cell.Axis.Linear);
                    rows = new Cell2("Var", Cell2.LimitKind.Variance);
                    for (int i = 0; i < columnBuffers.Length; i += 1)
                    {
                        // The ref local writes straight into the array slot, so every element of
                        // columnBuffers is replaced in place; the array's length is fixed
                        // elsewhere.
                        ref ColorValue slot = ref columnBuffers[i];
                        slot = new ColorValue("StakePt", ColorValue.Kind.Point);
                    }
                    header = new Interval("uValues", Interval.Primary.Normal);
                    minimum = 0;
                    endRow = 0;
                    headers = value.HeaderValues;
                    cellBuffers = value.CellValues;
                    footer = value.Footer;
                    series = value.Series;
                    axes = value.Axes;
                    ratio = value.Ratio;
                }
            }

            internal SensorData Sensor
            {
                set
                {
                    // Resetting to default first means a field that is not assigned below does not
                    // keep a value from an earlier SensorData. Several names differ across the
                    // mapping: Kind comes from Series, Factor from Ratio, Offset from FirstPoint,
                    // Length from LastPoint and PointCount from PointTotal.
                    bindings = default(Workbook.Chart.ChartBindings);

                    bindings.PeriodCount = value.PeriodCount;
                    bindings.Kind = value.Series;
                    bindings.Axes = value.Axes;
                    bindings.DefaultVariable = value.DefaultVariable;
                    bindings.Headers = value.HeaderValues;
                    bindings.Cells = value.CellValues;
                    bindings.Factor = value.Ratio;
                    bindings.Offset = value.FirstPoint;
                    bindings.Length = value.LastPoint;
                    bindings.StartAddress = value.StartAddress;
                    bindings.PointCount = value.PointTotal;
                    bindings.Status = value.Status;
                }
            }
            #endregion


            #region Gets and Sets for Instance and Local vars.
            /// <summary>
            /// These properties return the bindings captured by the most recent Sensor assignment.
            /// </summary>
            public Observable<UInt32> PeriodCountBinding { get { return bindings.PeriodCount; } }
            public Observable<UInt32> LengthBinding { get { return bindings.Length; } }
            public Observable<UInt32> OffsetBinding { get { return bindings.Offset; } }
            public Observable<UInt32> StartAddressBinding { get { return bindings.StartAddress; } }
            public Observable<UInt32> PointCountBinding { get { return bindings.PointCount; } }
            public Observable<Interval> HeadersBinding { get { return bindings.Headers; } }
            public Observable<Interval> CellsBinding { get { return bindings.Cells; } }
            public Observable<Interval> DefaultVariableBinding { get { return bindings.DefaultVariable; } }
            public Observable<Bounds> KindBinding { get { return bindings.Kind; } }
            public Observable<Band> AxesBinding { get { return bindings.Axes; } }
            public Observable<Double> FactorBinding { get { return bindings.Factor; } }

            public Cell2 Columns
            {
                get { return columns; }
                internal set { columns = value; }
            }
            /// <summary>
            /// On success the double goes into columns with the Ratio kind and true is returned; on
            /// failure columns is untouched and false is returned. The other single-value Read
            /// methods follow the same pattern.
            /// </summary>
            public Boolean ReadFirstCell()
            {
                Double val = 0.0;
                // The int from Constants is cast to byte, so only its low eight bits reach
                // Transfer.
                if (workbook.Transfer((byte)Constants.GetInt(1660), TagMarker.GetString(2660), out val))
                {
                    columns.SetValue(val, Cell2.LimitKind.Ratio);
                    return true;
                }
                return false;
            }

            public Cell Column
            {
                get { return column; }
                internal set { column = value; }
            }
            public Boolean ReadSecondCell()
            {
                Double val = 0.0;
                // A successful read is stored in column on the Linear axis.
                if (workbook.Transfer((byte)Constants.GetInt(1684), TagMarker.GetString(2697), out val))
                {
                    column.SetValue(val, Cell.Axis.Linear);
                    return true;
                }
                return false;
            }

            public Cell2 Rows
            {
                get { return rows; }
                internal set { rows = value; }
            }
            public Boolean ReadColumn()
            {
                Double val = 0.0;
                // A successful read is stored in rows with the Variance kind.
                if (workbook.Transfer((byte)Constants.GetInt(1708), TagMarker.GetString(2742), out val))
                {
                    rows.SetValue(val, Cell2.LimitKind.Variance);
                    return true;
                }
                return false;
            }

            public ColorValue[] ColumnBuffers { get { return columnBuffers; } }
            /// <summary>
            /// index is not checked here, so a value past the end of columnBuffers throws
            /// IndexOutOfRangeException.
            /// </summary>
            public void SetSeries(UInt32 index, ColorValue color) { columnBuffers[index] = color; }
            /// <summary>
            /// The result is inverted compared with the other Read methods: it returns true when
            /// anything went wrong and false only when every expected field parsed.
            /// </summary>
            public Boolean ReadPages()
            {
                Double val = 0.0;
                Byte[] buffer = null;
                Boolean busy = false;
                if (workbook.Transfer((byte)Constants.GetInt(1736), TagMarker.GetString(2787), "", out buffer))
                {
                    // The response bytes are decoded as ASCII and split at a single separator
                    // character, giving one field per buffer slot.
                    String dataString = System.Text.Encoding.ASCII.GetString(buffer);
                    String[] dataStringList = dataString.Split((char)124);
                    // The count comes from Constants, not from the response. A missing field marks
                    // busy and leaves its slot unchanged, while an unparsable field sets the slot
                    // to 0.0 and marks busy. For example, with a count of 3 and the response
                    // "1.5|x", slot 0 gets 1.5, slot 1 gets 0.0 and slot 2 keeps its old value, so
                    // the method returns true. If the count is larger than columnBuffers while
                    // fields are present, indexing throws.
                    for (int i = 0; i < Constants.GetInt(1780); i += 1)
                    {
                        if (i < dataStringList.Length && dataStringList[i] != null)
                        {
                            if (double.TryParse(dataStringList[i], out val) == false)
                            {
                                val = 0.0;
                                busy = true;
                            }
                            columnBuffers[i].SetValue(val, ColorValue.Kind.Point);
                        }
                        else
                        {
                            busy = true;
                        }
                    }
                }
                else
                {
                    busy = true;
                }
                return busy;
            }

            public Interval Header
            {
                get { return header; }
                internal set { header = value; }
            }
            public Boolean ReadVariable()
            {
                Double val = 0.0;
                if (workbook.Transfer((byte)Constants.GetInt(1796), TagMarker.GetString(2820), out val))
                {
                    // A successful read is stored in header with the Normal kind.
                    header.SetValue(val, Interval.Primary.Normal);
                    return true;
                }
                return false;
            }

            public UInt32 RowCount
            {
                get { return rowCount; }
                set { rowCount = value; }
            }
            public Boolean ReadRowCount()
            {
                UInt32 val = (UInt32)0;
                // This uses the UInt32 overload of Transfer and writes the count straight into
                // rowCount.
                if (workbook.Transfer((byte)Constants.GetInt(1816), TagMarker.GetString(2847), out val))
                {
                    rowCount = val;
                    return true;
                }
                return false;
            }

            public Boolean ReadRatio()
            {
                Double val = 0.0;
                // ratio is overwritten only on success; Source also sets it.
                if (workbook.Transfer((byte)Constants.GetInt(1836), TagMarker.GetString(2870), out val))
                {
                    ratio = val;
                    return true;
                }
                return false;
            }

            public Interval[] Headers { get { return headers; } }
            public Interval[] Cells { get { return cellBuffers; } }

            /// <summary>
            /// The index must be above a lower bound from Constants and within the lengths of
            /// headers and cellBuffers. The pair is stored at index minus an offset from Constants.
            /// It stays only in the staging arrays, and Headers and Cells do not show it until
            /// CopyRange succeeds.
            /// </summary>
            public Boolean SetKeyValue(UInt32 index, Interval key, Interval value)
            {
                if (index <= headers.Length && index <= cellBuffers.Length && index > (UInt32)Constants.GetInt(1848))
                {
                    keys[index - (UInt32)Constants.GetInt(1852)] = key;
                    axisBuffers[index - (UInt32)Constants.GetInt(1856)] = value;
                    return true;
                }
                return false;
            }

            /// <summary>
            /// One string is built with one formatted entry per index from first to last inclusive,
            /// so first=2 and last=4 gives three entries for 2, 3 and 4. It is sent in a single
            /// Transfer. When either check fails or the transfer fails, false is returned and the
            /// staged data stays as it was.
            /// </summary>
            public Boolean CopyRange(UInt32 first, UInt32 last)
            {
                if (first > (UInt32)Constants.GetInt(1868))
                {
                    if (first < keys.Length && last >= first && last <= keys.Length)
                    {
                        // tagValue starts as null; appending a string to null with += yields that
                        // string.
                        String tagValue = null;
                        for (UInt32 i = first; i <= last; i += 1)
                        {
                            tagValue += String.Format(TagMarker.GetString(2895), i, keys[i - (UInt32)Constants.GetInt(1872)].GetValue(Interval.Primary.Raw), axisBuffers[i - (UInt32)Constants.GetInt(1880)].GetValue(Interval.Primary.Raw));
                        }
                        if (workbook.Transfer((byte)Constants.GetInt(1892), TagMarker.GetString(2920), tagValue))
                        {
                            // On success the whole staging arrays are copied from index 0, not
                            // just the sent range. CopyTo throws ArgumentException if headers or
                            // cellBuffers is shorter than the source array.
                            keys.CopyTo(headers, 0);
                            axisBuffers.CopyTo(cellBuffers, 0);
                            return true;
                        }
                    }
                }
                return false;
            }

            /// <summary>
            /// This uses the same entry format as CopyRange, but it reads the committed headers and
            /// cellBuffers and sends nothing. It returns null when the bounds check fails; the
            /// bounds are checked against keys, not against headers.
            /// </summary>
            public String JoinRange(UInt32 first, UInt32 last)
            {
                String strVals = null;
                if (first > (UInt32)Constants.GetInt(1912))
                {
                    if (first < keys.Length && last >= first && last <= keys.Length)
                    {
                        for (UInt32 i = first; i <= last; i += 1)
                        {
                            strVals += String.Format(TagMarker.GetString(2895), i, headers[i - (UInt32)Constants.GetInt(1916)].GetValue(Interval.Primary.Raw), cellBuffers[i - (UInt32)Constants.GetInt(1924)].GetValue(Interval.Primary.Raw));
                        }
                    }
                }
                return strVals;
            }

            /// <summary>
            /// The getter and setter both use the footer field, which Source also assigns.
            /// </summary>
            public Interval DefaultVariable
            {
                get { return footer; }
                set
                {
                    double val = value.GetValue(Interval.Primary.Raw);
                    footer = value;
                }
            }

            /// <summary>
            /// This returns the series taken from the last Source assignment.
            /// </summary>
            public Bounds Series { get { return series; } }

            #endregion
        }
    }
}
