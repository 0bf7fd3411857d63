// Stand-in for EqEditor.EqEditor of the outside framework / native engine wrappers; plain stand-in with only the members Hwp.Dlg calls.
using System;
using HncOfficeModule;

namespace EqEditor
{
    // Stand-in for the equation editor module.
    public static class EqEditor
    {
        public static bool Run(CEqDataSet managedSet, IntPtr hParent, int applicationMode)
        {
            return false;
        }
    }
}
