namespace App
{
    using System;
    using System.Collections.Generic;
    using System.IO;

    /// <summary>
    /// The search of FileBrowserForm: the report files below a root folder that match a pattern and whose name holds
    /// the filter text (a date of the chosen month, or the text searched for); Refresh runs it again.
    /// </summary>
    public sealed class SearchSpec
    {
        public string RootPath { get; set; }
        public string Pattern { get; set; }
        public string Filter { get; set; }
        public string[] Files { get; private set; }

        public SearchSpec()
        {
            RootPath = string.Empty;
            Pattern = "*";
            Filter = string.Empty;
            Files = new string[0];
        }

        public void Refresh()
        {
            List<string> found = new List<string>();
            if (Directory.Exists(RootPath))
            {
                foreach (string file in Directory.GetFiles(RootPath, Pattern, SearchOption.AllDirectories))
                {
                    if (string.IsNullOrEmpty(Filter) || Path.GetFileName(file).IndexOf(Filter, StringComparison.OrdinalIgnoreCase) >= 0)
                    {
                        found.Add(file);
                    }
                }
            }
            found.Sort(StringComparer.OrdinalIgnoreCase);
            Files = found.ToArray();
        }
    }
}
