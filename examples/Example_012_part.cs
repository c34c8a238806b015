using System;
using System.IO;
using App.Files;

namespace Examples
{
    // 012_part: the header of a binary data file, written and read back, checked against part and category.
    internal static class Example_012_part
    {
        public static void Run()
        {
            var stream = new MemoryStream();
            new FileHeader { PartCode = "TORDATEC", Category = "test-plan" }.WriteTo(new BinaryDataWriter(stream));
            Console.WriteLine("{0} bytes written", stream.Length);

            stream.Position = 0;
            var header = new FileHeader();
            Console.WriteLine("read: {0}, signature {1}, culture {2}, written {3}", header.ReadFrom(new BinaryDataReader(stream)), header.Signature, header.FileCulture, header.WrittenAt);
            Console.WriteLine("for TORDATEC test-plan: {0}, for SOLSABEX test-plan: {1}", header.Matches("TORDATEC", "test-plan"), header.Matches("SOLSABEX", "test-plan"));
        }
    }
}
