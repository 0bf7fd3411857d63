// Stand-in for Hnc.Controls.Widgets.ColorInfo of the outside UI framework: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls.Widgets
{
    public class ColorInfo
    {
        public ColorInfo(global::System.Windows.Media.Color? direct = null, global::Hnc.Controls.Widgets.ColorSchemeStyle? colorSchemeStyle = null, global::Hnc.Controls.Widgets.ColorEffect effect = null)
        {
            if (direct.HasValue) { Type = ColorInfoType.Rgb; ArgbValue = direct.Value; }
            if (colorSchemeStyle.HasValue) { Type = ColorInfoType.ColorScheme; ColorSchemeStyle = colorSchemeStyle.Value; }
            ColorEffect = effect;
        }
        public global::Hnc.Controls.Widgets.ColorEffect ColorEffect { get; set; }
        public global::Hnc.Controls.Widgets.ColorSchemeStyle ColorSchemeStyle { get; set; }
        public global::System.Windows.Media.Color ArgbValue { get; set; }
        public global::Hnc.Controls.Widgets.ColorInfoType Type { get; set; }
    }
}
