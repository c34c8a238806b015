namespace App
{
    // The handlers that a screen hands to its own thread (Control.Invoke) to redraw one of its parts.
    public delegate void ShowHandler();

    public delegate void HideHandler();

    public delegate void ReloadHandler();
}
