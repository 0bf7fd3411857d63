// Stand-in for Hnc.Controls.Native.EditImpl of the outside UI framework, used by Hwp.Dlg: a plain stand-in with only the members the callers use.
using System;

namespace Hnc.Controls.Native
{
    public class EditImpl : System.Windows.Controls.TextBox
    {

        public string EmptyText { get; set; }
    }
}
