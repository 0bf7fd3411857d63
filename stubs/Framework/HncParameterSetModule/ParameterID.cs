// Stand-in for HncParameterSetModule.ParameterID of the outside UI framework, used by Hwp.Dlg: an enum of the values the callers name.
using System;

namespace HncParameterSetModule
{
    // Item ids of the XControl call sets; PID_WND and PID_RETVAL match the items FileDialogHelper reads (6) and Dialog.ShowDialog reads (1).
    public enum ParameterID
    {
        PID_Command = 0,
        PID_ARG1 = 1,
        PID_RETVAL = 1,
        PID_WND = 6,
    }
}
