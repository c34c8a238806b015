using System;
using System.Collections.Generic;

namespace App
{
	/// <summary>The creator of the steps that a document reads back: the entry table seen from the document.</summary>
	public interface ReportOptions
	{
		ChildControl CreateItem(string key);
	}

	/// <summary>The step types of a test program, each under its key, with the key of the panel that shows it, its place in the
	/// editor's insert menu and whether that menu offers it.</summary>
	public sealed class EntryTable : ReportOptions
	{
		public sealed class Entry
		{
			public string Key;
			public string PanelKey;
			public uint Order;
			public bool Listed;
			public Type Type;
		}

		readonly List<Entry> entries = new List<Entry>();

		public void Register<T>(string key, string panelKey, uint order, bool listed) where T : ContentPage, new()
		{
			entries.Add(new Entry { Key = key, PanelKey = panelKey, Order = order, Listed = listed, Type = typeof(T) });
		}

		public Entry Find(string key)
		{
			return entries.Find(e => e.Key == key);
		}

		/// <summary>A new step of the type registered under the key; null for a key that no type has.</summary>
		public ChildControl CreateItem(string key)
		{
			Entry entry = Find(key);
			if (entry == null)
				return null;
			ContentPage page = (ContentPage)Activator.CreateInstance(entry.Type);
			page.Key = entry.Key;
			page.DataPane = entry.PanelKey;
			return page;
		}

		public ChildControl Create(string key)
		{
			return CreateItem(key);
		}

		public ChildControl CreateEntry(string key)
		{
			return CreateItem(key);
		}

		/// <summary>The key a step was registered under.</summary>
		public string KeyOf(ChildControl item)
		{
			Entry entry = entries.Find(e => item != null && e.Type == item.GetType());
			return entry == null ? null : entry.Key;
		}

		/// <summary>The key of the panel that shows the steps registered under the key.</summary>
		public string PanelKey(string key)
		{
			Entry entry = Find(key);
			return entry == null ? null : entry.PanelKey;
		}

		/// <summary>The keys of the editor's insert menu, in their order.</summary>
		public string[] MenuKeys
		{
			get
			{
				List<Entry> listed = entries.FindAll(e => e.Listed);
				listed.Sort((a, b) => a.Order.CompareTo(b.Order));
				return listed.ConvertAll(e => e.Key).ToArray();
			}
		}

		public int Count
		{
			get { return entries.Count; }
		}
	}
}
