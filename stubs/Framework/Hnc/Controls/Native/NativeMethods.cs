// Stand-in for Hnc.Controls.Native.NativeMethods of the outside UI framework, used by Hword and Hwp.Dlg: a plain stand-in with only the members the callers use.
using System;
namespace Hnc.Controls.Native
{
    public class NativeMethods
    {
        public static int SendMessage(object arg0, int arg1, int arg2, int arg3) { return default(int); }
        public static int ImmGetVirtualKey(global::System.IntPtr handle) { return default(int); }
        public static void DragAcceptFiles(global::System.IntPtr arg0, bool arg1) { }
        public static void UpdateWindow(object arg0) { }
        public static void PostMessage(global::System.IntPtr remoteHandle, uint arg1, global::System.IntPtr zero, global::System.IntPtr arg3) { }
        public static object GetACP() { return default(object); }
        public static void InvalidateRect(global::System.IntPtr oleViewHandle, global::System.IntPtr zero, bool arg2) { }
        public static void DeleteObject(global::System.IntPtr nativeBitmap) { }
        public static void SetParent(global::System.IntPtr arg0, global::System.IntPtr hwnd) { }
        /// <summary>
        /// Win32 SetFocus moves keyboard focus to the window; this stub only stores the handle, so
        /// GetFocus returns the last one set, or IntPtr.Zero before any call.
        /// </summary>
        private static global::System.IntPtr s_Focus;
        public static void SetFocus(global::System.IntPtr arg0) { s_Focus = arg0; }
        public static global::System.IntPtr GetFocus() { return s_Focus; }
        public static bool EnableWindow(IntPtr hWnd, bool enable)
        {
            return false;
        }
        public static void ShellExecute(global::System.IntPtr hwnd, string operation, string file, string parameters, string directory, ShowCommands showCommand) { }
        public enum ShowCommands
        {
            SW_HIDE = 0,
            SW_SHOWNORMAL = 1,
        }
    }
}
