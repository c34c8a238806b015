/*
 * Finds the taskbar and start-button windows and hides or shows them through TaskbarWindows
 * wrappers, and reads or sets the taskbar's app-bar state. NativeWindows looks up the taskbar by
 * class name and the start button as a child of the desktop window. It then calls ShowWindow on
 * both, using command values from ConstantTable. AppBarNative fills an AppBarData record with its
 * own size and the taskbar handle, then sends it through SHAppBarMessage. No handle is cached;
 * each property read or call looks the window up again.
 */
namespace App
{
    using System;
    using System.Drawing;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    
    public sealed class NativeWindows
    {
        private NativeWindows()
        {
        }
        
        /// <summary>
        /// Looked up on every read, so each Hide or Show call searches anew.
        /// </summary>
        protected static int TaskbarHandle
        {
            get
            {
                return FindWindow(Strings.GetString(63372), "");
            }
        }
        
        protected static int StartButtonHandle
        {
            get
            {
                // The start button is found by class name among the children of the desktop
                // window.
                return FindWindowEx(GetDesktopWindow(), ConstantTable.ValueLookup(68840), Strings.GetString(63399), ConstantTable.ValueLookup(68844));
            }
        }
        
        public static void HideTaskbar()
        {
            // Both windows are changed as a pair; hiding and showing each take their own command
            // values.
            ShowWindow(TaskbarHandle, ConstantTable.ValueLookup(68848));
            ShowWindow(StartButtonHandle, ConstantTable.ValueLookup(68852));
        }
        
        public static void ShowTaskbar()
        {
            ShowWindow(TaskbarHandle, ConstantTable.ValueLookup(68856));
            ShowWindow(StartButtonHandle, ConstantTable.ValueLookup(68860));
        }
        
        private static int FindWindow(string className, string windowName) => TaskbarWindows.FindWindow(className, windowName);
        
        private static int ShowWindow(int windowHandle, int command) => TaskbarWindows.ShowWindow(windowHandle, command);
        
        public static int FindWindowEx(int parentHandle, int childAfterHandle, string className, int windowTitle) => TaskbarWindows.FindWindowEx(parentHandle, childAfterHandle, className, windowTitle);
        
        private static int GetDesktopWindow() => TaskbarWindows.GetDesktopWindow();
    }
    
    public sealed class AppBarNative
    {
        public static IntPtr FindWindow(string className, string windowName) => (IntPtr)TaskbarWindows.FindWindow(className, windowName);
        
        /// <summary>
        /// Only the handle and Parameter are forwarded, and the call writes nothing back into data.
        /// </summary>
        public static uint SHAppBarMessage(uint message, ref AppBarData data) => TaskbarWindows.SHAppBarMessage(message, data.WindowHandle, data.Parameter);
        
        public AppBarNative()
        {
        }
        
        public static void SetAppBarState(AppBarState state)
        {
            AppBarData data;
            data = default(AppBarData);
            // Size holds the marshaled size of the struct itself, so it changes if fields are
            // added.
            data.Size = (uint) Marshal.SizeOf(data);
            data.WindowHandle = FindWindow(Strings.GetString(63412), null);
            // If the first class name finds no window (a zero handle), a second class name is
            // tried.
            if (data.WindowHandle == IntPtr.Zero)
            {
                data.WindowHandle = FindWindow(Strings.GetString(63372), null);
            }
            // The state's integer value carries its flags; for example, AutoHide plus AlwaysOnTop
            // gives 1 | 2 = 3.
            data.Parameter = (int) state;
            SHAppBarMessage((uint) ConstantTable.ValueLookup(68864), ref data);
        }
        
        public static AppBarState GetAppBarState()
        {
            AppBarData data;
            data = default(AppBarData);
            data.Size = (uint) Marshal.SizeOf(data);
            data.WindowHandle = FindWindow(Strings.GetString(63412), null);
            if (data.WindowHandle == IntPtr.Zero)
            {
                data.WindowHandle = FindWindow(Strings.GetString(63372), null);
            }
            // The reply is cast directly to AppBarState, so a combined value such as 3 comes back
            // as an unnamed member.
            return (AppBarState) (int) SHAppBarMessage((uint) ConstantTable.ValueLookup(68868), ref data);
        }
        
        /// <summary>
        /// Field order defines the marshaled layout and the size stored in Size.
        /// </summary>
        public struct AppBarData
        {
            public uint Size;
            public IntPtr WindowHandle;
            public uint CallbackMessage;
            public uint Edge;
            public int Left;
            public int Top;
            public int Right;
            public int Bottom;
            public int Parameter;
        }
        
        /// <summary>
        /// The values are distinct bits, so they can be combined.
        /// </summary>
        public enum AppBarState
        {
            AutoHide = 1,
            AlwaysOnTop = 2,
        }
        
        /// <summary>
        /// The calls above take their message codes from ConstantTable rather than from this enum.
        /// </summary>
        public enum AppBarMessage
        {
            New = 0,
            Remove = 1,
            QueryPos = 2,
            SetPos = 3,
            GetState = 4,
            GetTaskBarPos = 5,
            Activate = 6,
            GetAutoHideBar = 7,
            SetAutoHideBar = 8,
            WindowPosChanged = 9,
            SetState = 10,
        }
    }
}
