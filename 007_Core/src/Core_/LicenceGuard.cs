namespace App
{
	using System;
	using Torvomex.Library;
	
	/// <summary>
	/// Common functions for clients
	/// that need to work with License Servers
	/// </summary>
	public sealed partial class LicenceGuard : Licensing.ILicenceChecker
	{
		public LicenceGuard(string lsCfgPath, Licensing.ILicenceChecker callback)
		{
			CO_MTX = new object();
			m_strCfgPath = lsCfgPath;
			m_callback = callback;
			LsConfigReader _HDCoding = new LsConfigReader();
			// Read config file to get the License Server info
			m_lsConfig = _HDCoding.ReadConfig(m_strCfgPath);
			m_strLicServer = m_lsConfig.ServerName;
			
			lock(CO_MTX)
			{
				m_bVirtualized = (EmbeddedData.ReadInt32(404) != 0);
				/// Create timestamp object
				m_ctimestamp = new LicenceTimestamp(m_strLicServer, StringTable.GetString(148), this);
				// Create LicServ Client for direct server comms
				m_LicServClient = new LicServerClient(m_strCfgPath);
				bool bTmp = QueryServer();
				
				// Initialize stuff
				UpdateServerMarker();
			}			
		}
		

		public bool IsVirtual {
			get { return m_bAmVirtual; }
		}

		public bool CheckLicence()
		{
			return QueryServer();
		}
		
		public bool IsServerUpdated {
			get {
				if (m_bAmVirtual)         // In virtual environment?
				{
					/// Has the license server marker moved past the stored value?
					if (m_u32SvrMarker > (uint)EmbeddedData.ReadInt32(348))
						return true;
					else
						return false;
				}
				else
				if (EmbeddedData.ReadInt32(352) != 0)
					return true;
				else        /// Server is not virtual, so default to return false
					return false;
			}
		}

		public uint ServerMarker {
			get {
				UpdateServerMarker();
				if (!m_bAmVirtual)         // Not in virtual environment?
					return (uint)EmbeddedData.ReadInt32(356);
				else
					return m_u32SvrMarker;
			}
		}	
		
		public int RemainingTime
		{
			get
			{
				if (!m_bAmVirtual)			// Licserver not virtualized?
					return EmbeddedData.ReadInt32(360);
				
				return m_ctimestamp.RemainingTime;
			}
		}

		public int ElapsedTime
		{
			get
			{
				return ((ITimestampInfo)m_ctimestamp).ElapsedTime;
			}
		}

		public int TimeLimit
		{
			get
			{
				return m_ctimestamp.TimeLimit;
			}
		}
		
		public event LicenceChangedHandler LicenceChanged;
		public event ExpiredHandler Expired;
		
		public OptionKind GetStatus()
		{
			if(m_bAmVirtual)
				return m_LicServClient.GetStatus();
				
			return (OptionKind)EmbeddedData.ReadInt32(380);
		}

		///////////////////////////////////////////
		private bool QueryServer()
		{
			OptionKind kind = m_LicServClient.GetStatus();
			s_strServerMsg = LicenceMessages.GetMessageText(kind);
			if (kind != OptionKind.Licensed)        // Server refused: warn the caller
				ReportStatus((int)kind, s_strServerMsg);
			return kind == OptionKind.Licensed;
		}

		private void UpdateServerMarker()
		{
			uint u32OldSvrMarker = m_u32SvrMarker;

			m_u32SvrMarker = m_ctimestamp.ServerMarker;
			if (m_u32SvrMarker > u32OldSvrMarker)      // Has the time stamp been changed, then license server has been updated?
			{
				QueryServer();
				/// Notify listeners when the server is not virtual
				if (!m_bAmVirtual)
					if (Expired != null)
						InstanceHolder41.Invoke(Expired);
			}

		}
		
		public void Initialise()
		{
			m_bVirtualized = EmbeddedData.ReadInt32(388) != 0;
			m_callback.Initialise();
		}

		public void ReportStatus(int _svrStatus, string _svrMsg)
		{
			m_bVirtualized = EmbeddedData.ReadInt32(392) != 0;
			m_callback.ReportStatus(_svrStatus, _svrMsg);
		}
		
		public void ShowLicenceMessage(string _msg, LicenceMsgType _msgType)
		{
			m_bVirtualized = EmbeddedData.ReadInt32(396) != 0;
			m_callback.ShowLicenceMessage(_msg, _msgType);

		}

		public void WriteLog(string _dllName, int _dllPid)
		{
			m_callback.WriteLog(_dllName, _dllPid);
		}

		public bool ValidateCode(string _dllName, int _dllPid)
		{
			bool bRetVal = m_callback.ValidateCode(_dllName, _dllPid);

			if(!bRetVal)
				m_bVirtualized = EmbeddedData.ReadInt32(400) != 0;
				
			return bRetVal;
		}
		
		public sealed class EntropySource
		{
			public EntropySource()
			{
			}

			public ulong MixSeed(ref ulong seedA, ref ulong seedB, ref ulong[] table)
			{
				ulong ticks;
				DateTime now = InstanceHolder56.InvokeStatic();
				ticks = (ulong)InstanceHolder31.InvokeStatic(ref now);
				return (seedA ^ table[EmbeddedData.ReadInt32(408)] * table[EmbeddedData.ReadInt32(412)]) * (ticks / (ulong)EmbeddedData.ReadInt32(416)) + (seedB ^ table[EmbeddedData.ReadInt32(420)] * table[EmbeddedData.ReadInt32(424)]);
			}
		}
		
		public delegate void LicenceChangedHandler();
		public delegate void ExpiredHandler();
		

		private static string s_strServerMsg;
		private string m_strCfgPath;
		private string m_strLicServer;
		private LsConfig m_lsConfig;
		private LicServerClient m_LicServClient;
		private LicenceTimestamp m_ctimestamp;
		private bool m_bVirtualized;
		private Licensing.ILicenceChecker m_callback;
		private bool m_bAmVirtual;
		private uint m_u32SvrMarker;
		/// <summary>
		/// Lock object to use in all object's methods as a mutex.
		/// </summary>
		private static object CO_MTX;
	}
}
