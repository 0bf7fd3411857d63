// Stand-in for Hnc.Office.Dlg.IDlgAssemblyComparer of the outside UI framework, used by Hwp.Dlg: an interface with only the members the callers use.
using System;

namespace Hnc.Office.Dlg
{
    public interface IDlgAssemblyComparer
    {
        int Compare(string assemblyName);
    }
}
