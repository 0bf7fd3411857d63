// Stand-in for Hnc.Office.Util.ParameterSetUtil of the outside framework: colour conversions between parameter sets and colour infos; a plain stand-in returning neutral values.
namespace Hnc.Office.Util
{
    public static class ParameterSetUtil
    {
        public static global::Hnc.Controls.Widgets.ColorScheme ToColorScheme(global::HncParameterSetModule.HncParameterSet parameterSet2) { return default(global::Hnc.Controls.Widgets.ColorScheme); }
        public static global::Hnc.Controls.Widgets.ColorInfo ToColorInfo(global::HncParameterSetModule.HncParameterSet colorParamSet) { return default(global::Hnc.Controls.Widgets.ColorInfo); }
        public static global::HncParameterSetModule.HncParameterSet ToColorParameterSet(global::Hnc.Controls.Widgets.ColorInfo colorInfo) { return default(global::HncParameterSetModule.HncParameterSet); }
    }
}
