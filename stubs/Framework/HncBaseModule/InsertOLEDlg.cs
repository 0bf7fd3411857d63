// Stand-in for HncBaseModule.InsertOLEDlg of the outside framework / native engine wrappers; plain stand-in with only the members Hwp.Dlg calls.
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
