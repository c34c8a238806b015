/*
 * Builds one alphabetical list of injectors from two sources and exposes it through the
 * InjectorList and CategoryFlags properties. LoadInjectors reads a delimited manufacturer lookup
 * file under RootFolder when SearchManufacturer is set, and asks a TestplanLookup for files in a
 * Customer subfolder when SearchCustomer is set. Both sources fill one private list of entries,
 * which is then sorted by name. BuildDisplayName, GetSuffix and GetMatchingPaths take an index
 * into that sorted list, so LoadInjectors must run first or they throw on any index.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace App.Testing
{
  /// <summary>
  /// Holds the search settings and the entries built by the last LoadInjectors call; each call
  /// replaces the previous results.
  /// </summary>
  sealed class InjectorFileSearch
  {
    string rootFolder;
    string filePrefix;
    string selectionPattern;
    bool searchManufacturer;
    bool searchCustomer;
    string fileExtension;
    string[] injectorList;
    bool[] categoryFlags;
    string[] lookupLines;
    TestplanLookup testplanLookup;
    List<InjectorEntry> entries;

    /// <summary>
    /// Starts with empty strings, and takes the initial array sizes and both search flags from
    /// values in EmbeddedData.
    /// </summary>
    public InjectorFileSearch()
    {
      rootFolder = string.Empty;
      filePrefix = string.Empty;
      selectionPattern = string.Empty;
      fileExtension = string.Empty;
      injectorList = new string[EmbeddedData.ReadInt32(1024)];
      categoryFlags = new bool[EmbeddedData.ReadInt32(1028)];
      lookupLines = new string[EmbeddedData.ReadInt32(1032)];
      entries = new List<InjectorEntry>();
      testplanLookup = new TestplanLookup();
      searchManufacturer = EmbeddedData.ReadInt32(1036) != 0;
      searchCustomer = EmbeddedData.ReadInt32(1040) != 0;
    }

    /// <summary>
    /// File name combined with RootFolder to find the manufacturer lookup file.
    /// </summary>
    static readonly string lookupFileName
    = @".xml";
    /// <summary>
    /// Separator that GetSuffix appends when a suffix does not already end with it.
    /// </summary>
    static readonly string pathSeparator
    = @"\";

    [System.ComponentModel.Description("Gets, Sets the root folder for searching.")]
    public string RootFolder
    {
      get { return rootFolder; }
      set { rootFolder = value; }
    }

    [System.ComponentModel.Description("Gets, sets character sequence used to select filenames.")]
    public string SelectionPattern
    {
      get { return selectionPattern; }
      set { selectionPattern = value; }
    }

    [System.ComponentModel.Description("Gets, sets the file extension used in selecting files.")]
    public string FileExtension
    {
      get { return fileExtension; }
      set { fileExtension = value; }
    }

    [System.ComponentModel.Description("Gets, sets the file prefix used in selecting files.")]
    public string FilePrefix
    {
      get { return filePrefix; }
      set { filePrefix = value; }
    }

    [System.ComponentModel.Description("Gets the matching list of injectors found in the testplan lookup file.")]
    public string[] InjectorList
    {
      get { return injectorList; }
    }

    [System.ComponentModel.Description("Gets the matching list of file categories (Torvomex/Customer) for the InjectorList entries.")]
    public bool[] CategoryFlags
    {
      get { return categoryFlags; }
    }

    [System.ComponentModel.Description("Gets, sets the manufacturer search location.")]
    public bool SearchManufacturer
    {
      get { return searchManufacturer; }
      set { searchManufacturer = value; }
    }

    [System.ComponentModel.Description("Gets, sets the customer search location.")]
    public bool SearchCustomer
    {
      get { return searchCustomer; }
      set { searchCustomer = value; }
    }

    /// <summary>
    /// The returned count changes only in the manufacturer branch, by a step read from EmbeddedData
    /// for each matching line.
    /// </summary>
    public int LoadInjectors()
    {
      int count = EmbeddedData.ReadInt32(896);
      int total = EmbeddedData.ReadInt32(900);
      entries = new List<InjectorEntry>();
      if(searchManufacturer)
      {
        string lookupPath = Path.Combine(rootFolder, lookupFileName);
        if(File.Exists(lookupPath))
        {
          lookupLines = File.ReadAllLines(lookupPath);
          string[] lines;
          // Copies the file's lines into a shorter array whose size and offsets come from
          // EmbeddedData; if the file has fewer lines than the subtracted amount, the size is
          // negative and creating the array throws.
          lines = new string[lookupLines.Length - EmbeddedData.ReadInt32(908)];
          Array.Copy(lookupLines, EmbeddedData.ReadInt32(912), lines, EmbeddedData.ReadInt32(916), lookupLines.Length - EmbeddedData.ReadInt32(920));
          lookupLines = lines;
          count = EmbeddedData.ReadInt32(924);
          int index = EmbeddedData.ReadInt32(928);
          index = EmbeddedData.ReadInt32(932);
          for(; index < lookupLines.Length; index += EmbeddedData.ReadInt32(984))
          {
            InjectorEntry entry = default(InjectorEntry);
            string line = lookupLines[index];
            // Fields are split on a separator character read from EmbeddedData.
            char[] separators = new char[EmbeddedData.ReadInt32(936)];
            separators[EmbeddedData.ReadInt32(940)] = (char)EmbeddedData.ReadInt32(944);
            string[] fields;
            fields = line.Split(separators);
            // Guards the Substring below by requiring a field at least as long as FilePrefix; the
            // prefix comparison is case-sensitive.
            if(fields[EmbeddedData.ReadInt32(948)].Length >= filePrefix.Length)
            {
              if(fields[EmbeddedData.ReadInt32(952)].Substring(EmbeddedData.ReadInt32(956), filePrefix.Length) == filePrefix)
              {
                // Case-insensitive containment test, so an empty SelectionPattern accepts every
                // line that passes the prefix check.
                if(fields[EmbeddedData.ReadInt32(960)].ToUpper().Contains(selectionPattern.ToUpper()))
                {
                  entry.Name = fields[EmbeddedData.ReadInt32(964)];
                  entry.Path = fields[EmbeddedData.ReadInt32(968)];
                  entry.Suffix = fields[EmbeddedData.ReadInt32(972)];
                  entry.IsCustomer = EmbeddedData.ReadInt32(976) != 0;
                  entries.Add(entry);
                  count += EmbeddedData.ReadInt32(980);
                };
              };
            };
          };
          total = count;
        }
        else
        {
          injectorList = new string[EmbeddedData.ReadInt32(904)];
        }
      }
      else
      {
        injectorList = new string[EmbeddedData.ReadInt32(988)];
      };
      if(searchCustomer)
      {
        // RootFolder, FileExtension, SelectionPattern and FilePrefix are passed to the
        // TestplanLookup before it loads, so both sources use the same filters.
        testplanLookup.SearchFolder = Path.Combine(rootFolder, @"Customer");
        testplanLookup.Extension = fileExtension;
        testplanLookup.SelectionPattern = selectionPattern;
        testplanLookup.FilePrefix = filePrefix;
        total += testplanLookup.LoadInjectors();
        for(int fileIndex = EmbeddedData.ReadInt32(992); fileIndex < testplanLookup.FileList.Length; fileIndex += EmbeddedData.ReadInt32(1000))
        {
          // A customer entry uses the bare file name as both Name and Path, with an empty Suffix.
          string fileName = Path.GetFileNameWithoutExtension(testplanLookup.FileList[fileIndex]);
          InjectorEntry customerEntry = default(InjectorEntry);
          customerEntry.Name = fileName;
          customerEntry.Path = fileName;
          customerEntry.Suffix = string.Empty;
          customerEntry.IsCustomer = EmbeddedData.ReadInt32(996) != 0;
          entries.Add(customerEntry);
        }
      }
      // OrderBy keeps the insertion order of entries with equal names, so manufacturer entries
      // stay ahead of customer entries that have the same name.
      entries = entries.OrderBy(entry => entry.Name).ToList();
      // Rebuilds both arrays so that their positions line up with the sorted entries, which the
      // index-based methods below rely on.
      injectorList = new string[entries.Count];
      categoryFlags = new bool[entries.Count];
      for(int position = EmbeddedData.ReadInt32(1004); position < entries.Count; position += EmbeddedData.ReadInt32(1008)) {
        injectorList[position] = entries[position].Name;
        categoryFlags[position] = entries[position].IsCustomer;
      }
      return count;
    }

    /// <summary>
    /// For RootFolder "D:\T\" and a customer entry with Path "ABC", the result is
    /// "D:\T\Customer\ABC" plus a fixed suffix; RootFolder is joined without a separator, so it
    /// must end with one.
    /// </summary>
    public string BuildDisplayName(int index)
    {
      string displayName = rootFolder;
      // An empty Path drops RootFolder and the category folder, which leaves an empty string for a
      // manufacturer entry.
      if(entries[index].Path == string.Empty)
      {
        displayName = string.Empty;
      }
      else
      {
        if(entries[index].IsCustomer)
        {
          displayName = string.Concat(displayName, @"Customer\");
        }
        else
        {
          displayName = string.Concat(displayName, @"Torvomex\Prod\");
        }
      }
      displayName = string.Concat(displayName, entries[index].Path);
      if(!entries[index].IsCustomer)
      {
        // For a non-empty manufacturer Path, the tail is taken at an offset read from
        // EmbeddedData, and "/" is appended when that tail is not "/".
        if(entries[index].Path != string.Empty && entries[index].Path.Substring(entries[index].Path.Length - EmbeddedData.ReadInt32(1012)).ToLower() != @"/")
        {
          displayName = string.Concat(displayName, @"/");
        }
      }
      else
      {
        displayName = string.Concat(displayName, @"_SAP09999");
      }
      return displayName;
    }

    /// <summary>
    /// Customer entries and manufacturer entries with an empty Suffix both give an empty string.
    /// </summary>
    public string GetSuffix(int index)
    {
      string suffix = string.Empty;
      if(!entries[index].IsCustomer)
      {
        if(entries[index].Suffix != string.Empty)
        {
          suffix = entries[index].Suffix;
          string text = entries[index].Suffix;
          // Compares the last pathSeparator.Length characters of the suffix, so "Sub" becomes
          // "Sub\" while "Sub\" stays unchanged.
          if(text.Substring(entries[index].Suffix.Length - pathSeparator.Length).ToLower() != pathSeparator.ToLower())
          {
            suffix = string.Concat(suffix, pathSeparator);
          }
        }
      }
      return suffix;
    }

    /// <summary>
    /// Returns the names of all entries whose Path equals the Path of the given entry, including
    /// that entry itself, in sorted order.
    /// </summary>
    public List<string> GetMatchingPaths(int index)
    {
      List<string> names = new List<string>();
      if(entries[index].Path != string.Empty)
      {
        for(int position = EmbeddedData.ReadInt32(1016); position < entries.Count(); position += EmbeddedData.ReadInt32(1020)) {
          if(entries[index].Path == entries[position].Path)
          {
            names.Add(entries[position].Name);
          }
        }
      }
      else
      {
        // Callers must handle null, which is returned whenever the entry's Path is empty.
        names = null;
      }
      return names;
    }

    /// <summary>
    /// One row of the combined list; IsCustomer sets which folder BuildDisplayName uses and whether
    /// GetSuffix returns anything.
    /// </summary>
    private struct InjectorEntry
    {
      public string Name;
      public string Path;
      public string Suffix;
      public bool IsCustomer;
    }
  }
}
