using System;

namespace App
{
	/// <summary>An area (the areas of the image inspection columns).</summary>
	public struct ColumnInfo : IComparable<ColumnInfo>
	{
		public enum Mode { SquareMillimeter, SquareMicrometer, SquareCentimeter }

		static readonly double[] scales = { 1, 1e-6, 100 };
		static readonly string[] units = { "mm²", "µm²", "cm²" };

		readonly double value;
		readonly Mode unit;

		public ColumnInfo(double value, Mode unit)
		{
			this.value = value;
			this.unit = unit;
		}

		public double Value => value;
		public Mode Unit => unit;

		/// <summary>The value converted into the given unit.</summary>
		public double GetValue(Mode unit) => value * scales[(int)this.unit] / scales[(int)unit];
		public double ConvertTo(Mode unit) => GetValue(unit);
		public double ToValue(Mode unit) => GetValue(unit);
		public int CompareTo(ColumnInfo other) => UnitValue.Compare(value, other.GetValue(unit));

		public static ColumnInfo Add(ColumnInfo a, ColumnInfo b) => new ColumnInfo(a.value + b.GetValue(a.unit), a.unit);
		public static bool IsSame(ColumnInfo a, ColumnInfo b) => a.CompareTo(b) == 0;

		public override string ToString() => UnitValue.Text(value.ToString(), units[(int)unit]);
		public string ToText(int decimals) => UnitValue.Text(value.ToString("F" + decimals), units[(int)unit]);
	}
}
