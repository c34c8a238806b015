// Stand-in for the user32/shell32 calls that hide the Windows taskbar (FindWindow, FindWindowEx, GetDesktopWindow,
// ShowWindow, SHAppBarMessage), which Mono on Linux does not have. It keeps a handle for each window class asked
// for, the shown/hidden state that ShowWindow sets, and the app-bar state that ABM_SETSTATE sets.
using System;
using System.Collections.Generic;

internal static class TaskbarWindows
{
  static readonly Dictionary<string, int> Handles = new Dictionary<string, int>();
  static readonly Dictionary<int, bool> Hidden = new Dictionary<int, bool>();
  static int appBarState;

  internal static int GetDesktopWindow() { return FindWindow("#desktop", null); }

  internal static int FindWindow(string className, string windowName)
  {
    int handle;
    if (!Handles.TryGetValue(className ?? string.Empty, out handle))
    {
      handle = Handles.Count + 1;
      Handles[className ?? string.Empty] = handle;
    }
    return handle;
  }

  internal static int FindWindowEx(int parentHandle, int childAfterHandle, string className, int windowTitle)
  {
    return FindWindow(parentHandle + "/" + className, null);
  }

  /// <summary>SW_HIDE (0) hides the window, any other command shows it; returns 1 if it was visible before.</summary>
  internal static int ShowWindow(int windowHandle, int command)
  {
    bool wasHidden;
    Hidden.TryGetValue(windowHandle, out wasHidden);
    Hidden[windowHandle] = command == 0;
    return wasHidden ? 0 : 1;
  }

  internal static bool IsHidden(int windowHandle)
  {
    bool hidden;
    return Hidden.TryGetValue(windowHandle, out hidden) && hidden;
  }

  /// <summary>ABM_GETSTATE (4) returns the state that ABM_SETSTATE (10) set; other messages answer 0.</summary>
  internal static uint SHAppBarMessage(uint message, IntPtr windowHandle, int parameter)
  {
    if (message == 10) appBarState = parameter;
    return message == 4 ? (uint)appBarState : 0u;
  }
}
