using System.Windows.Forms;

namespace App
{
	/// <summary>The gallery of a document's steps as the editor and the run screens see it: the selected step (numbered from 1,
	/// as the document numbers them), the run state, and the events that tell the screens of a change.</summary>
	public partial class IGalleryEvents
	{
		public delegate void ClearedHandler(object sender);
		public delegate void ItemHoveredHandler(object sender, int index);
		public delegate void ItemChangedHandler(object sender, int index);
		public delegate void ItemClickedHandler(object sender, string name);
		public delegate void PermissionHandler(object sender);

		public event ClearedHandler Cleared;
		public event ItemHoveredHandler ItemHovered;
		public event ItemChangedHandler ItemChanged;
		public event ItemChangedHandler PageChanged;
		public event ItemClickedHandler ItemClicked;
		public event PermissionHandler PermissionRequested;

		int selectedIndex;

		public IGalleryEvents(ChartHost pages)
		{
			Pages = pages;
		}

		/// <summary>The document whose steps the gallery shows.</summary>
		public ChartHost Pages { get; set; }
		public ChartHost View { get { return Pages; } }
		public ReportOptions2 Options { get; private set; }
		public bool IsBusy { get; set; }
		public bool IsLocked { get; set; }
		public bool IsRemote { get; set; }
		public bool IsActive { get; set; }
		/// <summary>Whether the document's file is write-protected.</summary>
		public bool IsReadOnly { get { return Pages != null && Pages.IsProtected; } }

		public int SelectedIndex
		{
			get { return selectedIndex; }
			set { SelectIndex(value); }
		}

		public int CurrentIndex { get { return selectedIndex; } }
		public int Index { get { return selectedIndex; } }
		public ChildControl SelectedItem { get { return Pages.GetItem(selectedIndex); } }
		public ChildControl CurrentItem { get { return SelectedItem; } }

		/// <summary>Selects the step at the index; an index that the document lacks is refused.</summary>
		public bool SelectIndex(int index)
		{
			if (Pages.GetItem(index) == null)
				return false;
			bool changed = index != selectedIndex;
			selectedIndex = index;
			if (changed)
			{
				ItemChanged?.Invoke(this, index);
				PageChanged?.Invoke(this, index);
			}
			return true;
		}

		public void Hover(int index)
		{
			ItemHovered?.Invoke(this, index);
		}

		public void Click(string name)
		{
			ItemClicked?.Invoke(this, name);
		}

		/// <summary>Tells the screens again of the selected step; answers the number of steps.</summary>
		public int Refresh()
		{
			ItemChanged?.Invoke(this, selectedIndex);
			return Pages.ItemCount;
		}

		/// <summary>After the document changed: keeps the selection within its steps and tells the screens (the step at the
		/// selected index may be another one now, or none where the document became empty).</summary>
		public bool Rebuild()
		{
			int previous = selectedIndex;
			if (Pages.GetItem(selectedIndex) == null)
				selectedIndex = Pages.ItemCount > 0 ? 1 : 0;
			if (selectedIndex > 0 || previous > 0)
			{
				ItemChanged?.Invoke(this, selectedIndex);
				PageChanged?.Invoke(this, selectedIndex);
			}
			Cleared?.Invoke(this);
			return Pages.ItemCount > 0;
		}

		/// <summary>Every step has the test page it runs with.</summary>
		public bool Validate()
		{
			PermissionRequested?.Invoke(this);
			foreach (ChildControl item in Pages.Items)
				if (!((ContentPage)item).IsConfigured)
					return false;
			return true;
		}

		/// <summary>Ends the run of the steps.</summary>
		public void Finish()
		{
			IsBusy = false;
		}

		public void Close()
		{
			IsActive = false;
			Cleared?.Invoke(this);
		}

		public void LoadOptions(ReportOptions2 options)
		{
			Options = options;
		}

		/// <summary>The number of steps that have reported a judgement.</summary>
		public int ResultCount()
		{
			int count = 0;
			foreach (ChildControl item in Pages.Items)
				if (((ContentPage)item).ActiveKind != ContentPage.MessageKind.Unspecified)
					count++;
			return count;
		}

		public bool HasResults()
		{
			return ResultCount() > 0;
		}
	}

	/// <summary>The script window that the steps report their progress to: a browser page whose scripts are run by name.</summary>
	public sealed class BrowserHost
	{
		static BrowserHost instance;
		Form window;
		WebBrowser browser;

		public static BrowserHost GetInstance(Form owner)
		{
			if (instance == null)
				instance = new BrowserHost();
			if (owner != null && instance.window == null)
			{
				instance.window = new Form();
				instance.window.Owner = owner;
				instance.browser = new WebBrowser();
				instance.browser.Dock = DockStyle.Fill;
				instance.window.Controls.Add(instance.browser);
			}
			return instance;
		}

		public bool IsOpen()
		{
			return window != null && window.Visible;
		}

		/// <summary>Runs the script of the page with its argument; without an open page there is nothing to run.</summary>
		public void RunScript(string name, string argument)
		{
			if (IsOpen() && browser.Document != null)
				browser.Document.InvokeScript(name, new object[] { argument });
		}
	}
}
