// Stand-in for Hnc.Controls.ListItemStyle of the outside UI framework, used by Hword and Hwp.Dlg: an enum of the values the callers name.
using System;

namespace Hnc.Controls
{
    public enum ListItemStyle
    {
        Normal,
        List,
        OwnerDrawVariable,
    }
}
