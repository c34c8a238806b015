using System.IO;
using App;
using Xunit;

namespace Program.Tests
{
    public class ValueTests
    {
        static Quantity Seconds(double value) => new Quantity(value, Quantity.ConditionKind.Second);
        static Quantity Milliseconds(double value) => new Quantity(value, Quantity.ConditionKind.Millisecond);

        // Quantity: a step's elapsed time and timeout, in mixed units.
        [Fact]
        public void QuantityConvertsBetweenUnits()
        {
            Assert.Equal(1500, Seconds(1.5).GetValue(Quantity.ConditionKind.Millisecond), 9);
            Assert.Equal(2, new Quantity(120, Quantity.ConditionKind.Minute).GetValue(Quantity.ConditionKind.Hour), 9);
        }

        [Fact]
        public void QuantityComparesInOneUnit()
        {
            Assert.True(Quantity.IsGreater(Seconds(1.2), Milliseconds(1100)));
            Assert.True(Quantity.IsLess(Milliseconds(900), Seconds(1)));
            Assert.True(Quantity.IsSame(Seconds(1), Milliseconds(1000)));
            Assert.True(Quantity.IsAtLeast(Seconds(1), Milliseconds(1000)));
            Assert.False(Quantity.Exceeds(Seconds(1), Milliseconds(1000)));
            Assert.True(Quantity.IsDifferent(Seconds(1), Milliseconds(999)));
        }

        [Fact]
        public void QuantityAddsAndSubtractsAcrossUnitsInTheFirstUnit()
        {
            Quantity sum = Quantity.Add(Seconds(1), Milliseconds(250));
            Assert.Equal(Quantity.ConditionKind.Second, sum.Unit);
            Assert.Equal(1.25, sum.Value, 9);
            Assert.Equal(750, Quantity.Subtract(Milliseconds(1000), Seconds(0.25)).Value, 9);
            Assert.Equal(0.5, (Seconds(1) - Milliseconds(500)).Value, 9);
        }

        // A timer that adds 100 ms steps reaches 1 s after ten steps, although 0.1 does not add up exactly.
        [Fact]
        public void QuantityStepsReachTheirLimit()
        {
            Quantity elapsed = Seconds(0);
            int steps = 0;
            while (!Quantity.IsAtLeast(elapsed, Seconds(1)))
            {
                elapsed = Quantity.Combine(elapsed, Milliseconds(100));
                steps++;
            }
            Assert.Equal(10, steps);
        }

        [Fact]
        public void QuantityTextCarriesItsUnit()
        {
            Assert.Equal("ms", Quantity.GetUnit(Quantity.ConditionKind.Millisecond));
            Assert.Equal(1.25.ToString("F2") + " s", Seconds(1.254).ToText(2));
        }

        // ColorScheme: a level read against a reference, in percent of it or as a plain value.
        [Fact]
        public void ColorSchemeConvertsPercentOfItsReference()
        {
            var level = new ColorScheme(25, 200, ColorScheme.RangeKind.Percent);
            Assert.Equal(50, level.GetValue(ColorScheme.RangeKind.Normal, 200), 9);
            Assert.Equal(10, level.GetValue(ColorScheme.RangeKind.Percent, 500), 9);
            Assert.True(ColorScheme.IsSame(level, new ColorScheme(50, 0, ColorScheme.RangeKind.Measured)));
            Assert.Equal(60, ColorScheme.Add(new ColorScheme(50, 0, ColorScheme.RangeKind.Normal), new ColorScheme(5, 200, ColorScheme.RangeKind.Percent)).Value, 9);
        }

        [Fact]
        public void ColorSchemeInvalidHasNoValue()
        {
            var none = new ColorScheme(0, 0, ColorScheme.RangeKind.Invalid);
            Assert.True(double.IsNaN(none.GetValue(ColorScheme.RangeKind.Normal, 1)));
            Assert.True(ColorScheme.IsSame(none, new ColorScheme(7, 1, ColorScheme.RangeKind.Invalid)));
            Assert.False(ColorScheme.IsSame(none, new ColorScheme(0, 1, ColorScheme.RangeKind.Normal)));
        }

        // DataPoint: parts per million of a reference, shown with the decimals set for the format.
        [Fact]
        public void DataPointConvertsAndShowsConfiguredDecimals()
        {
            var point = new DataPoint(500, 2000, DataPoint.StringFormat.PartsPerMillion);
            Assert.Equal(1, point.GetValue(DataPoint.StringFormat.Value, 2000), 9);
            Assert.Equal(0.05, point.GetValue(DataPoint.StringFormat.Percent, 2000), 9);
            DataPoint.Configure(DataPoint.StringFormat.PartsPerMillion, 1);
            Assert.Equal(500.0.ToString("F1") + " ppm", point.ToString());
        }

        // Capacitance and the other single-unit values convert the same way.
        [Fact]
        public void CapacitanceConvertsBetweenUnits()
        {
            Assert.Equal(4700, new Capacitance(4.7, Capacitance.Unit.Nanofarad).ValueIn(Capacitance.Unit.Picofarad), 6);
            Assert.Equal("µF", Capacitance.GetUnit(Capacitance.Unit.Microfarad));
        }

        // Range<T>: a value in range and out of it, in two units.
        [Fact]
        public void RangeChecksValuesInAnyUnit()
        {
            var limits = new Range<Quantity>(Milliseconds(500), Seconds(2));
            Assert.True(limits.Contains(Seconds(1)));
            Assert.True(limits.Contains(Milliseconds(500)));
            Assert.True(limits.Contains(new Quantity(2000, Quantity.ConditionKind.Millisecond)));
            Assert.False(limits.Contains(Milliseconds(2001)));
            Assert.False(limits.Contains(new Quantity(0.4, Quantity.ConditionKind.Second)));
            Assert.False(new Range<double>(1, 2).Contains(2.5));
        }

        // Setting/Option: a holder saves its value with its unit and loads it back; a missing line gives the default.
        [Fact]
        public void SettingRoundTripsThroughItsFile()
        {
            string file = Path.GetTempFileName();
            try
            {
                var timeout = new Setting<Quantity>("Timeout", Seconds(3));
                var margin = new Option<MarginValue>("Margin", new MarginValue(1, MarginValue.Unit.Millimeter));
                var name = new Option<string>("Name");
                timeout.Value = Milliseconds(250);
                margin.Value = new MarginValue(12.5, MarginValue.Unit.Micrometer);
                name.Value = "step 1";
                timeout.Save(null, file);
                margin.Save(null, file);
                name.Save(null, file);
                timeout.Save(null, file);

                var timeout2 = new Setting<Quantity>("Timeout", Seconds(3));
                var margin2 = new Option<MarginValue>("Margin", new MarginValue(1, MarginValue.Unit.Millimeter));
                var name2 = new Option<string>("Name");
                var missing = new Setting<bool>("Missing", true);
                timeout2.Load(null, file);
                margin2.Load(null, file);
                name2.Load(null, file);
                missing.Load(null, file);
                Assert.Equal(Quantity.ConditionKind.Millisecond, timeout2.Value.Unit);
                Assert.Equal(250, timeout2.Value.Value);
                Assert.Equal(12.5, margin2.Value.GetValue(MarginValue.Unit.Micrometer), 9);
                Assert.Equal("step 1", name2.Value);
                Assert.True(missing.Value);
                Assert.Equal(3, File.ReadAllLines(file).Length);
            }
            finally
            {
                File.Delete(file);
            }
        }

        // Filter: the mean and deviation of the last samples, as many as its depth.
        [Fact]
        public void FilterKeepsTheLastSamples()
        {
            FilterState filter = new Filter(3);
            foreach (double sample in new[] { 100.0, 2, 4, 6 })
                filter.Add(sample);
            Assert.Equal(3, filter.Count);
            Assert.Equal(4, filter.Value, 9);
            Assert.Equal(System.Math.Sqrt(8.0 / 3), filter.Deviation, 9);
            filter.Reset();
            Assert.Equal(0, filter.Count);
        }

        // Cache and BufferList: the values recorded while a device is watched.
        [Fact]
        public void CacheKeepsTheLatestValuesUpToItsCapacity()
        {
            ICache<int> cache = new Cache<int>(2);
            cache.Add(1);
            cache.Add(2);
            cache.Add(3);
            Assert.Equal(3, cache.Current);
            Assert.Equal(2, cache.Count);
            ICache<int> list = new BufferList<int>();
            list.Add(5);
            list.Add(6);
            Assert.Equal(6, list.Current);
            list.Reset();
            Assert.Equal(0, list.Count);
        }

        // DataBinding, Choice: a preference merged into the configuration only when it changed (Settings2.Merge).
        [Fact]
        public void PreferenceValuesAreEqualAcrossUnits()
        {
            Assert.True(new DataBinding(1, DataBinding.BindingMode.Millimeter) == new DataBinding(1000, DataBinding.BindingMode.Micrometer));
            Assert.True(new DataBinding(1, DataBinding.BindingMode.Millimeter) != new DataBinding(1.5, DataBinding.BindingMode.Millimeter));
            Assert.True(new Choice(2, Choice.FormatKind.Hundred) == new Choice(200, Choice.FormatKind.Count));
        }
    }
}
