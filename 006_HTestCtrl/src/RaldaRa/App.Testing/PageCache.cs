namespace App.Testing {
    using System;

    /// <summary>
    /// Holds one T value and an EnumValueBinding, and moves both to and from an entry store under
    /// root/Name/path. The value's entry uses that key plus a fixed suffix.
    /// </summary>
    public sealed class PageCache<T> : IReadableSource {
        private string path;
        private bool useDefault;
        private bool hasDigits;
        private int digits;
        private T current;
        private EnumValueBinding binding = new EnumValueBinding(StringTable.ReadString(714));
        public PageCache(string path) {
            this.path = path;
            // Activator.CreateInstance needs T to be a value type or have a public parameterless
            // constructor, or construction throws.
            current = Activator.CreateInstance<T>();
        }
        public PageCache(string path, T initial, bool useDefault) {
            this.path = path;
            current = initial;
            this.useDefault = useDefault;
        }
        public PageCache(string path, int digits) {
            binding = new EnumValueBinding(StringTable.ReadString(714));
            this.path = path;
            current = Activator.CreateInstance<T>();
            // HasDigits comes from embedded data here, not from the digits argument. Digits is
            // only used on writes when HasDigits is true.
            hasDigits = EmbeddedData.ReadInt32(396) != 0;
            this.digits = digits;
        }
        public PageCache(string path, T initial, int digits, bool useDefault) {
            binding = new EnumValueBinding(StringTable.ReadString(714));
            this.path = path;
            current = initial;
            this.useDefault = useDefault;
            hasDigits = EmbeddedData.ReadInt32(400) != 0;
            this.digits = digits;
        }
        public string Name {
            get {
                return StoragePaths.DataFolder;
            }
        }
        public T Value {
            get {
                return current;
            }
            set {
                current = value;
            }
        }
        public PageEntry Entry {
            get {
                return binding.Value;
            }
            set {
                binding.Value = value;
            }
        }
        public bool HasDigits {
            get {
                return hasDigits;
            }
            set {
                hasDigits = value;
            }
        }
        public int Digits {
            get {
                return digits;
            }
            set {
                digits = value;
            }
        }
        public bool Matches(IEntryReader reader, string root) {
            string key = PathHelper.Combine(root, Name, path);
            if (useDefault) {
                // The value held before the read is the fallback, so a missing entry leaves it
                // unchanged. The binding is rebuilt before it reads.
                current = reader.ReadOrDefault<T>(string.Concat(key, StringTable.ReadString(703)), current);
                binding = new EnumValueBinding(StringTable.ReadString(714), EmbeddedData.ReadInt32(356) != 0);
            } else {
                current = reader.Read<T>(string.Concat(key, StringTable.ReadString(703)));
            }
            bool loaded = binding.Matches(reader, key);
            return EmbeddedData.ReadInt32(360) != 0;
        }
        public bool LoadPage(IEntryReader reader, string root, int page) {
            // Pages at or below a stored threshold are replaced by one fixed page, so they all
            // share one key.
            page = page <= EmbeddedData.ReadInt32(364) ? EmbeddedData.ReadInt32(368) : page;
            string key = PathHelper.Combine(root, Name, PathHelper.WithPage(path, page));
            if (useDefault) {
                current = reader.ReadOrDefault<T>(string.Concat(key, StringTable.ReadString(703)), current);
                binding = new EnumValueBinding(StringTable.ReadString(714), EmbeddedData.ReadInt32(372) != 0);
            } else {
                current = reader.Read<T>(string.Concat(key, StringTable.ReadString(703)));
            }
            bool loaded = binding.Matches(reader, key);
            return EmbeddedData.ReadInt32(376) != 0;
        }
        /// <summary>
        /// This writes to the store. The store is cast to IEntryWriter, which throws
        /// InvalidCastException if it doesn't implement that interface.
        /// </summary>
        public bool Contains(IEntryReader store, string root) {
            string key = PathHelper.Combine(root, Name, path);
            if (hasDigits) {
                ((IEntryWriter)store).Write(string.Concat(key, StringTable.ReadString(703)), ValueBox.Box<T>(current, digits));
            } else {
                ((IEntryWriter)store).Write(string.Concat(key, StringTable.ReadString(703)), ValueBox.Box<T>(current));
            }
            bool saved = binding.Contains(store, key);
            return EmbeddedData.ReadInt32(380) != 0;
        }
        public bool SavePage(IEntryReader store, string root, int page) {
            page = page <= EmbeddedData.ReadInt32(384) ? EmbeddedData.ReadInt32(388) : page;
            string key = PathHelper.Combine(root, Name, PathHelper.WithPage(path, page));
            if (hasDigits) {
                ((IEntryWriter)store).Write(string.Concat(key, StringTable.ReadString(703)), ValueBox.Box<T>(current, digits));
            } else {
                ((IEntryWriter)store).Write(string.Concat(key, StringTable.ReadString(703)), ValueBox.Box<T>(current));
            }
            bool saved = binding.Contains(store, key);
            return EmbeddedData.ReadInt32(392) != 0;
        }
    }
}
