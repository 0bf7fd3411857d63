// Stand-in for HncBaseModule.TypeChangedHandler of the outside framework / native engine wrappers; plain stand-in with only the members Hwp.Dlg calls.
using System;

namespace HncBaseModule
{
    public delegate void TypeChangedHandler(object sender, uint index);
}
