using System;

// The value types of the ACB4 API: a number with the unit kind it was given in (Base, Milli, Micro, Kilo).
public struct Channel : IComparable<Channel>
{
    public enum ValueMode { Base, Milli, Micro, Kilo }
    private double value;
    public Channel(double value, ValueMode kind) : this() { this.value = value * App.UnitScale.Of((int)kind); }
    public double GetValue(ValueMode kind) { return value / App.UnitScale.Of((int)kind); }
    public double GetValue(ValueMode kind, int digits) { return Math.Round(GetValue(kind), digits); }
    public void SetValue(double value, ValueMode kind) { this.value = value * App.UnitScale.Of((int)kind); }
    public void Assign(double value, ValueMode kind) { SetValue(value, kind); }
    public int CompareTo(Channel other) { return value.CompareTo(other.value); }
}

namespace App
{
    public struct Cell : IComparable<Cell>
    {
        public enum KindedOffsetKind { Base, Milli, Micro, Kilo }
        public enum Axis { Linear, Milli, Micro, Kilo }
        private double value;
        private string label;
        public Cell(double value, KindedOffsetKind kind) : this() { this.value = value * UnitScale.Of((int)kind); }
        public Cell(string label, KindedOffsetKind kind) : this() { this.label = label; }
        public double GetValue(KindedOffsetKind kind) { return value / UnitScale.Of((int)kind); }
        public double GetValue(KindedOffsetKind kind, int digits) { return Math.Round(GetValue(kind), digits); }
        public void SetValue(double value, KindedOffsetKind kind) { this.value = value * UnitScale.Of((int)kind); }
        public void Assign(double value, KindedOffsetKind kind) { SetValue(value, kind); }
        public double ValueIn(KindedOffsetKind kind) { return GetValue(kind); }
        public void Set(double value, KindedOffsetKind kind) { SetValue(value, kind); }
        public Cell(double value, Axis kind) : this() { this.value = value * UnitScale.Of((int)kind); }
        public Cell(string label, Axis kind) : this() { this.label = label; }
        public double GetValue(Axis kind) { return value / UnitScale.Of((int)kind); }
        public double GetValue(Axis kind, int digits) { return Math.Round(GetValue(kind), digits); }
        public void SetValue(double value, Axis kind) { this.value = value * UnitScale.Of((int)kind); }
        public void Assign(double value, Axis kind) { SetValue(value, kind); }
        public double ValueIn(Axis kind) { return GetValue(kind); }
        public void Set(double value, Axis kind) { SetValue(value, kind); }
        public string Label { get { return label; } }
        public int CompareTo(Cell other) { return value.CompareTo(other.value); }
    }

    public struct Column : IComparable<Column>
    {
        public enum TypedOffsetKind { Base, Milli, Micro, Kilo }
        private double value;
        public Column(double value, TypedOffsetKind kind) : this() { this.value = value * UnitScale.Of((int)kind); }
        public double GetValue(TypedOffsetKind kind) { return value / UnitScale.Of((int)kind); }
        public double GetValue(TypedOffsetKind kind, int digits) { return Math.Round(GetValue(kind), digits); }
        public void SetValue(double value, TypedOffsetKind kind) { this.value = value * UnitScale.Of((int)kind); }
        public void Assign(double value, TypedOffsetKind kind) { SetValue(value, kind); }
        public int CompareTo(Column other) { return value.CompareTo(other.value); }
        public static bool operator ==(Column a, Column b) { return a.value == b.value; }
        public static bool operator !=(Column a, Column b) { return a.value != b.value; }
        public override bool Equals(object other) { return other is Column && ((Column)other).value == value; }
        public override int GetHashCode() { return value.GetHashCode(); }
    }

    public struct LabeledOffset : IComparable<LabeledOffset>
    {
        public enum LabeledOffsetKind { Base, Milli, Micro, Kilo }
        private double value;
        public LabeledOffset(double value, LabeledOffsetKind kind) : this() { this.value = value * UnitScale.Of((int)kind); }
        public double GetValue(LabeledOffsetKind kind) { return value / UnitScale.Of((int)kind); }
        public double GetValue(LabeledOffsetKind kind, int digits) { return Math.Round(GetValue(kind), digits); }
        public void SetValue(double value, LabeledOffsetKind kind) { this.value = value * UnitScale.Of((int)kind); }
        public void Assign(double value, LabeledOffsetKind kind) { SetValue(value, kind); }
        public int CompareTo(LabeledOffset other) { return value.CompareTo(other.value); }
    }

    public struct Accumulator : IComparable<Accumulator>
    {
        public enum SlotMode { Base, Milli, Micro, Kilo }
        private double value;
        public Accumulator(double value, SlotMode kind) : this() { this.value = value * UnitScale.Of((int)kind); }
        public double GetValue(SlotMode kind) { return value / UnitScale.Of((int)kind); }
        public double GetValue(SlotMode kind, int digits) { return Math.Round(GetValue(kind), digits); }
        public void SetValue(double value, SlotMode kind) { this.value = value * UnitScale.Of((int)kind); }
        public void Assign(double value, SlotMode kind) { SetValue(value, kind); }
        public int CompareTo(Accumulator other) { return value.CompareTo(other.value); }
    }

    public struct Gauge2 : IComparable<Gauge2>
    {
        public enum ShortOffsetKind { Base, Milli, Micro, Kilo }
        private double value;
        public Gauge2(double value, ShortOffsetKind kind) : this() { this.value = value * UnitScale.Of((int)kind); }
        public double GetValue(ShortOffsetKind kind) { return value / UnitScale.Of((int)kind); }
        public double GetValue(ShortOffsetKind kind, int digits) { return Math.Round(GetValue(kind), digits); }
        public void SetValue(double value, ShortOffsetKind kind) { this.value = value * UnitScale.Of((int)kind); }
        public void Assign(double value, ShortOffsetKind kind) { SetValue(value, kind); }
        public int CompareTo(Gauge2 other) { return value.CompareTo(other.value); }
    }

    public struct Buffer2 : IComparable<Buffer2>
    {
        public enum ValueKind { Base, Milli, Micro, Kilo }
        public enum ValueMode { Base, Milli, Micro, Kilo }
        private double value;
        public Buffer2(double value, ValueKind kind) : this() { this.value = value * UnitScale.Of((int)kind); }
        public double GetValue(ValueKind kind) { return value / UnitScale.Of((int)kind); }
        public double GetValue(ValueKind kind, int digits) { return Math.Round(GetValue(kind), digits); }
        public void SetValue(double value, ValueKind kind) { this.value = value * UnitScale.Of((int)kind); }
        public void Assign(double value, ValueKind kind) { SetValue(value, kind); }
        public Buffer2(double value, ValueMode kind) : this() { this.value = value * UnitScale.Of((int)kind); }
        public double GetValue(ValueMode kind) { return value / UnitScale.Of((int)kind); }
        public double GetValue(ValueMode kind, int digits) { return Math.Round(GetValue(kind), digits); }
        public void SetValue(double value, ValueMode kind) { this.value = value * UnitScale.Of((int)kind); }
        public void Assign(double value, ValueMode kind) { SetValue(value, kind); }
        public int CompareTo(Buffer2 other) { return value.CompareTo(other.value); }
    }

    public struct Counter : IComparable<Counter>
    {
        public enum SizedOffsetKind { Base, Milli, Micro, Kilo }
        private double value;
        public Counter(double value, SizedOffsetKind kind) : this() { this.value = value * UnitScale.Of((int)kind); }
        public double GetValue(SizedOffsetKind kind) { return value / UnitScale.Of((int)kind); }
        public double GetValue(SizedOffsetKind kind, int digits) { return Math.Round(GetValue(kind), digits); }
        public void SetValue(double value, SizedOffsetKind kind) { this.value = value * UnitScale.Of((int)kind); }
        public void Assign(double value, SizedOffsetKind kind) { SetValue(value, kind); }
        public int CompareTo(Counter other) { return value.CompareTo(other.value); }
    }

    public struct IndexedOffset : IComparable<IndexedOffset>
    {
        public enum IndexedOffsetKind { Base, Milli, Micro, Kilo }
        private double value;
        public IndexedOffset(double value, IndexedOffsetKind kind) : this() { this.value = value * UnitScale.Of((int)kind); }
        public double GetValue(IndexedOffsetKind kind) { return value / UnitScale.Of((int)kind); }
        public double GetValue(IndexedOffsetKind kind, int digits) { return Math.Round(GetValue(kind), digits); }
        public void SetValue(double value, IndexedOffsetKind kind) { this.value = value * UnitScale.Of((int)kind); }
        public void Assign(double value, IndexedOffsetKind kind) { SetValue(value, kind); }
        public int CompareTo(IndexedOffset other) { return value.CompareTo(other.value); }
    }

    public struct Channel : IComparable<Channel>
    {
        public enum FlaggedOffsetKind { Base, Milli, Micro, Kilo }
        private double value;
        public Channel(double value, FlaggedOffsetKind kind) : this() { this.value = value * UnitScale.Of((int)kind); }
        public double GetValue(FlaggedOffsetKind kind) { return value / UnitScale.Of((int)kind); }
        public double GetValue(FlaggedOffsetKind kind, int digits) { return Math.Round(GetValue(kind), digits); }
        public void SetValue(double value, FlaggedOffsetKind kind) { this.value = value * UnitScale.Of((int)kind); }
        public void Assign(double value, FlaggedOffsetKind kind) { SetValue(value, kind); }
        public int CompareTo(Channel other) { return value.CompareTo(other.value); }
    }

    public struct NamedOffset : IComparable<NamedOffset>
    {
        public enum NamedOffsetKind { Base, Milli, Micro, Kilo }
        private double value;
        public NamedOffset(double value, NamedOffsetKind kind) : this() { this.value = value * UnitScale.Of((int)kind); }
        public double GetValue(NamedOffsetKind kind) { return value / UnitScale.Of((int)kind); }
        public double GetValue(NamedOffsetKind kind, int digits) { return Math.Round(GetValue(kind), digits); }
        public void SetValue(double value, NamedOffsetKind kind) { this.value = value * UnitScale.Of((int)kind); }
        public void Assign(double value, NamedOffsetKind kind) { SetValue(value, kind); }
        public int CompareTo(NamedOffset other) { return value.CompareTo(other.value); }
    }

    public struct Gauge : IComparable<Gauge>
    {
        public enum TaggedOffsetKind { Base, Milli, Micro, Kilo }
        private double value;
        public Gauge(double value, TaggedOffsetKind kind) : this() { this.value = value * UnitScale.Of((int)kind); }
        public double GetValue(TaggedOffsetKind kind) { return value / UnitScale.Of((int)kind); }
        public double GetValue(TaggedOffsetKind kind, int digits) { return Math.Round(GetValue(kind), digits); }
        public void SetValue(double value, TaggedOffsetKind kind) { this.value = value * UnitScale.Of((int)kind); }
        public void Assign(double value, TaggedOffsetKind kind) { SetValue(value, kind); }
        public int CompareTo(Gauge other) { return value.CompareTo(other.value); }
    }

    public struct LongOffset : IComparable<LongOffset>
    {
        public enum LongOffsetKind { Base, Milli, Micro, Kilo }
        private double value;
        public LongOffset(double value, LongOffsetKind kind) : this() { this.value = value * UnitScale.Of((int)kind); }
        public double GetValue(LongOffsetKind kind) { return value / UnitScale.Of((int)kind); }
        public double GetValue(LongOffsetKind kind, int digits) { return Math.Round(GetValue(kind), digits); }
        public void SetValue(double value, LongOffsetKind kind) { this.value = value * UnitScale.Of((int)kind); }
        public void Assign(double value, LongOffsetKind kind) { SetValue(value, kind); }
        public int CompareTo(LongOffset other) { return value.CompareTo(other.value); }
    }

    public struct OutputPort : IComparable<OutputPort>
    {
        public enum ValueColumnKind { Base, Milli, Micro, Kilo }
        private double value;
        private double second;
        public OutputPort(double value, ValueColumnKind kind) : this() { this.value = value * UnitScale.Of((int)kind); }
        public double GetValue(ValueColumnKind kind) { return value / UnitScale.Of((int)kind); }
        public double GetValue(ValueColumnKind kind, int digits) { return Math.Round(GetValue(kind), digits); }
        public void SetValue(double value, ValueColumnKind kind) { this.value = value * UnitScale.Of((int)kind); }
        public void Assign(double value, ValueColumnKind kind) { SetValue(value, kind); }
        public OutputPort(double value, double second, ValueColumnKind kind) : this() { this.value = value * UnitScale.Of((int)kind); this.second = second * UnitScale.Of((int)kind); }
        public void SetValue(double value, double second, ValueColumnKind kind) { this.value = value * UnitScale.Of((int)kind); this.second = second * UnitScale.Of((int)kind); }
        public void Assign(double value, double second, ValueColumnKind kind) { SetValue(value, second, kind); }
        public double GetSecond(ValueColumnKind kind) { return second / UnitScale.Of((int)kind); }
        public int CompareTo(OutputPort other) { return value.CompareTo(other.value); }
    }

    public struct FrameEntry : IComparable<FrameEntry>
    {
        public enum ValueMode { Base, Milli, Micro, Kilo }
        private double value;
        public FrameEntry(double value, ValueMode kind) : this() { this.value = value * UnitScale.Of((int)kind); }
        public double GetValue(ValueMode kind) { return value / UnitScale.Of((int)kind); }
        public double GetValue(ValueMode kind, int digits) { return Math.Round(GetValue(kind), digits); }
        public void SetValue(double value, ValueMode kind) { this.value = value * UnitScale.Of((int)kind); }
        public void Assign(double value, ValueMode kind) { SetValue(value, kind); }
        public int CompareTo(FrameEntry other) { return value.CompareTo(other.value); }
    }

    public struct CountedOffset : IComparable<CountedOffset>
    {
        public enum CountedOffsetKind { Base, Milli, Micro, Kilo }
        private double value;
        public CountedOffset(double value, CountedOffsetKind kind) : this() { this.value = value * UnitScale.Of((int)kind); }
        public double GetValue(CountedOffsetKind kind) { return value / UnitScale.Of((int)kind); }
        public double GetValue(CountedOffsetKind kind, int digits) { return Math.Round(GetValue(kind), digits); }
        public void SetValue(double value, CountedOffsetKind kind) { this.value = value * UnitScale.Of((int)kind); }
        public void Assign(double value, CountedOffsetKind kind) { SetValue(value, kind); }
        public int CompareTo(CountedOffset other) { return value.CompareTo(other.value); }
    }

    public struct PairSlot : IComparable<PairSlot>
    {
        public enum PairMode { Base, Milli, Micro, Kilo }
        private double value;
        public PairSlot(double value, PairMode kind) : this() { this.value = value * UnitScale.Of((int)kind); }
        public double GetValue(PairMode kind) { return value / UnitScale.Of((int)kind); }
        public double GetValue(PairMode kind, int digits) { return Math.Round(GetValue(kind), digits); }
        public void SetValue(double value, PairMode kind) { this.value = value * UnitScale.Of((int)kind); }
        public void Assign(double value, PairMode kind) { SetValue(value, kind); }
        public int CompareTo(PairSlot other) { return value.CompareTo(other.value); }
    }

    public struct RetryCounter : IComparable<RetryCounter>
    {
        public enum ValueColumnKind { Base, Milli, Micro, Kilo }
        private double value;
        private double second;
        public RetryCounter(double value, ValueColumnKind kind) : this() { this.value = value * UnitScale.Of((int)kind); }
        public double GetValue(ValueColumnKind kind) { return value / UnitScale.Of((int)kind); }
        public double GetValue(ValueColumnKind kind, int digits) { return Math.Round(GetValue(kind), digits); }
        public void SetValue(double value, ValueColumnKind kind) { this.value = value * UnitScale.Of((int)kind); }
        public void Assign(double value, ValueColumnKind kind) { SetValue(value, kind); }
        public RetryCounter(double value, double second, ValueColumnKind kind) : this() { this.value = value * UnitScale.Of((int)kind); this.second = second * UnitScale.Of((int)kind); }
        public void SetValue(double value, double second, ValueColumnKind kind) { this.value = value * UnitScale.Of((int)kind); this.second = second * UnitScale.Of((int)kind); }
        public void Assign(double value, double second, ValueColumnKind kind) { SetValue(value, second, kind); }
        public double GetSecond(ValueColumnKind kind) { return second / UnitScale.Of((int)kind); }
        public int CompareTo(RetryCounter other) { return value.CompareTo(other.value); }
    }

    public struct CodedOffset : IComparable<CodedOffset>
    {
        public enum CodedOffsetKind { Base, Milli, Micro, Kilo }
        private double value;
        public CodedOffset(double value, CodedOffsetKind kind) : this() { this.value = value * UnitScale.Of((int)kind); }
        public double GetValue(CodedOffsetKind kind) { return value / UnitScale.Of((int)kind); }
        public double GetValue(CodedOffsetKind kind, int digits) { return Math.Round(GetValue(kind), digits); }
        public void SetValue(double value, CodedOffsetKind kind) { this.value = value * UnitScale.Of((int)kind); }
        public void Assign(double value, CodedOffsetKind kind) { SetValue(value, kind); }
        public int CompareTo(CodedOffset other) { return value.CompareTo(other.value); }
    }

    public struct ScaledOffset : IComparable<ScaledOffset>
    {
        public enum ScaledOffsetKind { Base, Milli, Micro, Kilo }
        private double value;
        private double second;
        public ScaledOffset(double value, ScaledOffsetKind kind) : this() { this.value = value * UnitScale.Of((int)kind); }
        public double GetValue(ScaledOffsetKind kind) { return value / UnitScale.Of((int)kind); }
        public double GetValue(ScaledOffsetKind kind, int digits) { return Math.Round(GetValue(kind), digits); }
        public void SetValue(double value, ScaledOffsetKind kind) { this.value = value * UnitScale.Of((int)kind); }
        public void Assign(double value, ScaledOffsetKind kind) { SetValue(value, kind); }
        public ScaledOffset(double value, double second, ScaledOffsetKind kind) : this() { this.value = value * UnitScale.Of((int)kind); this.second = second * UnitScale.Of((int)kind); }
        public void SetValue(double value, double second, ScaledOffsetKind kind) { this.value = value * UnitScale.Of((int)kind); this.second = second * UnitScale.Of((int)kind); }
        public void Assign(double value, double second, ScaledOffsetKind kind) { SetValue(value, second, kind); }
        public double GetSecond(ScaledOffsetKind kind) { return second / UnitScale.Of((int)kind); }
        public int CompareTo(ScaledOffset other) { return value.CompareTo(other.value); }
    }

    public struct BlockEntry : IComparable<BlockEntry>
    {
        public enum FlagMode { Base, Milli, Micro, Kilo }
        private double value;
        private double second;
        public BlockEntry(double value, FlagMode kind) : this() { this.value = value * UnitScale.Of((int)kind); }
        public double GetValue(FlagMode kind) { return value / UnitScale.Of((int)kind); }
        public double GetValue(FlagMode kind, int digits) { return Math.Round(GetValue(kind), digits); }
        public void SetValue(double value, FlagMode kind) { this.value = value * UnitScale.Of((int)kind); }
        public void Assign(double value, FlagMode kind) { SetValue(value, kind); }
        public BlockEntry(double value, double second, FlagMode kind) : this() { this.value = value * UnitScale.Of((int)kind); this.second = second * UnitScale.Of((int)kind); }
        public void SetValue(double value, double second, FlagMode kind) { this.value = value * UnitScale.Of((int)kind); this.second = second * UnitScale.Of((int)kind); }
        public void Assign(double value, double second, FlagMode kind) { SetValue(value, second, kind); }
        public double GetSecond(FlagMode kind) { return second / UnitScale.Of((int)kind); }
        public int CompareTo(BlockEntry other) { return value.CompareTo(other.value); }
    }

    /// <summary>The scale of a unit kind: 0 = 1, 1 = 1e-3, 2 = 1e-6, 3 = 1e3.</summary>
    internal static class UnitScale
    {
        internal static double Of(int kind) { return kind == 3 ? 1000.0 : Math.Pow(1000.0, -kind); }
    }
}
