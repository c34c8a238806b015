using App;
using Xunit;

namespace Program.Tests
{
    public class DataTableTests
    {
        // The build packs each text table into the stream that the decoder reads; the readers find their entries by offset.
        [Fact]
        public void ReadersFindTheEntriesOfTheirPackedTables()
        {
            Assert.Equal(1, ConstantTable.ValueLookup(77708));
            Assert.Equal("TORDATEC", Strings.GetString(71659));
        }
    }
}
