using System;

namespace App
{
	/// <summary>A travel length (piston travel, drain and return points, pattern positions).</summary>
	public struct DataBinding : IComparable<DataBinding>
	{
		public enum BindingMode { Millimeter, Micrometer, Meter }

		static readonly double[] scales = { 1, 0.001, 1000 };
		static readonly string[] units = { "mm", "µm", "m" };

		readonly double value;
		readonly BindingMode unit;

		public DataBinding(double value, BindingMode unit)
		{
			this.value = value;
			this.unit = unit;
		}

		public double Value => value;
		public BindingMode Unit => unit;

		/// <summary>The value converted into the given unit.</summary>
		public double GetValue(BindingMode unit) => value * scales[(int)this.unit] / scales[(int)unit];
		public int CompareTo(DataBinding other) => UnitValue.Compare(value, other.GetValue(unit));

		public static DataBinding Add(DataBinding a, DataBinding b) => new DataBinding(a.value + b.GetValue(a.unit), a.unit);
		public static DataBinding Subtract(DataBinding a, DataBinding b) => new DataBinding(a.value - b.GetValue(a.unit), a.unit);
		public static DataBinding Min(DataBinding a, DataBinding b) => IsLess(b, a) ? b : a;
		public static DataBinding Max(DataBinding a, DataBinding b) => IsGreater(b, a) ? b : a;
		public static bool IsLess(DataBinding a, DataBinding b) => a.CompareTo(b) < 0;
		public static bool IsGreater(DataBinding a, DataBinding b) => a.CompareTo(b) > 0;
		public static bool IsAtLeast(DataBinding a, DataBinding b) => a.CompareTo(b) >= 0;
		public static bool IsAtMost(DataBinding a, DataBinding b) => a.CompareTo(b) <= 0;
		public static bool IsSame(DataBinding a, DataBinding b) => a.CompareTo(b) == 0;
		public static bool IsDifferent(DataBinding a, DataBinding b) => !IsSame(a, b);
		public static bool operator ==(DataBinding a, DataBinding b) => a.CompareTo(b) == 0;
		public static bool operator !=(DataBinding a, DataBinding b) => !(a == b);
		public override bool Equals(object obj) => obj is DataBinding && this == (DataBinding)obj;
		public override int GetHashCode() => GetValue((BindingMode)0).GetHashCode();

		/// <summary>The symbol of a unit.</summary>
		public static string GetUnit(BindingMode unit) => units[(int)unit];
		public string ToText(int decimals) => UnitValue.Text(value.ToString("F" + decimals), units[(int)unit]);
		public override string ToString() => UnitValue.Text(value.ToString(), units[(int)unit]);
	}
}
