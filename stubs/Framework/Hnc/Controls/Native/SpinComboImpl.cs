// Stand-in for Hnc.Controls.Native.SpinComboImpl of the outside UI framework, used by Hwp.Dlg: it adds nothing to its base System.Windows.Controls.ComboBox.
using System;

namespace Hnc.Controls.Native
{
    public class SpinComboImpl : System.Windows.Controls.ComboBox
    {
    }
}
