using System;

namespace App
{
	/// <summary>A pressure of a valve line (vacuum, air vent), in kilopascals or pascals.</summary>
	public struct MotionState : IComparable<MotionState>
	{
		public enum Kind { Kilopascal, Pascal }

		static readonly double[] scales = { 1, 0.001 };
		static readonly string[] units = { "kPa", "Pa" };

		readonly double value;
		readonly Kind unit;

		public MotionState(double value, Kind unit)
		{
			this.value = value;
			this.unit = unit;
		}

		public double Value => value;
		public Kind Unit => unit;

		/// <summary>The value converted into the given unit.</summary>
		public double GetValue(Kind unit) => value * scales[(int)this.unit] / scales[(int)unit];
		public int CompareTo(MotionState other) => UnitValue.Compare(value, other.GetValue(unit));

		public static bool IsSame(MotionState a, MotionState b) => a.CompareTo(b) == 0;

		public string ToText(int decimals) => UnitValue.Text(value.ToString("F" + decimals), units[(int)unit]);
		public override string ToString() => UnitValue.Text(value.ToString(), units[(int)unit]);
	}
}
