namespace App
{
    public partial class ContentPage
    {
        /// <summary>The page's margin, as the step types set it when they start.</summary>
        protected Margin PageMargin { get; set; }
    }
}
