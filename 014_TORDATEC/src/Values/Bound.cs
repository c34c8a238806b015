using System;

namespace App
{
	/// <summary>An inductance (the inductance limits of the calibration), in henries, millihenries or microhenries.</summary>
	public struct Bound : IComparable<Bound>
	{
		public enum Kind { Henry, Millihenry, Microhenry }

		static readonly double[] scales = { 1, 0.001, 1e-6 };
		static readonly string[] units = { "H", "mH", "µH" };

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
		public string ToString(int decimals) => UnitValue.Text(value.ToString("F" + decimals), units[(int)unit]);
	}
}
