// Stand-in for Hnc.Controls.ContainerType of the outside framework / native engine wrappers; plain stand-in with only the members Hwp.Dlg calls.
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
