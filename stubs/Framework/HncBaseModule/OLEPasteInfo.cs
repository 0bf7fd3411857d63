// Stand-in for HncBaseModule.OLEPasteInfo of the outside framework / native engine wrappers; plain stand-in with only the members Hwp.Dlg calls.
using System;

namespace HncBaseModule
{
    public class OLEPasteInfo : OLEInfo
    {
        public uint ClipboardFormat { get; set; }
        public string FormatName { get; set; }
    }
}
