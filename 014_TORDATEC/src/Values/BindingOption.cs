using System;

namespace App
{
	/// <summary>A ratio (gains, tolerances, sizes), as a plain ratio, in percent or per mille.</summary>
	public struct BindingOption : IComparable<BindingOption>
	{
		public enum FlagKind { Ratio, Percent, PerMille }

		static readonly double[] scales = { 1, 0.01, 0.001 };
		static readonly string[] units = { "", "%", "‰" };

		readonly double value;
		readonly FlagKind unit;

		public BindingOption(double value, FlagKind unit)
		{
			this.value = value;
			this.unit = unit;
		}

		public double Value => value;
		public FlagKind Unit => unit;

		/// <summary>The value converted into the given unit.</summary>
		public double GetValue(FlagKind unit) => value * scales[(int)this.unit] / scales[(int)unit];
		public int CompareTo(BindingOption other) => UnitValue.Compare(value, other.GetValue(unit));

		public string ToText(string format) => UnitValue.Text(value.ToString(format), units[(int)unit]);
		public string ToText(int decimals) => UnitValue.Text(value.ToString("F" + decimals), units[(int)unit]);
		public override string ToString() => UnitValue.Text(value.ToString(), units[(int)unit]);
	}
}
