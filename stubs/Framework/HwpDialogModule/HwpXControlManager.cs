// Stand-in for HwpDialogModule.HwpXControlManager of the native engine wrapper, used by Hwp.Dlg: a plain stand-in with only the members the callers use.
using System;
using XControl;

namespace HwpDialogModule
{
    public class HwpXControlManager : XControlManager
    {
    }
}
