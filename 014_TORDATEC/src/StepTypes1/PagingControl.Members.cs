namespace App
{
	/// <summary>The paging step's switch for the control of each item, edited by its monitor panel.</summary>
	public sealed partial class PagingControl
	{
		readonly Option<bool> itemControlEnabled = new Option<bool>("ItemControlEnabled");

		public bool ItemControlEnabled { get { return itemControlEnabled.Value; } set { itemControlEnabled.Value = value; } }
	}
}
