using System;

namespace App
{
	/// <summary>A data size (pages and limits of the page cache), in bytes, kilobytes or megabytes.</summary>
	public struct Measure : IComparable<Measure>
	{
		public enum AxisKind { Byte, Kilobyte, Megabyte }

		static readonly double[] scales = { 1, 1024, 1048576 };
		static readonly string[] units = { "B", "KB", "MB" };

		readonly double value;
		readonly AxisKind unit;

		public Measure(double value, AxisKind unit)
		{
			this.value = value;
			this.unit = unit;
		}

		public double Value => value;
		public AxisKind Unit => unit;

		/// <summary>The value converted into the given unit.</summary>
		public double GetValue(AxisKind unit) => value * scales[(int)this.unit] / scales[(int)unit];
		public int CompareTo(Measure other) => UnitValue.Compare(value, other.GetValue(unit));

		public static Measure Add(Measure a, Measure b) => new Measure(a.value + b.GetValue(a.unit), a.unit);
		public static Measure Subtract(Measure a, Measure b) => new Measure(a.value - b.GetValue(a.unit), a.unit);
		public static bool IsLess(Measure a, Measure b) => a.CompareTo(b) < 0;
		public static bool IsGreater(Measure a, Measure b) => a.CompareTo(b) > 0;

		public string ToText() => ToString();
		public string ToText(int decimals) => UnitValue.Text(value.ToString("F" + decimals), units[(int)unit]);
		public override string ToString() => UnitValue.Text(value.ToString(), units[(int)unit]);
	}
}
