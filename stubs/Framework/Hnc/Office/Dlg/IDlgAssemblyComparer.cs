// Stand-in for Hnc.Office.Dlg.IDlgAssemblyComparer of the outside framework / native engine wrappers; plain stand-in with only the members Hwp.Dlg calls.
using System;

namespace Hnc.Office.Dlg
{
    public interface IDlgAssemblyComparer
    {
        int Compare(string assemblyName);
    }
}
