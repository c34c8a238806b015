using System;

// The value types of the ACB4 API: a number with the unit kind it was given in (Base, Milli, Micro, Kilo).
public struct Channel : IComparable<Channel>
{
    public enum ValueMode { Base, Milli, Micro, Kilo }
    private double value;
    public Channel(double value, ValueMode kind) { this.value = value * App.UnitScale.Of((int)kind); }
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
        public enum Axis { Base, Milli, Micro, Kilo }
        private double value;
        public Cell(double value, KindedOffsetKind kind) { this.value = value * UnitScale.Of((int)kind); }
        public double GetValue(KindedOffsetKind kind) { return value / UnitScale.Of((int)kind); }
        public double GetValue(KindedOffsetKind kind, int digits) { return Math.Round(GetValue(kind), digits); }
        public void SetValue(double value, KindedOffsetKind kind) { this.value = value * UnitScale.Of((int)kind); }
        public void Assign(double value, KindedOffsetKind kind) { SetValue(value, kind); }
        public Cell(double value, Axis kind) { this.value = value * UnitScale.Of((int)kind); }
        public double GetValue(Axis kind) { return value / UnitScale.Of((int)kind); }
        public double GetValue(Axis kind, int digits) { return Math.Round(GetValue(kind), digits); }
        public void SetValue(double value, Axis kind) { this.value = value * UnitScale.Of((int)kind); }
        public void Assign(double value, Axis kind) { SetValue(value, kind); }
        public int CompareTo(Cell other) { return value.CompareTo(other.value); }
    }

    public struct Column : IComparable<Column>
    {
        public enum TypedOffsetKind { Base, Milli, Micro, Kilo }
        private double value;
        public Column(double value, TypedOffsetKind kind) { this.value = value * UnitScale.Of((int)kind); }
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

    public struct Interval : IComparable<Interval>
    {
        public enum ChannelKind { Base, Milli, Micro, Kilo }
        public enum Primary { Base, Milli, Micro, Kilo }
        public enum Kind { Base, Milli, Micro, Kilo }
        private double value;
        public Interval(double value, ChannelKind kind) { this.value = value * UnitScale.Of((int)kind); }
        public double GetValue(ChannelKind kind) { return value / UnitScale.Of((int)kind); }
        public double GetValue(ChannelKind kind, int digits) { return Math.Round(GetValue(kind), digits); }
        public void SetValue(double value, ChannelKind kind) { this.value = value * UnitScale.Of((int)kind); }
        public void Assign(double value, ChannelKind kind) { SetValue(value, kind); }
        public Interval(double value, Primary kind) { this.value = value * UnitScale.Of((int)kind); }
        public double GetValue(Primary kind) { return value / UnitScale.Of((int)kind); }
        public double GetValue(Primary kind, int digits) { return Math.Round(GetValue(kind), digits); }
        public void SetValue(double value, Primary kind) { this.value = value * UnitScale.Of((int)kind); }
        public void Assign(double value, Primary kind) { SetValue(value, kind); }
        public Interval(double value, Kind kind) { this.value = value * UnitScale.Of((int)kind); }
        public double GetValue(Kind kind) { return value / UnitScale.Of((int)kind); }
        public double GetValue(Kind kind, int digits) { return Math.Round(GetValue(kind), digits); }
        public void SetValue(double value, Kind kind) { this.value = value * UnitScale.Of((int)kind); }
        public void Assign(double value, Kind kind) { SetValue(value, kind); }
        public int CompareTo(Interval other) { return value.CompareTo(other.value); }
    }

    public struct LabeledOffset : IComparable<LabeledOffset>
    {
        public enum LabeledOffsetKind { Base, Milli, Micro, Kilo }
        private double value;
        public LabeledOffset(double value, LabeledOffsetKind kind) { this.value = value * UnitScale.Of((int)kind); }
        public double GetValue(LabeledOffsetKind kind) { return value / UnitScale.Of((int)kind); }
        public double GetValue(LabeledOffsetKind kind, int digits) { return Math.Round(GetValue(kind), digits); }
        public void SetValue(double value, LabeledOffsetKind kind) { this.value = value * UnitScale.Of((int)kind); }
        public void Assign(double value, LabeledOffsetKind kind) { SetValue(value, kind); }
        public int CompareTo(LabeledOffset other) { return value.CompareTo(other.value); }
    }

    public struct Bounds : IComparable<Bounds>
    {
        public enum BoundsKind { Base, Milli, Micro, Kilo }
        public enum Unit { Base, Milli, Micro, Kilo }
        public enum Mode { Base, Milli, Micro, Kilo }
        private double value;
        public Bounds(double value, BoundsKind kind) { this.value = value * UnitScale.Of((int)kind); }
        public double GetValue(BoundsKind kind) { return value / UnitScale.Of((int)kind); }
        public double GetValue(BoundsKind kind, int digits) { return Math.Round(GetValue(kind), digits); }
        public void SetValue(double value, BoundsKind kind) { this.value = value * UnitScale.Of((int)kind); }
        public void Assign(double value, BoundsKind kind) { SetValue(value, kind); }
        public Bounds(double value, Unit kind) { this.value = value * UnitScale.Of((int)kind); }
        public double GetValue(Unit kind) { return value / UnitScale.Of((int)kind); }
        public double GetValue(Unit kind, int digits) { return Math.Round(GetValue(kind), digits); }
        public void SetValue(double value, Unit kind) { this.value = value * UnitScale.Of((int)kind); }
        public void Assign(double value, Unit kind) { SetValue(value, kind); }
        public Bounds(double value, Mode kind) { this.value = value * UnitScale.Of((int)kind); }
        public double GetValue(Mode kind) { return value / UnitScale.Of((int)kind); }
        public double GetValue(Mode kind, int digits) { return Math.Round(GetValue(kind), digits); }
        public void SetValue(double value, Mode kind) { this.value = value * UnitScale.Of((int)kind); }
        public void Assign(double value, Mode kind) { SetValue(value, kind); }
        public int CompareTo(Bounds other) { return value.CompareTo(other.value); }
    }

    public struct Accumulator : IComparable<Accumulator>
    {
        public enum SlotMode { Base, Milli, Micro, Kilo }
        private double value;
        public Accumulator(double value, SlotMode kind) { this.value = value * UnitScale.Of((int)kind); }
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
        public Gauge2(double value, ShortOffsetKind kind) { this.value = value * UnitScale.Of((int)kind); }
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
        public Buffer2(double value, ValueKind kind) { this.value = value * UnitScale.Of((int)kind); }
        public double GetValue(ValueKind kind) { return value / UnitScale.Of((int)kind); }
        public double GetValue(ValueKind kind, int digits) { return Math.Round(GetValue(kind), digits); }
        public void SetValue(double value, ValueKind kind) { this.value = value * UnitScale.Of((int)kind); }
        public void Assign(double value, ValueKind kind) { SetValue(value, kind); }
        public Buffer2(double value, ValueMode kind) { this.value = value * UnitScale.Of((int)kind); }
        public double GetValue(ValueMode kind) { return value / UnitScale.Of((int)kind); }
        public double GetValue(ValueMode kind, int digits) { return Math.Round(GetValue(kind), digits); }
        public void SetValue(double value, ValueMode kind) { this.value = value * UnitScale.Of((int)kind); }
        public void Assign(double value, ValueMode kind) { SetValue(value, kind); }
        public int CompareTo(Buffer2 other) { return value.CompareTo(other.value); }
    }

    public struct Alarm : IComparable<Alarm>
    {
        public enum CounterMode { Base, Milli, Micro, Kilo }
        private double value;
        public Alarm(double value, CounterMode kind) { this.value = value * UnitScale.Of((int)kind); }
        public double GetValue(CounterMode kind) { return value / UnitScale.Of((int)kind); }
        public double GetValue(CounterMode kind, int digits) { return Math.Round(GetValue(kind), digits); }
        public void SetValue(double value, CounterMode kind) { this.value = value * UnitScale.Of((int)kind); }
        public void Assign(double value, CounterMode kind) { SetValue(value, kind); }
        public int CompareTo(Alarm other) { return value.CompareTo(other.value); }
    }

    public struct Angle : IComparable<Angle>
    {
        public enum AngleKind { Base, Milli, Micro, Kilo }
        public enum Unit { Base, Milli, Micro, Kilo }
        private double value;
        public Angle(double value, AngleKind kind) { this.value = value * UnitScale.Of((int)kind); }
        public double GetValue(AngleKind kind) { return value / UnitScale.Of((int)kind); }
        public double GetValue(AngleKind kind, int digits) { return Math.Round(GetValue(kind), digits); }
        public void SetValue(double value, AngleKind kind) { this.value = value * UnitScale.Of((int)kind); }
        public void Assign(double value, AngleKind kind) { SetValue(value, kind); }
        public Angle(double value, Unit kind) { this.value = value * UnitScale.Of((int)kind); }
        public double GetValue(Unit kind) { return value / UnitScale.Of((int)kind); }
        public double GetValue(Unit kind, int digits) { return Math.Round(GetValue(kind), digits); }
        public void SetValue(double value, Unit kind) { this.value = value * UnitScale.Of((int)kind); }
        public void Assign(double value, Unit kind) { SetValue(value, kind); }
        public int CompareTo(Angle other) { return value.CompareTo(other.value); }
    }

    public struct Meter : IComparable<Meter>
    {
        public enum ValueKind { Base, Milli, Micro, Kilo }
        private double value;
        public Meter(double value, ValueKind kind) { this.value = value * UnitScale.Of((int)kind); }
        public double GetValue(ValueKind kind) { return value / UnitScale.Of((int)kind); }
        public double GetValue(ValueKind kind, int digits) { return Math.Round(GetValue(kind), digits); }
        public void SetValue(double value, ValueKind kind) { this.value = value * UnitScale.Of((int)kind); }
        public void Assign(double value, ValueKind kind) { SetValue(value, kind); }
        public int CompareTo(Meter other) { return value.CompareTo(other.value); }
    }

    public struct Header : IComparable<Header>
    {
        public enum ValueKind { Base, Milli, Micro, Kilo }
        private double value;
        public Header(double value, ValueKind kind) { this.value = value * UnitScale.Of((int)kind); }
        public double GetValue(ValueKind kind) { return value / UnitScale.Of((int)kind); }
        public double GetValue(ValueKind kind, int digits) { return Math.Round(GetValue(kind), digits); }
        public void SetValue(double value, ValueKind kind) { this.value = value * UnitScale.Of((int)kind); }
        public void Assign(double value, ValueKind kind) { SetValue(value, kind); }
        public int CompareTo(Header other) { return value.CompareTo(other.value); }
    }

    public struct Filter : IComparable<Filter>
    {
        public enum ValueKind { Base, Milli, Micro, Kilo }
        private double value;
        public Filter(double value, ValueKind kind) { this.value = value * UnitScale.Of((int)kind); }
        public double GetValue(ValueKind kind) { return value / UnitScale.Of((int)kind); }
        public double GetValue(ValueKind kind, int digits) { return Math.Round(GetValue(kind), digits); }
        public void SetValue(double value, ValueKind kind) { this.value = value * UnitScale.Of((int)kind); }
        public void Assign(double value, ValueKind kind) { SetValue(value, kind); }
        public int CompareTo(Filter other) { return value.CompareTo(other.value); }
    }

    public struct EventSink : IComparable<EventSink>
    {
        public enum ValueKind { Base, Milli, Micro, Kilo }
        private double value;
        public EventSink(double value, ValueKind kind) { this.value = value * UnitScale.Of((int)kind); }
        public double GetValue(ValueKind kind) { return value / UnitScale.Of((int)kind); }
        public double GetValue(ValueKind kind, int digits) { return Math.Round(GetValue(kind), digits); }
        public void SetValue(double value, ValueKind kind) { this.value = value * UnitScale.Of((int)kind); }
        public void Assign(double value, ValueKind kind) { SetValue(value, kind); }
        public int CompareTo(EventSink other) { return value.CompareTo(other.value); }
    }

    public struct LinkEntry : IComparable<LinkEntry>
    {
        public enum ValueKind { Base, Milli, Micro, Kilo }
        private double value;
        public LinkEntry(double value, ValueKind kind) { this.value = value * UnitScale.Of((int)kind); }
        public double GetValue(ValueKind kind) { return value / UnitScale.Of((int)kind); }
        public double GetValue(ValueKind kind, int digits) { return Math.Round(GetValue(kind), digits); }
        public void SetValue(double value, ValueKind kind) { this.value = value * UnitScale.Of((int)kind); }
        public void Assign(double value, ValueKind kind) { SetValue(value, kind); }
        public int CompareTo(LinkEntry other) { return value.CompareTo(other.value); }
    }

    public struct Counter : IComparable<Counter>
    {
        public enum SizedOffsetKind { Base, Milli, Micro, Kilo }
        private double value;
        public Counter(double value, SizedOffsetKind kind) { this.value = value * UnitScale.Of((int)kind); }
        public double GetValue(SizedOffsetKind kind) { return value / UnitScale.Of((int)kind); }
        public double GetValue(SizedOffsetKind kind, int digits) { return Math.Round(GetValue(kind), digits); }
        public void SetValue(double value, SizedOffsetKind kind) { this.value = value * UnitScale.Of((int)kind); }
        public void Assign(double value, SizedOffsetKind kind) { SetValue(value, kind); }
        public int CompareTo(Counter other) { return value.CompareTo(other.value); }
    }

    public struct Measurement : IComparable<Measurement>
    {
        public enum Axis { Base, Milli, Micro, Kilo }
        private double value;
        public Measurement(double value, Axis kind) { this.value = value * UnitScale.Of((int)kind); }
        public double GetValue(Axis kind) { return value / UnitScale.Of((int)kind); }
        public double GetValue(Axis kind, int digits) { return Math.Round(GetValue(kind), digits); }
        public void SetValue(double value, Axis kind) { this.value = value * UnitScale.Of((int)kind); }
        public void Assign(double value, Axis kind) { SetValue(value, kind); }
        public int CompareTo(Measurement other) { return value.CompareTo(other.value); }
    }

    public struct IndexedOffset : IComparable<IndexedOffset>
    {
        public enum IndexedOffsetKind { Base, Milli, Micro, Kilo }
        private double value;
        public IndexedOffset(double value, IndexedOffsetKind kind) { this.value = value * UnitScale.Of((int)kind); }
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
        public Channel(double value, FlaggedOffsetKind kind) { this.value = value * UnitScale.Of((int)kind); }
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
        public NamedOffset(double value, NamedOffsetKind kind) { this.value = value * UnitScale.Of((int)kind); }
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
        public Gauge(double value, TaggedOffsetKind kind) { this.value = value * UnitScale.Of((int)kind); }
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
        public LongOffset(double value, LongOffsetKind kind) { this.value = value * UnitScale.Of((int)kind); }
        public double GetValue(LongOffsetKind kind) { return value / UnitScale.Of((int)kind); }
        public double GetValue(LongOffsetKind kind, int digits) { return Math.Round(GetValue(kind), digits); }
        public void SetValue(double value, LongOffsetKind kind) { this.value = value * UnitScale.Of((int)kind); }
        public void Assign(double value, LongOffsetKind kind) { SetValue(value, kind); }
        public int CompareTo(LongOffset other) { return value.CompareTo(other.value); }
    }

    public struct Cell2 : IComparable<Cell2>
    {
        public enum LimitKind { Base, Milli, Micro, Kilo }
        private double value;
        public Cell2(double value, LimitKind kind) { this.value = value * UnitScale.Of((int)kind); }
        public double GetValue(LimitKind kind) { return value / UnitScale.Of((int)kind); }
        public double GetValue(LimitKind kind, int digits) { return Math.Round(GetValue(kind), digits); }
        public void SetValue(double value, LimitKind kind) { this.value = value * UnitScale.Of((int)kind); }
        public void Assign(double value, LimitKind kind) { SetValue(value, kind); }
        public int CompareTo(Cell2 other) { return value.CompareTo(other.value); }
    }

    public struct Band : IComparable<Band>
    {
        public enum BandKind { Base, Milli, Micro, Kilo }
        public enum Mode { Base, Milli, Micro, Kilo }
        private double value;
        public Band(double value, BandKind kind) { this.value = value * UnitScale.Of((int)kind); }
        public double GetValue(BandKind kind) { return value / UnitScale.Of((int)kind); }
        public double GetValue(BandKind kind, int digits) { return Math.Round(GetValue(kind), digits); }
        public void SetValue(double value, BandKind kind) { this.value = value * UnitScale.Of((int)kind); }
        public void Assign(double value, BandKind kind) { SetValue(value, kind); }
        public Band(double value, Mode kind) { this.value = value * UnitScale.Of((int)kind); }
        public double GetValue(Mode kind) { return value / UnitScale.Of((int)kind); }
        public double GetValue(Mode kind, int digits) { return Math.Round(GetValue(kind), digits); }
        public void SetValue(double value, Mode kind) { this.value = value * UnitScale.Of((int)kind); }
        public void Assign(double value, Mode kind) { SetValue(value, kind); }
        public int CompareTo(Band other) { return value.CompareTo(other.value); }
    }

    public struct OutputPort : IComparable<OutputPort>
    {
        public enum ValueColumnKind { Base, Milli, Micro, Kilo }
        private double value;
        private double second;
        public OutputPort(double value, ValueColumnKind kind) { this.value = value * UnitScale.Of((int)kind); }
        public double GetValue(ValueColumnKind kind) { return value / UnitScale.Of((int)kind); }
        public double GetValue(ValueColumnKind kind, int digits) { return Math.Round(GetValue(kind), digits); }
        public void SetValue(double value, ValueColumnKind kind) { this.value = value * UnitScale.Of((int)kind); }
        public void Assign(double value, ValueColumnKind kind) { SetValue(value, kind); }
        public OutputPort(double value, double second, ValueColumnKind kind) { this.value = value * UnitScale.Of((int)kind); this.second = second * UnitScale.Of((int)kind); }
        public void SetValue(double value, double second, ValueColumnKind kind) { this.value = value * UnitScale.Of((int)kind); this.second = second * UnitScale.Of((int)kind); }
        public void Assign(double value, double second, ValueColumnKind kind) { SetValue(value, second, kind); }
        public double GetSecond(ValueColumnKind kind) { return second / UnitScale.Of((int)kind); }
        public int CompareTo(OutputPort other) { return value.CompareTo(other.value); }
    }

    public struct FrameEntry : IComparable<FrameEntry>
    {
        public enum ValueMode { Base, Milli, Micro, Kilo }
        private double value;
        public FrameEntry(double value, ValueMode kind) { this.value = value * UnitScale.Of((int)kind); }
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
        public CountedOffset(double value, CountedOffsetKind kind) { this.value = value * UnitScale.Of((int)kind); }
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
        public PairSlot(double value, PairMode kind) { this.value = value * UnitScale.Of((int)kind); }
        public double GetValue(PairMode kind) { return value / UnitScale.Of((int)kind); }
        public double GetValue(PairMode kind, int digits) { return Math.Round(GetValue(kind), digits); }
        public void SetValue(double value, PairMode kind) { this.value = value * UnitScale.Of((int)kind); }
        public void Assign(double value, PairMode kind) { SetValue(value, kind); }
        public int CompareTo(PairSlot other) { return value.CompareTo(other.value); }
    }

    public struct Color : IComparable<Color>
    {
        public enum ColorKind { Base, Milli, Micro, Kilo }
        public enum Kind { Base, Milli, Micro, Kilo }
        private double value;
        public Color(double value, ColorKind kind) { this.value = value * UnitScale.Of((int)kind); }
        public double GetValue(ColorKind kind) { return value / UnitScale.Of((int)kind); }
        public double GetValue(ColorKind kind, int digits) { return Math.Round(GetValue(kind), digits); }
        public void SetValue(double value, ColorKind kind) { this.value = value * UnitScale.Of((int)kind); }
        public void Assign(double value, ColorKind kind) { SetValue(value, kind); }
        public Color(double value, Kind kind) { this.value = value * UnitScale.Of((int)kind); }
        public double GetValue(Kind kind) { return value / UnitScale.Of((int)kind); }
        public double GetValue(Kind kind, int digits) { return Math.Round(GetValue(kind), digits); }
        public void SetValue(double value, Kind kind) { this.value = value * UnitScale.Of((int)kind); }
        public void Assign(double value, Kind kind) { SetValue(value, kind); }
        public int CompareTo(Color other) { return value.CompareTo(other.value); }
    }

    public struct RetryCounter : IComparable<RetryCounter>
    {
        public enum ValueColumnKind { Base, Milli, Micro, Kilo }
        private double value;
        private double second;
        public RetryCounter(double value, ValueColumnKind kind) { this.value = value * UnitScale.Of((int)kind); }
        public double GetValue(ValueColumnKind kind) { return value / UnitScale.Of((int)kind); }
        public double GetValue(ValueColumnKind kind, int digits) { return Math.Round(GetValue(kind), digits); }
        public void SetValue(double value, ValueColumnKind kind) { this.value = value * UnitScale.Of((int)kind); }
        public void Assign(double value, ValueColumnKind kind) { SetValue(value, kind); }
        public RetryCounter(double value, double second, ValueColumnKind kind) { this.value = value * UnitScale.Of((int)kind); this.second = second * UnitScale.Of((int)kind); }
        public void SetValue(double value, double second, ValueColumnKind kind) { this.value = value * UnitScale.Of((int)kind); this.second = second * UnitScale.Of((int)kind); }
        public void Assign(double value, double second, ValueColumnKind kind) { SetValue(value, second, kind); }
        public double GetSecond(ValueColumnKind kind) { return second / UnitScale.Of((int)kind); }
        public int CompareTo(RetryCounter other) { return value.CompareTo(other.value); }
    }

    public struct CodedOffset : IComparable<CodedOffset>
    {
        public enum CodedOffsetKind { Base, Milli, Micro, Kilo }
        private double value;
        public CodedOffset(double value, CodedOffsetKind kind) { this.value = value * UnitScale.Of((int)kind); }
        public double GetValue(CodedOffsetKind kind) { return value / UnitScale.Of((int)kind); }
        public double GetValue(CodedOffsetKind kind, int digits) { return Math.Round(GetValue(kind), digits); }
        public void SetValue(double value, CodedOffsetKind kind) { this.value = value * UnitScale.Of((int)kind); }
        public void Assign(double value, CodedOffsetKind kind) { SetValue(value, kind); }
        public int CompareTo(CodedOffset other) { return value.CompareTo(other.value); }
    }

    public struct DataType : IComparable<DataType>
    {
        public enum Kind { Base, Milli, Micro, Kilo }
        private double value;
        public DataType(double value, Kind kind) { this.value = value * UnitScale.Of((int)kind); }
        public double GetValue(Kind kind) { return value / UnitScale.Of((int)kind); }
        public double GetValue(Kind kind, int digits) { return Math.Round(GetValue(kind), digits); }
        public void SetValue(double value, Kind kind) { this.value = value * UnitScale.Of((int)kind); }
        public void Assign(double value, Kind kind) { SetValue(value, kind); }
        public int CompareTo(DataType other) { return value.CompareTo(other.value); }
    }

    public struct ScaledOffset : IComparable<ScaledOffset>
    {
        public enum ScaledOffsetKind { Base, Milli, Micro, Kilo }
        private double value;
        private double second;
        public ScaledOffset(double value, ScaledOffsetKind kind) { this.value = value * UnitScale.Of((int)kind); }
        public double GetValue(ScaledOffsetKind kind) { return value / UnitScale.Of((int)kind); }
        public double GetValue(ScaledOffsetKind kind, int digits) { return Math.Round(GetValue(kind), digits); }
        public void SetValue(double value, ScaledOffsetKind kind) { this.value = value * UnitScale.Of((int)kind); }
        public void Assign(double value, ScaledOffsetKind kind) { SetValue(value, kind); }
        public ScaledOffset(double value, double second, ScaledOffsetKind kind) { this.value = value * UnitScale.Of((int)kind); this.second = second * UnitScale.Of((int)kind); }
        public void SetValue(double value, double second, ScaledOffsetKind kind) { this.value = value * UnitScale.Of((int)kind); this.second = second * UnitScale.Of((int)kind); }
        public void Assign(double value, double second, ScaledOffsetKind kind) { SetValue(value, second, kind); }
        public double GetSecond(ScaledOffsetKind kind) { return second / UnitScale.Of((int)kind); }
        public int CompareTo(ScaledOffset other) { return value.CompareTo(other.value); }
    }

    public struct Matrix : IComparable<Matrix>
    {
        public enum ReadingKind { Base, Milli, Micro, Kilo }
        private double value;
        public Matrix(double value, ReadingKind kind) { this.value = value * UnitScale.Of((int)kind); }
        public double GetValue(ReadingKind kind) { return value / UnitScale.Of((int)kind); }
        public double GetValue(ReadingKind kind, int digits) { return Math.Round(GetValue(kind), digits); }
        public void SetValue(double value, ReadingKind kind) { this.value = value * UnitScale.Of((int)kind); }
        public void Assign(double value, ReadingKind kind) { SetValue(value, kind); }
        public int CompareTo(Matrix other) { return value.CompareTo(other.value); }
    }

    public struct BlockEntry : IComparable<BlockEntry>
    {
        public enum FlagMode { Base, Milli, Micro, Kilo }
        private double value;
        private double second;
        public BlockEntry(double value, FlagMode kind) { this.value = value * UnitScale.Of((int)kind); }
        public double GetValue(FlagMode kind) { return value / UnitScale.Of((int)kind); }
        public double GetValue(FlagMode kind, int digits) { return Math.Round(GetValue(kind), digits); }
        public void SetValue(double value, FlagMode kind) { this.value = value * UnitScale.Of((int)kind); }
        public void Assign(double value, FlagMode kind) { SetValue(value, kind); }
        public BlockEntry(double value, double second, FlagMode kind) { this.value = value * UnitScale.Of((int)kind); this.second = second * UnitScale.Of((int)kind); }
        public void SetValue(double value, double second, FlagMode kind) { this.value = value * UnitScale.Of((int)kind); this.second = second * UnitScale.Of((int)kind); }
        public void Assign(double value, double second, FlagMode kind) { SetValue(value, second, kind); }
        public double GetSecond(FlagMode kind) { return second / UnitScale.Of((int)kind); }
        public int CompareTo(BlockEntry other) { return value.CompareTo(other.value); }
    }

    /// <summary>The scale of a unit kind: Base 1, Milli 1e-3, Micro 1e-6, Kilo 1e3.</summary>
    internal static class UnitScale
    {
        internal static double Of(int kind) { return kind == 3 ? 1000.0 : Math.Pow(1000.0, -kind); }
    }
}
