using System.Collections.Generic;

namespace App
{
	/// <summary>The values recorded while a device is watched: the latest one and how many.</summary>
	public interface ICache<T>
	{
		void Add(T value);
		T Current { get; }
		int Count { get; }
		void Reset();
	}

	/// <summary>Keeps the last values recorded, up to its capacity.</summary>
	public class Cache<T> : ICache<T>
	{
		readonly Queue<T> values = new Queue<T>();
		readonly int capacity;
		T current;

		public Cache(int capacity)
		{
			this.capacity = capacity;
		}

		void ICache<T>.Add(T value)
		{
			values.Enqueue(value);
			while (values.Count > capacity && values.Count > 1)
				values.Dequeue();
			current = value;
		}

		T ICache<T>.Current => current;
		int ICache<T>.Count => values.Count;
		void ICache<T>.Reset()
		{
			values.Clear();
			current = default(T);
		}
	}

	/// <summary>Keeps every value recorded, in order.</summary>
	public class BufferList<T> : List<T>, ICache<T>
	{
		T ICache<T>.Current => Count == 0 ? default(T) : this[Count - 1];
		void ICache<T>.Reset() => Clear();
	}
}
