// Stand-in for Hnc.Controls.Native.ScrollImpl of the outside UI framework, used by Hword and Hwp.Dlg: a plain stand-in with only the members the callers use.
using System;

namespace Hnc.Controls.Native
{
    public class ScrollImpl : System.Windows.Controls.ScrollViewer
    {
    }
}
