// Stand-in for HncBaseModule.FileOkClickHandler of the outside UI framework, used by Hwp.Dlg: a delegate type the callers name.
using System;

namespace HncBaseModule
{
    public delegate bool FileOkClickHandler(object sender);
}
