// Stand-in for Hnc.Controls.Widgets.ColorScheme of the outside UI framework, used by Hword and Hwp.Dlg: a plain stand-in with only the members the callers use.
using System;

namespace Hnc.Controls.Widgets
{
    public class ColorScheme
    {
        public void SetAt(global::Hnc.Controls.Widgets.ColorSchemeStyle style, global::System.Windows.Media.Color color) { }
    }
}
