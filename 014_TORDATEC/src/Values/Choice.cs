using System;

namespace App
{
	/// <summary>A count (selections, attempts, shots), in pieces or in hundreds or thousands.</summary>
	public struct Choice : IComparable<Choice>
	{
		public enum FormatKind { Count, Hundred, Thousand }

		static readonly double[] scales = { 1, 100, 1000 };
		static readonly string[] units = { "pcs", "x100", "x1000" };

		readonly double value;
		readonly FormatKind unit;

		public Choice(double value, FormatKind unit)
		{
			this.value = value;
			this.unit = unit;
		}

		public double Value => value;
		public FormatKind Unit => unit;

		/// <summary>The value converted into the given unit.</summary>
		public double GetValue(FormatKind unit) => value * scales[(int)this.unit] / scales[(int)unit];
		public double Lookup(FormatKind unit) => GetValue(unit);
		public string Format(FormatKind unit) => GetValue(unit).ToString();
		public int CompareTo(Choice other) => UnitValue.Compare(value, other.GetValue(unit));

		public static Choice Add(Choice a, Choice b) => new Choice(a.value + b.GetValue(a.unit), a.unit);
		public static Choice Subtract(Choice a, Choice b) => new Choice(a.value - b.GetValue(a.unit), a.unit);
		public static bool IsLess(Choice a, Choice b) => a.CompareTo(b) < 0;
		public static bool IsGreater(Choice a, Choice b) => a.CompareTo(b) > 0;
		public static bool IsAtLeast(Choice a, Choice b) => a.CompareTo(b) >= 0;
		public static bool IsAtMost(Choice a, Choice b) => a.CompareTo(b) <= 0;
		public static bool IsSame(Choice a, Choice b) => a.CompareTo(b) == 0;
		public static bool IsDifferent(Choice a, Choice b) => !IsSame(a, b);
		public static bool operator ==(Choice a, Choice b) => a.CompareTo(b) == 0;
		public static bool operator !=(Choice a, Choice b) => !(a == b);
		public override bool Equals(object obj) => obj is Choice && this == (Choice)obj;
		public override int GetHashCode() => GetValue((FormatKind)0).GetHashCode();

		public string ToText() => ToString();
		public string ToText(int decimals) => UnitValue.Text(value.ToString("F" + decimals), units[(int)unit]);
		public string ToText(string format) => UnitValue.Text(value.ToString(format), units[(int)unit]);
		public override string ToString() => UnitValue.Text(value.ToString(), units[(int)unit]);
		public string ToString(int decimals) => ToText(decimals);
	}
}
