namespace App
{
	/// <summary>The settings that the print step's form (SpecialFunctionEditor) edits: a time value and two options.</summary>
	public sealed partial class PrintJob : IConfigSource
	{
		/// <summary>A copy to repeat the step: a new step of its registered type with its settings.</summary>
		public override ChildControl Clone(ChildControl c)
		{
			return base.Clone(EntryRegistry.Instance.Create(this.Key));
		}
		readonly Option<Quantity> valueSetting = new Option<Quantity>("Value");
		readonly Option<bool> firstOption = new Option<bool>("FirstOption");
		readonly Option<bool> secondOption = new Option<bool>("SecondOption");

		public Quantity Value { get { return valueSetting.Value; } set { valueSetting.Value = value; } }
		public bool FirstOption { get { return firstOption.Value; } set { firstOption.Value = value; } }
		public bool SecondOption { get { return secondOption.Value; } set { secondOption.Value = value; } }
		/// <summary>The caption of a cell (its third label), which the report writes for it.</summary>
		public string GetCaption(uint id) { return cells[(int)id].tertiaryLabel.Value; }

		/// <summary>The description that the report writes for a cell: the step's own description.</summary>
		public string GetDescription(uint id) { return Description; }
	}
}
