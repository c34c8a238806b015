namespace App
{
    public sealed partial class CallbackHost : BaseForm2
    {
        /// <summary>Redraws the chart of the step: its ranges and values bound again to the lines and markers.</summary>
        private void RefreshChart()
        {
            this.UpdateChartBindings();
            this.Invalidate(true);
        }
    }
}
