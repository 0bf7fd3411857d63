// Stand-in for Hnc.Controls.Native.EditImpl of the outside framework / native engine wrappers; plain stand-in with only the members Hwp.Dlg calls.
using System;

namespace Hnc.Controls.Native
{
    public class EditImpl : System.Windows.Controls.TextBox
    {

        public string EmptyText { get; set; }
    }
}
