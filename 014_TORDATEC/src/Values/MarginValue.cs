using System;

namespace App
{
	/// <summary>A margin length.</summary>
	public struct MarginValue : IComparable<MarginValue>
	{
		public enum Unit { Millimeter, Micrometer, Centimeter }

		static readonly double[] scales = { 1, 0.001, 10 };
		static readonly string[] units = { "mm", "µm", "cm" };

		readonly double value;
		readonly Unit unit;

		public MarginValue(double value, Unit unit)
		{
			this.value = value;
			this.unit = unit;
		}

		public double Value => value;

		/// <summary>The value converted into the given unit.</summary>
		public double GetValue(Unit unit) => value * scales[(int)this.unit] / scales[(int)unit];
		public double GetValue(Unit unit, int decimals) => Math.Round(GetValue(unit), decimals);
		public double ConvertTo(Unit unit) => GetValue(unit);
		public int CompareTo(MarginValue other) => UnitValue.Compare(value, other.GetValue(unit));
		public override bool Equals(object obj) => obj is MarginValue && CompareTo((MarginValue)obj) == 0;
		public override int GetHashCode() => GetValue(0).GetHashCode();

		public static MarginValue Add(MarginValue a, MarginValue b) => new MarginValue(a.value + b.GetValue(a.unit), a.unit);
		public static bool IsSame(MarginValue a, MarginValue b) => a.CompareTo(b) == 0;

		public override string ToString() => UnitValue.Text(value.ToString(), units[(int)unit]);
		public string ToText(int decimals) => UnitValue.Text(value.ToString("F" + decimals), units[(int)unit]);
	}
}
