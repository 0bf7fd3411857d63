// Stand-in for Hnc.Controls.Native.ButtonImpl of the outside framework / native engine wrappers; plain stand-in with only the members Hwp.Dlg calls.
using System;

namespace Hnc.Controls.Native
{
    public class ButtonImpl : System.Windows.Controls.Button
    {
    }
}
