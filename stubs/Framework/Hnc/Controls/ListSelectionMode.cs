// Stand-in for Hnc.Controls.ListSelectionMode of the outside UI framework, used by Hwp.Dlg: an enum of the values the callers name.
using System;

namespace Hnc.Controls
{
    public enum ListSelectionMode
    {
        Single,
        Multiple,
        Extended,
    }
}
