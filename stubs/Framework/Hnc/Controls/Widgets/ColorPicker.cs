// Stand-in for Hnc.Controls.Widgets.ColorPicker of the outside UI framework, used by Hword and Hwp.Dlg: a plain stand-in with only the members the callers use.
using System;
using Hnc.Controls.Views;

namespace Hnc.Controls.Widgets
{
    public class ColorPicker : Widget
    {
        public ColorPicker(Engine engine) : base(engine)
        {
        }

        public ColorInfo CurrentColor { get; set; }

        public event EventHandler CurrentColorChanged;
        public void SetDefaultPaletteColors(global::Hnc.Controls.Widgets.ColorInfo[] themeColors, global::Hnc.Controls.Widgets.ColorInfo[] standardColors) { }
        public global::Hnc.Controls.Widgets.ColorScheme ColorScheme { get; set; }
        public void SetDefaultPaletteColors(global::Hnc.Controls.Widgets.ColorInfo[] colors, object arg1) { }
        public object RecentColors { get; set; }
    }
}
