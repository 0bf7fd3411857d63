// Stand-in for HncBaseModule.OLEInfo of the outside UI framework, used by Hword and Hwp.Dlg: a plain stand-in with only the members the callers use.
using System;

namespace HncBaseModule
{
    public class OLEInfo
    {
        public uint SelectedType { get; set; }
        public string FilePath { get; set; }
        public Guid GUID { get; set; }
        public int DrawAspect { get; set; }
        public string IconPath { get; set; }
        public int IconMM { get; set; }
        public int IconWidth { get; set; }
        public int IconHeight { get; set; }
    }
}
