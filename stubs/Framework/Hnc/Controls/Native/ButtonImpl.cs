// Stand-in for Hnc.Controls.Native.ButtonImpl of the outside UI framework, used by Hwp.Dlg: a plain stand-in with only the members the callers use.
using System;

namespace Hnc.Controls.Native
{
    public class ButtonImpl : System.Windows.Controls.Button
    {
    }
}
