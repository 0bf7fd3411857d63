// Stand-in for Hnc.Controls.Manager.ImageCategory of the outside UI framework, used by Hword and Hwp.Dlg: an enum of the values the callers name.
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
