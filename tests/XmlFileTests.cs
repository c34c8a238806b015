using System;
using System.IO;
using App;
using App.Singletons;
using SettingsStore = App.Singletons.SettingsStore;
using Drawing;
using Xunit;
using BinaryFileHeader = App.Files.FileHeader;
using BinaryDataReader = App.Files.BinaryDataReader;
using BinaryDataWriter = App.Files.BinaryDataWriter;

namespace Program.Tests
{
    // The file libraries: 010's XML file (XmlConfigFile and its readers), 001's encrypted store, 012's binary header and
    // 013's ShapeReader.
    public class XmlFileTests
    {
        private static string NewFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), "XmlFileTests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }

        private static XmlSettingsReader Open(string xml)
        {
            string path = Path.Combine(NewFolder(), "settings.xml");
            File.WriteAllText(path, xml);
            return new XmlSettingsReader(path);
        }

        [Fact]
        public void AnXmlFileIsReadChangedByXPathSavedAndReadBack()
        {
            XmlSettingsReader file = Open("<Config><Port>COM1</Port><Baud>9600</Baud></Config>");
            Assert.Equal("COM1", file.GetElementValue<string>("/Config/Port"));

            file.ReplaceMatches("/Config/Baud", "19200");
            file.ReplaceMatches("/Config/Serial[@name='A']/Timeout", "250");
            file.SetAttribute("/Config/Port", "enabled", "True");
            file.ReadOnlyOnSave = true;
            file.Save();

            Assert.True(file.IsReadOnly);
            var back = new XmlSettingsStore(file.FullPath);
            Assert.Equal(19200, back.GetElementValueOrDefault("/Config/Baud", 0));
            Assert.Equal(250, back.GetElementValueOrDefault("/Config/Serial[@name='A']/Timeout", 0));
            Assert.True(back.GetAttributeValueOrDefault("/Config/Port", "enabled", false));
            Assert.Equal(7, back.GetElementValueOrDefault("/Config/Missing", 7));
        }

        private const string Items = "<Root><Item id='1'>a</Item><Item id='2'>b</Item><Item id='2'>c</Item><Item>d</Item></Root>";

        private static string Left(XmlSettingsReader file)
        {
            string left = "";
            for (int i = 1; i <= file.CountElements("/Root/Item"); i++)
                left += file.GetElementValue<string>("/Root/Item[" + i + "]");
            return left;
        }

        [Fact]
        public void NodesAreDeletedByPathAttributeValueOrIndex()
        {
            XmlSettingsReader file = Open(Items);
            Assert.True(file.Exists("/Root/Item"));
            Assert.Equal("", Left(file));

            file = Open(Items);
            Assert.True(file.Exists("/Root/Item", 2));
            Assert.Equal("acd", Left(file));

            file = Open(Items);
            Assert.False(file.Exists("/Root/Item", 0));
            Assert.Equal("abcd", Left(file));

            file = Open(Items);
            Assert.True(file.HasNode("/Root/Item", "id"));
            Assert.Equal("d", Left(file));

            file = Open(Items);
            Assert.True(file.Exists("/Root/Item", "id", "2"));
            Assert.Equal("ad", Left(file));

            file = Open(Items);
            Assert.True(file.Exists("/Root/Item", "id", "2", 2));
            Assert.Equal("abd", Left(file));

            file = Open(Items);
            Assert.True(file.Exists("Item"));
            Assert.Equal("", Left(file));
        }

        [Fact]
        public void TheEncryptedStoreKeepsItsEntriesForTheMatchingValueOnly()
        {
            string folder = NewFolder();
            var store = new SettingsStore(folder, "P-100");
            Assert.True(store.SetExpectedValue(42));
            Assert.True(store.Matches(42));
            Assert.True(store.Set("pump"));
            Assert.True(store.Set("injector"));
            Assert.Equal(2u, store.Count);
            Assert.Equal(new[] { "injector", "pump" }, store.Keys);
            Assert.DoesNotContain("HPartsCrdPck", File.ReadAllText(Path.Combine(folder, "HPartsCrdPck.dat")));

            var restarted = new SettingsStore(folder, "P-100");
            Assert.False(restarted.Matches(41));
            Assert.Equal(0u, restarted.Count);
            Assert.Empty(restarted.Keys);
            Assert.False(restarted.ContainsKey("pump"));
            Assert.True(restarted.Matches(42));
            Assert.True(restarted.ContainsKey("pump"));
            Assert.Equal(2u, restarted.Count);

            Assert.True(restarted.Clear());
            var cleared = new SettingsStore(folder, "P-100");
            Assert.True(cleared.Matches(42));
            Assert.Equal(0u, cleared.Count);
            Assert.False(new SettingsStore(folder, "P-200").Matches(42));
        }

        [Fact]
        public void AStoreFileThatDoesNotDecryptIsMadeAnew()
        {
            string folder = NewFolder();
            string path = Path.Combine(folder, "HPartsCrdPck.dat");
            File.WriteAllText(path, "<HPartsCrdPck>not encrypted</HPartsCrdPck>");

            var store = new SettingsStore(folder, "P-100");
            Assert.True(store.Matches(0));
            Assert.Equal(0u, store.Count);
            Assert.NotEqual("<HPartsCrdPck>not encrypted</HPartsCrdPck>", File.ReadAllText(path));
        }

        [Fact]
        public void ABinaryHeaderIsReadBackAndRefusedForAnotherPart()
        {
            var stream = new MemoryStream();
            var header = new BinaryFileHeader { PartCode = "TORDATEC", Category = "test-plan" };
            Assert.True(header.WriteTo(new BinaryDataWriter(stream)));

            stream.Position = 0;
            var read = new BinaryFileHeader();
            Assert.True(read.ReadFrom(new BinaryDataReader(stream)));
            Assert.Equal("TORDATEC|test-plan", read.Signature);
            Assert.Equal(header.WrittenAt, read.WrittenAt);
            Assert.True(read.Matches("TORDATEC", "test-plan"));
            Assert.False(read.Matches("SOLSABEX", "test-plan"));
            Assert.False(read.Matches("TORDATEC", "configuration"));
        }

        [Fact]
        public void AShapeReaderRendersTheRecordsOfItsFile()
        {
            string path = Path.Combine(NewFolder(), "pairs.dat");
            File.WriteAllText(path, "1 x,y\n# position x y\n1 10 20\n2 60 80\n");

            var reader = new ShapeReader<ValuePairs>(path);
            Assert.Equal("ValuePairs", reader.DataName);
            ValuePairs from = reader.CreateShape<ValuePairs>(1);
            ValuePairs to = reader.CreateShape<ValuePairs>(2);
            Assert.Equal(new[] { 60.0, 80.0 }, to.Values);
            Assert.Equal(0, reader.Canvas.GetPixel(35, 50).A);
            reader.Render(from.Values[0], from.Values[1], to.Values[0], to.Values[1], ValuePairs.RenderStyle.Solid);
            Assert.NotEqual(0, reader.Canvas.GetPixel(35, 50).A);

            Assert.Throws<IOException>(() => new ShapeReader<Event>(path));
        }
    }
}
