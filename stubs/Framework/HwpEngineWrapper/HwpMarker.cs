// Stand-in for HwpEngineWrapper.HwpMarker of the native engine wrapper, used by Hwp.Dlg: a plain stand-in with only the members the callers use.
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
