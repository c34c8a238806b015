namespace App
{
	public partial class ContentPage
	{
		/// <summary>The key the step was registered under (EntryRegistry), which the document saves it by.</summary>
		public string Key { get; set; }

		/// <summary>The test page whose settings the step runs with.</summary>
		public UserSettings Configuration
		{
			get { return this.settings; }
			set { this.settings = value; }
		}

		public bool IsConfigured
		{
			get { return this.settings != null; }
		}
	}
}
