// Stand-in for Hnc.Controls.Native.RadioButtonImpl of the outside UI framework, used by Hwp.Dlg: it adds nothing to its base System.Windows.Controls.RadioButton.
using System;

namespace Hnc.Controls.Native
{
    public class RadioButtonImpl : System.Windows.Controls.RadioButton
    {
    }
}
