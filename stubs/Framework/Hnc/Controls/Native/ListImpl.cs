// Stand-in for Hnc.Controls.Native.ListImpl of the outside UI framework, used by Hwp.Dlg: a plain stand-in with only the members the callers use.
using System;

namespace Hnc.Controls.Native
{
    public class ListImpl : System.Windows.Controls.ListBox
    {

        public System.Windows.Size? ItemSize { get; set; }
    }
}
