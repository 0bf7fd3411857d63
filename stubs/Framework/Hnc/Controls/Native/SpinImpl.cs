// Stand-in for Hnc.Controls.Native.SpinImpl of the outside UI framework, used by Hwp.Dlg: a plain stand-in with only the members the callers use.
using System;

namespace Hnc.Controls.Native
{
    public class SpinImpl : System.Windows.Controls.TextBox
    {

        public void IncreaseValue()
        {
        }

        public void DecreaseValue()
        {
        }
    }
}
