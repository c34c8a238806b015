using System;
using System.IO;

namespace HDiagnostics
{
	/// <summary>
	/// Keeps folders of dated files from growing without end.
	/// </summary>
	public static class FileMaintenance
	{
		/// <summary>
		/// Deletes the oldest files of the folder that match the pattern, keeping the newest <paramref name="keep"/>;
		/// returns how many were deleted.
		/// </summary>
		public static int DeleteOldFiles(string directory, string pattern, int keep)
		{
			if (!Directory.Exists(directory))
			{
				return 0;
			}
			string[] files = Directory.GetFiles(directory, pattern);
			DateTime[] times = new DateTime[files.Length];
			for (int i = 0; i < files.Length; i++)
			{
				times[i] = File.GetLastWriteTime(files[i]);
			}
			Array.Sort(times, files);
			int deleted = 0;
			for (int i = 0; i < files.Length - keep; i++)
			{
				File.Delete(files[i]);
				deleted++;
			}
			return deleted;
		}
	}
}
