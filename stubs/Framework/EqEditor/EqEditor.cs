// Stand-in for EqEditor.EqEditor of the outside UI framework, used by Hwp.Dlg: the equation editor module; a plain stand-in with only the members the callers use.
using System;
using HncOfficeModule;

namespace EqEditor
{
    public static class EqEditor
    {
        public static bool Run(CEqDataSet managedSet, IntPtr hParent, int applicationMode)
        {
            return false;
        }
    }
}
