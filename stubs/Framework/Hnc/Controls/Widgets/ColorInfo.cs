// Stand-in for Hnc.Controls.Widgets.ColorInfo of the outside UI framework, used by Hword and Hwp.Dlg: a plain stand-in with only the members the callers use.
using System;

namespace Hnc.Controls.Widgets
{
    public class ColorInfo
    {
        public ColorInfo(System.Windows.Media.Color color, ColorScheme scheme, ColorEffect effect, string name)
        {
            m_Color = color;
            Scheme = scheme;
            Effect = effect;
            Name = name;
        }

        // Held as object so that the info loads where WPF does not.
        private object m_Color;

        public System.Windows.Media.Color Color
        {
            get { return (System.Windows.Media.Color)m_Color; }
        }

        public ColorScheme Scheme { get; private set; }
        public ColorEffect Effect { get; private set; }
        public string Name { get; private set; }

        public System.Windows.Media.Color Argb
        {
            get { return Color; }
        }
        public ColorInfo(global::System.Windows.Media.Color? direct = null, global::Hnc.Controls.Widgets.ColorSchemeStyle? colorSchemeStyle = null, global::Hnc.Controls.Widgets.ColorEffect effect = null)
        {
            if (direct.HasValue) { Type = ColorInfoType.Rgb; ArgbValue = direct.Value; }
            if (colorSchemeStyle.HasValue) { Type = ColorInfoType.ColorScheme; ColorSchemeStyle = colorSchemeStyle.Value; }
            ColorEffect = effect;
        }
        public global::Hnc.Controls.Widgets.ColorEffect ColorEffect { get; set; }
        public global::Hnc.Controls.Widgets.ColorSchemeStyle ColorSchemeStyle { get; set; }
        public global::System.Windows.Media.Color ArgbValue { get { return m_ArgbValueValue == null ? default(global::System.Windows.Media.Color) : (global::System.Windows.Media.Color)m_ArgbValueValue; } set { m_ArgbValueValue = value; } }
        private object m_ArgbValueValue;
        public global::Hnc.Controls.Widgets.ColorInfoType Type { get; set; }
        public global::Hnc.Controls.Widgets.ColorScheme ColorSchemeRef { get; set; }
        public ColorInfo(global::Hnc.Controls.Widgets.ColorSchemeStyle colorSchemeStyle, global::Hnc.Controls.Widgets.ColorScheme scheme, global::Hnc.Controls.Widgets.ColorEffect effect, string name)
        {
            Type = ColorInfoType.ColorScheme; ColorSchemeStyle = colorSchemeStyle; ColorSchemeRef = scheme; ColorEffect = effect; Name = name;
        }
        public ColorInfo(ColorInfo other) { m_Color = other.m_Color; Scheme = other.Scheme; Effect = other.Effect; Name = other.Name; ColorEffect = other.ColorEffect; ColorSchemeStyle = other.ColorSchemeStyle; m_ArgbValueValue = other.m_ArgbValueValue; Type = other.Type; ColorSchemeRef = other.ColorSchemeRef; }
    }
}
