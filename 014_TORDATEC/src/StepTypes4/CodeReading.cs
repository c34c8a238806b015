using System.Collections.Generic;
using System.Drawing;
using System.IO;

namespace App
{
	/// <summary>Reads the code file that says how a unit is coded: its first line is the code type, the lines after it
	/// the references that go with the code. A missing file reads as no type and no lines.</summary>
	public sealed class IOwnerWindow
	{
		public string Result { get; private set; } = string.Empty;
		public List<string> Lines { get; } = new List<string>();

		public void ReadCode(string path)
		{
			Result = string.Empty;
			Lines.Clear();
			if (string.IsNullOrEmpty(path) || !File.Exists(path))
			{
				return;
			}
			string[] lines = File.ReadAllLines(path);
			for (int i = 0; i < lines.Length; i++)
			{
				if (i == 0)
				{
					Result = lines[i].Trim();
				}
				else if (lines[i].Trim().Length != 0)
				{
					Lines.Add(lines[i].Trim());
				}
			}
		}
	}

	/// <summary>The span in which the print step works its cells, placed at a point of the screen (its centre); open
	/// until it is disposed.</summary>
	public sealed class LayoutScope : System.IDisposable
	{
		public LayoutScope(Point origin)
		{
			Origin = origin;
			IsOpen = true;
		}

		public Point Origin { get; }
		public bool IsOpen { get; private set; }

		public void Dispose()
		{
			IsOpen = false;
		}
	}
}
