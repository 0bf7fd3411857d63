// Stand-in for Hnc.Frame.UxXml.ElementName of the outside UI framework, used by Hwp.Dlg: constants the callers name.
using System;

namespace Hnc.Frame.UxXml
{
    public static class ElementName
    {
        public const string Data = "Data";
        public const string TreeAgent = "TreeAgent";
    }
}
