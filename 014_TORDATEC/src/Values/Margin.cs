using System;

namespace App
{
	/// <summary>A page or marker margin, in millimetres, points or inches.</summary>
	public struct Margin : IComparable<Margin>
	{
		public enum MarkerKind { Millimeter, Point, Inch }

		static readonly double[] scales = { 1, 25.4 / 72, 25.4 };
		static readonly string[] units = { "mm", "pt", "in" };

		readonly double value;
		readonly MarkerKind unit;

		public Margin(double value, MarkerKind unit)
		{
			this.value = value;
			this.unit = unit;
		}

		public double Value => value;
		public MarkerKind Unit => unit;
		public double Amount => value;

		/// <summary>The value converted into the given unit.</summary>
		public double GetValue(MarkerKind unit) => value * scales[(int)this.unit] / scales[(int)unit];
		public int CompareTo(Margin other) => UnitValue.Compare(value, other.GetValue(unit));

		public static bool IsSame(Margin a, Margin b) => a.CompareTo(b) == 0;

		/// <summary>The symbol of a unit.</summary>
		public static string GetUnit(MarkerKind unit) => units[(int)unit];
		public string ToText(string format) => UnitValue.Text(value.ToString(format), units[(int)unit]);
		public override string ToString() => UnitValue.Text(value.ToString(), units[(int)unit]);
	}
}
