// Stand-in for HncBaseModule.InsertOLEDlg of the outside UI framework, used by Hword and Hwp.Dlg: the insert-object dialog; it is never confirmed.
using System;
using System.Collections.Generic;

namespace HncBaseModule
{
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
