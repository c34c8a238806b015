using System;

namespace App
{
	/// <summary>A usage time (the pages, limits and remainder of the page cache's usage counters): a <see cref="Quantity"/>
	/// under the unit enum that the counters cast to; the results screen adds the pages up as quantities.</summary>
	public struct Measure : IComparable<Measure>
	{
		/// <summary>The units of <see cref="Quantity.ConditionKind"/>, in its order.</summary>
		public enum AxisKind { Second, Millisecond, Minute, Hour }

		/// <summary>The unit names that the settings files write the counters with (those of Quantity, in its order).</summary>
		static readonly string[] units = Array.ConvertAll((Quantity.ConditionKind[])Enum.GetValues(typeof(Quantity.ConditionKind)), Quantity.GetUnit);

		readonly Quantity quantity;

		public Measure(double value, AxisKind unit)
		{
			quantity = new Quantity(value, (Quantity.ConditionKind)unit);
		}

		Measure(Quantity quantity)
		{
			this.quantity = quantity;
		}

		public double Value => quantity.Value;
		public AxisKind Unit => (AxisKind)quantity.Unit;

		/// <summary>The value converted into the given unit.</summary>
		public double GetValue(AxisKind unit) => quantity.GetValue((Quantity.ConditionKind)unit);
		/// <summary>The value in the given time unit, rounded (a bar of the results graph).</summary>
		public double Evaluate(Quantity.ConditionKind unit, int decimals) => quantity.GetValue(unit, decimals);
		public int CompareTo(Measure other) => quantity.CompareTo(other.quantity);

		public static Measure Add(Measure a, Measure b) => new Measure(Quantity.Add(a.quantity, b.quantity));
		public static Measure Subtract(Measure a, Measure b) => new Measure(Quantity.Subtract(a.quantity, b.quantity));
		public static bool IsLess(Measure a, Measure b) => a.CompareTo(b) < 0;
		public static bool IsGreater(Measure a, Measure b) => a.CompareTo(b) > 0;
		public static implicit operator Quantity(Measure m) => m.quantity;

		public string ToText() => ToString();
		public string ToText(int decimals) => quantity.ToText(decimals);
		public override string ToString() => quantity.ToString();
	}
}
