// Stand-in for Hnc.Controls.Native.ButtonImpl of the outside UI framework, used by Hwp.Dlg: it adds nothing to its base System.Windows.Controls.Button.
using System;

namespace Hnc.Controls.Native
{
    public class ButtonImpl : System.Windows.Controls.Button
    {
    }
}
