using System;
using System.Collections.Generic;

namespace App
{
	/// <summary>The samples of a measuring channel, read through the filter: their mean, spread and count.</summary>
	public interface FilterState
	{
		void Add(double value);
		double Value { get; }
		double Deviation { get; }
		int Count { get; }
		void Reset();
	}

	/// <summary>A moving filter over the last samples of a channel (as many as its depth).</summary>
	public class Filter : FilterState
	{
		readonly Queue<double> samples = new Queue<double>();
		readonly int depth;

		public Filter(int depth)
		{
			this.depth = depth;
		}

		public void Add(double value)
		{
			samples.Enqueue(value);
			while (samples.Count > depth && samples.Count > 1)
				samples.Dequeue();
		}

		/// <summary>The mean of the samples.</summary>
		public double Value
		{
			get
			{
				double sum = 0;
				foreach (double sample in samples)
					sum += sample;
				return samples.Count == 0 ? 0 : sum / samples.Count;
			}
		}

		/// <summary>The standard deviation of the samples.</summary>
		public double Deviation
		{
			get
			{
				double mean = Value, sum = 0;
				foreach (double sample in samples)
					sum += (sample - mean) * (sample - mean);
				return samples.Count == 0 ? 0 : Math.Sqrt(sum / samples.Count);
			}
		}

		public int Count => samples.Count;
		public void Reset() => samples.Clear();
	}
}
