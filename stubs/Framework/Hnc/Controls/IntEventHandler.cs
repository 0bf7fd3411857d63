// Stand-in for Hnc.Controls.IntEventHandler of the outside framework / native engine wrappers; plain stand-in with only the members Hwp.Dlg calls.
using System;

namespace Hnc.Controls
{
    public delegate void IntEventHandler(object sender, int value);
}
