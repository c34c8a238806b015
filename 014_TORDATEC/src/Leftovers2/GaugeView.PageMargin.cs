namespace App
{
    public sealed partial class GaugeView
    {
        /// <summary>The page's margin, as the gauge sets it when it starts.</summary>
        public Margin PageMargin { get; set; }
    }
}
