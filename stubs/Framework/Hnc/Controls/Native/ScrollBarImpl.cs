// Stand-in for Hnc.Controls.Native.ScrollBarImpl of the outside UI framework, used by Hword and Hwp.Dlg: it adds nothing to its base System.Windows.Controls.Primitives.ScrollBar.
using System;

namespace Hnc.Controls.Native
{
    public class ScrollBarImpl : System.Windows.Controls.Primitives.ScrollBar
    {
    }
}
