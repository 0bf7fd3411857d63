// Stand-in for HncBaseModule.ButtonClickHandler of the outside framework / native engine wrappers; plain stand-in with only the members Hwp.Dlg calls.
using System;

namespace HncBaseModule
{
    public delegate void ButtonClickHandler(object sender, uint ctrlID);
}
