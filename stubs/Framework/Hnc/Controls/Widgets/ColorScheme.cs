// Stand-in for Hnc.Controls.Widgets.ColorScheme of the outside framework / native engine wrappers; plain stand-in with only the members Hwp.Dlg calls.
using System;

namespace Hnc.Controls.Widgets
{
    public class ColorScheme
    {
        public void SetAt(global::Hnc.Controls.Widgets.ColorSchemeStyle style, global::System.Windows.Media.Color color) { }
    }
}
