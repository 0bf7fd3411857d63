// Stand-in for HncOfficeModule.PrinterImage of the outside UI framework, used by Hwp.Dlg: an enum of the values the callers name.
using System;

namespace HncOfficeModule
{
    public enum PrinterImage
    {
    }
}
