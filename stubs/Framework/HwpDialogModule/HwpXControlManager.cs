// Stand-in for HwpDialogModule.HwpXControlManager of the native engine wrapper, used by Hwp.Dlg: it adds nothing to its base XControl.XControlManager.
using System;
using XControl;

namespace HwpDialogModule
{
    public class HwpXControlManager : XControlManager
    {
    }
}
