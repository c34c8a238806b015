using System;

namespace App
{
	/// <summary>A particle count.</summary>
	public struct SinkSetting : IComparable<SinkSetting>
	{
		public enum Kind { Count }

		static readonly double[] scales = { 1 };
		static readonly string[] units = { "pcs" };

		readonly double value;
		readonly Kind unit;

		public SinkSetting(double value, Kind unit)
		{
			this.value = value;
			this.unit = unit;
		}

		public double Value => value;
		public Kind Unit => unit;

		/// <summary>The value converted into the given unit.</summary>
		public double GetValue(Kind unit) => value * scales[(int)this.unit] / scales[(int)unit];
		public int CompareTo(SinkSetting other) => UnitValue.Compare(value, other.GetValue(unit));

		public override string ToString() => UnitValue.Text(value.ToString(), units[(int)unit]);
		public string ToText(int decimals) => UnitValue.Text(value.ToString("F" + decimals), units[(int)unit]);
	}
}
