namespace App {
    /// <summary>
    /// Implements access to static byte block in executable: the numbers of the serial device part (resource "HBrdNGSTrs%")
    /// </summary>
    internal static class Constants {
        internal static readonly byte[] Data;

        static Constants() {
            string name = System.Text.Encoding.UTF8.GetString(System.Convert.FromBase64String("SEJyZE5HU1RycyU="));
            System.IO.Stream stream = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream(name);
            Data = App.Testing.ResourceDecoder.ReadEncodedResourceSafe(97L, stream);
        }

        internal static int GetInt(int offset) { return System.BitConverter.ToInt32(Data, offset); }
        internal static int GetInt32(int offset) { return GetInt(offset); }
        internal static double GetDouble(int offset) { return System.BitConverter.ToDouble(Data, offset); }
        internal static double GetValue(int offset) { return GetDouble(offset); }
    }

    /// <summary>
    /// Implements access to static byte block in executable: the strings of the serial device part (resource "HBrdNGSTrs$")
    /// </summary>
    internal static class TagMarker {
        internal static readonly byte[] Data;

        static TagMarker() {
            string name = System.Text.Encoding.UTF8.GetString(System.Convert.FromBase64String("SEJyZE5HU1RycyQ="));
            System.IO.Stream stream = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream(name);
            Data = App.Testing.ResourceDecoder.ReadEncodedResourceSafe(97L, stream);
        }

        /// <summary>Reads the length-packed UTF-16 string at <paramref name="offset"/>.</summary>
        internal static string GetString(int offset) {
            int length;
            if ((Data[offset] & 0x80) == 0) { length = Data[offset]; offset++; }
            else if ((Data[offset] & 0x40) == 0) { length = ((Data[offset] & 0x7F) << 8) | Data[offset + 1]; offset += 2; }
            else { length = ((Data[offset] & 0x3F) << 24) | (Data[offset + 1] << 16) | (Data[offset + 2] << 8) | Data[offset + 3]; offset += 4; }
            if (length < 1) return string.Empty;
            return string.Intern(System.Text.Encoding.Unicode.GetString(Data, offset, length));
        }

        internal static string Get(int offset) { return GetString(offset); }
        internal static string GetTag(int offset) { return GetString(offset); }
    }

    /// <summary>The string table under the name the CommandQueue and RetryPolicy pieces read it.</summary>
    internal static class IntegerSource {
        internal static string GetString(int offset) { return TagMarker.GetString(offset); }
    }
}
