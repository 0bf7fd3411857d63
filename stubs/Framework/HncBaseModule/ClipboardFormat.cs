// Stand-in for HncBaseModule.ClipboardFormat of the outside UI framework, used by Hwp.Dlg: a plain stand-in with only the members the callers use.
using System;

namespace HncBaseModule
{
    public class ClipboardFormat
    {
        public const uint EmbeddedObject = 0xC001;
        public const uint LinkSource = 0xC002;

        public uint ClipboardFormatId;
        public uint tymed;
        public string description;
    }
}
