namespace App
{
    /// <summary>The values that the results screen lists: fifteen columns, one row per entry (as many rows as the screen lists).</summary>
    public sealed class DataLog
    {
        private static readonly DataLog instance = new DataLog();

        public static DataLog Instance
        {
            get { return instance; }
        }

        private static double[] NewColumn()
        {
            return new double[ConstantTable.ValueLookup(52652)];
        }

        public double[] Values01 { get; } = NewColumn();
        public double[] Values02 { get; } = NewColumn();
        public double[] Values03 { get; } = NewColumn();
        public double[] Values04 { get; } = NewColumn();
        public double[] Values05 { get; } = NewColumn();
        public double[] Values06 { get; } = NewColumn();
        public double[] Values07 { get; } = NewColumn();
        public double[] Values08 { get; } = NewColumn();
        public double[] Values09 { get; } = NewColumn();
        public double[] Values10 { get; } = NewColumn();
        public double[] Values11 { get; } = NewColumn();
        public double[] Values12 { get; } = NewColumn();
        public double[] Values13 { get; } = NewColumn();
        public double[] Values14 { get; } = NewColumn();
        public double[] Values15 { get; } = NewColumn();

        /// <summary>Whether the results screen that lists the values is shown.</summary>
        public bool ViewVisible { get; set; }
    }
}
