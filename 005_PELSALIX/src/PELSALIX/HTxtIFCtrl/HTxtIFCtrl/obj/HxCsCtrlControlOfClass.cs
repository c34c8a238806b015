namespace App.Controls
{
    internal sealed class EmbeddedData
    {
        static EmbeddedData()
        {
            if (Payload == null)
            {
                string resourceName = "SFR4dElGQ3RybCU=";
                byte[] nameBytes = System.Convert.FromBase64String(resourceName);
                resourceName = System.Text.Encoding.UTF8.GetString(nameBytes, 0, nameBytes.Length);
                System.IO.Stream stream = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName);
                Payload = App.Testing.ResourceDecoder.ReadEncodedResourceSafe(97L, stream);
            }
        }
        internal static readonly byte[] Payload;
        internal readonly int Offset;
        public EmbeddedData()
        {
        }
        internal static int ReadInt32(int offset)
        {
            return System.BitConverter.ToInt32(Payload, offset);
        }
        internal static long ReadInt64(int offset)
        {
            return System.BitConverter.ToInt64(Payload, offset);
        }
        internal static float ReadSingle(int offset)
        {
            return System.BitConverter.ToSingle(Payload, offset);
        }
        internal static double ReadDouble(int offset)
        {
            return System.BitConverter.ToDouble(Payload, offset);
        }
        internal static void CopyPackedBlock(System.Array target, int offset)
        {
            int length = 0;
            if ((Payload[offset] & 128) == 0)
            {
                length = Payload[offset];
                offset++;
            }
            else
            {
                if ((Payload[offset] & 64) == 0)
                {
                    length = (Payload[offset] & -129) << 8;
                    length |= Payload[offset + 1];
                    offset += 2;
                }
                else
                {
                    length = (Payload[offset] & -193) << 24;
                    length |= Payload[offset + 1] << 16;
                    length |= Payload[offset + 2] << 8;
                    length |= (Payload[offset + 3]);
                    offset += 4;
                }
            }
            if (length < 1)
            {
                return;
            }
            System.Buffer.BlockCopy(Payload, offset, target, 0, length);
        }
    }
}
