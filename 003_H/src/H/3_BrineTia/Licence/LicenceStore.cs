/*
 * Wraps an SKCLNET licence file. The constructor runs a check on the file; if it matches a stored
 * value, the constructor queries WMI for products, configures the file and wires three callbacks.
 * Otherwise it initialises the host instead. OnStatusChanged copies licence details from the file
 * into protected fields, and SetConnected can run it by hand. Check answers from those cached
 * fields. OnError and OnClockTurnedBack pass problems to the ILicenceChecker host. The indexed
 * Read and Write methods pass straight through to the file.
 */
using System;
using System.Management;
using SKCLNET;

namespace Licensing
{
	public class LicenceClient : IDisposable
	{
		private static int sharedCounterA;
		private static int sharedCounterB;
		public static int ActiveInstances;
		public static int ConnectionAttempts;
		private LFile licenceFile;
		protected ILicenceChecker host;
		protected bool disposed;
		/// <summary>
		/// These cached fields are filled in by OnStatusChanged; read before that runs, they hold
		/// default values.
		/// </summary>
		protected bool isConnected;
		protected bool isTrial;
		protected bool isLicensed;
		protected bool isLocalOnly;
		protected bool isValid;
		protected string licenceKey;
		protected string productCode;
		protected int seatCount;
		protected string serverAddress;
		protected int errorCode;
		protected int userLimit;
		private bool startupFlag;
		private bool secondaryFlag;
		/// <summary>
		/// Set by CheckSecurityProducts during construction; when true, OnStatusChanged takes
		/// userLimit from a different licence-file call.
		/// </summary>
		private bool securityProductMatched;
		/// <summary>
		/// Title and Detail are kept as separate fields; the base Exception message is left at its
		/// default.
		/// </summary>
		public sealed class LicenceException : Exception
		{
			public string Title;
			public string Detail;
			public LicenceException(string title, string detail)
			{
				Title = title;
				Detail = detail;
			}
		}
		/// <summary>
		/// When the first check on the file fails, no callbacks are wired, so the cached fields
		/// change only through SetConnected. encodedFileName goes through StringDecoder before it
		/// reaches the file. It also goes, with id, into the call whose result is applied to the
		/// file last.
		/// </summary>
		public LicenceClient(string id, string encodedFileName, ILicenceChecker checker)
		{
			startupFlag = EmbeddedData.ReadInt32(304) != 0;
			secondaryFlag = EmbeddedData.ReadInt32(308) != 0;
			licenceFile = new SKCLNET.LFile();
			StringDecoder decoder = new StringDecoder();
			host = checker;
			if (ComponentHolder89.Invoke((this).licenceFile, EmbeddedData.ReadInt32(312)) == EmbeddedData.ReadInt32(316))
			{
				bool securityChecked = (this).CheckSecurityProducts();
				ComponentHolder52.Invoke((this).licenceFile, (SKLFOPENFLAGS)EmbeddedData.ReadInt32(320));
				ComponentHolder14.Invoke((this).licenceFile, decoder.Decode(encodedFileName));
				FileTypeProxy.Invoke((this).licenceFile, (SKLFTYPES)EmbeddedData.ReadInt32(324));
				ComponentHolder82.Invoke((this).licenceFile, EmbeddedData.ReadInt32(328) != 0);
				ComponentHolder95.Invoke((this).licenceFile, EmbeddedData.ReadInt32(332));
				ConfigIntProxy.Invoke((this).licenceFile, EmbeddedData.ReadInt32(336));
				ComponentHolder43.Invoke((this).licenceFile, EmbeddedData.ReadInt32(340));
				// These handlers keep the cached fields and the host in step with the licence
				// file.
				ComponentHolder67.Invoke((this).licenceFile, new SKCLNET.LFile.__Delegate_StatusChanged(this.OnStatusChanged));
				ComponentHolder71.Invoke((this).licenceFile, new SKCLNET.LFile.__Delegate_Error(this.OnError));
				ClockTurnedBackProxy.Invoke((this).licenceFile, new SKCLNET.LFile.__Delegate_ClockTurnedBack(this.OnClockTurnedBack));
				CredentialProxy.Invoke((this).licenceFile, ServiceHolder50.Call(id, encodedFileName));
			}
			else
			{
				(this).host.Initialise();
				ServiceHolder51.Call();
			}
		}
		/// <summary>
		/// Returns a stored integer and does not consult the licence file.
		/// </summary>
		public int ConfiguredValue
		{
			get
			{
				return EmbeddedData.ReadInt32(140);
			}
		}
		public int SeatCount
		{
			get
			{
				return seatCount;
			}
		}
		public string ProductCode
		{
			get
			{
				return productCode;
			}
		}
		/// <summary>
		/// Queried from the licence file on every read, not cached.
		/// </summary>
		public int LastErrorCode
		{
			get
			{
				return LastErrorProxy.Invoke(licenceFile);
			}
		}
		public int Edition
		{
			get
			{
				return licenceFile.Edition;
			}
		}
		/// <summary>
		/// The save argument is not read. The result needs both disposed and isValid to be true;
		/// OnStatusChanged, Dispose and OnError set disposed, and OnStatusChanged sets isValid.
		/// </summary>
		public virtual bool Check(bool save)
		{
			return disposed && isValid;
		}
		/// <summary>
		/// Releases the licence file, then sets disposed from a stored flag, which also changes
		/// what Check returns.
		/// </summary>
		public void Dispose()
		{
			ComponentHolder60.Invoke((this).licenceFile);
			disposed = EmbeddedData.ReadInt32(148) != 0;
		}
		/// <summary>
		/// Runs a WMI query and reads one named property from each object returned. It compares a
		/// transformed form of that value with a stored string, and a match sets
		/// securityProductMatched. A failure on one object sets result from a stored flag and moves
		/// on. Any exception from the query itself is swallowed, leaving the starting values.
		/// </summary>
		private bool CheckSecurityProducts()
		{
			bool result = EmbeddedData.ReadInt32(152) != 0;
			securityProductMatched = EmbeddedData.ReadInt32(156) != 0;
			try
			{
				System.Management.ManagementObjectSearcher searcher = ServiceHolder109.Call(EmbeddedStrings.ReadString(511));
				System.Management.ManagementObjectCollection.ManagementObjectEnumerator enumerator = ComponentHolder42.Invoke(ComponentHolder86.Invoke(searcher));
				try
				{
					while (ComponentHolder98.Invoke(enumerator))
					{
						System.Management.ManagementObject item = (System.Management.ManagementObject)EnumeratorCurrentProxy.Invoke(enumerator);
						
						try
						{
							string state = ComponentHolder56.Invoke(PropertyValueProxy.Invoke(item, EmbeddedStrings.ReadString(570)));
							if (ComponentHolder03.Invoke(ComponentHolder57.Invoke(state), EmbeddedStrings.ReadString(595)))
							{
								securityProductMatched = EmbeddedData.ReadInt32(160) != 0;
							}
							result = EmbeddedData.ReadInt32(164) != 0;
						}
						catch
						{
							result = EmbeddedData.ReadInt32(168) != 0;
						}
					}
				}
				finally
				{
					if (enumerator != null)
					{
						// Runs in the finally block, so the enumerator is released even when
						// reading an item throws.
						ComponentHolder76.Invoke(enumerator);
					}
				}
			}
			catch
			{
			}
			return result;
		}
		/// <summary>
		/// Runs when the library reports a status change or when SetConnected calls it. If the
		/// licence file passes the test below, it refreshes trial, licence, product, seat, key,
		/// user-limit, local-only and server fields. Otherwise it resets the trial, licensed and
		/// valid flags to stored values.
		/// </summary>
		protected virtual void OnStatusChanged(bool connected)
		{
			isConnected = connected;
			if (ComponentHolder41.Invoke((this).licenceFile))
			{
				isTrial = ServiceHolder31.Call(ComponentHolder40.Invoke((this).licenceFile, EmbeddedData.ReadInt32(172)), EmbeddedStrings.ReadString(610));
				isLicensed = ComponentHolder39.Invoke((this).licenceFile, EmbeddedData.ReadInt32(176)) == EmbeddedData.ReadInt32(180);
				productCode = ProductCodeProxy.Invoke((this).licenceFile);
				seatCount = ComponentHolder87.Invoke((this).licenceFile);
				licenceKey = ComponentHolder40.Invoke((this).licenceFile, EmbeddedData.ReadInt32(184));
				userLimit = UserLimitProxy.Invoke((this).licenceFile, EmbeddedData.ReadInt32(188));
				if (securityProductMatched)
				{
					userLimit = ComponentHolder11.Invoke((this).licenceFile);
				}
				isLocalOnly = ((LocalOnlyProxy.Invoke((this).licenceFile) ? 1 : 0) == EmbeddedData.ReadInt32(192));
				serverAddress = ComponentHolder35.Invoke((this).licenceFile);
				// The file is asked for validity only when licensed or local-only; otherwise a
				// stored flag stands in.
				if (isLicensed || isLocalOnly)
				{
					isValid = ComponentHolder17.Invoke((this).licenceFile);
				}
				else
				{
					isValid = EmbeddedData.ReadInt32(196) != 0;
				}
				// errorCode comes from the file only when serverAddress passes both checks against
				// stored strings; otherwise a stored code is used.
				if (ServiceHolder116.Call((this).serverAddress, EmbeddedStrings.ReadString(629)) && ServiceHolder116.Call((this).serverAddress, EmbeddedStrings.ReadString(632)))
				{
					errorCode = ErrorCodeProxy.Invoke((this).licenceFile);
				}
				else
				{
					errorCode = EmbeddedData.ReadInt32(200);
				}
			}
			else
			{
				isTrial = EmbeddedData.ReadInt32(204) != 0;
				isLicensed = EmbeddedData.ReadInt32(208) != 0;
				isValid = EmbeddedData.ReadInt32(212) != 0;
			}
			// Check reads this field, so Check can be true only while the file passes the same
			// test that chose the branch above.
			disposed = ComponentHolder41.Invoke((this).licenceFile);
		}
		/// <summary>
		/// Re-reads the file's last error on each comparison and filters it against several stored
		/// codes. A code that gets through sets disposed, and unless it equals one further code, it
		/// is forwarded with its text to host.ReportStatus.
		/// </summary>
		private void OnError()
		{
			if (LastErrorProxy.Invoke((this).licenceFile) != EmbeddedData.ReadInt32(216))
			{
				if (LastErrorProxy.Invoke((this).licenceFile) != EmbeddedData.ReadInt32(220))
				{
					if (LastErrorProxy.Invoke((this).licenceFile) != EmbeddedData.ReadInt32(224) || (LastErrorProxy.Invoke((this).licenceFile) == EmbeddedData.ReadInt32(228)) && (this).isLicensed)
					{
						disposed = EmbeddedData.ReadInt32(232) != 0;
						if (LastErrorProxy.Invoke((this).licenceFile) != EmbeddedData.ReadInt32(236))
						{
							(this).host.ReportStatus(LastErrorProxy.Invoke((this).licenceFile), ComponentHolder111.Invoke((this).licenceFile));
						}
					}
				}
			}
		}
		/// <summary>
		/// Recomputes isLocalOnly the same way OnStatusChanged does. It then asks the host to show
		/// a fixed message type for the current product code.
		/// </summary>
		private void OnClockTurnedBack()
		{
			(this).isLocalOnly = ((LocalOnlyProxy.Invoke((this).licenceFile) ? 1 : 0) == EmbeddedData.ReadInt32(240));
			host.ShowLicenceMessage(ProductCodeProxy.Invoke((this).licenceFile), (Torvomex.Library.LicenceMsgType)EmbeddedData.ReadInt32(244));
		}
		/// <summary>
		/// Runs OnStatusChanged directly with a stored connected flag, refreshing the cached fields
		/// without waiting for a library callback.
		/// </summary>
		public void SetConnected()
		{
			(this).OnStatusChanged(EmbeddedData.ReadInt32(300) != 0);
		}
		/// <summary>
		/// No range check is done here; the index goes to the licence file unchanged.
		/// </summary>
		public string ReadString(int index)
		{
			return ComponentHolder40.Invoke((this).licenceFile, index);
		}
		public void WriteString(int index, string value)
		{
			ComponentHolder38.Invoke((this).licenceFile, index, value);
		}
		public int ReadInt(int index)
		{
			return ReadIntProxy.Invoke((this).licenceFile, index);
		}
		public void WriteInt(int index, int value)
		{
			WriteIntProxy.Invoke((this).licenceFile, index, value);
		}
	}
}
