// Stand-in for Hnc.Controls.Native.ListImpl of the outside framework / native engine wrappers; plain stand-in with only the members Hwp.Dlg calls.
using System;

namespace Hnc.Controls.Native
{
    public class ListImpl : System.Windows.Controls.ListBox
    {

        public System.Windows.Size? ItemSize { get; set; }
    }
}
