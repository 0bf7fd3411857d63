// Stand-in for Hnc.Controls.Native.ScrollImpl of the outside UI framework, used by Hword and Hwp.Dlg: it adds nothing to its base System.Windows.Controls.ScrollViewer.
using System;

namespace Hnc.Controls.Native
{
    public class ScrollImpl : System.Windows.Controls.ScrollViewer
    {
    }
}
