// Stand-in for HncBaseModule.FileOkClickHandler of the outside framework / native engine wrappers; plain stand-in with only the members Hwp.Dlg calls.
using System;

namespace HncBaseModule
{
    public delegate bool FileOkClickHandler(object sender);
}
