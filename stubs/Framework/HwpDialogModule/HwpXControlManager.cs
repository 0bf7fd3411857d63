// Stand-in for HwpDialogModule.HwpXControlManager of the outside framework / native engine wrappers; plain stand-in with only the members Hwp.Dlg calls.
using System;
using XControl;

namespace HwpDialogModule
{
    public class HwpXControlManager : XControlManager
    {
    }
}
