// Stand-in for user32.dll HideCaret, which Mono on Linux does not have. It keeps the hide count of each window
// handle, as Windows does, and fails for a null handle.
using System;
using System.Collections.Generic;

internal static class User32
{
  static readonly Dictionary<IntPtr, int> HiddenCarets = new Dictionary<IntPtr, int>();

  internal static bool HideCaret(IntPtr window)
  {
    if (window == IntPtr.Zero)
    {
      return false;
    }
    int count;
    HiddenCarets.TryGetValue(window, out count);
    HiddenCarets[window] = count + 1;
    return true;
  }
}
