// Stand-in for Hnc.Controls.Native.ComboItemStyle of the outside framework / native engine wrappers; plain stand-in with only the members Hwp.Dlg calls.
using System;

namespace Hnc.Controls.Native
{
    public enum ComboItemStyle
    {
        Normal,
        Compact,
    }
}
