// Stand-in for Hnc.Controls.Native.AttributeGridImpl of the outside UI framework, used by Hwp.Dlg: it adds nothing to its base System.Windows.Controls.ItemsControl.
using System;

namespace Hnc.Controls.Native
{
    public class AttributeGridImpl : System.Windows.Controls.ItemsControl
    {
    }
}
