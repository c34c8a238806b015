using System;

namespace App
{
	/// <summary>A coordinate on a slot axis.</summary>
	public struct Coordinate : IComparable<Coordinate>
	{
		public enum Axis { Millimeter, Micrometer, Meter }

		static readonly double[] scales = { 1, 0.001, 1000 };
		static readonly string[] units = { "mm", "µm", "m" };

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
	}
}
