using System;

namespace App
{
	/// <summary>The arithmetic shared by the value-with-unit types of this folder: comparison in one unit and the text of a value with its unit.</summary>
	internal static class UnitValue
	{
		/// <summary>Compares two values of one unit; values that differ only by the rounding of a unit conversion are equal.</summary>
		public static int Compare(double a, double b)
		{
			if (double.IsNaN(a) || double.IsNaN(b))
				return double.IsNaN(a) ? (double.IsNaN(b) ? 0 : -1) : 1;
			return Math.Abs(a - b) <= 1e-9 * Math.Max(1.0, Math.Max(Math.Abs(a), Math.Abs(b))) ? 0 : a.CompareTo(b);
		}

		public static string Text(string value, string unit) => unit.Length == 0 ? value : value + " " + unit;
	}
}
