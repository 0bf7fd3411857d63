// Stand-in for Hnc.Controls.SelectionMode of the outside framework / native engine wrappers; plain stand-in with only the members Hwp.Dlg calls.
using System;

namespace Hnc.Controls
{
    public enum SelectionMode
    {
        Single,
        Multiple,
    }
}
