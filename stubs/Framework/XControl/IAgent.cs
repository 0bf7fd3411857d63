// Stand-in for XControl.IAgent of the outside framework / native engine wrappers; plain stand-in with only the members Hwp.Dlg calls.
using System;
using HncParameterSetModule;

namespace XControl
{
    // The native XControl layer calls the managed agent through this interface.
    public interface IAgent
    {
        bool Invoke(string method, ref HncParameterSet args, ref HncParameterSet result);
        IDialogUI CreateDialogUI(String id, XControlDialogImpl impl);
    }
}
