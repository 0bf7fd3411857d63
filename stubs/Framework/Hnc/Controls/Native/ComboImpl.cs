// Stand-in for Hnc.Controls.Native.ComboImpl of the outside framework / native engine wrappers; plain stand-in with only the members Hwp.Dlg calls.
using System;

namespace Hnc.Controls.Native
{
    public class ComboImpl : System.Windows.Controls.ComboBox
    {

        public Data NoneEditData { get; set; }
    }
}
