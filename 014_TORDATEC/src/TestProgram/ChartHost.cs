using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace App
{
	/// <summary>The document seen by the result gallery that loads its options.</summary>
	public interface ReportOptions2 { }

	/// <summary>The state of the test run that the document's pages share: the process code and the check state of the unit.</summary>
	public sealed class PageContext
	{
		public string ProcessCode = string.Empty;
		public string CheckState = string.Empty;
		public bool IsReady;
	}

	/// <summary>A test-program document: its option pages and its steps. It saves to one text file (a header, each page's
	/// settings, then each step under its registered key with its settings) and loads back through the entry table.
	/// Steps are numbered from 1 to LastIndex.</summary>
	public class ChartHost : ReportOptions2
	{
		public sealed class DocumentOptions
		{
			readonly Setting<string> modeKey = new Setting<string>("ModeKey", string.Empty);
			readonly Setting<bool> showSummary = new Setting<bool>("ShowSummary", false);
			readonly Setting<bool> showDetails = new Setting<bool>("ShowDetails", false);
			readonly Setting<bool> autoScale = new Setting<bool>("AutoScale", false);

			public string ModeKey { get { return modeKey.Value; } set { modeKey.Value = value; } }
			public bool ShowSummary { get { return showSummary.Value; } set { showSummary.Value = value; } }
			public bool ShowDetails { get { return showDetails.Value; } set { showDetails.Value = value; } }
			public bool AutoScale { get { return autoScale.Value; } set { autoScale.Value = value; } }
		}

		public sealed class PagingState
		{
			readonly ChartHost host;

			internal PagingState(ChartHost host)
			{
				this.host = host;
			}

			public bool Frozen { get; set; }
			public int MaxIndex { get { return host.LastIndex; } }
		}

		const string StepMark = "[step] ";
		const string PageMark = "[page] ";
		readonly ReportOptions entries;
		readonly List<object> pages = new List<object>();
		readonly List<ChildControl> items = new List<ChildControl>();

		public ChartHost(string name, ReportOptions entries, int index = 0)
		{
			Name = name;
			this.entries = entries;
			Index = index;
			CreatedAt = DateTime.Now;
			Title = string.Empty;
			Remarks = string.Empty;
			Footer = string.Empty;
			Caption = string.Empty;
			Options = new DocumentOptions();
			Paging = new PagingState(this);
			pages.Add(Options);
		}

		public string Name { get; set; }
		public int Index { get; }
		public string AppName_ { get; set; }
		public string TitleWord_ { get; set; }
		public PageContext TaskCtrl { get; set; }
		public DocumentOptions Options { get; }
		public PagingState Paging { get; }
		public string Caption { get; set; }
		public string Title { get; set; }
		public string Remarks { get; set; }
		public string Footer { get; set; }
		public string Stamp { get; set; }
		public DateTime CreatedAt { get; set; }
		public bool IsDerived { get; set; }
		public ChartHost Document { get { return this; } }
		public string Mode { get { return Options.ModeKey; } }

		/// <summary>The options page of the document.</summary>
		public SettingsStore Settings
		{
			get { return pages.Find(p => p is SettingsStore) as SettingsStore; }
			set
			{
				pages.RemoveAll(p => p is SettingsStore);
				pages.Add(value);
			}
		}

		/// <summary>The test page whose settings a new step takes.</summary>
		public UserSettings Configuration
		{
			get { return pages.Find(p => p is UserSettings) as UserSettings; }
		}

		/// <summary>The results page whose preferences the steps take when they have none of their own.</summary>
		public UserPreferences GlobalPreferences
		{
			get { return pages.Find(p => p is UserPreferences) as UserPreferences; }
		}

		public List<ChildControl> Items { get { return items; } }
		public int ItemCount { get { return items.Count; } }
		public int Count { get { return items.Count; } }
		public int PageCount { get { return items.Count; } }
		public int LastIndex { get { return items.Count; } }
		public int LastPageIndex { get { return items.Count; } }

		public ContentPage CurrentPage
		{
			get
			{
				ChildControl selected = items.Find(i => i.Selected);
				return (selected ?? (items.Count > 0 ? items[0] : null)) as ContentPage;
			}
		}

		public void AddPage(IConfigSource page)
		{
			pages.Add(page);
		}

		/// <summary>Adds a step of another document as a page (ReportGenerator: its print and calculation steps, where it has them).</summary>
		public void AddSource(IConfigSource page)
		{
			if (page != null)
				AddPage(page);
		}

		public ChildControl GetItem(int index)
		{
			return index >= 1 && index <= items.Count ? items[index - 1] : null;
		}

		public ChildControl GetPage(int index)
		{
			return GetItem(index);
		}

		public ChildControl FindPage(ChildControl item)
		{
			return items.Contains(item) ? item : null;
		}

		public string[] GetItemNames()
		{
			return items.ConvertAll(i => ((ContentPage)i).DefaultTitle).ToArray();
		}

		public void AddItem(ChildControl item)
		{
			items.Add(item);
			Renumber();
			OnItemAdded(item);
		}

		/// <summary>Inserts the step at the index (1 … LastIndex + 1); an index out of that range inserts at the end.</summary>
		public bool InsertAt(int index, ChildControl item)
		{
			if (item == null)
				return false;
			items.Insert(index >= 1 && index <= items.Count ? index - 1 : items.Count, item);
			Renumber();
			OnItemAdded(item);
			return true;
		}

		public bool RemoveAt(int index)
		{
			if (index < 1 || index > items.Count)
				return false;
			items.RemoveAt(index - 1);
			Renumber();
			return true;
		}

		public bool RemoveItem(int index)
		{
			return RemoveAt(index);
		}

		/// <summary>Moves the step at one index to another.</summary>
		public bool LinkItems(int from, int to)
		{
			ChildControl item = GetItem(from);
			if (item == null || to < 1 || to > items.Count)
				return false;
			items.RemoveAt(from - 1);
			items.Insert(to - 1, item);
			Renumber();
			return true;
		}

		public bool MoveUp(int index)
		{
			return index > 1 && LinkItems(index, index - 1);
		}

		public bool MoveDown(int index)
		{
			return index < items.Count && LinkItems(index, index + 1);
		}

		void Renumber()
		{
			IsModified = true;
			for (int i = 0; i < items.Count; i++)
				if (items[i] is ItemRecord record)
					record.Index = i + 1;
		}

		public bool Save()
		{
			if (!Export(Name))
				return false;
			IsModified = false;
			return true;
		}

		/// <summary>Writes the document into the file: the header, each page's settings and each step with its settings,
		/// and its own test settings where it does not share the document's.</summary>
		public bool Export(string fileName)
		{
			List<string> lines = new List<string>();
			lines.Add("Title=" + SettingsText.Format(Title));
			lines.Add("Remarks=" + SettingsText.Format(Remarks));
			lines.Add("Footer=" + SettingsText.Format(Footer));
			lines.Add("Stamp=" + SettingsText.Format(Stamp));
			lines.Add("CreatedAt=" + CreatedAt.ToString("o", CultureInfo.InvariantCulture));
			foreach (object page in pages)
			{
				lines.Add(PageMark + page.GetType().Name);
				SettingsText.Write(page, lines);
			}
			foreach (ContentPage step in items)
			{
				lines.Add(StepMark + step.Key);
				SettingsText.Write(step, lines);
				if (step.IsConfigured && step.Configuration != Configuration)
					SettingsText.Write(step.Configuration, lines);
			}
			try
			{
				if (IsDerived)
					ReportXml(lines).Save(fileName);
				else
					File.WriteAllLines(fileName, lines);
				return true;
			}
			catch (IOException)
			{
				return false;
			}
			catch (UnauthorizedAccessException)
			{
				return false;
			}
		}

		/// <summary>The report made from a document (IsDerived) is XML for the report stylesheets: Report with the header,
		/// then each page and each step (its key and title) with a Setting (Name, Value) for each of its lines.</summary>
		XElement ReportXml(List<string> lines)
		{
			XElement report = new XElement("Report", new XAttribute("Title", Title ?? string.Empty), new XAttribute("Remarks", Remarks ?? string.Empty),
				new XAttribute("Footer", Footer ?? string.Empty), new XAttribute("Stamp", Stamp ?? string.Empty), new XAttribute("CreatedAt", CreatedAt.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture)));
			XElement current = null;
			int step = 0;
			foreach (string line in lines)
			{
				int split = line.IndexOf('=');
				if (line.StartsWith(PageMark))
					report.Add(current = new XElement("Page", new XAttribute("Name", line.Substring(PageMark.Length))));
				else if (line.StartsWith(StepMark))
					report.Add(current = new XElement("Step", new XAttribute("Key", line.Substring(StepMark.Length)), new XAttribute("Title", ((ContentPage)items[step++]).Title ?? string.Empty)));
				else if (current != null && split > 0)
					current.Add(new XElement("Setting", new XAttribute("Name", line.Substring(0, split)), new XAttribute("Value", line.Substring(split + 1))));
			}
			return report;
		}

		/// <summary>The lines of a report that ReportXml wrote: its header, then each page and step with its settings.</summary>
		static IEnumerable<string> ReportLines(XElement report)
		{
			foreach (XAttribute header in report.Attributes())
				yield return header.Name + "=" + (header.Name == "CreatedAt" ? header.Value : SettingsText.Format(header.Value));
			foreach (XElement element in report.Descendants())
				yield return element.Name == "Setting" ? element.Attribute("Name").Value + "=" + element.Attribute("Value").Value
					: element.Name == "Page" ? PageMark + element.Attribute("Name").Value : StepMark + element.Attribute("Key").Value;
		}

		/// <summary>Reads the document back from its file (a report from its XML); the steps are created through the entry table
		/// by their keys and added as the editor adds them (ItemAdded: the opener gives them the document's pages).</summary>
		public bool Load()
		{
			if (!File.Exists(Name))
				return false;
			items.Clear();
			object target = null;
			Dictionary<string, string> values = new Dictionary<string, string>();
			foreach (string line in IsDerived ? ReportLines(XElement.Load(Name)) : File.ReadAllLines(Name))
			{
				if (line.StartsWith(PageMark) || line.StartsWith(StepMark))
				{
					ReadItem(target, values);
					values.Clear();
					string name = line.Substring(PageMark.Length);
					target = line.StartsWith(PageMark) ? pages.Find(p => p.GetType().Name == name) : entries.CreateItem(name);
					if (target is ChildControl item)
						AddItem(item);
					continue;
				}
				int split = line.IndexOf('=');
				if (split > 0)
					values[line.Substring(0, split)] = line.Substring(split + 1);
				if (target == null)
					ReadHeader(line.Substring(0, Math.Max(split, 0)), line.Substring(split + 1));
			}
			ReadItem(target, values);
			Renumber();
			IsModified = false;
			return true;
		}

		/// <summary>Reads a page's or step's settings; a step whose lines hold settings of its own (UserSettings) gets them as its own object.</summary>
		static void ReadItem(object target, Dictionary<string, string> values)
		{
			SettingsText.Read(target, values);
			if (target is ContentPage step && values.Keys.Any(key => key.StartsWith(nameof(UserSettings) + ".")))
				SettingsText.Read(step.Configuration = new UserSettings(), values);
		}

		void ReadHeader(string name, string text)
		{
			switch (name)
			{
				case "Title": Title = (string)SettingsText.Parse(typeof(string), text); break;
				case "Remarks": Remarks = (string)SettingsText.Parse(typeof(string), text); break;
				case "Footer": Footer = (string)SettingsText.Parse(typeof(string), text); break;
				case "Stamp": Stamp = (string)SettingsText.Parse(typeof(string), text); break;
				case "CreatedAt": CreatedAt = DateTime.Parse(text, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind); break;
			}
		}

		/// <summary>Loads the document, writes the stamp into it and saves it again.</summary>
		public bool SaveStamped(ref string stamp)
		{
			if (!Load())
				return false;
			Stamp = stamp;
			return Save();
		}
		public delegate void ItemAddedHandler(object sender, ItemAddedEventArgs args);

		/// <summary>The step that was added to the document.</summary>
		public sealed class ItemAddedEventArgs : EventArgs
		{
			public ItemAddedEventArgs(ChildControl item)
			{
				Item = item;
			}

			public ChildControl Item { get; }
		}

		/// <summary>Raised when a step is added or inserted, so that the editor can give it the document's pages.</summary>
		public event ItemAddedHandler ItemAdded;

		void OnItemAdded(ChildControl item)
		{
			ItemAdded?.Invoke(this, new ItemAddedEventArgs(item));
		}

		/// <summary>Whether the steps changed since the document was loaded or saved.</summary>
		public bool IsModified { get; private set; }

		/// <summary>Whether the document's file is write-protected.</summary>
		public bool IsProtected
		{
			get { return File.Exists(Name) && (File.GetAttributes(Name) & FileAttributes.ReadOnly) != 0; }
		}

		public bool IsRestricted()
		{
			return IsProtected;
		}

		public bool HasExtendedAccess()
		{
			return !IsProtected;
		}

		public bool ShowAll { get { return Options.ShowDetails; } }

		/// <summary>A document's file (read in here: the reports screen opens a file by validating it) can be edited and run
		/// when it reads, may be written and each of its steps is a step type.</summary>
		public bool Validate()
		{
			return Load() && !IsProtected && items.TrueForAll(i => i is ContentPage);
		}

		/// <summary>Moves the selection from the current step to the step at the index.</summary>
		public void SelectItem(ChildControl current, int index)
		{
			ChildControl item = GetItem(index);
			if (item == null)
				return;
			if (current != null)
				current.Selected = false;
			item.Selected = true;
		}
	}
}
