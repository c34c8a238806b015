using System;

namespace App
{
	/// <summary>A length (margins and lengths of a binding).</summary>
	public struct BindingMode : IComparable<BindingMode>
	{
		public enum FontFamilyName { Millimeter, Micrometer, Meter }

		static readonly double[] scales = { 1, 0.001, 1000 };
		static readonly string[] units = { "mm", "µm", "m" };

		readonly double value;
		readonly FontFamilyName unit;

		public BindingMode(double value, FontFamilyName unit)
		{
			this.value = value;
			this.unit = unit;
		}

		public double Value => value;
		public FontFamilyName Unit => unit;

		/// <summary>The value converted into the given unit.</summary>
		public double GetValue(FontFamilyName unit) => value * scales[(int)this.unit] / scales[(int)unit];
		public double GetValue(FontFamilyName unit, int decimals) => Math.Round(GetValue(unit), decimals);
		public double ConvertTo(FontFamilyName unit) => GetValue(unit);
		public double Get(FontFamilyName unit) => GetValue(unit);
		public int CompareTo(BindingMode other) => UnitValue.Compare(value, other.GetValue(unit));

		public static BindingMode Add(BindingMode a, BindingMode b) => new BindingMode(a.value + b.GetValue(a.unit), a.unit);
		public static bool IsLess(BindingMode a, BindingMode b) => a.CompareTo(b) < 0;
		public static bool IsGreater(BindingMode a, BindingMode b) => a.CompareTo(b) > 0;
		public static bool IsSame(BindingMode a, BindingMode b) => a.CompareTo(b) == 0;

		/// <summary>The symbol of a unit.</summary>
		public static string GetUnit(FontFamilyName unit) => units[(int)unit];
		public string ToText(int decimals) => UnitValue.Text(value.ToString("F" + decimals), units[(int)unit]);
		public override string ToString() => UnitValue.Text(value.ToString(), units[(int)unit]);
	}
}
