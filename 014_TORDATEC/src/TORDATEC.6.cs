/*
 * Builds, once per process, a shared EntryTable holding nineteen type registrations and hands it
 * out through static members. Instance and Initialize both fill the static field on first use and
 * return it afterwards, while Table only reads the field and yields null until one of them has
 * run. Each registration pairs a type argument with two strings, a uint and a flag.
 */
namespace App {
    public sealed class EntryRegistry {
        /// <summary>
        /// Shared by every member below; stays null until Initialize first runs, then keeps the
        /// same populated table.
        /// </summary>
        static EntryTable table;

        public EntryRegistry() { }

        /// <summary>
        /// Reads the field without building it, so callers that may run before Initialize must
        /// handle null.
        /// </summary>
        public static EntryTable Table { get { return table; } }

        /// <summary>
        /// Delegates to Initialize, so the first read builds the table and every later read returns
        /// that same instance.
        /// </summary>
        public static EntryTable Instance { get { return Initialize(); } }

        /// <summary>
        /// ReferenceEquals keeps the null check independent of any equality operator EntryTable may
        /// define; only a call that finds the field null creates and fills it, so entries are
        /// registered once.
        /// </summary>
        public static EntryTable Initialize() {
            if (object.ReferenceEquals(table, null)) {
                table = new EntryTable();
                // Each entry uses two lookup keys four apart: the first value is cast to uint and
                // the second becomes true when nonzero, so this line reads keys 104840 and 104844
                // and the next line starts at 104848.
                table.Register<GridControl>(Strings.GetString(72486), Strings.GetString(31144), (uint)ConstantTable.ValueLookup(104840), ConstantTable.ValueLookup(104844) != 0);
                table.Register<GridBinding>(Strings.GetString(51904), Strings.GetString(40449), (uint)ConstantTable.ValueLookup(104848), ConstantTable.ValueLookup(104852) != 0);
                table.Register<OptionsPanel>(Strings.GetString(51913), Strings.GetString(36188), (uint)ConstantTable.ValueLookup(104856), ConstantTable.ValueLookup(104860) != 0);
                table.Register<PageCache4>(Strings.GetString(72469), Strings.GetString(42766), (uint)ConstantTable.ValueLookup(104864), ConstantTable.ValueLookup(104868) != 0);
                table.Register<Timeline>(Strings.GetString(72530), Strings.GetString(27290), (uint)ConstantTable.ValueLookup(104872), ConstantTable.ValueLookup(104876) != 0);
                table.Register<SessionModel>(Strings.GetString(72507), Strings.GetString(26450), (uint)ConstantTable.ValueLookup(104880), ConstantTable.ValueLookup(104884) != 0);
                table.Register<Sequence>(Strings.GetString(72549), Strings.GetString(27228), (uint)ConstantTable.ValueLookup(104888), ConstantTable.ValueLookup(104892) != 0);
                table.Register<DeviceChannel>(Strings.GetString(72500), Strings.GetString(33076), (uint)ConstantTable.ValueLookup(104896), ConstantTable.ValueLookup(104900) != 0);
                table.Register<SignalNode>(Strings.GetString(72493), Strings.GetString(29322), (uint)ConstantTable.ValueLookup(104904), ConstantTable.ValueLookup(104908) != 0);
                table.Register<PagingControl>(Strings.GetString(70726), Strings.GetString(35239), (uint)ConstantTable.ValueLookup(104912), ConstantTable.ValueLookup(104916) != 0);
                table.Register<PageCache3>(Strings.GetString(72558), Strings.GetString(33353), (uint)ConstantTable.ValueLookup(104920), ConstantTable.ValueLookup(104924) != 0);
                table.Register<SessionState3>(Strings.GetString(72569), Strings.GetString(9562), (uint)ConstantTable.ValueLookup(104928), ConstantTable.ValueLookup(104932) != 0);
                // Shares second string id 42766 with the PageCache4 entry.
                table.Register<TerminalState2>(Strings.GetString(72617), Strings.GetString(42766), (uint)ConstantTable.ValueLookup(104936), ConstantTable.ValueLookup(104940) != 0);
                table.Register<PrintJob>(Strings.GetString(72642), Strings.GetString(27005), (uint)ConstantTable.ValueLookup(104944), ConstantTable.ValueLookup(104948) != 0);
                table.Register<CalcEngine>(Strings.GetString(72665), Strings.GetString(23371), (uint)ConstantTable.ValueLookup(104952), ConstantTable.ValueLookup(104956) != 0);
                table.Register<ChartSeries>(Strings.GetString(63917), Strings.GetString(8261), (uint)ConstantTable.ValueLookup(104960), ConstantTable.ValueLookup(104964) != 0);
                table.Register<SessionState4>(Strings.GetString(63873), Strings.GetString(5958), (uint)ConstantTable.ValueLookup(104968), ConstantTable.ValueLookup(104972) != 0);
                table.Register<GridControl2>(Strings.GetString(63896), Strings.GetString(5466), (uint)ConstantTable.ValueLookup(104976), ConstantTable.ValueLookup(104980) != 0);
                table.Register<GaugeView>(Strings.GetString(72590), Strings.GetString(8084), (uint)ConstantTable.ValueLookup(104984), ConstantTable.ValueLookup(104988) != 0);
            }
            return table;
        }
    }
}
