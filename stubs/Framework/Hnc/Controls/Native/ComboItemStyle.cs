// Stand-in for Hnc.Controls.Native.ComboItemStyle of the outside UI framework, used by Hwp.Dlg: an enum of the values the callers name.
using System;

namespace Hnc.Controls.Native
{
    public enum ComboItemStyle
    {
        Normal,
        Compact,
    }
}
