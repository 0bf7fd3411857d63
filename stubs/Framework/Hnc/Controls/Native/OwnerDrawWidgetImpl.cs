// Stand-in for Hnc.Controls.Native.OwnerDrawWidgetImpl of the outside UI framework, used by Hwp.Dlg: it adds nothing to its base System.Windows.FrameworkElement.
using System;

namespace Hnc.Controls.Native
{
    public class OwnerDrawWidgetImpl : System.Windows.FrameworkElement
    {
    }
}
