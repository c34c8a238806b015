using System;
using System.IO;
using App;

namespace Examples
{
    // 010_HXmlDatRwsource: an XML file read, changed by XPath (missing nodes are created), saved and read back.
    internal static class Example_010_HXmlDatRwsource
    {
        public static void Run()
        {
            string path = Path.Combine(Path.GetTempPath(), "Example_010.xml");
            File.WriteAllText(path, "<Config><Port>COM1</Port><Item id='1'/><Item id='2'/></Config>");

            var file = new XmlSettingsReader(path);
            Console.WriteLine("Port: " + file.GetElementValue<string>("/Config/Port"));
            file.ReplaceMatches("/Config/Serial[@name='A']/Baud", "19200");
            file.SetAttribute("/Config/Port", "enabled", "True");
            file.Exists("/Config/Item", "id", "2");
            file.Save();

            Console.WriteLine(File.ReadAllText(path));
            Console.WriteLine("Baud read back: " + new XmlSettingsStore(path).GetElementValueOrDefault("/Config/Serial[@name='A']/Baud", 0));
            Console.WriteLine(XmlFormatter.ToXmlString("a < b"));
        }
    }
}
