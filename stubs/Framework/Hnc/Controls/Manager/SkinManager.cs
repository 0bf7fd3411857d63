// Stand-in for Hnc.Controls.Manager.SkinManager of the outside UI framework, used by Hword and Hwp.Dlg: a plain stand-in with only the members the callers use.
using System;

namespace Hnc.Controls.Manager
{
    public class SkinManager
    {
        public SkinManager()
        {
            Dic = new System.Collections.Hashtable();
        }

        public System.Collections.IDictionary Dic { get; private set; }
        public static string AppSystemTheme { get; set; }
        public enum ThemeType
        {
            Light = 1,
            Dark = 2,
        }
        public static ThemeType GetAppSystemTheme() { return default(ThemeType); }
        public static string DarkTheme { get; set; }
        public static string LightGrayTheme { get; set; }
        public static string DramezaTheme { get; set; }
    }
}
