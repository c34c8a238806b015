/*
 * Collects the injector names found under a root folder, using one of two search back ends.
 * ScanInjectors tests RootPath with NuHolder against two strings. On a match it rebuilds TestPlan
 * from RootPath's segments and scans through TestplanLookup. Otherwise it configures
 * InjectorFileSearch with the same filter settings and loads from it. The array properties are
 * replaced on each scan and returned without copying. The per-index getters always read
 * SetDataCntl, and GetSelectionPath joins a suffix from SetDataCntl onto TestPlan, which only the
 * first branch sets.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace App.Testing
{
	public sealed class InjectorCatalog
	{
		#region fields

		private string TestPlan = String.Empty;
		private string RootPath = String.Empty;
		private string Extn = String.Empty;
		private string SetData = String.Empty;
		private string KeyFile = String.Empty;

		/// <summary>
		/// The array sizes and the two search flags below are starting values read from embedded
		/// data; the scan methods replace these arrays.
		/// </summary>
		private string[] Folders = new string[EmbeddedData.ReadInt32(1092)];
		private string[] SetIds = new string[EmbeddedData.ReadInt32(1096)];

		private bool[] SetCats = new bool[EmbeddedData.ReadInt32(1100)];

		private string[] Ranges = new string[EmbeddedData.ReadInt32(1104)];

		private bool IsManufacturer = EmbeddedData.ReadInt32(1108) != 0;
		private bool IsCustomer = EmbeddedData.ReadInt32(1112) != 0;

		/// <summary>
		/// zImportFolders serves the first branch of ScanInjectors; SetDataCntl serves the second
		/// branch and every per-index getter.
		/// </summary>
		private TestplanLookup zImportFolders = new TestplanLookup();
		private InjectorFileSearch SetDataCntl = new InjectorFileSearch();
		#endregion

		#region ctor

		public InjectorCatalog()
		{
		}
		#endregion

		#region properties

		[Description("Gets, sets the root folder to the test-plan folder hierarchy.")]
		public string RootFolder
		{
			get { return RootPath; }
			set { RootPath = value; }
		}

		[Description("Gets, sets character sequence used to select filenames.")]
		public string FileNameFilter
		{
			get { return KeyFile; }
			set { KeyFile = value; }
		}

		[Description("Gets, sets the file extension used in selecting files.")]
		public string FileExtension
		{
			get { return Extn; }
			set { Extn = value; }
		}


		[Description("Gets, sets the file prefix used in selecting files.")]
		public string FilePrefix
		{
			get { return SetData; }
			set { SetData = value; }
		}


		[Description("Gets, sets the manufacturer search location.")]
		public bool SearchManufacturer
		{
			get { return IsManufacturer; }
			set { IsManufacturer = value; }
		}


		[Description("Gets, sets the customer search location.")]
		public bool SearchCustomer
		{
			get { return IsCustomer; }
			set { IsCustomer = value; }
		}

		/// <summary>
		/// Only the first branch of ScanInjectors updates this array.
		/// </summary>
		[Description("Gets the list of folders found in the main folder.")]
		public string[] FolderNames
		{
			get { return Folders; }
		}

		[Description("Gets the list of injectors found in the manufacturer folder.")]
		public string[] InjectorNames
		{
			get { return SetIds; }
		}

		[Description("Gets the matching list of injector categories (Customer/Torvomex) for injectors in the manufacturer folder.")]
		public bool[] InjectorIsCustomer
		{
			get { return SetCats; }
		}

		[Description("Gets the list of search ranges found in the manufacturer folder.")]
		public string[] SearchRanges
		{
			get { return Ranges; }
		}

		#endregion

		#region methods

		/// <summary>
		/// Builds a new FolderSearch over RootPath on every call, keeps its Ranges for SearchRanges
		/// and returns their count.
		/// </summary>
		public int CountSearchRanges()
		{
			var SrchRng = new FolderSearch(RootPath);
			Ranges = SrchRng.Ranges;

			return SrchRng.Ranges.Length;
		}


		public int ScanInjectors()
		{
			// Both branches overwrite SetCount, so this starting value is never returned.
			int SetCount = EmbeddedData.ReadInt32(1044);
			string[] NoSets = new string[EmbeddedData.ReadInt32(1048)];

			if (NuHolder.Check(RootPath, StringTable.ReadString(1393)) ||
				NuHolder.Check(RootPath, StringTable.ReadString(1581)))
			{
				// TestPlan is cleared first so repeated scans do not keep adding segments.
				TestPlan = string.Empty;
				char[] Separator = new char[EmbeddedData.ReadInt32(1052)];
				Separator[EmbeddedData.ReadInt32(1056)] = (char)EmbeddedData.ReadInt32(1060);
				// The loop rejoins the segments of RootPath and leaves out as many trailing
				// segments as the embedded count subtracts from the length. Each kept segment is
				// followed by a character, and a fixed string and a final character are then
				// appended.
				string[] sArray = RootPath.Split(Separator);
				for (int i = EmbeddedData.ReadInt32(1064); i < (sArray.Length - EmbeddedData.ReadInt32(1076)); i += EmbeddedData.ReadInt32(1072))
				{
					TestPlan += sArray[i];
					TestPlan += (char)EmbeddedData.ReadInt32(1068);
				}
				TestPlan += StringTable.ReadString(1602);
				TestPlan += (char)EmbeddedData.ReadInt32(1080);

				// SetIds is cleared before the lookup runs and is replaced by its results right
				// after.
				SetIds = NoSets;

				zImportFolders.RootFolder = RootPath;
				zImportFolders.FileExtension = Extn;
				zImportFolders.FileNameFilter = KeyFile;
				zImportFolders.FilePrefix = SetData;

				SetCount = zImportFolders.ScanInjectors();
				Folders = zImportFolders.Folders;
				SetIds = zImportFolders.InjectorNames;
				// The lookup gives no categories, so SetCats becomes all false, with one entry for
				// each name found.
				SetCats = new bool[SetIds.Length];
			}

			else
			{
				// FolderSearch is used here only to derive the FilePrefix passed to SetDataCntl,
				// which replaces the raw SetData.
				var Search = new FolderSearch(RootPath);
				Search.SetFilePrefix(SetData);

				SetDataCntl.RootFolder = RootPath;
				SetDataCntl.FileExtension = Extn;
				SetDataCntl.SelectionPattern = KeyFile;
				SetDataCntl.FilePrefix = Search.FilePrefix;
				SetDataCntl.SearchManufacturer = IsManufacturer;
				SetDataCntl.SearchCustomer = IsCustomer;

				// SetIds and SetCats both come from this single load.
				SetCount = SetDataCntl.LoadInjectors();
				SetIds = SetDataCntl.InjectorList;
				SetCats = SetDataCntl.CategoryFlags;
			}

			return SetCount;
		}


		/// <summary>
		/// The index refers to SetDataCntl's list, so the name is only meaningful after the second
		/// branch has run.
		/// </summary>
		public string GetInjectorName(int i)
		{
			return TextConverter.Convert(SetDataCntl.BuildDisplayName(i));
		}


		/// <summary>
		/// Returns an empty string when SetDataCntl has no suffix for i; otherwise it returns
		/// TestPlan followed by that suffix.
		/// </summary>
		public string GetSelectionPath(int i)
		{
			var val = string.Empty;

			if (SetDataCntl.GetSuffix(i) != string.Empty)
			{
				val = TestPlan;
				val += SetDataCntl.GetSuffix(i);
			}

			return val;
		}


		public List<string> GetInjectorFiles(int i)
		{
			return SetDataCntl.GetMatchingPaths(i);
		}
		#endregion
	}
}
