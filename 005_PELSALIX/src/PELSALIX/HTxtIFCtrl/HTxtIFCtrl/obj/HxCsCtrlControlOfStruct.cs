namespace App.Controls
{
    internal sealed class StringResources
    {
        internal static readonly byte[] StringPayload;

        static StringResources()
        {
            if (StringPayload == null)
            {
                string resourceName = "SFR4dElGQ3RybCQ=";
                byte[] nameBytes = System.Convert.FromBase64String(resourceName);
                resourceName = System.Text.Encoding.UTF8.GetString(nameBytes, 0, nameBytes.Length);
                System.IO.Stream stream = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName);
                StringPayload = App.Testing.ResourceDecoder.ReadEncodedResourceSafe(97L, stream);
            }
        }

        public StringResources()
        {
        }

        internal static string ReadString(int offset)
        {
            int length = 0;
            if ((StringPayload[offset] & 128) == 0)
            {
                length = StringPayload[offset];
                offset++;
            }
            else
            {
                if ((StringPayload[offset] & 64) == 0)
                {
                    length = (StringPayload[offset] & -129) << 8;
                    length |= StringPayload[offset + 1];
                    offset += 2;
                }
                else
                {
                    length = (StringPayload[offset] & -193) << 24;
                    length |= StringPayload[offset + 1] << 16;
                    length |= StringPayload[offset + 2] << 8;
                    length |= (StringPayload[offset + 3]);
                    offset += 4;
                }
            }
            if (length < 1)
            {
                return string.Empty;
            }
            string value = System.Text.Encoding.Unicode.GetString(StringPayload, offset, length);
            return string.Intern(value);
        }
    }
}
