namespace App
{
    /// <summary>The layout of the screens that AppSettings2 keeps (nothing reads its parts yet).</summary>
    public sealed class LayoutSettings
    {
    }

    /// <summary>The view settings that AppSettings2 keeps.</summary>
    public sealed class ViewSettings
    {
        /// <summary>A record of one unit's encoded result, as the print step fills it from a correction result.</summary>
        public sealed class ResultEntry : ResultRecord
        {
            public string Code { get; set; }
            public string SecondCode { get; set; }
            public double[] Values { get; set; }
            public string Remark { get; set; }
            public int Number { get; set; }
            public char ISACode { get; set; }
            public Torvomex.Library.CodeGen.errorEnums Error { get; set; }
            public string Note { get; set; }
        }
    }

    /// <summary>The bookmarks that AppSettings2 keeps.</summary>
    public sealed class BookmarkStore
    {
    }
}
