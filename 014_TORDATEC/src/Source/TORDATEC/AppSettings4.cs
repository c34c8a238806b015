/*
 * Holds the program's device, network, logging, timing and PCAN settings in static fields and
 * moves them to and from the application's config file. The static constructor calls LoadSettings
 * on first use of the class. LoadSettings reads a header first and takes the values only when the
 * header's application and document type match. SaveSettings writes every value back under the
 * same key strings, followed by a matching header. Both methods switch the thread culture while
 * they work and restore it in a finally block. On failure, both report through an ActionEventArgs
 * dialog rather than throwing.
 */
using System;
using System.Linq;
using System.Text;
using System.IO;
using HSIdata;

namespace App
{
    public static class AppSettings4
    {
        /// <summary>
        /// Runs once, before any member of the class is first used. Static field initializers such
        /// as Slots run before this body, so the array exists when LoadSettings indexes into it.
        /// </summary>
        static AppSettings4()
        {
            LoadSettings();
        }

        // property to hold the IP number of the ACB 3 Unit
        // this is transferred from the config file to here
        private static string acbIpAddress;
        public static string ACBIPAddress
        {
            get { return acbIpAddress; }
            set { acbIpAddress = value; }
        }
        /// <summary>
        /// Filled from the config file by LoadSettings. When the key is missing, it takes a
        /// constant-table default.
        /// </summary>
        private static int acbNetPort;
        public static int ACBNetPort
        {
            get { return acbNetPort; }
            set { acbNetPort = value; }
        }

        private static string driveIpAddress;
        public static string DriveIPAddress
        {
            get { return driveIpAddress; }
            set { driveIpAddress = value; }
        }
        // property to manage the value of the network port
        // to be used to send data to the drive
        private static int driveNetPort;
        public static int DriveNetPort
        {
            get { return driveNetPort; }
            set { driveNetPort = value; }
        }
        private static bool logAcb3Coms;
        public static bool LogACB3Coms
        {
            get { return logAcb3Coms; }
            set { logAcb3Coms = value; }
        }
        // switch to determine whether or not to log Lenze comms
        // to an output file
        private static bool logLenzeComs;
        public static bool LogLenzeComs
        {
            get { return logLenzeComs; }
            set { logLenzeComs = value; }
        }
        /// <summary>
        /// Alias for the public Slots array. The getter returns that same array, so writes such as
        /// SSDataRdrs[i] = ... change Slots. The setter replaces the array for both names.
        /// </summary>
        public static Coordinate[] SSDataRdrs
        {
            get { return Slots; }
            set { Slots = value; }
        }
        public static Quantity ElectricalDuration
        {
            get { return electricalDuration; }
            set { electricalDuration = value; }
        }
        public static Quantity ServicePeriod
        {
            get { return servicePeriod; }
            set { servicePeriod = value; }
        }
        /// <summary>
        /// Read in LoadSettings with a constant-table default. It is written back as a plain
        /// integer string.
        /// </summary>
        public static int RollingAvDeliveryPoints
        {
            get { return rollingAvDeliveryPoints; }
            set { rollingAvDeliveryPoints = value; }
        }
        public static bool SmokeAlarmfitted
        {
            get { return smokeAlarmFitted; }
            set { smokeAlarmFitted = value; }
        }
        public static uint PcanUsbDeviceID
        {
            get { return pcanUsbDeviceId; }
            set { pcanUsbDeviceId = value; }
        }
        public static uint PcanPortAdd
        {
            get { return pcanPortAdd; }
            set { pcanPortAdd = value; }
        }
        public static uint PcanBaudRate
        {
            get { return pcanBaudRate; }
            set { pcanBaudRate = value; }
        }
        public static uint PcanLenzeAdd
        {
            get { return pcanLenzeAdd; }
            set { pcanLenzeAdd = value; }
        }
        // one method to populate variables
        // from the config file on start up
        public static bool LoadSettings()
        {
            // Captured so the finally block can put the caller's culture back however the method
            // exits.
            System.Globalization.CultureInfo oldCI = System.Threading.Thread.CurrentThread.CurrentCulture;
            // Starting result. It stays unchanged when the header read fails, when the header does
            // not match, or when an exception is caught. Only the assignment at the end of the
            // matching branch replaces it.
            bool bCfgOK = (ConstantTable.ValueLookup(81712) != 0);

            try
            {
                // Opens the file at AppSettings.ConfigFilePath. The open mode comes from the
                // constant table.
                ConfigDocument2 CfgRdr = new ConfigDocument2(AppSettings.ConfigFilePath, (OpenMode)ConstantTable.ValueLookup(81716));
                // then we read out and assign to properties
                // each of the available configuration elements
                ConfigDocument CmsRdr = new ConfigDocument();
                // When the header cannot be read, nothing is shown and no property changes. The
                // method then returns the starting result.
                if (CmsRdr.Read(CfgRdr))
                {
                    // The culture named by the document's CultureId stays in force while every
                    // value below is read.
                    System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo(ConfigDocument.GetCultureName(CmsRdr.CultureId));
                    // Compares the file header with the same application and document type strings
                    // that SaveSettings writes. A file saved by SaveSettings therefore passes this
                    // check.
                    if (CmsRdr.Matches(Strings.GetString(43661), Strings.GetString(75169)))
                    {
                        // Each Read call below returns the supplied default when its key is
                        // absent, so a file with missing entries still fills every property.
                        IConfigReader CfgValues = CfgRdr;
                        // for the data acquisition of the steady states
                        SSDataRdrs[ConstantTable.ValueLookup(81720)] = CfgValues.Read<Coordinate>(Strings.GetString(68716),
                                                                    new Coordinate(ConstantTable.LabelLookup(81724), (Coordinate.Axis)ConstantTable.ValueLookup(81732)));
                        SSDataRdrs[ConstantTable.ValueLookup(81736)] = CfgValues.Read<Coordinate>(Strings.GetString(68477),
                                                                    new Coordinate(ConstantTable.LabelLookup(81740), (Coordinate.Axis)ConstantTable.ValueLookup(81748)));

                        ACBIPAddress = CfgValues.Read<string>(Strings.GetString(75196), Strings.GetString(75221));
                        ACBNetPort = CfgValues.Read<int>(Strings.GetString(75248), ConstantTable.ValueLookup(81752));
                        DriveIPAddress = CfgValues.Read<string>(Strings.GetString(75269), Strings.GetString(75298));
                        DriveNetPort = CfgValues.Read<int>(Strings.GetString(75325), ConstantTable.ValueLookup(81756));
                        LogACB3Coms = CfgValues.Read<bool>(Strings.GetString(75356), ConstantTable.ValueLookup(81760) != 0);
                        LogLenzeComs = CfgValues.Read<bool>(Strings.GetString(75379), ConstantTable.ValueLookup(81764) != 0);
                        // for the data acquisition for the motor sim electrical period
                        ElectricalDuration = CfgValues.Read<Quantity>(Strings.GetString(75404),
                                                                    new Quantity(ConstantTable.LabelLookup(81768), (Quantity.ConditionKind)ConstantTable.ValueLookup(81776)));
                        // Lower bound: a configured duration below the constant-table threshold is
                        // replaced with a fixed constant-table value rather than being rejected.
                        if (Quantity.IsLess(ElectricalDuration, new Quantity(ConstantTable.LabelLookup(81780), (Quantity.ConditionKind)ConstantTable.ValueLookup(81788))))
                        {
                            ElectricalDuration = new Quantity(ConstantTable.LabelLookup(81792), (Quantity.ConditionKind)ConstantTable.ValueLookup(81800));
                        }
                        // The default here is ServicePeriod's own value before this call. A
                        // missing key therefore leaves the previous value in place, unlike the
                        // other entries, which fall back to constants.
                        ServicePeriod = CfgValues.Read<Quantity>(Strings.GetString(75664), ServicePeriod);
                        RollingAvDeliveryPoints = CfgValues.Read<int>(Strings.GetString(75441), ConstantTable.ValueLookup(81804));
                        SmokeAlarmfitted = CfgValues.Read<bool>(Strings.GetString(75488), ConstantTable.ValueLookup(81808) != 0);
                        // then get the Pcan values processed
                        PcanUsbDeviceID = CfgValues.Read<uint>(Strings.GetString(75521), (uint)ConstantTable.ValueLookup(81812));
                        PcanPortAdd = CfgValues.Read<uint>(Strings.GetString(75552), (uint)ConstantTable.ValueLookup(81816));
                        PcanBaudRate = CfgValues.Read<uint>(Strings.GetString(75575), (uint)ConstantTable.ValueLookup(81820));
                        PcanLenzeAdd = CfgValues.Read<uint>(Strings.GetString(75608), (uint)ConstantTable.ValueLookup(81824));
                        // The result changes only after every value has been read and assigned.
                        bCfgOK = (ConstantTable.ValueLookup(81828) != 0);
                    }
                    else
                    {
                        // Header mismatch: the message includes the config path, the dialog is
                        // shown, and all properties keep their previous values.
                        ActionEventArgs ddMsg = new ActionEventArgs(Localizer.Translate(Strings.GetString(64208)),
                                                     string.Format(Localizer.Translate(Strings.GetString(58819)), Strings.GetString(8307), AppSettings.ConfigFilePath),
                                                     null, (ActionEventArgs.ActionKind)ConstantTable.ValueLookup(81832),
                                                     (ActionEventArgs.ActionStatus)ConstantTable.ValueLookup(81836));
                        ServiceHolder110.Call(ddMsg);
                        ddMsg.ShowDialog();
                    }
                }
            }
            catch (System.Exception ex)
            {
                // Values assigned before the exception keep their new values, and later ones keep
                // their old values. The message text comes from SingletonHolder122.Call applied to
                // the exception.
                ActionEventArgs ddMsg = new ActionEventArgs(SingletonHolder122.Call(ex),
                                             string.Format(Localizer.Translate(Strings.GetString(58819)), Strings.GetString(8307), AppSettings.ConfigFilePath),
                                             null, (ActionEventArgs.ActionKind)ConstantTable.ValueLookup(81840),
                                             (ActionEventArgs.ActionStatus)ConstantTable.ValueLookup(81844));
                ServiceHolder110.Call(ddMsg);
                System.Windows.Forms.DialogResult dlgRes = ddMsg.ShowDialog();
            }
            finally
            {
                // Restores the culture saved at entry, whether reading succeeded, the header
                // failed, or an exception was caught.
                System.Threading.Thread.CurrentThread.CurrentCulture = oldCI;
            }
            return bCfgOK;
        }

        // and one method to write the variables
        // back to the config file
        public static void SaveSettings()
        {
            System.Globalization.CultureInfo oldCI = System.Threading.Thread.CurrentThread.CurrentCulture;
            // Values are written under one fixed culture rather than the caller's, and the numeric
            // ToString calls below run under it.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo(Strings.GetString(63967));

            try
            {
                // The current attributes are kept so they can be reapplied after writing.
                FileAttributes cfgAttrs = File.GetAttributes(AppSettings.ConfigFilePath);
                // The attributes are replaced with a constant-table value before the file is
                // opened for writing.
                File.SetAttributes(AppSettings.ConfigFilePath, (FileAttributes)ConstantTable.ValueLookup(81848));
                ConfigDocument2 CfgWtr = new ConfigDocument2(AppSettings.ConfigFilePath, (OpenMode)ConstantTable.ValueLookup(81852));
                IConfigWriter CfgValues = CfgWtr;
                // The root name and indent flag are set on the writer before any value is written.
                CfgValues.SetRoot(Strings.GetString(75633));
                CfgValues.Indent = (ConstantTable.ValueLookup(81856) != 0);
                ConfigDocument CmsWtr = new ConfigDocument();
                // These header values are the strings LoadSettings matches on. Changing them makes
                // previously saved files fail its header check.
                CmsWtr.Application = Strings.GetString(43661);
                CmsWtr.DocumentType = Strings.GetString(75169);
                CmsWtr.FormatVersion = Strings.GetString(64260);

                // Each key string here is the one LoadSettings reads. Adding a setting needs both
                // a Read there and a Write here with the same key.
                CfgValues.Write(Strings.GetString(68716), SSDataRdrs[ConstantTable.ValueLookup(81860)].ToText());
                CfgValues.Write(Strings.GetString(68477), SSDataRdrs[ConstantTable.ValueLookup(81864)].ToText());
                CfgValues.Write(Strings.GetString(75196), ACBIPAddress);
                CfgValues.Write(Strings.GetString(75248), ACBNetPort.ToString());
                CfgValues.Write(Strings.GetString(75269), DriveIPAddress);
                CfgValues.Write(Strings.GetString(75325), DriveNetPort.ToString());
                CfgValues.Write(Strings.GetString(75356), LogACB3Coms.ToString());
                CfgValues.Write(Strings.GetString(75379), LogLenzeComs.ToString());
                // Quantity and Coordinate values are stored through ToText, and LoadSettings reads
                // them back as the same types.
                CfgValues.Write(Strings.GetString(75404), ElectricalDuration.ToText());
                CfgValues.Write(Strings.GetString(75664), ServicePeriod.ToText());
                CfgValues.Write(Strings.GetString(75441), RollingAvDeliveryPoints.ToString());
                CfgValues.Write(Strings.GetString(75488), SmokeAlarmfitted.ToString());
                // then the Pcan values
                CfgValues.Write(Strings.GetString(75521), PcanUsbDeviceID.ToString());
                CfgValues.Write(Strings.GetString(75552), PcanPortAdd.ToString());
                CfgValues.Write(Strings.GetString(75575), PcanBaudRate.ToString());
                CfgValues.Write(Strings.GetString(75608), PcanLenzeAdd.ToString());

                // The header is written after all the values, and only then is the writer flushed.
                CmsWtr.Write(CfgValues);
                CfgValues.Flush();
                // The attributes saved at the start are combined with two more constant-table
                // flags and applied to the saved file.
                cfgAttrs = cfgAttrs | (FileAttributes)ConstantTable.ValueLookup(81868) | (FileAttributes)ConstantTable.ValueLookup(81872);
                File.SetAttributes(AppSettings.ConfigFilePath, cfgAttrs);
            }
            catch (System.Exception ex)
            {
                // Same reporting path as a failed load, with a different message string. The
                // method returns normally after the dialog closes.
                ActionEventArgs ddMsg = new ActionEventArgs(SingletonHolder122.Call(ex),
                                             string.Format(Localizer.Translate(Strings.GetString(75691)), Strings.GetString(8307), AppSettings.ConfigFilePath),
                                             null, (ActionEventArgs.ActionKind)ConstantTable.ValueLookup(81876),
                                             (ActionEventArgs.ActionStatus)ConstantTable.ValueLookup(81880));
                ServiceHolder110.Call(ddMsg);
                ddMsg.ShowDialog();
            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = oldCI;
            }
        }

        /// <summary>
        /// The length comes from the constant table. Every slot index used by LoadSettings and
        /// SaveSettings must be below it.
        /// </summary>
        public static Coordinate[] Slots = new Coordinate[ConstantTable.ValueLookup(81884)];
        // to save uplifting the ElectricalUserPeriod value
        // and the Service Period value all the time - they
        // are populated here, intially, and made statuc
        private static Quantity electricalDuration; 
        /// <summary>
        /// Keeps its value across LoadSettings calls, because a load without the key reuses it as
        /// the default.
        /// </summary>
        private static Quantity servicePeriod;
        // value to determine how many Motor Sim loops
        // to go round for delvery points
        private static int rollingAvDeliveryPoints;
        // smoke detectors fitted or not
        private static bool smokeAlarmFitted;

        // USB ID
        private static uint pcanUsbDeviceId;
        // CGIO port add
        private static uint pcanPortAdd;
        // BAUD Rate
        private static uint pcanBaudRate;
        // Lenze port add
        private static uint pcanLenzeAdd;
    }
}
