using System.Collections.Generic;

namespace App
{
	public partial class ContentPage
	{
		/// <summary>Gives the copy the settings of the step's own type (those that the document saves), as values of its own.</summary>
		void CopySettings(ContentPage copy)
		{
			List<string> lines = new List<string>();
			SettingsText.Write(this, lines);
			Dictionary<string, string> values = new Dictionary<string, string>();
			foreach (string line in lines)
				if (!line.StartsWith("ContentPage."))
					values[line.Substring(0, line.IndexOf('='))] = line.Substring(line.IndexOf('=') + 1);
			SettingsText.Read(copy, values);
		}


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

		// The channel flags (which channels of the unit the steps test) under the names their readers use.
		public static bool[] EnabledChannels { get { return PrimaryFlags; } }
		public static bool[] ActiveChannels { get { return PrimaryFlags; } }
		public static bool[] ChannelFlags { get { return PrimaryFlags; } }
		public static bool[] ChannelEnabled { get { return PrimaryFlags; } }
		public static bool[] VisibleChannels { get { return PrimaryFlags; } }
		public static bool[] VisibleFlags { get { return PrimaryFlags; } }
		public static bool[] Indicators { get { return PrimaryFlags; } }
		public static bool[] SharedFlags { get { return PrimaryFlags; } }
		public static bool[] RowStates { get { return PrimaryFlags; } }
		public static bool[] RowEnabled { get { return PrimaryFlags; } }
		public static bool[] ColumnFlags { get { return PrimaryFlags; } }
		public static bool[] StepFlags { get { return PrimaryFlags; } }
		public static bool[] LinkFlags { get { return PrimaryFlags; } }
		public static bool[] SelectedCells { get { return PrimaryFlags; } }

		/// <summary>The step's key, which its log lines and the editor's menu name it by.</summary>
		public string Kind { get { return this.Key; } }

		/// <summary>The name the editor lists the step by: its title, or its type's title where it has none.</summary>
		public string DisplayTitle { get { return this.Title.Length > 0 ? this.Title : this.DefaultTitle; } }

		/// <summary>The judgement that the step last reported.</summary>
		public ContentPage.MessageKind JudgeState { get { return this.CurrentKind; } }

		/// <summary>The result of the step's channels, resolved from their handler slots.</summary>
		public Alignment ResultState { get { return this.Handler; } }

		public Alignment[] Items { get { return this.Handlers; } }

		public AxisKind Axis { get { return this.Renderer; } }

		public UserSettings Host { get { return this.settings; } }

		public bool IsShown { get { return this.IsVisible; } }

		public bool IsActive { get { return this.Active; } }

		public bool Enabled { get { return this.Active; } }

		// The step's own values under the names the step types use for them.
		protected Quantity CurrentQuantity { get { return this.Anchor; } set { this.Anchor = value; } }
		protected Quantity StartQuantity { get { return this.Anchor; } }
		protected Choice CurrentChoice { get { return this.Label; } set { this.Label = value; } }
		protected Choice SelectedChoice { get { return this.Label; } }
		protected bool IsSuspended { get { return this.PreferSecondaryMargin; } set { this.PreferSecondaryMargin = value; } }
		protected UserSettings CurrentSettings { get { return this.settings; } }

		/// <summary>The message of the step's last report, and its code.</summary>
		public string StatusMessage { get { return this.Title; } set { this.Title = value; } }
		protected string StatusText { get { return this.Title; } set { this.Title = value; } }
		protected uint PassCount { get { return this.Revision; } set { this.Revision = value; } }
		// The channel flags under the names of their other readers (saved, shown, default mask) and their setter.
		public static bool[] ShowValues { get { return PrimaryFlags; } }
		public static bool[] SavedFlags { get { return PrimaryFlags; } }
		public static bool[] DefaultMask { get { return PrimaryFlags; } }
		public static void SetSelection(bool[] b) { SetPrimaryFlags(b); }

		/// <summary>A mandatory step always runs: the step picker keeps it chosen, and its result counts with the active steps'.</summary>
		public bool IsMandatory { get; set; }

		/// <summary>An exclusive step is chosen alone: choosing it in the step picker clears the other exclusive steps.</summary>
		public bool IsExclusive { get; set; }

		/// <summary>Marks that the document view shows on the step.</summary>
		public bool IsHighlighted { get; set; }
		public bool IsPinned { get; set; }

		/// <summary>Which of the common values the step editor (MainForm10) edits: a step type that does not use one says so.</summary>
		public virtual bool HasAxis { get { return true; } }
		public virtual bool HasPrimary { get { return true; } }
		public virtual bool HasMargin { get { return true; } }
		public virtual bool HasAmount { get { return true; } }
		public virtual bool HasChoice { get { return true; } }
	}
}
