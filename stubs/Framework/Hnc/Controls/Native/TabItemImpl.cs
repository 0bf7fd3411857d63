// Stand-in for Hnc.Controls.Native.TabItemImpl of the outside UI framework, used by Hwp.Dlg: it adds nothing to its base System.Windows.Controls.TabItem.
using System;

namespace Hnc.Controls.Native
{
    public class TabItemImpl : System.Windows.Controls.TabItem
    {
    }
}
