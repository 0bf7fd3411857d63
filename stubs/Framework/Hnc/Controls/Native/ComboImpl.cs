// Stand-in for Hnc.Controls.Native.ComboImpl of the outside UI framework, used by Hwp.Dlg: a plain stand-in with only the members the callers use.
using System;

namespace Hnc.Controls.Native
{
    public class ComboImpl : System.Windows.Controls.ComboBox
    {

        public Data NoneEditData { get; set; }
    }
}
