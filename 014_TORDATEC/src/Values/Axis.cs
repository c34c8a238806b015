using System;

namespace App
{
	/// <summary>A position on a motion axis.</summary>
	public struct Axis : IComparable<Axis>
	{
		public enum AxisKind { Millimeter, Micrometer, Meter }

		static readonly double[] scales = { 1, 0.001, 1000 };
		static readonly string[] units = { "mm", "µm", "m" };

		readonly double value;
		readonly AxisKind unit;

		public Axis(double value, AxisKind unit)
		{
			this.value = value;
			this.unit = unit;
		}

		public double Value => value;
		public AxisKind Unit => unit;

		/// <summary>The value converted into the given unit.</summary>
		public double GetValue(AxisKind unit) => value * scales[(int)this.unit] / scales[(int)unit];
		public int CompareTo(Axis other) => UnitValue.Compare(value, other.GetValue(unit));

		public static Axis Add(Axis a, Axis b) => new Axis(a.value + b.GetValue(a.unit), a.unit);
		public static bool IsLess(Axis a, Axis b) => a.CompareTo(b) < 0;
		public static bool IsGreater(Axis a, Axis b) => a.CompareTo(b) > 0;
		public static bool IsSame(Axis a, Axis b) => a.CompareTo(b) == 0;

		public string ToText() => ToString();
		public string ToText(int decimals) => UnitValue.Text(value.ToString("F" + decimals), units[(int)unit]);
		public override string ToString() => UnitValue.Text(value.ToString(), units[(int)unit]);
	}
}
