using System;

namespace App
{
	/// <summary>A measured level with the reference it is read against: as a plain value (Normal, Measured), in percent of the
	/// reference, or marked Invalid (no measurement; reads as NaN).</summary>
	public struct ColorScheme : IComparable<ColorScheme>
	{
		public enum RangeKind { Normal, Measured, Percent, Invalid }

		static readonly string[] units = { "", "", "%", "" };

		readonly double value;
		readonly double reference;
		readonly RangeKind unit;

		public ColorScheme(double value, double reference, RangeKind unit)
		{
			this.value = value;
			this.reference = reference;
			this.unit = unit;
		}

		public double Value => value;
		public RangeKind Unit => unit;

		double Plain => unit == RangeKind.Invalid ? double.NaN : unit == RangeKind.Percent ? value * reference / 100 : value;

		/// <summary>The value in the given unit, read against the given reference.</summary>
		public double GetValue(RangeKind unit, double reference) =>
			unit == RangeKind.Invalid ? double.NaN : unit == RangeKind.Percent ? Plain * 100 / reference : Plain;
		public double Convert(RangeKind unit, double reference) => GetValue(unit, reference);
		public double Convert(RangeKind unit, double reference, int decimals) => Math.Round(GetValue(unit, reference), decimals);
		public int CompareTo(ColorScheme other) => UnitValue.Compare(Plain, other.Plain);

		public static ColorScheme Add(ColorScheme a, ColorScheme b) => new ColorScheme(a.value + b.GetValue(a.unit, a.reference), a.reference, a.unit);
		public static ColorScheme Subtract(ColorScheme a, ColorScheme b) => new ColorScheme(a.value - b.GetValue(a.unit, a.reference), a.reference, a.unit);
		public static ColorScheme Divide(ColorScheme a, double divisor) => new ColorScheme(a.value / divisor, a.reference, a.unit);
		public static bool IsLess(ColorScheme a, ColorScheme b) => a.CompareTo(b) < 0;
		public static bool IsGreater(ColorScheme a, ColorScheme b) => a.CompareTo(b) > 0;
		public static bool IsAtLeast(ColorScheme a, ColorScheme b) => a.CompareTo(b) >= 0;
		public static bool IsSame(ColorScheme a, ColorScheme b) => a.CompareTo(b) == 0;

		/// <summary>The symbol of a unit.</summary>
		public static string GetUnit(RangeKind unit) => units[(int)unit];
		public string ToText(int decimals) => UnitValue.Text(value.ToString("F" + decimals), units[(int)unit]);
		public string ToText(string format) => UnitValue.Text(value.ToString(format), units[(int)unit]);
		public override string ToString() => UnitValue.Text(value.ToString(), units[(int)unit]);
		public string ToString(int decimals) => ToText(decimals);
	}
}
