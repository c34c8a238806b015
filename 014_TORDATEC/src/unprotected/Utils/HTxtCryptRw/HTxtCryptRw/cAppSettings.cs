/*
 * Holds the administration settings in static fields, exposed through plain get/set properties,
 * and moves them between memory and the settings file at AppSettings.SettingsFilePath. The static
 * constructor loads the file through ExecuteTestPlan the first time the class is touched. Loading
 * reads a ConfigDocument header first and accepts the values only when the header matches the
 * expected application and document type. SaveSettingsFile writes every value and the gradeResults
 * flags under the en-US culture, then adds the header and commits. Both paths put the caller's
 * thread culture back in a finally block and show errors as dialogs instead of throwing them.
 */
using System;
using System.Globalization;
using System.Threading;

namespace App {
	public static class GlobalSettings {
		#region Constants

		/// <summary>
		/// Only SaveSettingsFile takes this lock, so concurrent saves run one at a time.
		/// </summary>
		private static readonly Object m_oLckObj = new object();

		/// <summary>
		/// Its length comes from the constant table, and both loops walk it by Length. Static field
		/// initializers run before the static constructor body, so the array exists when
		/// ExecuteTestPlan fills it.
		/// </summary>
		public static bool[] gradeResults = new bool[ ConstantTable.ValueLookup( 82880 ) ];

		/// <summary>
		/// Runs once, before the first use of any member. The Boolean result is discarded, so after
		/// a failed load the fields keep their defaults: null strings, false and 0.
		/// </summary>
		static GlobalSettings() {
			ExecuteTestPlan();
		}

		#endregion

		#region Fields

		/// <summary>
		/// Backing fields for the properties below. Nothing here validates values assigned through
		/// the setters.
		/// </summary>
		private static string m_sOwnersName;
		private static string m_sOwnersTelNum;
		private static string m_sOwnersFaxNum;
		private static string m_sOwnersEMail;
		private static string m_sOwnersAddNum;
		private static string m_sOwnersStreet;
		private static string m_sOwnersTown;
		private static string m_sOwnersPostCode;
		private static string m_sOwnersCountry;
		private static bool m_bAllowEndurance;
		private static bool m_bEnduranceTest;
		private static bool m_bAutoTest;
		private static string m_sLastTestPlan;
		private static string m_sLanguage;
		private static double m_fResultsViewPercentScale;
		private static double m_fResultsPrintPercentScale;
		private static int m_dTPlanIndex;
		private static int m_dManufIndex;
		private static int m_dPrefixIndex;
		private static string m_sPattern;
		private static string m_sInjRef;
		private static bool m_bIsManufacturer;
		private static bool m_bIsCustomer;
		private static bool m_bAbortOnFailure;
		private static bool m_bGlobalGradingEnable;
		private static bool m_bFullReport;

		#endregion

		#region Properties

		public static string OwnersName {
			get { return m_sOwnersName; }
			set { m_sOwnersName = value; }
		}

		public static string OwnersTelNum {
			get { return m_sOwnersTelNum; }
			set { m_sOwnersTelNum = value; }
		}

		public static string OwnersFaxNum {
			get { return m_sOwnersFaxNum; }
			set { m_sOwnersFaxNum = value; }
		}

		public static string OwnersEMail {
			get { return m_sOwnersEMail; }
			set { m_sOwnersEMail = value; }
		}

		public static string OwnersAddNum {
			get { return m_sOwnersAddNum; }
			set { m_sOwnersAddNum = value; }
		}

		public static string OwnersStreet {
			get { return m_sOwnersStreet; }
			set { m_sOwnersStreet = value; }
		}

		public static string OwnersTown {
			get { return m_sOwnersTown; }
			set { m_sOwnersTown = value; }
		}

		public static string OwnersPostCode {
			get { return m_sOwnersPostCode; }
			set { m_sOwnersPostCode = value; }
		}

		public static string OwnersCountry {
			get { return m_sOwnersCountry; }
			set { m_sOwnersCountry = value; }
		}

		public static bool AllowEndurance {
			get { return m_bAllowEndurance; }
			set { m_bAllowEndurance = value; }
		}

		public static bool EnduranceTest {
			get { return m_bEnduranceTest; }
			set { m_bEnduranceTest = value; }
		}

		public static bool AutoTest {
			get { return m_bAutoTest; }
			set { m_bAutoTest = value; }
		}

		public static string LastTestPlan {
			get { return m_sLastTestPlan; }
			set { m_sLastTestPlan = value; }
		}

		public static string Language {
			get { return m_sLanguage; }
			set { m_sLanguage = value; }
		}

		public static double ResultsViewPercentScale {
			get { return m_fResultsViewPercentScale; }
			set { m_fResultsViewPercentScale = value; }
		}

		public static double ResultsPrintPercentScale {
			get { return m_fResultsPrintPercentScale; }
			set { m_fResultsPrintPercentScale = value; }
		}

		public static int TPlanIndex {
			get { return m_dTPlanIndex; }
			set { m_dTPlanIndex = value; }
		}

		public static int ManufIndex {
			get { return m_dManufIndex; }
			set { m_dManufIndex = value; }
		}

		public static int PrefixIndex {
			get { return m_dPrefixIndex; }
			set { m_dPrefixIndex = value; }
		}

		public static string Pattern {
			get { return m_sPattern; }
			set { m_sPattern = value; }
		}
		public static string InjRef {
			get { return m_sInjRef; }
			set { m_sInjRef = value; }
		}

		public static bool IsManufacturer {
			get { return m_bIsManufacturer; }
			set { m_bIsManufacturer = value; }
		}

		public static bool IsCustomer {
			get { return m_bIsCustomer; }
			set { m_bIsCustomer = value; }
		}

		public static bool AbortOnFailure {
			get { return m_bAbortOnFailure; }
			set { m_bAbortOnFailure = value; }
		}

		/// <summary>
		/// Has no backing field. Each read asks PageCache.Instance for the current model name, and
		/// SaveSettingsFile writes it under "InjectorRef".
		/// </summary>
		public static string CurrentInjectorRef {
			get { return PageCache.Instance.CurrentModelName; }
		}

		public static bool GlobalGradingEnable {
			get { return m_bGlobalGradingEnable; }
			set { m_bGlobalGradingEnable = value; }
		}

		public static bool FullReport {
			get { return m_bFullReport; }
			set { m_bFullReport = value; }
		}

		#endregion

		#region Methods
		/// <summary>
		/// Returns a flag that starts from a constant-table value and is reassigned only after
		/// every value has been read. It returns that starting value when the header can't be read,
		/// doesn't match, or any step throws.
		/// </summary>
		public static Boolean ExecuteTestPlan()
		{
			CultureInfo coPrevCultureInfo = Thread.CurrentThread.CurrentCulture;
			Boolean cbRetVal = ConstantTable.ValueLookup( 82708 ) != 0;

			try {
				IConfigReader coRegAccess = new ConfigDocument2( AppSettings.SettingsFilePath, OpenMode.Read );
				ConfigDocument coAsymKey = new ConfigDocument();

				// When Read returns false, nothing is loaded and no dialog is shown.
				if (coAsymKey.Read( coRegAccess )) {
					// The reads below run under the culture the header names.
					Thread.CurrentThread.CurrentCulture = new CultureInfo( ConfigDocument.GetCultureName( coAsymKey.CultureId ) );

					// These are the same two strings SaveSettingsFile stores as Application and
					// DocumentType, so only files written by that method pass.
					if (coAsymKey.Matches( Strings.GetString( 43661 ), Strings.GetString( 75169 ) )) {
						OwnersName = coRegAccess.Read<String>( "OwnersName", "" );
						OwnersTelNum = coRegAccess.Read<String>( "OwnersTelNum", "" );
						OwnersFaxNum = coRegAccess.Read<String>( "OwnersFaxNum", "" );
						OwnersEMail = coRegAccess.Read<String>( "OwnersEMail", "" );
						OwnersAddNum = coRegAccess.Read<String>( "OwnersAddNum", "" );
						OwnersStreet = coRegAccess.Read<String>( "OwnersStreet", "" );

						OwnersTown = coRegAccess.Read<String>( "OwnersTown", "" );

						OwnersPostCode = coRegAccess.Read<String>( "OwnersPostCode", "" );
						OwnersCountry = coRegAccess.Read<String>( "OwnersCountry", "" );
						AllowEndurance = coRegAccess.Read<Boolean>( "AllowEndurance", ConstantTable.ValueLookup( 82716 ) != 0 );
						EnduranceTest = coRegAccess.Read<Boolean>( "EnduranceTest", ConstantTable.ValueLookup( 82720 ) != 0 );
						AutoTest = coRegAccess.Read<Boolean>( "AutoTest", ConstantTable.ValueLookup( 82724 ) != 0 );
						// "DEU" covers both a missing key and a stored empty string, which the
						// next check replaces.
						Language = coRegAccess.Read<String>( "Language", "DEU" );

						if (String.IsNullOrEmpty( Language ))
							Language = "DEU";

						ResultsViewPercentScale = coRegAccess.Read<Double>( "ResultsViewPercentScale", ConstantTable.LabelLookup( 82728 ) );
						ResultsPrintPercentScale = coRegAccess.Read<Double>( "ResultsPrintPercentScale", ConstantTable.LabelLookup( 82736 ) );
						LastTestPlan = coRegAccess.Read<String>( "LastTestPlan", "" );
						TPlanIndex = coRegAccess.Read<Int32>( "TPlanIndex", ConstantTable.ValueLookup( 82744 ) );

						// An index below the lower bound is replaced by a fixed value rather than
						// rejected. The same pattern follows for ManufIndex and PrefixIndex.
						if (TPlanIndex < ConstantTable.ValueLookup( 82748 ))
							TPlanIndex = ConstantTable.ValueLookup( 82752 );

						ManufIndex = coRegAccess.Read<Int32>( "ManufIndex", ConstantTable.ValueLookup( 82756 ) );

						if (ManufIndex < ConstantTable.ValueLookup( 82760 ))
							ManufIndex = ConstantTable.ValueLookup( 82764 );

						PrefixIndex = coRegAccess.Read<Int32>( "PrefixIndex", ConstantTable.ValueLookup( 82768 ) );

						if (PrefixIndex < ConstantTable.ValueLookup( 82772 ))
							PrefixIndex = ConstantTable.ValueLookup( 82776 );

						Pattern = coRegAccess.Read<String>( "Pattern", "" );
						// The key comes from the string table. SaveSettingsFile writes InjRef
						// under the same lookup, so the two must stay paired.
						InjRef = coRegAccess.Read<String>( Strings.GetString( 77250 ), "" );
						IsManufacturer = coRegAccess.Read<Boolean>( "IsManufacturer", ConstantTable.ValueLookup( 82780 ) != 0 );
						IsCustomer = coRegAccess.Read<Boolean>( "IsCustomer", ConstantTable.ValueLookup( 82784 ) != 0 );
						AbortOnFailure = coRegAccess.Read<Boolean>( "AbortOnFailure", ConstantTable.ValueLookup( 82788 ) != 0 );
						GlobalGradingEnable = coRegAccess.Read<Boolean>( "GlobalGradingEnable", ConstantTable.ValueLookup( 82792 ) != 0 );
						FullReport = coRegAccess.Read<Boolean>( Strings.GetString( 77381 ), ConstantTable.ValueLookup( 82796 ) != 0 );

						// Each flag's key is "Reserved" plus (index + offset), formatted with a
						// format string from the string table. The start, step and offset lookups
						// here differ in id from those in SaveSettingsFile, and they must yield
						// the same keys or saved flags won't load back.
						for (Int32 co1 = ConstantTable.ValueLookup( 82800 ); co1 < gradeResults.Length; co1 = co1 + ConstantTable.ValueLookup( 82812 )) {
							gradeResults[ co1 ] = coRegAccess.Read<Boolean>( "Reserved" + (co1+ConstantTable.ValueLookup( 82804 )).ToString( Strings.GetString( 1176 ) ), ConstantTable.ValueLookup( 82808 ) != 0 );
						}

						// If a read above throws, the properties already assigned keep their new
						// values, later ones keep their old ones, and this line is skipped.
						cbRetVal = ConstantTable.ValueLookup( 82816 ) != 0;
					}
					else {
						// Header mismatch: the file is left unread and the user gets an asterisk
						// dialog.
						new ActionEventArgs( Localizer.Translate( "No Access to Registry!" ), Localizer.Translate( "Administration parameter read error" ), null, ActionEventArgs.ActionKind.Asterisk, ActionEventArgs.ActionStatus.OK ).ShowDialog();
					}
				}

			}
			catch (Exception coExep) {
				// Every exception, including a missing file, ends here. It is reported and not
				// rethrown.
				new ActionEventArgs( coExep.Message, Localizer.Translate( "Administration parameter read error" ), null, ActionEventArgs.ActionKind.Error, ActionEventArgs.ActionStatus.OK ).ShowDialog();
			}
			finally {
				// Runs on every path, so the culture swap never leaks to the caller's thread.
				Thread.CurrentThread.CurrentCulture = coPrevCultureInfo;
			}

			return (cbRetVal);
		}

		/// <summary>
		/// Writes the whole settings set back to the file in the same key layout ExecuteTestPlan
		/// reads.
		/// </summary>
		public static void SaveSettingsFile()
		{
			lock(m_oLckObj) {
				CultureInfo coPrevCultureInfo = Thread.CurrentThread.CurrentCulture;

				// Set to US format as required for registry
				Thread.CurrentThread.CurrentCulture = new CultureInfo( "en-US" );

				try {
					// The original attributes are captured before being cleared. GetAttributes
					// throws for a missing file, which goes to the catch block, so nothing is
					// written.
					System.IO.FileAttributes ceFileAttributes = System.IO.File.GetAttributes( AppSettings.SettingsFilePath );
					// Normal clears ReadOnly so the writer can open the file.
					System.IO.File.SetAttributes(AppSettings.SettingsFilePath, System.IO.FileAttributes.Normal);
					IConfigWriter coRegAccess = new ConfigDocument2( AppSettings.SettingsFilePath, OpenMode.Write );
					coRegAccess.SetRoot( "" );
					coRegAccess.Indent = ConstantTable.ValueLookup( 82848 ) != 0;
					ConfigDocument coAsymKey = new ConfigDocument();
					coAsymKey.Application = Strings.GetString( 43661 );
					coAsymKey.DocumentType = Strings.GetString( 75169 );
					// The header's Application and DocumentType must keep matching what
					// ExecuteTestPlan checks.
					coAsymKey.FormatVersion = Strings.GetString( 64260 );
					coRegAccess.Write( "OwnersName", OwnersName );
					coRegAccess.Write( "OwnersTelNum", OwnersTelNum );
					coRegAccess.Write( "OwnersFaxNum", OwnersFaxNum );
					coRegAccess.Write( "OwnersEMail", OwnersEMail );
					coRegAccess.Write( "OwnersAddNum", OwnersAddNum );
					coRegAccess.Write( "OwnersStreet", OwnersStreet );
					coRegAccess.Write( "OwnersTown", OwnersTown );
					coRegAccess.Write( "OwnersPostCode", OwnersPostCode );
					coRegAccess.Write( "OwnersCountry", OwnersCountry );
					// Booleans are stored as "True"/"False", and numbers use the en-US format set
					// above, e.g. a scale of 1.5 is stored as "1.5".
					coRegAccess.Write( "AllowEndurance", AllowEndurance.ToString() );
					coRegAccess.Write( "EnduranceTest", EnduranceTest.ToString() );
					coRegAccess.Write( "AutoTest", AutoTest.ToString() );
					coRegAccess.Write( "Language", Language );
					coRegAccess.Write( "ResultsViewPercentScale", ResultsViewPercentScale.ToString() );
					coRegAccess.Write( "ResultsPrintPercentScale", ResultsPrintPercentScale.ToString() );
					coRegAccess.Write( "LastTestPlan", LastTestPlan );
					coRegAccess.Write( "TPlanIndex", TPlanIndex.ToString() );
					coRegAccess.Write( "ManufIndex", ManufIndex.ToString() );
					coRegAccess.Write( "PrefixIndex", PrefixIndex.ToString() );
					coRegAccess.Write( "Pattern", Pattern );
					// Same string-table key that ExecuteTestPlan reads InjRef from.
					coRegAccess.Write( Strings.GetString( 77250 ), InjRef );
					coRegAccess.Write( "IsManufacturer", IsManufacturer.ToString() );
					coRegAccess.Write( "IsCustomer", IsCustomer.ToString() );
					coRegAccess.Write( "AbortOnFailure", AbortOnFailure.ToString() );
					// The value comes live from the page cache, not from InjRef.
					coRegAccess.Write( "InjectorRef", CurrentInjectorRef );
					coRegAccess.Write( "GlobalGradingEnable", GlobalGradingEnable.ToString() );
					coRegAccess.Write( Strings.GetString( 77381 ), FullReport.ToString() );

					// Must produce the same "Reserved" keys as the loading loop, or the flags
					// won't round-trip.
					for (Int32 co1 = ConstantTable.ValueLookup( 82852 ); co1 < gradeResults.Length; co1 = co1 + ConstantTable.ValueLookup( 82860 )) {
						coRegAccess.Write( "Reserved" + (co1+ConstantTable.ValueLookup( 82856 )).ToString( Strings.GetString( 1176 ) ), gradeResults[ co1 ].ToString() );
					}

					// The header goes through the same writer after the values. Commit then
					// persists everything.
					Boolean cbIsEncrypted = coAsymKey.Write( coRegAccess );
					coRegAccess.Commit();

					// Restores the original attributes and adds Hidden and ReadOnly. If an earlier
					// step throws, this is skipped and the file keeps the Normal attributes set
					// above.
					ceFileAttributes = ceFileAttributes | System.IO.FileAttributes.Hidden | System.IO.FileAttributes.ReadOnly;
					System.IO.File.SetAttributes(AppSettings.SettingsFilePath, ceFileAttributes);
				}
				catch (Exception coExep) {
					// Write failures are reported by dialog and not rethrown.
					new ActionEventArgs( coExep.Message, Localizer.Translate( "Update Administration parameter error" ), null, ActionEventArgs.ActionKind.Error, ActionEventArgs.ActionStatus.OK ).ShowDialog();
				}
				finally {
					// Restores the caller's culture while the lock is still held.
					Thread.CurrentThread.CurrentCulture = coPrevCultureInfo;
				}
			}
		}
		#endregion
	}
}
