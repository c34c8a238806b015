/*
 * Holds one typed value under a key and moves it between memory and an entry store. Matches loads
 * the value from the reader at prefix plus key, either with the current value as fallback or read
 * outright; Contains writes the current value back through the same reader, cast to IEntryWriter,
 * boxed with the backup count when backups are on. Both return a flag read from EmbeddedData, not
 * anything about the entry itself.
 */
using System.Linq;

namespace App.Testing
{
    public sealed class PersistedSetting<T> :
        IReadableSource
    {
        private string key;
        private bool readWithDefault;
        private T value;
        private bool backupEnabled;
        private int backupCount;
        /// <summary>
        /// Only the constructors taking a backup count set backupEnabled, from an EmbeddedData
        /// integer; the others leave it false and the count zero.
        /// </summary>
        public PersistedSetting(string key)
        {
            this.key = key;
            this.value = default(T);
        }
        public PersistedSetting(string key, T value)
        {
            this.key = key;
            this.value = value;
        }
        public PersistedSetting(string key, T value, bool readWithDefault)
        {
            this.key = key;
            this.value = value;
            this.readWithDefault = readWithDefault;
        }
        public PersistedSetting(string key, T value, int backupCount)
        {
            this.key = key;
            this.value = value;
            this.backupEnabled = EmbeddedData.ReadInt32(532) != 0;
            this.backupCount = backupCount;
        }
        public PersistedSetting(string key, T value, int backupCount, bool readWithDefault)
        {
            this.key = key;
            this.value = value;
            this.backupEnabled = EmbeddedData.ReadInt32(536) != 0;
            this.backupCount = backupCount;
            this.readWithDefault = readWithDefault;
        }

        public string Name
        {
            // Every instance reports this same name, whatever its key.
            get { return StoragePaths.ManifestFile; }
        }

        public T GetValue()
        {
            return value;
        }
        public void SetValue(T value)
        {
            this.value = value;
        }

        public bool GetBackupEnabled()
        {
            return backupEnabled;
        }
        public void SetBackupEnabled(bool enabled)
        {
            backupEnabled = enabled;
        }

        public int GetBackupCount()
        {
            return backupCount;
        }
        public void SetBackupCount(int count)
        {
            backupCount = count;
        }

        public bool Matches(IEntryReader reader, string prefix)
        {
            // With readWithDefault, the value held before the call, from a constructor or
            // SetValue, is passed to ReadOrDefault as the fallback.
            if (readWithDefault)
            {
                value = reader.ReadOrDefault<T>(StringConcatenator.Concat(prefix, key), value);
            }
            else
            {
                value = reader.Read<T>(StringConcatenator.Concat(prefix, key));
            }
            return EmbeddedData.ReadInt32(524) != 0;
        }

        public bool Contains(IEntryReader reader, string prefix)
        {
            // The reader must also implement IEntryWriter, or the cast throws
            // InvalidCastException.
            if (backupEnabled)
            {
                ((IEntryWriter)reader).Write(StringConcatenator.Concat(prefix, key), ValueBox.Create<T>(value, backupCount));
            }
            else
            {
                ((IEntryWriter)reader).Write(StringConcatenator.Concat(prefix, key), ValueBox.Create<T>(value));
            }
            return EmbeddedData.ReadInt32(528) != 0;
        }
    }
}
