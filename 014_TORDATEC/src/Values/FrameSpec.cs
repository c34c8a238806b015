using System;

namespace App
{
	/// <summary>A frame rate, in hertz, kilohertz or frames a minute.</summary>
	public struct FrameSpec : IComparable<FrameSpec>
	{
		public enum ImageSourceKind { Hertz, Kilohertz, PerMinute }

		static readonly double[] scales = { 1, 1000, 1.0 / 60 };
		static readonly string[] units = { "Hz", "kHz", "/min" };

		readonly double value;
		readonly ImageSourceKind unit;

		public FrameSpec(double value, ImageSourceKind unit)
		{
			this.value = value;
			this.unit = unit;
		}

		public double Value => value;
		public ImageSourceKind Unit => unit;

		/// <summary>The value converted into the given unit.</summary>
		public double GetValue(ImageSourceKind unit) => value * scales[(int)this.unit] / scales[(int)unit];
		public int CompareTo(FrameSpec other) => UnitValue.Compare(value, other.GetValue(unit));

		public static bool IsSame(FrameSpec a, FrameSpec b) => a.CompareTo(b) == 0;

		public string ToText(int decimals) => UnitValue.Text(value.ToString("F" + decimals), units[(int)unit]);
		public string ToText(string format) => UnitValue.Text(value.ToString(format), units[(int)unit]);
		public override string ToString() => UnitValue.Text(value.ToString(), units[(int)unit]);
	}
}
