// Stand-in for XControl.IAgent of the outside UI framework, used by Hwp.Dlg: an interface with only the members the callers use.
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
