// Stand-in for Hnc.Controls.Widgets.ColorInfo of the outside framework / native engine wrappers; plain stand-in with only the members Hwp.Dlg calls.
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
        public global::Hnc.Controls.Widgets.ColorEffect ColorEffect { get; set; }
        public int ColorSchemeStyle { get; set; }
        public global::Hnc.Controls.Widgets.ArgbValue ArgbValue { get; set; }
        public int Type { get; set; }
    }
}
