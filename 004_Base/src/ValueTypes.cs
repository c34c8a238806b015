using System;

// The value types of the serial device (Workbook): a number with the unit kind it was given in.
namespace App
{
    public struct Interval : IComparable<Interval>
    {
        public enum Primary { Normal, Raw, Micro, Kilo }
        private double value;
        private string label;
        public Interval(double value, Primary kind) : this() { this.value = value * UnitScale.Of((int)kind); }
        public Interval(string label, Primary kind) : this() { this.label = label; }
        public double GetValue(Primary kind) { return value / UnitScale.Of((int)kind); }
        public double GetValue(Primary kind, int digits) { return Math.Round(GetValue(kind), digits); }
        public void SetValue(double value, Primary kind) { this.value = value * UnitScale.Of((int)kind); }
        public void Assign(double value, Primary kind) { SetValue(value, kind); }
        public double ValueIn(Primary kind) { return GetValue(kind); }
        public void Set(double value, Primary kind) { SetValue(value, kind); }
        public string Label { get { return label; } }
        public int CompareTo(Interval other) { return value.CompareTo(other.value); }
    }

    public struct Bounds : IComparable<Bounds>
    {
        public enum BoundsKind { Base, Milli, Micro, Kilo }
        public enum Unit { Base, Milli, Micro, Kilo }
        public enum Mode { Base, Milli, Micro, Kilo }
        private double value;
        public Bounds(double value, BoundsKind kind) : this() { this.value = value * UnitScale.Of((int)kind); }
        public double GetValue(BoundsKind kind) { return value / UnitScale.Of((int)kind); }
        public double GetValue(BoundsKind kind, int digits) { return Math.Round(GetValue(kind), digits); }
        public void SetValue(double value, BoundsKind kind) { this.value = value * UnitScale.Of((int)kind); }
        public void Assign(double value, BoundsKind kind) { SetValue(value, kind); }
        public Bounds(double value, Unit kind) : this() { this.value = value * UnitScale.Of((int)kind); }
        public double GetValue(Unit kind) { return value / UnitScale.Of((int)kind); }
        public double GetValue(Unit kind, int digits) { return Math.Round(GetValue(kind), digits); }
        public void SetValue(double value, Unit kind) { this.value = value * UnitScale.Of((int)kind); }
        public void Assign(double value, Unit kind) { SetValue(value, kind); }
        public Bounds(double value, Mode kind) : this() { this.value = value * UnitScale.Of((int)kind); }
        public double GetValue(Mode kind) { return value / UnitScale.Of((int)kind); }
        public double GetValue(Mode kind, int digits) { return Math.Round(GetValue(kind), digits); }
        public void SetValue(double value, Mode kind) { this.value = value * UnitScale.Of((int)kind); }
        public void Assign(double value, Mode kind) { SetValue(value, kind); }
        public int CompareTo(Bounds other) { return value.CompareTo(other.value); }
    }

    public struct Angle : IComparable<Angle>
    {
        public enum AngleKind { Base, Milli, Micro, Kilo }
        public enum Unit { Base, Milli, Micro, Kilo }
        private double value;
        public Angle(double value, AngleKind kind) : this() { this.value = value * UnitScale.Of((int)kind); }
        public double GetValue(AngleKind kind) { return value / UnitScale.Of((int)kind); }
        public double GetValue(AngleKind kind, int digits) { return Math.Round(GetValue(kind), digits); }
        public void SetValue(double value, AngleKind kind) { this.value = value * UnitScale.Of((int)kind); }
        public void Assign(double value, AngleKind kind) { SetValue(value, kind); }
        public double ValueIn(AngleKind kind) { return GetValue(kind); }
        public void Set(double value, AngleKind kind) { SetValue(value, kind); }
        public Angle(double value, Unit kind) : this() { this.value = value * UnitScale.Of((int)kind); }
        public double GetValue(Unit kind) { return value / UnitScale.Of((int)kind); }
        public double GetValue(Unit kind, int digits) { return Math.Round(GetValue(kind), digits); }
        public void SetValue(double value, Unit kind) { this.value = value * UnitScale.Of((int)kind); }
        public void Assign(double value, Unit kind) { SetValue(value, kind); }
        public double ValueIn(Unit kind) { return GetValue(kind); }
        public void Set(double value, Unit kind) { SetValue(value, kind); }
        public int CompareTo(Angle other) { return value.CompareTo(other.value); }
    }

    public struct Cell2 : IComparable<Cell2>
    {
        public enum LimitKind { Ratio, Variance, Micro, Kilo }
        private double value;
        private string label;
        public Cell2(double value, LimitKind kind) : this() { this.value = value * UnitScale.Of((int)kind); }
        public Cell2(string label, LimitKind kind) : this() { this.label = label; }
        public double GetValue(LimitKind kind) { return value / UnitScale.Of((int)kind); }
        public double GetValue(LimitKind kind, int digits) { return Math.Round(GetValue(kind), digits); }
        public void SetValue(double value, LimitKind kind) { this.value = value * UnitScale.Of((int)kind); }
        public void Assign(double value, LimitKind kind) { SetValue(value, kind); }
        public double ValueIn(LimitKind kind) { return GetValue(kind); }
        public void Set(double value, LimitKind kind) { SetValue(value, kind); }
        public string Label { get { return label; } }
        public int CompareTo(Cell2 other) { return value.CompareTo(other.value); }
    }

    public struct Band : IComparable<Band>
    {
        public enum BandKind { Base, Milli, Micro, Kilo }
        public enum Mode { Base, Milli, Micro, Kilo }
        private double value;
        public Band(double value, BandKind kind) : this() { this.value = value * UnitScale.Of((int)kind); }
        public double GetValue(BandKind kind) { return value / UnitScale.Of((int)kind); }
        public double GetValue(BandKind kind, int digits) { return Math.Round(GetValue(kind), digits); }
        public void SetValue(double value, BandKind kind) { this.value = value * UnitScale.Of((int)kind); }
        public void Assign(double value, BandKind kind) { SetValue(value, kind); }
        public Band(double value, Mode kind) : this() { this.value = value * UnitScale.Of((int)kind); }
        public double GetValue(Mode kind) { return value / UnitScale.Of((int)kind); }
        public double GetValue(Mode kind, int digits) { return Math.Round(GetValue(kind), digits); }
        public void SetValue(double value, Mode kind) { this.value = value * UnitScale.Of((int)kind); }
        public void Assign(double value, Mode kind) { SetValue(value, kind); }
        public int CompareTo(Band other) { return value.CompareTo(other.value); }
    }

    public struct Matrix : IComparable<Matrix>
    {
        public enum ReadingKind { Base, Milli, Micro, Kilo }
        private double value;
        public Matrix(double value, ReadingKind kind) : this() { this.value = value * UnitScale.Of((int)kind); }
        public double GetValue(ReadingKind kind) { return value / UnitScale.Of((int)kind); }
        public double GetValue(ReadingKind kind, int digits) { return Math.Round(GetValue(kind), digits); }
        public void SetValue(double value, ReadingKind kind) { this.value = value * UnitScale.Of((int)kind); }
        public void Assign(double value, ReadingKind kind) { SetValue(value, kind); }
        public int CompareTo(Matrix other) { return value.CompareTo(other.value); }
    }

    public struct ColorValue : IComparable<ColorValue>
    {
        public enum ColorKind { Base, Milli, Micro, Kilo }
        public enum Kind { Point, Line, Micro, Kilo }
        private double value;
        private string label;
        public ColorValue(double value, ColorKind kind) : this() { this.value = value * UnitScale.Of((int)kind); }
        public ColorValue(string label, ColorKind kind) : this() { this.label = label; }
        public double GetValue(ColorKind kind) { return value / UnitScale.Of((int)kind); }
        public double GetValue(ColorKind kind, int digits) { return Math.Round(GetValue(kind), digits); }
        public void SetValue(double value, ColorKind kind) { this.value = value * UnitScale.Of((int)kind); }
        public void Assign(double value, ColorKind kind) { SetValue(value, kind); }
        public double ValueIn(ColorKind kind) { return GetValue(kind); }
        public void Set(double value, ColorKind kind) { SetValue(value, kind); }
        public ColorValue(double value, Kind kind) : this() { this.value = value * UnitScale.Of((int)kind); }
        public ColorValue(string label, Kind kind) : this() { this.label = label; }
        public double GetValue(Kind kind) { return value / UnitScale.Of((int)kind); }
        public double GetValue(Kind kind, int digits) { return Math.Round(GetValue(kind), digits); }
        public void SetValue(double value, Kind kind) { this.value = value * UnitScale.Of((int)kind); }
        public void Assign(double value, Kind kind) { SetValue(value, kind); }
        public double ValueIn(Kind kind) { return GetValue(kind); }
        public void Set(double value, Kind kind) { SetValue(value, kind); }
        public string Label { get { return label; } }
        public int CompareTo(ColorValue other) { return value.CompareTo(other.value); }
    }
}
