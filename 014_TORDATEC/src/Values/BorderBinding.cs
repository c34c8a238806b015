using System;

namespace App
{
	/// <summary>A coefficient (border ratios), as a plain ratio or in percent.</summary>
	public struct BorderBinding : IComparable<BorderBinding>
	{
		public enum FieldType { Ratio, Percent }

		static readonly double[] scales = { 1, 0.01 };
		static readonly string[] units = { "", "%" };

		readonly double value;
		readonly FieldType unit;

		public BorderBinding(double value, FieldType unit)
		{
			this.value = value;
			this.unit = unit;
		}

		public double Value => value;
		public FieldType Unit => unit;

		/// <summary>The value converted into the given unit.</summary>
		public double GetValue(FieldType unit) => value * scales[(int)this.unit] / scales[(int)unit];
		public int CompareTo(BorderBinding other) => UnitValue.Compare(value, other.GetValue(unit));

		/// <summary>The symbol of a unit.</summary>
		public static string GetUnit(FieldType unit) => units[(int)unit];
		public override string ToString() => UnitValue.Text(value.ToString(), units[(int)unit]);
		public string ToText(int decimals) => UnitValue.Text(value.ToString("F" + decimals), units[(int)unit]);
	}
}
