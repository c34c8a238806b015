namespace App
{
    public sealed partial class UserSettings
    {
        /// <summary>The pressure range that the chart of the page shows; the operator drags it on the chart.</summary>
        public Range<AxisKind> Bounds { get { return bounds.Value; } set { bounds.Value = value; } }
        readonly Option<Range<AxisKind>> bounds = new Option<Range<AxisKind>>("Bounds", new Range<AxisKind>(new AxisKind(0, AxisKind.BoundKind.Bar), new AxisKind(10, AxisKind.BoundKind.Bar)));

        /// <summary>The offset ratio that the chart of the page applies to its value range.</summary>
        public BindingOption Value { get; set; }

        /// <summary>The time axis limits: the two times that the settings screen shows side by side (Quantity4, Quantity5).</summary>
        public Range<Quantity> Limits
        {
            get
            {
                return new Range<Quantity>(this.Quantity4, this.Quantity5);
            }
        }
    }
}
