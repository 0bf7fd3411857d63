// Stand-in for Hnc.Office.Util.ParameterSetUtil of the outside UI framework: conversions between
// parameter sets and colour objects (also as extension methods of HncParameterSet). Plain: returns
// neutral values.
namespace Hnc.Office.Util
{
    public static class ParameterSetUtil
    {
        public static object ToColorSchemeParameterSet(global::Hnc.Controls.Widgets.ColorScheme colorScheme) { return default(object); }
        public static global::Hnc.Controls.Widgets.ColorInfo ToColorInfo(this global::HncParameterSetModule.HncParameterSet color) { return default(global::Hnc.Controls.Widgets.ColorInfo); }
        public static global::Hnc.Controls.Widgets.ColorScheme ToColorScheme(this global::HncParameterSetModule.HncParameterSet colorSchemeParam) { return default(global::Hnc.Controls.Widgets.ColorScheme); }
    }
}
