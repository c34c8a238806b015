namespace App
{
	/// <summary>A named range of a step value with the ratio option that is applied with it (tolerance, gain).</summary>
	public class Binding<T>
	{
		public Binding(string name) : this(name, new Range<T>(default(T), default(T))) { }
		public Binding(string name, Range<T> bounds, BindingOption option = default(BindingOption), bool confirmed = false)
		{
			Name = name;
			Confirmed = confirmed;
			Bounds = bounds;
			Option = option;
		}

		public string Name { get; }
		public bool Confirmed { get; }
		public Range<T> Bounds { get; set; }
		public Range<T> Values { get => Bounds; set => Bounds = value; }
		public Range<T> Items { get => Bounds; set => Bounds = value; }
		public Range<T> Limits { get => Bounds; set => Bounds = value; }
		public Range<T> Data { get => Bounds; set => Bounds = value; }
		public BindingOption Option { get; set; }
		public BindingOption Options { get => Option; set => Option = value; }
		public BindingOption Mode { get => Option; set => Option = value; }
		public BindingOption Tolerance { get => Option; set => Option = value; }
		public Range<T> Range { get => Bounds; set => Bounds = value; }
	}
}
