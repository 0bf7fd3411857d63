// Stand-in for HncBaseModule.IStringSiteCli of the outside UI framework, used by Hwp.Dlg: an interface with only the members the callers use.
using System;

namespace HncBaseModule
{
    public interface IStringSiteCli
    {
    }
}
