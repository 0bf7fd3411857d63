// Stand-in for XControl.IDialogUI of the outside UI framework, used by Hwp.Dlg: an interface with only the members the callers use.
using System;

namespace XControl
{
    public interface IDialogUI
    {
    }
}
