// Stand-in for Hnc.Office.Util.ParameterSetUtil of the outside UI framework: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Office.Util
{
    public class ParameterSetUtil
    {
        public static global::HncParameterSetModule.HncParameterSet ToColorParameterSet(global::Hnc.Controls.Widgets.ColorInfo colorInfo) { return default(global::HncParameterSetModule.HncParameterSet); }
        public static global::Hnc.Controls.Widgets.ColorScheme ToColorScheme(global::HncParameterSetModule.HncParameterSet parameterSet2) { return default(global::Hnc.Controls.Widgets.ColorScheme); }
        public static global::Hnc.Controls.Widgets.ColorInfo ToColorInfo(global::HncParameterSetModule.HncParameterSet colorParamSet) { return default(global::Hnc.Controls.Widgets.ColorInfo); }
    }
}
