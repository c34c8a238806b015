namespace App
{
	public static partial class FileCleaner
	{
		/// <summary>The space left on the connected unit.</summary>
		public static uint FreeSpace
		{
			get
			{
				return null == monitor ? 0 : monitor.FreeSpace;
			}
		}

		/// <summary>The backup chosen for a restore.</summary>
		public static int SelectedIndex
		{
			get
			{
				return restoreIndex;
			}
			set
			{
				restoreIndex = value;
			}
		}

		/// <summary>The page index that a test-program file is opened at (held as set).</summary>
		public static int DefaultPath { get; set; }
		public static uint Value { get; set; }

		private static bool CanStart()
		{
			return null != clockView;
		}
	}
}
