// Stand-in for Hnc.Controls.Native.AttributeGridImpl of the outside framework / native engine wrappers; plain stand-in with only the members Hwp.Dlg calls.
using System;

namespace Hnc.Controls.Native
{
    public class AttributeGridImpl : System.Windows.Controls.ItemsControl
    {
    }
}
