using System;

namespace App
{
	/// <summary>A resistance, in ohms, kilo-ohms or mega-ohms.</summary>
	public struct Bound : IComparable<Bound>
	{
		public enum Kind { Ohm, Kiloohm, Megaohm }

		static readonly double[] scales = { 1, 1000, 1000000.0 };
		static readonly string[] units = { "Ω", "kΩ", "MΩ" };

		readonly double value;
		readonly Kind unit;

		public Bound(double value, Kind unit)
		{
			this.value = value;
			this.unit = unit;
		}

		public double Value => value;
		public Kind Unit => unit;

		/// <summary>The value converted into the given unit.</summary>
		public double GetValue(Kind unit) => value * scales[(int)this.unit] / scales[(int)unit];
		public int CompareTo(Bound other) => UnitValue.Compare(value, other.GetValue(unit));


		/// <summary>The symbol of a unit.</summary>
		public static string GetUnit(Kind unit) => units[(int)unit];
		public override string ToString() => UnitValue.Text(value.ToString(), units[(int)unit]);
	}
}
