namespace App
{
	/// <summary>A named value of a step table with its judgement state (<see cref="Alignment"/>) and the step that set it.</summary>
	public class Cell<T>
	{
		public Cell(string name) : this(name, default(T)) { }
		public Cell(string name, int decimals) : this(name, default(T), decimals) { }
		public Cell(string name, T value, bool confirmed = false) : this(name, value, 0, confirmed) { }
		public Cell(string name, T value, int decimals, bool confirmed = false)
		{
			Name = name;
			Value = value;
			Decimals = decimals;
			Confirmed = confirmed;
		}

		public string Name { get; }
		public T Value { get; set; }
		public int Decimals { get; }
		public bool Confirmed { get; set; }
		/// <summary>The step that last set the value.</summary>
		public int Position { get; set; }
		public Alignment Status { get; set; }
		public Alignment State { get => Status; set => Status = value; }
		public Alignment Alignment { get => Status; set => Status = value; }
		public Alignment Align { get => Status; set => Status = value; }

		/// <summary>The value's text (a step's panel shows a cell by it).</summary>
		public override string ToString() { return Value == null ? string.Empty : Value.ToString(); }
	}
}
