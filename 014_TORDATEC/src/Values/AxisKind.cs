using System;

namespace App
{
	/// <summary>A pressure (the pressure limits, offsets and tolerances of the calibration), in bar, millibar, kilopascals, megapascals or psi.</summary>
	public struct AxisKind : IComparable<AxisKind>
	{
		public enum BoundKind { Bar, Millibar, Kilopascal, Megapascal, Psi }

		static readonly double[] scales = { 1, 0.001, 0.01, 10, 0.0689475729 };
		static readonly string[] units = { "bar", "mbar", "kPa", "MPa", "psi" };

		readonly double value;
		readonly BoundKind unit;

		public AxisKind(double value, BoundKind unit)
		{
			this.value = value;
			this.unit = unit;
		}

		public double Value => value;
		public BoundKind Unit => unit;

		/// <summary>The value converted into the given unit.</summary>
		public double GetValue(BoundKind unit) => value * scales[(int)this.unit] / scales[(int)unit];
		public double GetValue(BoundKind unit, int decimals) => Math.Round(GetValue(unit), decimals);
		public double ToDouble(BoundKind unit) => GetValue(unit);
		public int CompareTo(AxisKind other) => UnitValue.Compare(value, other.GetValue(unit));

		public static AxisKind Add(AxisKind a, AxisKind b) => new AxisKind(a.value + b.GetValue(a.unit), a.unit);
		public static AxisKind Offset(AxisKind a, double amount) => new AxisKind(a.value + amount, a.unit);
		public static AxisKind Subtract(AxisKind a, AxisKind b) => new AxisKind(a.value - b.GetValue(a.unit), a.unit);
		public static AxisKind Min(AxisKind a, AxisKind b) => IsLess(b, a) ? b : a;
		public static AxisKind Max(AxisKind a, AxisKind b) => IsGreater(b, a) ? b : a;
		public static bool IsLess(AxisKind a, AxisKind b) => a.CompareTo(b) < 0;
		public static bool IsGreater(AxisKind a, AxisKind b) => a.CompareTo(b) > 0;
		public static bool IsAtLeast(AxisKind a, AxisKind b) => a.CompareTo(b) >= 0;
		public static bool IsAtMost(AxisKind a, AxisKind b) => a.CompareTo(b) <= 0;
		public static bool IsSame(AxisKind a, AxisKind b) => a.CompareTo(b) == 0;

		/// <summary>The symbol of a unit.</summary>
		public static string GetUnit(BoundKind unit) => units[(int)unit];
		public string ToText(string format) => UnitValue.Text(value.ToString(format), units[(int)unit]);
		public string ToText(int decimals) => ToString(decimals);
		public string ToText(BoundKind unit, int decimals) => UnitValue.Text(GetValue(unit).ToString("F" + decimals), units[(int)unit]);
		public override string ToString() => UnitValue.Text(value.ToString(), units[(int)unit]);
		public string ToString(int decimals) => UnitValue.Text(value.ToString("F" + decimals), units[(int)unit]);
		public string ToString(string format) => ToText(format);
	}
}
