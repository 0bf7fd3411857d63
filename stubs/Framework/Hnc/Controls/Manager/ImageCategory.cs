// Stand-in for Hnc.Controls.Manager.ImageCategory of the outside framework / native engine wrappers; plain stand-in with only the members Hwp.Dlg calls.
using System;

namespace Hnc.Controls.Manager
{
    public enum ImageCategory
    {
        Only,
        Dialog,
        File,
        SYSTEM,
        Symbol,
        Application,
        System,
        Shared,
        Layout,
        Normal,
        ICT_Large_24    ,        MenuItem,        Ribbon,        Res16}
}
