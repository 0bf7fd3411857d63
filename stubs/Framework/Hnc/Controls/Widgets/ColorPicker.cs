// Stand-in for Hnc.Controls.Widgets.ColorPicker of the outside framework / native engine wrappers; plain stand-in with only the members Hwp.Dlg calls.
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
        public object RecentColors { get; set; }
        public void SetDefaultPaletteColors(global::Hnc.Controls.Widgets.ColorInfo[] standardColors, object arg1) { }
        public global::Hnc.Controls.Widgets.ColorScheme ColorScheme { get; set; }
    }
}
