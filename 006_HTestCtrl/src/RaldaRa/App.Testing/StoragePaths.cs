namespace App.Testing {

    /// <summary>
    /// Each path is read from the string table once, when the class is first used.
    /// </summary>
    public static class StoragePaths {
        public static string ImagesFolder = StringTable.ReadString(727);
        public static string ThumbnailsFolder = StringTable.ReadString(744);
        public static string MetadataFile = StringTable.ReadString(765);
        public static string TempFolder = StringTable.ReadString(782);
        public static string LogFile = StringTable.ReadString(795);
        public static string ManifestFile = StringTable.ReadString(810);
        /// <summary>
        /// These fields are public and writable. PageCache.Name reads DataFolder on every call, so
        /// changing it moves where later loads and saves go.
        /// </summary>
        public static string DataFolder = StringTable.ReadString(831);
        public static string ExtensionFilter = StringTable.ReadString(33);
        public static string BackupFolder = StringTable.ReadString(846);
        public static string CacheFolder = StringTable.ReadString(871);
        public static string IndexFile = StringTable.ReadString(888);
        public static string SettingsFile = StringTable.ReadString(907);
        public static string ConfigFile = StringTable.ReadString(926);
        public static string StatsFile = StringTable.ReadString(943);
        public static string VersionFile = StringTable.ReadString(960);
    }
}
