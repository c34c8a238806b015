using System.Collections.Generic;

namespace App
{
	/// <summary>The lower and upper bound of a step value; <see cref="Contains"/> checks a value against them (bounds included).</summary>
	public class Range<T>
	{
		public Range(T min, T max)
		{
			Min = min;
			Max = max;
		}

		public T Min { get; set; }
		public T Max { get; set; }
		public T Lower { get => Min; set => Min = value; }
		public T Upper { get => Max; set => Max = value; }
		public T Low { get => Min; set => Min = value; }
		public T High { get => Max; set => Max = value; }
		public T Minimum { get => Min; set => Min = value; }
		public T Maximum { get => Max; set => Max = value; }
		public T First { get => Min; set => Min = value; }
		public T Second { get => Max; set => Max = value; }
		/// <summary>The value within the range that is in use (held as set; the item picker offers the steps of that value).</summary>
		public T CurrentAxis { get; set; }

		public bool Contains(T value) => Comparer<T>.Default.Compare(value, Min) >= 0 && Comparer<T>.Default.Compare(value, Max) <= 0;

		public Range<T> Clone() => new Range<T>(Min, Max);
	}
}
