// Stand-in for HncBaseModule.InsertOLEDlg of the outside UI framework, used by Hword and Hwp.Dlg: a plain stand-in with only the members the callers use.
using System;
using System.Collections.Generic;

namespace HncBaseModule
{
    // Stand-in for the native insert-object dialog; it is never confirmed.
    public class InsertOLEDlg : IDisposable
    {
        public InsertOLEDlg(IntPtr hParent)
        {
            SelectedOLEInfo = new OLEInfo();
        }

        public OLEInfo SelectedOLEInfo { get; private set; }

        public void SetClassIdExclude(List<Guid> classIds)
        {
        }

        public bool ShowDialog()
        {
            return false;
        }

        public void Dispose()
        {
        }
    }
}
