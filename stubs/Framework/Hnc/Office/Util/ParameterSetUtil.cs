// Stand-in for Hnc.Office.Util.ParameterSetUtil of the outside UI framework, used by Hword: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Office.Util
{
    public static class ParameterSetUtil
    {
        public static global::HncParameterSetModule.HncParameterSet ToColorParameterSet(global::Hnc.Controls.Widgets.ColorInfo colorInfo) { return default(global::HncParameterSetModule.HncParameterSet); }
        public static global::Hnc.Controls.Widgets.ColorScheme ToColorScheme(this global::HncParameterSetModule.HncParameterSet set) { return default(global::Hnc.Controls.Widgets.ColorScheme); }
        public static object ToColorSchemeParameterSet(global::Hnc.Controls.Widgets.ColorScheme colorScheme) { return default(object); }
        public static global::Hnc.Controls.Widgets.ColorInfo ToColorInfo(this global::HncParameterSetModule.HncParameterSet color) { return default(global::Hnc.Controls.Widgets.ColorInfo); }
    }
}
