// Stand-in for HncBaseModule.OLEPasteInfo of the outside UI framework, used by Hword and Hwp.Dlg: a plain stand-in with only the members the callers use.
using System;

namespace HncBaseModule
{
    public class OLEPasteInfo : OLEInfo
    {
        public uint ClipboardFormat { get; set; }
        public string FormatName { get; set; }
    }
}
