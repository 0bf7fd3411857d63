// Stand-in for XControl.IDialogUI of the outside framework / native engine wrappers; plain stand-in with only the members Hwp.Dlg calls.
using System;

namespace XControl
{
    public interface IDialogUI
    {
    }
}
