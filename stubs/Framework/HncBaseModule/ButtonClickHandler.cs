// Stand-in for HncBaseModule.ButtonClickHandler of the outside UI framework, used by Hwp.Dlg: a delegate type the callers name.
using System;

namespace HncBaseModule
{
    public delegate void ButtonClickHandler(object sender, uint ctrlID);
}
