// Stand-in for the data-file library that 013_JalleNia's ShapeReader<TData> is built on: DataFileReader and its 27
// record types. No file of the repository holds that library and no registry serves it, so this plain stand-in has
// only the members ShapeReader calls, over a text format of its own:
//   the first line:  <data type code> <format>            e.g. "1 x,y"
//   then:            <position> <value> <value> ...       one record a line ('#' starts a comment)
// A record is the values of the line at a position; Render draws on the reader's Canvas.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.IO;
using System.Linq;

namespace Drawing
{
    /// <summary>How a point, a line or a polyline is drawn.</summary>
    public enum RenderMode { Solid, Dashed }

    public class DataFileReader
    {
        private readonly SortedList<double, double[]> records = new SortedList<double, double[]>();

        public string FileName { get; set; }
        public ulong DataTypeCode { get; set; }
        public string DataName { get; set; }
        public string Format { get; private set; }
        public Bitmap Canvas { get; } = new Bitmap(320, 240);

        /// <summary>Reads the file: its type code must be DataTypeCode.</summary>
        protected void ReadHeader()
        {
            string[] lines = File.ReadAllLines(FileName).Where(l => l.Trim().Length > 0 && !l.StartsWith("#")).ToArray();
            string[] header = lines.Length > 0 ? lines[0].Split(new[] { ' ' }, 2) : new string[0];
            ulong code;
            if (header.Length < 2 || !ulong.TryParse(header[0], out code))
                throw new IOException(FileName + " is not a data file.");
            if (code != DataTypeCode)
                throw new IOException(FileName + " holds data of type " + code + ", not " + DataTypeCode + ".");
            Format = header[1].Trim();
            records.Clear();
            foreach (string line in lines.Skip(1))
            {
                double[] numbers = line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries)
                    .Select(n => double.Parse(n, CultureInfo.InvariantCulture)).ToArray();
                records[numbers[0]] = numbers.Skip(1).ToArray();
            }
        }

        /// <summary>The values of the record at a position.</summary>
        protected double[] Locate(double position)
        {
            double[] values;
            if (!records.TryGetValue(position, out values))
                throw new ArgumentOutOfRangeException("position", position, "No record of " + FileName + " is at this position.");
            return values;
        }

        protected void Render(double x, double y, RenderMode mode)
        {
            using (Graphics g = Graphics.FromImage(Canvas))
            using (Pen pen = CreatePen(mode))
                g.DrawRectangle(pen, (float)x - 2, (float)y - 2, 4, 4);
        }

        protected void Render(double x1, double y1, double x2, double y2, RenderMode mode)
        {
            using (Graphics g = Graphics.FromImage(Canvas))
            using (Pen pen = CreatePen(mode))
                g.DrawLine(pen, (float)x1, (float)y1, (float)x2, (float)y2);
        }

        protected void Render(double[] xs, double[] ys, RenderMode mode)
        {
            PointF[] points = xs.Zip(ys, (x, y) => new PointF((float)x, (float)y)).ToArray();
            using (Graphics g = Graphics.FromImage(Canvas))
            using (Pen pen = CreatePen(mode))
                g.DrawLines(pen, points);
        }

        private static Pen CreatePen(RenderMode mode)
        {
            return new Pen(Color.Black) { DashStyle = mode == RenderMode.Dashed ? DashStyle.Dash : DashStyle.Solid };
        }
    }

    /// <summary>A record of a data file: its values (times a scale, for the types that take one) and the file's format.</summary>
    public abstract class DataRecord<T>
    {
        public enum RenderStyle { Solid, Dashed }

        protected DataRecord(double[] values, string format) : this(values, 1, format) { }

        protected DataRecord(double[] values, double scale, string format)
        {
            Values = values.Select(v => v * scale).ToArray();
            Format = format;
        }

        public double[] Values { get; }
        public string Format { get; }

        public static string FromFormat(string format) => format;
        public static RenderMode ToRenderStyle(RenderStyle style) => (RenderMode)style;
    }

    public sealed class ValuePairs : DataRecord<ValuePairs> { public ValuePairs(double[] v, string f) : base(v, f) { } }
    public sealed class EventScalarAPair : DataRecord<EventScalarAPair> { public EventScalarAPair(double[] v, string f) : base(v, f) { } }
    public sealed class EventVectorAPair : DataRecord<EventVectorAPair> { public EventVectorAPair(double[] v, string f) : base(v, f) { } }
    public sealed class ShapeAPair : DataRecord<ShapeAPair> { public ShapeAPair(double[] v, string f) : base(v, f) { } }
    public sealed class MatrixAPair : DataRecord<MatrixAPair> { public MatrixAPair(double[] v, string f) : base(v, f) { } }
    public sealed class CompositeSignal : DataRecord<CompositeSignal> { public CompositeSignal(double[] v, double scale, string f) : base(v, scale, f) { } }
    public sealed class StreamlinedAlgoInstanceAPair : DataRecord<StreamlinedAlgoInstanceAPair> { public StreamlinedAlgoInstanceAPair(double[] v, string f) : base(v, f) { } }
    public sealed class TableRowAPair : DataRecord<TableRowAPair> { public TableRowAPair(double[] v, string f) : base(v, f) { } }
    public sealed class TaggedValueTupleStaticPair : DataRecord<TaggedValueTupleStaticPair> { public TaggedValueTupleStaticPair(double[] v, string f) : base(v, f) { } }
    public sealed class TaggedValueTupleDynamicPair : DataRecord<TaggedValueTupleDynamicPair> { public TaggedValueTupleDynamicPair(double[] v, double scale, string f) : base(v, scale, f) { } }
    public sealed class BinnedMapAPair : DataRecord<BinnedMapAPair> { public BinnedMapAPair(double[] v, string f) : base(v, f) { } }
    public sealed class FixedBinMapAPair : DataRecord<FixedBinMapAPair> { public FixedBinMapAPair(double[] v, string f) : base(v, f) { } }
    public sealed class ArbitraryBinMapAPair : DataRecord<ArbitraryBinMapAPair> { public ArbitraryBinMapAPair(double[] v, string f) : base(v, f) { } }
    public sealed class UnbinnedAPair : DataRecord<UnbinnedAPair> { public UnbinnedAPair(double[] v, string f) : base(v, f) { } }
    public sealed class Dataset : DataRecord<Dataset> { public Dataset(double[] v, string f) : base(v, f) { } }
    public sealed class UnbinnedDataset : DataRecord<UnbinnedDataset> { public UnbinnedDataset(double[] v, string f) : base(v, f) { } }
    public sealed class BinnedDataset : DataRecord<BinnedDataset> { public BinnedDataset(double[] v, string f) : base(v, f) { } }
    public sealed class EventRejectSummary : DataRecord<EventRejectSummary> { public EventRejectSummary(double[] v, string f) : base(v, f) { } }
    public sealed class Event : DataRecord<Event> { public Event(double[] v, string f) : base(v, f) { } }
    public sealed class ScalarAlgoData : DataRecord<ScalarAlgoData> { public ScalarAlgoData(double[] v, double scale, string f) : base(v, scale, f) { } }
    public sealed class StreamlinedAlgoInstance : DataRecord<StreamlinedAlgoInstance> { public StreamlinedAlgoInstance(double[] v, string f) : base(v, f) { } }
    public sealed class StreamlinedAlgoDefn : DataRecord<StreamlinedAlgoDefn> { public StreamlinedAlgoDefn(double[] v, string f) : base(v, f) { } }
    public sealed class Table : DataRecord<Table> { public Table(double[] v, string f) : base(v, f) { } }
    public sealed class TaggedValueTupleStatic : DataRecord<TaggedValueTupleStatic> { public TaggedValueTupleStatic(double[] v, string f) : base(v, f) { } }
    public sealed class Function1D : DataRecord<Function1D> { public Function1D(double[] v, string f) : base(v, f) { } }
    public sealed class Function2D : DataRecord<Function2D> { public Function2D(double[] v, string f) : base(v, f) { } }
    public sealed class DataSeries : DataRecord<DataSeries> { public DataSeries(double[] v, string f) : base(v, f) { } }
}
