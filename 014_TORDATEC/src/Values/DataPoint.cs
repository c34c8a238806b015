using System;

namespace App
{
	/// <summary>A point value with the reference it is read against: as a plain value, in percent or in parts per million of the
	/// reference. Each format shows the number of decimals that <see cref="Configure"/> set for it.</summary>
	public struct DataPoint : IComparable<DataPoint>
	{
		public enum StringFormat { Value, Percent, PartsPerMillion }

		static readonly double[] scales = { 1, 0.01, 1e-6 };
		static readonly string[] units = { "", "%", "ppm" };
		static readonly int[] decimals = { 3, 2, 0 };

		readonly double value;
		readonly double reference;
		readonly StringFormat unit;

		public DataPoint(double value, double reference, StringFormat unit)
		{
			this.value = value;
			this.reference = reference;
			this.unit = unit;
		}

		public double Value => value;
		public StringFormat Unit => unit;

		double Plain => unit == StringFormat.Value ? value : value * scales[(int)unit] * reference;

		/// <summary>The value in the given unit, read against the given reference.</summary>
		public double GetValue(StringFormat unit, double reference) => unit == StringFormat.Value ? Plain : Plain / (scales[(int)unit] * reference);
		public int CompareTo(DataPoint other) => UnitValue.Compare(Plain, other.Plain);

		/// <summary>Sets the number of decimals that values of a format are shown with.</summary>
		public static void Configure(StringFormat unit, int decimals) => DataPoint.decimals[(int)unit] = decimals;
		/// <summary>The symbol of a unit.</summary>
		public static string GetUnit(StringFormat unit) => units[(int)unit];
		public string ToText(int decimals) => UnitValue.Text(value.ToString("F" + decimals), units[(int)unit]);
		public override string ToString() => ToText(decimals[(int)unit]);
		public string ToString(int decimals) => ToText(decimals);
		public string ToString(string format) => UnitValue.Text(value.ToString(format), units[(int)unit]);
	}
}
