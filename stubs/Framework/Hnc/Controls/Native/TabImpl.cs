// Stand-in for Hnc.Controls.Native.TabImpl of the outside UI framework, used by Hwp.Dlg: it adds nothing to its base System.Windows.Controls.TabControl.
using System;

namespace Hnc.Controls.Native
{
    public class TabImpl : System.Windows.Controls.TabControl
    {
    }
}
