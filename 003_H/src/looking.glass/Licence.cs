/*
 * Loads two byte tables from manifest resources in the assembly and offers typed reads from them
 * at fixed byte offsets. The three licence classes below take nearly every flag, default, message
 * type, limit, retry count and string from these tables rather than from literals. VersionLicence,
 * PermanentLicence and TimedLicence each extend LicenceClient. Each runs Check in its constructor
 * and then sets isConnected from a table value. VersionLicence also matches a version string and a
 * parsed number against the licence key. TimedLicence caches a remaining count, a usage count and
 * a last-used time, reloads them from stored values, and writes them back with retries in
 * ValidateUsage.
 */
using System;
using System.Text;
using System.Reflection;
using System.IO;
using System.IO.Compression;
using SKCLNET;
using System.Management;
using System.Security.Cryptography;
using Torvomex.Library;
using System.Globalization;

namespace Licensing {
    /// <summary>
    /// Holds the decoded bytes that all EmbeddedData reads use. The static constructor fills Data
    /// before the first member access, so every Read method sees the loaded table.
    /// </summary>
    internal sealed class EmbeddedData {
        internal static readonly byte[] Data;
        internal readonly int reservedValue;
        /// <summary>
        /// The resource name is kept as Base64 and turned back into UTF-8 text before lookup. The
        /// stream from that lookup is then handed to ResourceDecoder along with 97L.
        /// </summary>
        static EmbeddedData() {
            if (Data == null) {
                string m = "SENtcENoa0Yl";
                byte[] bytes = Convert.FromBase64String(m);
                m = Encoding.UTF8.GetString(bytes, 0, bytes.Length);
                Stream stmR = Assembly.GetExecutingAssembly().GetManifestResourceStream(m);
                Data = App.Testing.ResourceDecoder.ReadEncodedResourceSafe(97L, stmR);
            }
        }

        /// <summary>
        /// BitConverter reads in machine byte order and throws if offset plus the value size runs
        /// past the end of Data. Callers space Int32 offsets 4 apart and the doubles at 1180 and
        /// 1188 eight apart.
        /// </summary>
        internal static Int32 ReadInt32(Int32 offset) {
            return BitConverter.ToInt32(Data, offset);
        }
        internal static Int64 ReadInt64(Int32 offset) {
            return BitConverter.ToInt64(Data, offset);
        }
        internal static Single ReadSingle(Int32 offset) {
            return BitConverter.ToSingle(Data, offset);
        }
        internal static Double ReadDouble(Int32 offset) {
            return BitConverter.ToDouble(Data, offset);
        }
        /// <summary>
        /// The length prefix has a variable size, set by the top bits of its first byte. For
        /// example, 0x05 gives length 5 with one header byte, and 0x81 0x2C gives (0x01 &lt;&lt; 8)
        /// | 0x2C = 300 with two header bytes. A first byte with both top bits set starts a
        /// four-byte header with those two bits masked off. The bytes go to the start of buffer,
        /// which must hold at least length bytes.
        /// </summary>
        internal static void CopyEncodedBlock(Array buffer, Int32 offset)
        {
            Int32 length = 0;
            if ((Data[offset] & 0x80) == 0x0) {
                length = Data[offset];
                offset++;
            } else if ((Data[offset] & 0x40) == 0x0) {
                length = (Data[offset] & ~0x80) << 8;
                length |= Data[offset + 1];
                offset += 2;
            } else {
                length = (Data[offset] & ~0xC0) << 24;
                length |= Data[offset + 1] << 16;
                length |= Data[offset + 2] << 8;
                length |= Data[offset + 3];
                offset += 4;
            }

            // After masking, a zero length is the only value that reaches this branch, and it
            // leaves buffer untouched.
            if (length < 1) {
                return;
            }
            System.Buffer.BlockCopy(Data, offset, buffer, 0, length);
        }
    }

    /// <summary>
    /// Same loading scheme as EmbeddedData, but from a differently named resource, and the bytes
    /// here are read as text.
    /// </summary>
    internal sealed class EmbeddedStrings {
        internal static readonly byte[] Data;

        static EmbeddedStrings() {
            if (Data == null) {
                string name = "SENtcENoa0Yk";
                byte[] bytes = Convert.FromBase64String(name);
                name = Encoding.UTF8.GetString(bytes, 0, bytes.Length);
                Stream stmR = Assembly.GetExecutingAssembly().
                    GetManifestResourceStream(name);
                Data = App.Testing.ResourceDecoder
                    .ReadEncodedResourceSafe(97L, stmR);
            }
        }

        /// <summary>
        /// Uses the same length prefix as CopyEncodedBlock, but the length counts bytes of UTF-16
        /// little-endian text, so a length of 6 yields three characters.
        /// </summary>
        internal static string ReadString(Int32 offset) {
            int length = 0;
            if ((Data[offset] & 0x80) == 0x0) {
                length = Data[offset];
                offset++;
            } else if ((Data[offset] & 0x40) == 0x0) {
                length = (Data[offset] & ~0x80) << 8;
                length |= Data[offset + 1];
                offset += 2;
            } else {
                length = (Data[offset] & ~0xC0) << 24;
                length |= Data[offset + 1] << 16;
                length |= Data[offset + 2] << 8;
                length |= Data[offset + 3];
                offset += 4;
            }
            if (length < 1) {
                return string.Empty;
            }
            string s = Encoding.Unicode.GetString(
            Data, offset, length);
            // Interning makes repeated reads of the same text share one string instance.
            return string.Intern(s);
        }
    }

    /// <summary>
    /// Passes only when the base check succeeds and CheckVersion accepts the licence key.
    /// </summary>
    public sealed class VersionLicence
    : LicenceClient {
        public VersionLicence(
            string username, string key,
            ILicenceChecker registry)
            : base(username, key, registry) {
                // Check is virtual, so this call runs the override below after the base
                // constructor has set its fields.
                bool useRegistry = Check
                (EmbeddedData.ReadInt32(1228) != 0);
                isConnected = EmbeddedData.
                    ReadInt32(1232) != 0;
        }

        /// <summary>
        /// Each read calls Check again with a table-supplied save flag, so reading this property
        /// can show a licence message.
        /// </summary>
        public bool IsLicensed {
            get {
                return Check(EmbeddedData
                    .ReadInt32(1156) != 0);
            }
        }

        /// <summary>
        /// The result starts from a table default. If the base check passes, the result becomes
        /// CheckVersion's answer. If the base check fails and save is set, the message type depends
        /// on disposed and isTrial; when disposed is set and isTrial is set too, no message is
        /// shown. Any exception replaces the result with another table value.
        /// </summary>
        public override bool Check(bool save) {
            bool valid = EmbeddedData.ReadInt32(1160) != 0;
            try {
                if (base.Check(save)) {
                    valid = CheckVersion();
                    if (!valid && save) {
                        host
                            .ShowLicenceMessage(productCode,
                                (LicenceMsgType)EmbeddedData.ReadInt32(1164));
                    }
                } else if (save) {
                    if (!disposed) {
                        host
                            .ShowLicenceMessage(productCode,
                                (LicenceMsgType)EmbeddedData.ReadInt32(1168));
                    } else if (!isTrial) {
                        host
                            .ShowLicenceMessage(productCode,
                                (LicenceMsgType)EmbeddedData.ReadInt32(1172));
                    }
                }
            } catch {
                valid = EmbeddedData.ReadInt32(1176) != 0;
            }
            return valid;
        }

        /// <summary>
        /// Builds text from the major number, a separator string and the minor number formatted
        /// with a second string. It passes that text and licenceKey to ServiceHolder31, and that
        /// result is the verdict unless the fallback below changes it.
        /// </summary>
        private bool CheckVersion() {
            Assembly a = ServiceHolder115.Invoke();
            Version v = ComponentHolder68
                .Get(
                    AssemblyNameReader
                    .Get(a));
            int major = VersionMajor.Get(v);
            string majorText = ServiceHolder88.Invoke(ref major);
            int minor = ComponentHolder02.Get(v);
            string s = TextComposer.Invoke(
            majorText, EmbeddedStrings.ReadString(1853),
                ServiceHolder85.Invoke(
                    ref minor, EmbeddedStrings.ReadString(1856)));
            bool valid = ServiceHolder31.Invoke(s, licenceKey);
            if (!valid) {
                // The fallback parses the version text into dt. It then reads a substring of the
                // key after a table-given character and parses it into now, both with the same
                // culture. The starting values of dt and now come from the table.
                CultureInfo nfi = CultureLookup
                    .Invoke(
                    EmbeddedStrings.ReadString(1863));
                double dt = EmbeddedData.ReadDouble(1180);
                double now = EmbeddedData.ReadDouble(1188);
                if (ServiceHolder33.Invoke(s, (NumberStyles)EmbeddedData.
                    ReadInt32(1196), nfi, ref dt)) {
                    try {
                        // Exceptions in this nested block are swallowed, so the verdict stays
                        // false if slicing or parsing throws.
                        if (ComponentHolder48.Get(licenceKey) > EmbeddedData.ReadInt32(1200)) {
                            int index = CharIndex.Get(licenceKey,
                                                (char)EmbeddedData.ReadInt32(1204));
                            if (index > EmbeddedData.ReadInt32(1208)) {
                                String s2 =  ComponentHolder108.Get(licenceKey,
                                        index + EmbeddedData.ReadInt32(1212),
                                            ComponentHolder48.Get(licenceKey) - (index +
                                                EmbeddedData.ReadInt32(1216)));
                                if (ServiceHolder33.Invoke(s2,
                                        (NumberStyles)EmbeddedData.ReadInt32(1220), nfi, ref now)) {
                                    // The comparison gives 0 when now is at least dt and 1
                                    // otherwise. The table value decides which ordering is
                                    // accepted.
                                    valid = (now >= dt ? 0 : 1) == EmbeddedData.ReadInt32(1224);
                                }
                            }
                        }
                    } catch {
                    }
                }
            }
            return valid;
        }
    }



    /// <summary>
    /// Adds nothing to the base check, and its constructor follows the same Check-then-isConnected
    /// order as VersionLicence.
    /// </summary>
    public sealed class PermanentLicence
    : LicenceClient {
        public PermanentLicence(
            string username, string key,
                ILicenceChecker registry)
                : base(username, key, registry) {
            bool useRegistry = Check(EmbeddedData.
                ReadInt32(1260) != 0);
            isConnected = EmbeddedData
                .ReadInt32(1264) != 0;
        }

        public bool IsLicensed{
            get {
                return Check(EmbeddedData.
                    ReadInt32(1236) != 0);
            }
        }
    }

    public sealed class TimedLicence
    : LicenceClient {

        /// <summary>
        /// The key as given to the constructor, kept apart from the base class fields.
        /// </summary>
        private string savedKey;
        /// <summary>
        /// These three caches are refreshed by LoadUsage and changed in memory by ValidateUsage.
        /// </summary>
        private UInt32 remaining;
        private UInt32 usageCount;
        private DateTime lastUsed;
        /// <summary>
        /// Holds the code of the last failed write in ValidateUsage; otherwise it holds a table
        /// value.
        /// </summary>
        private Int32 lastError;

        /// <summary>
        /// lastError is set before Check runs, so it has a value during the override. LoadUsage
        /// runs after Check, so the caches reflect state after the check.
        /// </summary>
        public TimedLicence(
                string username, string key, ILicenceChecker registry)
                : base(username, key, registry) {
            lastError = EmbeddedData.
                ReadInt32(1416);
            savedKey = key;
            bool useRegistry = Check(EmbeddedData.
                ReadInt32(1420) != 0);
            this.LoadUsage();
            isConnected = EmbeddedData.
                ReadInt32(1424) != 0;
        }

        /// <summary>
        /// Each read fetches the stored count again. If it grew, OnStatusChanged runs and reloads
        /// all three caches.
        /// </summary>
        public UInt32 Remaining {
            get {
                this.RefreshRemaining();
                return remaining;
            }
        }

        /// <summary>
        /// Returns the cached value without touching storage.
        /// </summary>
        public UInt32 UsageCount {
            get {
                return usageCount;
            }
        }

        public DateTime LastUsed {
            get {
                return lastUsed;
            }
        }

        /// <summary>
        /// Starts from the base userLimit. IntegerParser is tried on the stored string only when
        /// TextValidator rejects it.
        /// </summary>
        public Int32 UserLimit {
            get {
                return this.ReadUserLimit();
            }
        }

        public bool IsLicensed {
            get {
                return Check(EmbeddedData.
                    ReadInt32(1268) != 0);
            }
        }

        public Int32 LastError {
            get {
                return lastError;
            }
        }

        /// <summary>
        /// After the base check passes, the result is an Edition comparison when ComponentHolder03
        /// accepts productCode with the table string, and a table value otherwise. A failure is
        /// reported through host.
        /// </summary>
        public override bool Check(bool save) {
            bool valid = base.Check(save);
            if (valid) {
                valid = (!ComponentHolder03.Get
                    (productCode, EmbeddedStrings.
                        ReadString(896)) ? EmbeddedData.
                            ReadInt32(1276) : Edition ==
                                EmbeddedData.ReadInt32(1272) ? 1 : 0) != 0;
                if (!valid) {
                    host.ReportStatus(
                        EmbeddedData.ReadInt32(1280),
                            EmbeddedStrings.ReadString(1874));
                }
            }
            // The computed result is returned only for a trial that is not valid; every other path
            // returns a table value.
            if (isTrial && !isValid) {
                return valid;
            }
            return EmbeddedData.ReadInt32(1284) != 0;
        }

        /// <summary>
        /// Reads nothing unless disposed is set. The stored text is decoded into ticks, starting
        /// from a table default, and then turned into lastUsed.
        /// </summary>
        private void LoadUsage() {
            if (disposed) {
                String s = ReadString(EmbeddedData.
                    ReadInt32(1288));
                Int64 binary = EmbeddedData.ReadInt32(1292);
                TicksDecoder.Invoke(s, ref binary);
                lastUsed = DateFromTicks.Invoke(binary);
                remaining = (UInt32)ReadInt(
                    EmbeddedData.ReadInt32(1296));
                usageCount = (UInt32)ReadInt(
                    EmbeddedData.ReadInt32(1300));
            }
        }

        private Int32 ReadUserLimit() {
            int index = userLimit;
            string s = ReadString(EmbeddedData
                .ReadInt32(1304));
            if (!TextValidator.Invoke(s)) {
                bool success = IntegerParser.Invoke(s, ref index);
            }
            return index;
        }

        private void RefreshRemaining() {
            UInt32 read = remaining;
            remaining = (UInt32)ReadInt(
                EmbeddedData.ReadInt32(1308));
            if (remaining > read) {
                OnStatusChanged(EmbeddedData
                    .ReadInt32(1312) != 0);
            }
        }

        /// <summary>
        /// The base handler runs first, so the reload sees whatever state it changes.
        /// </summary>
        protected override void OnStatusChanged(bool reset) {
            base.OnStatusChanged(reset);
            this.LoadUsage();
        }

        /// <summary>
        /// Subtracts chknoda from remaining. If remaining is too small, for example 5 with chknoda
        /// 8, it is set to a table value rather than wrapping below zero. Then remaining,
        /// usageCount and lastUsed are each written back in a retry loop.
        /// </summary>
        public bool ValidateUsage(UInt32 chknoda) {
            // The byte casts mean only the low byte of these table values decides the starting
            // flags. A nonzero start skips that write entirely.
            bool chkdateRes = (byte)EmbeddedData.ReadInt32(1316) != 0;
            bool chknodaRes = (byte)EmbeddedData.ReadInt32(1320) != 0;
            bool pauseChanges = EmbeddedData.ReadInt32(1324) != 0;
            lastError = EmbeddedData.ReadInt32(1328);
            if (remaining >= chknoda) {
                remaining -= chknoda;
            } else {
                remaining = (UInt32)EmbeddedData.ReadInt32(1332);
            }
            usageCount += (UInt32)EmbeddedData.ReadInt32(1336);
            int i = EmbeddedData.ReadInt32(1340);
            // Each loop stops when LastErrorCode matches the table success code or the counter
            // reaches its limit. ServiceHolder78 runs with a table value between attempts.
            while (!chkdateRes && i < EmbeddedData.ReadInt32(1360)) {
                this.WriteInt(EmbeddedData.
                    ReadInt32(1344), (int)remaining);
                chkdateRes = LastErrorCode == EmbeddedData
                    .ReadInt32(1348);
                if (!chkdateRes) {
                    i += EmbeddedData.ReadInt32(1352);
                    ServiceHolder78.Invoke(EmbeddedData
                        .ReadInt32(1356));
                }
            }
            if (!chkdateRes) {
                lastError = LastErrorCode;
            }
            i = EmbeddedData.ReadInt32(1364);
            while (!chknodaRes && i < EmbeddedData.ReadInt32(1384)) {
                this.WriteInt(EmbeddedData.
                    ReadInt32(1368), (int)usageCount);
                chknodaRes = LastErrorCode == EmbeddedData
                    .ReadInt32(1372);
                if (!chknodaRes) {
                    i += EmbeddedData.ReadInt32(1376);
                    ServiceHolder78.Invoke(EmbeddedData
                        .ReadInt32(1380));
                }
            }
            if (!chknodaRes) {
                lastError = LastErrorCode;
            }
            // lastUsed takes its new value before the write, so the cache changes even if every
            // write attempt fails.
            lastUsed = ServiceHolder96.Invoke();
            i = EmbeddedData.ReadInt32(1388);
            while (!pauseChanges && i < EmbeddedData.ReadInt32(1408)) {
                int n = EmbeddedData.ReadInt32(1392);
                long ticks = ServiceHolder84.Invoke(ref lastUsed);
                WriteString(n, ServiceHolder91
                    .Invoke(ref ticks));
                pauseChanges = LastErrorCode == EmbeddedData
                    .ReadInt32(1396);
                if (!pauseChanges) {
                    i += EmbeddedData.ReadInt32(1400);
                    ServiceHolder78
                        .Invoke(EmbeddedData
                            .ReadInt32(1404));
                }
            }
            if (!pauseChanges) {
                lastError = LastErrorCode;
            }
            // pauseChanges decides the result only when both count writes succeeded; otherwise a
            // table value is returned.
            if (chkdateRes && chknodaRes) {
                return pauseChanges;
            }
            return EmbeddedData.ReadInt32(1412) != 0;
        }
    }
}
