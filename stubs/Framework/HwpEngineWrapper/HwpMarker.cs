// Stand-in for HwpEngineWrapper.HwpMarker of the outside framework / native engine wrappers; plain stand-in with only the members Hwp.Dlg calls.
using System;

namespace HwpEngineWrapper
{
    // The engine's caret/selection marker of a view.
    public class HwpMarker
    {

        public string GetDocumentPath()
        {
            return string.Empty;
        }
    }
}
