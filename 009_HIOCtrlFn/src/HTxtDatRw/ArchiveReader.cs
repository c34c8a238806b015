using System.IO;

namespace HTxtDatRw
{
	/// <summary>
	/// A text file that lines are appended to.
	/// </summary>
	public sealed class ArchiveReader
	{
		private StreamWriter writer;

		public ArchiveReader(string path)
		{
			writer = new StreamWriter(path, true);
		}

		public bool IsOpen
		{
			get { return writer != null; }
		}

		public void WriteLine(string line)
		{
			writer.WriteLine(line);
			writer.Flush();
		}

		public void Close()
		{
			if (writer != null)
			{
				writer.Close();
				writer = null;
			}
		}
	}
}
