namespace App
{
    /// <summary>Reads the text of a page (a title or caption): the item read is the text, translated.</summary>
    public sealed class PageReader
    {
        public readonly string item;

        public PageReader(string text)
        {
            this.item = Localizer.Translate(text ?? string.Empty);
        }
    }
}
