// Stand-in for HncBaseModule.CheckChangedHandler of the outside UI framework, used by Hwp.Dlg: a delegate type the callers name.
using System;

namespace HncBaseModule
{
    public delegate void CheckChangedHandler(object sender, uint ctrlID, bool isChecked);
}
