namespace App
{
    public sealed partial class PagingControl
    {
        /// <summary>The margin the page chose as its result (its selected key, when the page is read).</summary>
        public Margin Result { get; set; }
    }
}
