// Stand-in for Hnc.Controls.IntEventHandler of the outside UI framework, used by Hwp.Dlg: a delegate type the callers name.
using System;

namespace Hnc.Controls
{
    public delegate void IntEventHandler(object sender, int value);
}
