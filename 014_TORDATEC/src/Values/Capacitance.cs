using System;

namespace App
{
	/// <summary>A capacitance, in farads, microfarads, nanofarads or picofarads.</summary>
	public struct Capacitance : IComparable<Capacitance>
	{
		public enum Unit { Farad, Microfarad, Nanofarad, Picofarad }

		static readonly double[] scales = { 1, 1e-6, 1e-9, 1e-12 };
		static readonly string[] units = { "F", "µF", "nF", "pF" };

		readonly double value;
		readonly Unit unit;

		public Capacitance(double value, Unit unit)
		{
			this.value = value;
			this.unit = unit;
		}

		public double Value => value;

		/// <summary>The value converted into the given unit.</summary>
		public double ValueIn(Unit unit) => value * scales[(int)this.unit] / scales[(int)unit];
		public int CompareTo(Capacitance other) => UnitValue.Compare(value, other.ValueIn(unit));

		/// <summary>The symbol of a unit.</summary>
		public static string GetUnit(Unit unit) => units[(int)unit];
		public override string ToString() => UnitValue.Text(value.ToString(), units[(int)unit]);
		public string ToString(int decimals) => UnitValue.Text(value.ToString("F" + decimals), units[(int)unit]);
	}
}
