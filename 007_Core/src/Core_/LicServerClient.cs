namespace App
{
	using System;
	using System.IO;
	using Torvomex.Library;

	/// <summary>
	/// Status of the licensed option on the License Server
	/// </summary>
	public enum OptionKind
	{
		Unlicensed = 0,
		Licensed = 1,
		Demo = 2,
		Expired = 3
	}

	/// <summary>
	/// License Server settings read from the config file
	/// </summary>
	public sealed class LsConfig
	{
		public string ServerName = string.Empty;
	}

	/// <summary>
	/// Reads the License Server config file: one "name=value" line each, "Server" names the server
	/// </summary>
	public sealed class LsConfigReader
	{
		public LsConfig ReadConfig(string cfgPath)
		{
			LsConfig config = new LsConfig();
			if (!File.Exists(cfgPath))      // No config file: no server
				return config;

			foreach (string line in File.ReadAllLines(cfgPath))
			{
				int sep = line.IndexOf('=');
				if (sep > 0 && line.Substring(0, sep).Trim() == "Server")
					config.ServerName = line.Substring(sep + 1).Trim();
			}
			return config;
		}
	}

	/// <summary>
	/// Direct comms with the License Server named in the config file
	/// </summary>
	public sealed class LicServerClient
	{
		public LicServerClient(string lsCfgPath)
		{
			m_server = LicenceServer.Connect(new LsConfigReader().ReadConfig(lsCfgPath).ServerName);
		}

		public OptionKind GetStatus()
		{
			return m_server.GetStatus();
		}

		private LicenceServer m_server;
	}

	public interface ITimestampInfo
	{
		int ElapsedTime { get; }
	}

	/// <summary>
	/// Time stamp kept by the License Server: its update marker and the time granted to a client (in seconds)
	/// </summary>
	public sealed class LicenceTimestamp : ITimestampInfo
	{
		public LicenceTimestamp(string strServer, string strName, Licensing.ILicenceChecker callback)
		{
			m_server = LicenceServer.Connect(strServer);
			m_strName = strName;
			m_callback = callback;
			m_dtStart = DateTime.Now;
		}

		public uint ServerMarker {
			get { return m_server.Marker; }
		}

		public int TimeLimit {
			get { return m_server.TimeLimit; }
		}

		int ITimestampInfo.ElapsedTime {
			get { return (int)(DateTime.Now - m_dtStart).TotalSeconds; }
		}

		public int RemainingTime {
			get {
				int remaining = TimeLimit - ((ITimestampInfo)this).ElapsedTime;
				if (remaining > 0)
					return remaining;
				/// Time is up: tell the caller
				m_callback.ShowLicenceMessage(m_strName, LicenceMsgType.Expired);
				return 0;
			}
		}

		private LicenceServer m_server;
		private string m_strName;
		private Licensing.ILicenceChecker m_callback;
		private DateTime m_dtStart;
	}
}
