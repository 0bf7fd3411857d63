// Stand-in for Hnc.Controls.Native.SpinImpl of the outside framework / native engine wrappers; plain stand-in with only the members Hwp.Dlg calls.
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
