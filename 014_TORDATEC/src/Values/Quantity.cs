using System;

namespace App
{
	/// <summary>A time: the elapsed times, timeouts and steps of the test-step state machines.</summary>
	public struct Quantity : IComparable<Quantity>
	{
		public enum ConditionKind { Second, Millisecond, Minute, Hour }

		static readonly double[] scales = { 1, 0.001, 60, 3600 };
		static readonly string[] units = { "s", "ms", "min", "h" };

		readonly double value;
		readonly ConditionKind unit;

		public Quantity(double value, ConditionKind unit)
		{
			this.value = value;
			this.unit = unit;
		}

		public double Value => value;
		public ConditionKind Unit => unit;

		/// <summary>The value converted into the given unit.</summary>
		public double GetValue(ConditionKind unit) => value * scales[(int)this.unit] / scales[(int)unit];
		public double GetValue(ConditionKind unit, int decimals) => Math.Round(GetValue(unit), decimals);
		public double ConvertTo(ConditionKind unit) => GetValue(unit);
		public double Get(ConditionKind unit) => GetValue(unit);
		public double Lookup(ConditionKind unit) => GetValue(unit);
		public double ToValue(ConditionKind unit) => GetValue(unit);
		public double ToValue(ConditionKind unit, int decimals) => GetValue(unit, decimals);
		public Quantity Round(int decimals) => new Quantity(Math.Round(value, decimals), unit);
		public int CompareTo(Quantity other) => UnitValue.Compare(value, other.GetValue(unit));

		public static Quantity Add(Quantity a, Quantity b) => new Quantity(a.value + b.GetValue(a.unit), a.unit);
		public static Quantity Combine(Quantity a, Quantity b) => Add(a, b);
		public static Quantity Subtract(Quantity a, Quantity b) => new Quantity(a.value - b.GetValue(a.unit), a.unit);
		public static Quantity Multiply(Quantity a, double factor) => new Quantity(a.value * factor, a.unit);
		public static Quantity Multiply(double factor, Quantity a) => Multiply(a, factor);
		public static bool IsLess(Quantity a, Quantity b) => a.CompareTo(b) < 0;
		public static bool IsGreater(Quantity a, Quantity b) => a.CompareTo(b) > 0;
		public static bool Exceeds(Quantity a, Quantity b) => IsGreater(a, b);
		public static bool IsAtLeast(Quantity a, Quantity b) => a.CompareTo(b) >= 0;
		public static bool IsAtMost(Quantity a, Quantity b) => a.CompareTo(b) <= 0;
		public static bool IsSame(Quantity a, Quantity b) => a.CompareTo(b) == 0;
		public static bool IsDifferent(Quantity a, Quantity b) => !IsSame(a, b);
		public static Quantity operator +(Quantity a, Quantity b) => Add(a, b);
		public static Quantity operator -(Quantity a, Quantity b) => Subtract(a, b);
		public static Quantity operator /(Quantity a, double divisor) => new Quantity(a.value / divisor, a.unit);
		public static bool operator >(Quantity a, Quantity b) => IsGreater(a, b);
		public static bool operator <(Quantity a, Quantity b) => IsLess(a, b);

		/// <summary>The symbol of a unit.</summary>
		public static string GetUnit(ConditionKind unit) => units[(int)unit];
		public string ToText() => ToString();
		public string ToText(int decimals) => UnitValue.Text(value.ToString("F" + decimals), units[(int)unit]);
		public string GetText(int decimals) => ToText(decimals);
		public string ToText(string format) => UnitValue.Text(value.ToString(format), units[(int)unit]);
		/// <summary>The number alone, without its unit (a gauge that shows the unit beside it).</summary>
		public string FormatShort(int decimals) => value.ToString("F" + decimals);
		public override string ToString() => UnitValue.Text(value.ToString(), units[(int)unit]);
		public string ToString(int decimals) => ToText(decimals);
		public string ToString(string format) => ToText(format);
	}
}
