using System;
using HncParameterSetModule;

namespace Hword.Actor
{
    /// <summary>
    /// Actor that the engine and the dialogs drive step by step: Init with the command, then
    /// GetDefault, Modify (the modal dialog) and Execute on the same parameter set.
    /// </summary>
    public interface IHwordActor : Hnc.Controls.IActor, IDisposable
    {
        bool Init(HwordCommand command);

        bool GetDefault(ref HncParameterSet set);

        /// <summary>
        /// Returns 0 when the user cancelled or the dialog failed.
        /// </summary>
        int Modify(ref HncParameterSet set);

        bool Execute(HncParameterSet set);
    }
}
