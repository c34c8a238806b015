/*
 * Builds a second, separate shared table of type registrations on the first call to Initialize and
 * keeps it in a static field. It registers eighteen types, leaving out GridControl and listing
 * SessionModel before Timeline, and each entry carries two strings and one flag but no uint value.
 */
namespace App {
    public sealed class LiteEntryRegistry {
        /// <summary>
        /// Independent of EntryRegistry's field; filling one registry leaves the other null.
        /// </summary>
        static LiteEntryTable table;

        public LiteEntryRegistry() { }

        /// <summary>
        /// With no Instance property here, Initialize is the only member that creates the table, so
        /// this returns null before that call.
        /// </summary>
        public static LiteEntryTable Table { get { return table; } }

        /// <summary>
        /// Populates the table only when the field is null, so repeated calls return the first
        /// instance unchanged.
        /// </summary>
        public static LiteEntryTable Initialize() {
            if (object.ReferenceEquals(table, null)) {
                table = new LiteEntryTable();
                // The flag is true when the looked-up value is nonzero; keys advance by four per
                // entry, from 104992 here to 105060 on the last line.
                table.Register<GridBinding>(Strings.GetString(51904), Strings.GetString(40449), ConstantTable.ValueLookup(104992) != 0);
                table.Register<OptionsPanel>(Strings.GetString(51913), Strings.GetString(36188), ConstantTable.ValueLookup(104996) != 0);
                table.Register<PageCache4>(Strings.GetString(72469), Strings.GetString(42766), ConstantTable.ValueLookup(105000) != 0);
                table.Register<SessionModel>(Strings.GetString(72507), Strings.GetString(26450), ConstantTable.ValueLookup(105004) != 0);
                table.Register<Timeline>(Strings.GetString(72530), Strings.GetString(27290), ConstantTable.ValueLookup(105008) != 0);
                table.Register<Sequence>(Strings.GetString(72549), Strings.GetString(27228), ConstantTable.ValueLookup(105012) != 0);
                table.Register<DeviceChannel>(Strings.GetString(72500), Strings.GetString(33076), ConstantTable.ValueLookup(105016) != 0);
                table.Register<SignalNode>(Strings.GetString(72493), Strings.GetString(29322), ConstantTable.ValueLookup(105020) != 0);
                table.Register<PagingControl>(Strings.GetString(70726), Strings.GetString(35239), ConstantTable.ValueLookup(105024) != 0);
                table.Register<PageCache3>(Strings.GetString(72558), Strings.GetString(33353), ConstantTable.ValueLookup(105028) != 0);
                table.Register<SessionState3>(Strings.GetString(72569), Strings.GetString(9562), ConstantTable.ValueLookup(105032) != 0);
                // Uses second string id 94530, where EntryRegistry's TerminalState2 entry uses
                // 42766.
                table.Register<TerminalState2>(Strings.GetString(72617), Strings.GetString(94530), ConstantTable.ValueLookup(105036) != 0);
                table.Register<PrintJob>(Strings.GetString(72642), Strings.GetString(27005), ConstantTable.ValueLookup(105040) != 0);
                table.Register<CalcEngine>(Strings.GetString(72665), Strings.GetString(23371), ConstantTable.ValueLookup(105044) != 0);
                table.Register<ChartSeries>(Strings.GetString(63917), Strings.GetString(8261), ConstantTable.ValueLookup(105048) != 0);
                table.Register<SessionState4>(Strings.GetString(63873), Strings.GetString(5958), ConstantTable.ValueLookup(105052) != 0);
                table.Register<GridControl2>(Strings.GetString(63896), Strings.GetString(5466), ConstantTable.ValueLookup(105056) != 0);
                table.Register<GaugeView>(Strings.GetString(72590), Strings.GetString(8084), ConstantTable.ValueLookup(105060) != 0);
            }
            return table;
        }
    }
}
