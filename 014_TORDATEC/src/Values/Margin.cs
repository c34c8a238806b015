using System;

namespace App
{
	/// <summary>A speed (the speed limits of the calibration), in millimetres a second, metres a second or metres a minute.</summary>
	public struct Margin : IComparable<Margin>
	{
		public enum MarkerKind { MillimeterPerSecond, MeterPerSecond, MeterPerMinute }

		static readonly double[] scales = { 1, 1000, 1000.0 / 60 };
		static readonly string[] units = { "mm/s", "m/s", "m/min" };

		readonly double value;
		readonly MarkerKind unit;

		public Margin(double value, MarkerKind unit)
		{
			this.value = value;
			this.unit = unit;
		}

		public double Value => value;
		public MarkerKind Unit => unit;

		/// <summary>The value converted into the given unit.</summary>
		public double GetValue(MarkerKind unit) => value * scales[(int)this.unit] / scales[(int)unit];
		public int CompareTo(Margin other) => UnitValue.Compare(value, other.GetValue(unit));

		public static bool IsSame(Margin a, Margin b) => a.CompareTo(b) == 0;

		/// <summary>The symbol of a unit.</summary>
		public static string GetUnit(MarkerKind unit) => units[(int)unit];
		public string ToText(string format) => UnitValue.Text(value.ToString(format), units[(int)unit]);
		public override string ToString() => UnitValue.Text(value.ToString(), units[(int)unit]);
		public string ToString(int decimals) => UnitValue.Text(value.ToString("F" + decimals), units[(int)unit]);
	}
}
