namespace App
{
    /// <summary>The layout of the screens that AppSettings2 keeps (nothing reads its parts yet).</summary>
    public sealed class LayoutSettings
    {
    }

    /// <summary>The view settings that AppSettings2 keeps.</summary>
    public sealed class ViewSettings
    {
    }

    /// <summary>The bookmarks that AppSettings2 keeps.</summary>
    public sealed class BookmarkStore
    {
    }
}
