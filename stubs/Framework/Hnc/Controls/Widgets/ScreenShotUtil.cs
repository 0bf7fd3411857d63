// Stand-in for Hnc.Controls.Widgets.ScreenShotUtil of the outside UI framework, used by Hword: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls.Widgets
{
    public class ScreenShotUtil
    {
        public static global::System.Collections.Generic.IList<global::System.Collections.Generic.KeyValuePair<string, global::System.IntPtr>> EnumWindows() { return default(global::System.Collections.Generic.IList<global::System.Collections.Generic.KeyValuePair<string, global::System.IntPtr>>); }
        public static global::System.IntPtr CreateWindowScreenShot(global::System.IntPtr arg0) { return default(global::System.IntPtr); }
    }
}
