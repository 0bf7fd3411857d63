// Stand-in for HncBaseModule.ClipboardFormat of the outside framework / native engine wrappers; plain stand-in with only the members Hwp.Dlg calls.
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
