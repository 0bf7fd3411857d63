// Stand-in for Hnc.Controls.ContainerType of the outside UI framework, used by Hword and Hwp.Dlg: an enum of the values the callers name.
using System;

namespace Hnc.Controls
{
    public enum ContainerType
    {
        Dialog,
        None,
        Xml000026,
        ComboList,
        Hword,
        HCIL,        ANY    ,        Solo,        Menu,        BoundedImageTextLabel,        BoundedImageLabel,        Flat,        Toolbar,        SubPanel,        Zoom,        Unknown}
}
