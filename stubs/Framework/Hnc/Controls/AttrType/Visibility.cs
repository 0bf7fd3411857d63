// Stand-in for Hnc.Controls.AttrType.Visibility of the outside framework / native engine wrappers; plain stand-in with only the members Hwp.Dlg calls.
using System;

namespace Hnc.Controls.AttrType
{
    public enum Visibility
    {
        Normal,
        Visible,
        Hidden,
        Collapsed,
        Xaml_Collapsed,
        Default,
        COLLAPSE,
        Show,
        Hide,
        Collapse,
        Shown,
        None,
        VISIBLE,
        GONE,
    }
}
