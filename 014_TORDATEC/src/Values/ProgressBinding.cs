using System;

namespace App
{
	/// <summary>A progress, as a plain ratio or in percent.</summary>
	public struct ProgressBinding : IComparable<ProgressBinding>
	{
		public enum ProgressKind { Ratio, Percent }

		static readonly double[] scales = { 1, 0.01 };
		static readonly string[] units = { "", "%" };

		readonly double value;
		readonly ProgressKind unit;

		public ProgressBinding(double value, ProgressKind unit)
		{
			this.value = value;
			this.unit = unit;
		}

		public double Value => value;
		public ProgressKind Unit => unit;

		/// <summary>The value converted into the given unit.</summary>
		public double GetValue(ProgressKind unit) => value * scales[(int)this.unit] / scales[(int)unit];
		public int CompareTo(ProgressBinding other) => UnitValue.Compare(value, other.GetValue(unit));
		public static bool operator ==(ProgressBinding a, ProgressBinding b) => a.CompareTo(b) == 0;
		public static bool operator !=(ProgressBinding a, ProgressBinding b) => !(a == b);
		public override bool Equals(object obj) => obj is ProgressBinding && this == (ProgressBinding)obj;
		public override int GetHashCode() => GetValue((ProgressKind)0).GetHashCode();

		public override string ToString() => UnitValue.Text(value.ToString(), units[(int)unit]);
		/// <summary>The value with the given number of decimals and its unit.</summary>
		public string ToDisplay(int decimals) => UnitValue.Text(value.ToString("F" + decimals), units[(int)unit]);
	}
}
