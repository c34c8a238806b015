using System;

namespace App
{
	/// <summary>A resistance (the resistance limits of the calibration), in ohms, milliohms, kilo-ohms or mega-ohms.</summary>
	public struct Coordinate : IComparable<Coordinate>
	{
		public enum Axis { Ohm, Milliohm, Kiloohm, Megaohm }

		static readonly double[] scales = { 1, 0.001, 1000, 1e6 };
		static readonly string[] units = { "Ω", "mΩ", "kΩ", "MΩ" };

		readonly double value;
		readonly Axis unit;

		public Coordinate(double value, Axis unit)
		{
			this.value = value;
			this.unit = unit;
		}

		public double Value => value;
		public Axis Unit => unit;

		/// <summary>The value converted into the given unit.</summary>
		public double GetValue(Axis unit) => value * scales[(int)this.unit] / scales[(int)unit];
		public int CompareTo(Coordinate other) => UnitValue.Compare(value, other.GetValue(unit));

		public string ToText() => ToString();
		public override string ToString() => UnitValue.Text(value.ToString(), units[(int)unit]);
		public string ToString(int decimals) => UnitValue.Text(value.ToString("F" + decimals), units[(int)unit]);
	}
}
