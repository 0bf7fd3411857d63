// Stand-in for Hnc.Controls.TreeViewItemStyle of the outside UI framework, used by Hword and Hwp.Dlg: an enum of the values the callers name.
using System;

namespace Hnc.Controls
{
    public enum TreeViewItemStyle
    {
        Normal,
        Big,
        DefaultExpandNoMargin,
        CheckBox,
    }
}
