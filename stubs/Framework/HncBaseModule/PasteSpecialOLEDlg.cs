// Stand-in for HncBaseModule.PasteSpecialOLEDlg of the outside UI framework, used by Hword and Hwp.Dlg: the paste-special dialog; it is never confirmed.
using System;

namespace HncBaseModule
{
    public class PasteSpecialOLEDlg : IDisposable
    {
        public PasteSpecialOLEDlg(IntPtr hParent)
        {
            SelectedOLEInfo = new OLEPasteInfo();
        }

        public OLEPasteInfo SelectedOLEInfo { get; private set; }

        public bool AddFormat(uint format, uint flagTymed, string description, bool resultText = false, bool displayAsIcon = false)
        {
            return false;
        }

        public void SetCaption(string caption)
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
