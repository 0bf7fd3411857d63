// Stand-in for Hnc.Controls.Manager.ThemeInfo of the outside UI framework: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls.Manager
{
    public class ThemeInfo
    {
        public string UxXmlName { get; set; }
        public static global::Hnc.Controls.Manager.ThemeInfo CreateThemeInfo(string appName, string versionName) { return default(global::Hnc.Controls.Manager.ThemeInfo); }
    }
}
