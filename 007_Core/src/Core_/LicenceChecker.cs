namespace App
{
	using System;
	using Licensing;
	using Torvomex.Library;

	/// <summary>
	/// Checks the program's licence file (a VersionLicence) for the main window and hosts the
	/// licence client's reports; a refusal is thrown as LicenceClient.LicenceException
	/// (Title = message key of its LicenceMsgType, Detail = what was checked).
	/// </summary>
	public sealed class LicenceChecker : ILicenceChecker
	{
		public string KeyLabel { get; set; }
		public string ProductLabel { get; set; }
		public string FileLabel { get; set; }

		public bool Check(string licencePath, string licence, string language)
		{
			m_refusal = LicenceMsgType.NotAuthorised;
			m_strProduct = string.Empty;
			m_strStatus = null;
			using (VersionLicence client = new VersionLicence(licencePath, licence, this))
			{
				if (client.IsLicensed)
					return true;
			}
			string detail = string.Format("{0}: {1}\n{2}: {3}\n{4}: {5}", KeyLabel, licence, ProductLabel, m_strProduct, FileLabel, licencePath);
			if (m_strStatus != null)
				detail = detail + "\n" + m_strStatus;
			throw new LicenceClient.LicenceException(Licensing.LicenceMessages.GetMessage(m_refusal), detail);
		}

		public void Initialise()
		{
			m_refusal = LicenceMsgType.NoLicenceFile;       // The licence library did not start
		}

		public void ReportStatus(int status, string message)
		{
			m_strStatus = message;
		}

		public void ShowLicenceMessage(string message, LicenceMsgType messageType)
		{
			m_strProduct = message;
			m_refusal = messageType;
		}

		public void WriteLog(string message, int level)
		{
			System.Diagnostics.Trace.WriteLine(message, level.ToString());
		}

		public bool ValidateCode(string code, int value)
		{
			return false;       // No code unlocks a licence here
		}

		private LicenceMsgType m_refusal;
		private string m_strProduct;
		private string m_strStatus;
	}
}
