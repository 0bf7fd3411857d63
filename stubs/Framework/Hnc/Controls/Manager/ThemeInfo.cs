// Stand-in for Hnc.Controls.Manager.ThemeInfo of the outside UI framework, used by Hword: it keeps what is set on it and otherwise returns neutral values.
// CreateThemeInfo creates one with no stored theme (no layout name, so the default one is used).
namespace Hnc.Controls.Manager
{
    public class ThemeInfo
    {
        public string UxXmlName { get; set; }
        public static global::Hnc.Controls.Manager.ThemeInfo CreateThemeInfo(string appName, string versionName) { return new global::Hnc.Controls.Manager.ThemeInfo(); }
    }
}
