// Stand-in for HncOfficeModule.PrinterImage of the outside framework / native engine wrappers; plain stand-in with only the members Hwp.Dlg calls.
using System;

namespace HncOfficeModule
{
    public enum PrinterImage
    {
    }
}
