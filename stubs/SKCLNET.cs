// Stand-in for SKCLNET, the .NET library of Protection PLUS (SoftwareKey) that reads the program's licence
// files (LFile). Only the members that Licensing.LicenceClient calls. It opens no licence file: a missing file
// reports FileNotFound, any other file BadFile (the stand-in knows no licence format), so no licence is ever
// valid. User fields can only be written to an open file; what is written reads back.
using System.Collections.Generic;
using System.IO;

namespace SKCLNET
{
	public enum SKLFOPENFLAGS
	{
		Normal = 0,
		ReadOnly = 1
	}

	public enum SKLFTYPES
	{
		Local = 1,
		Network = 2
	}

	public class LFile
	{
		public const int NoError = 0;
		public const int FileNotFound = 1;
		public const int BadFile = 2;
		public const int Expired = 3;
		public const int ServerBusy = 4;
		public const int NotOpen = 5;

		public delegate void __Delegate_StatusChanged(bool connected);
		public delegate void __Delegate_Error();
		public delegate void __Delegate_ClockTurnedBack();

		public event __Delegate_StatusChanged StatusChanged;
		public event __Delegate_Error Error;
		public event __Delegate_ClockTurnedBack ClockTurnedBack;

		private readonly Dictionary<int, string> userStrings = new Dictionary<int, string>();
		private readonly Dictionary<int, int> userNumbers = new Dictionary<int, int>();
		private System.DateTime lastSeen = System.DateTime.MinValue;
		private bool isOpen;
		private string fileName = string.Empty;
		private string productCode = string.Empty;

		public SKLFOPENFLAGS OpenFlags { get; set; }
		public SKLFTYPES FileType { get; set; }
		public string Password { get; set; }
		public bool UseSemaphores { get; set; }
		public int SemaphoreCount { get; set; }
		public int StatusInterval { get; set; }
		public int ClockTolerance { get; set; }
		public int LastErrorNumber { get; private set; }

		public int Initialize(int key)
		{
			return LastErrorNumber = NoError;
		}

		public void OpenFile(string path)
		{
			fileName = path;
			isOpen = false;
			if (System.DateTime.Now < lastSeen && ClockTurnedBack != null)
				ClockTurnedBack();
			lastSeen = System.DateTime.Now;
			Fail(File.Exists(path) ? BadFile : FileNotFound);
			if (StatusChanged != null)
				StatusChanged(isOpen);
		}

		public void CloseFile()
		{
			isOpen = false;
		}

		public bool IsOpen { get { return isOpen; } }
		public string ProductCode { get { return productCode; } }
		public bool IsLocal { get { return FileType == SKLFTYPES.Local; } }
		public string ServerName { get { return string.Empty; } }
		public int ServerError { get { return LastErrorNumber; } }
		public int Seats { get { return isOpen ? SemaphoreCount : 0; } }
		public int MaxUsers { get { return Seats; } }
		public int Edition { get { return GetFieldNumber(0); } }

		// The licence fields come from an open file; the stand-in never opens one, so they all read 0.
		public int GetFieldNumber(int field)
		{
			return 0;
		}

		public string LastErrorString
		{
			get
			{
				switch (LastErrorNumber)
				{
				case NoError: return "No error";
				case FileNotFound: return "Licence file not found: " + fileName;
				case BadFile: return "Not a valid licence file: " + fileName;
				case Expired: return "Licence expired";
				case ServerBusy: return "Licence server busy";
				default: return "Licence file not open";
				}
			}
		}

		public bool Validate()
		{
			return isOpen;
		}

		public int GetUserLimit(int kind)
		{
			return Seats;
		}

		public string GetUserString(int index)
		{
			string value;
			return userStrings.TryGetValue(index, out value) ? value : string.Empty;
		}

		public void SetUserString(int index, string value)
		{
			if (Writable())
				userStrings[index] = value;
		}

		public int GetUserNumber(int index)
		{
			int value;
			return userNumbers.TryGetValue(index, out value) ? value : 0;
		}

		public void SetUserNumber(int index, int value)
		{
			if (Writable())
				userNumbers[index] = value;
		}

		private bool Writable()
		{
			LastErrorNumber = isOpen ? NoError : NotOpen;
			return isOpen;
		}

		private void Fail(int error)
		{
			LastErrorNumber = error;
			if (Error != null)
				Error();
		}
	}
}
