// Stand-in for Hnc.Controls.Native.TabImpl of the outside UI framework, used by Hwp.Dlg: a plain stand-in with only the members the callers use.
using System;

namespace Hnc.Controls.Native
{
    public class TabImpl : System.Windows.Controls.TabControl
    {
    }
}
