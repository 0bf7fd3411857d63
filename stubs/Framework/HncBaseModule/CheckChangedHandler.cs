// Stand-in for HncBaseModule.CheckChangedHandler of the outside framework / native engine wrappers; plain stand-in with only the members Hwp.Dlg calls.
using System;

namespace HncBaseModule
{
    public delegate void CheckChangedHandler(object sender, uint ctrlID, bool isChecked);
}
