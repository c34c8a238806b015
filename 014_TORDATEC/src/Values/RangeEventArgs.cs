using System;

namespace App
{
	/// <summary>A pressure (control state, monitor cursor and their limits), in kilopascals, pascals or megapascals.</summary>
	public struct RangeEventArgs : IComparable<RangeEventArgs>
	{
		public enum Kind { Kilopascal, Pascal, Megapascal }

		static readonly double[] scales = { 1, 0.001, 1000 };
		static readonly string[] units = { "kPa", "Pa", "MPa" };

		readonly double value;
		readonly Kind unit;

		public RangeEventArgs(double value, Kind unit)
		{
			this.value = value;
			this.unit = unit;
		}

		public double Value => value;
		public Kind Unit => unit;

		/// <summary>The value converted into the given unit.</summary>
		public double GetValue(Kind unit) => value * scales[(int)this.unit] / scales[(int)unit];
		public int CompareTo(RangeEventArgs other) => UnitValue.Compare(value, other.GetValue(unit));

		public static RangeEventArgs Multiply(RangeEventArgs a, double factor) => new RangeEventArgs(a.value * factor, a.unit);
		public static bool IsLess(RangeEventArgs a, RangeEventArgs b) => a.CompareTo(b) < 0;
		public static bool IsGreater(RangeEventArgs a, RangeEventArgs b) => a.CompareTo(b) > 0;
		public static bool IsSame(RangeEventArgs a, RangeEventArgs b) => a.CompareTo(b) == 0;
		public static bool IsDifferent(RangeEventArgs a, RangeEventArgs b) => !IsSame(a, b);
		public static bool Contains(System.Collections.Generic.IEnumerable<RangeEventArgs> items, RangeEventArgs value) { foreach (RangeEventArgs item in items) if (IsSame(item, value)) return true; return false; }

		/// <summary>The symbol of a unit.</summary>
		public static string GetUnit(Kind unit) => units[(int)unit];
		public override string ToString() => UnitValue.Text(value.ToString(), units[(int)unit]);
		public string ToText(int decimals) => UnitValue.Text(value.ToString("F" + decimals), units[(int)unit]);
	}
}
