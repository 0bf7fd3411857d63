// Stand-in for Hnc.Frame.UxXml.ElementName of the outside framework / native engine wrappers; plain stand-in with only the members Hwp.Dlg calls.
using System;

namespace Hnc.Frame.UxXml
{
    public static class ElementName
    {
        public const string Data = "Data";
        public const string TreeAgent = "TreeAgent";
    }
}
