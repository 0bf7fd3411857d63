// Stand-in for HncBaseModule.IStringSiteCli of the outside framework / native engine wrappers; plain stand-in with only the members Hwp.Dlg calls.
using System;

namespace HncBaseModule
{
    public interface IStringSiteCli
    {
    }
}
