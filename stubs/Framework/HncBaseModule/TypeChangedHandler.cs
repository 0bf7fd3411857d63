// Stand-in for HncBaseModule.TypeChangedHandler of the outside UI framework, used by Hword and Hwp.Dlg: a delegate type the callers name.
using System;

namespace HncBaseModule
{
    public delegate void TypeChangedHandler(object sender, uint index);
}
