// Stand-in for Hnc.Controls.Widgets.ColorEffect of the outside framework / native engine wrappers; plain stand-in with only the members Hwp.Dlg calls.
using System;

namespace Hnc.Controls.Widgets
{
    public class ColorEffect
    {
        public void Add(global::Hnc.Controls.Widgets.ColorEffectType arg0, float arg1) { }
        public int Count { get; set; }
    }
}
