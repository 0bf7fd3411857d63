// Stand-in for HwpEngineWrapper.HwpViewCli of the native engine wrapper, used by Hwp.Dlg: a plain stand-in with only the members the callers use.
using System;

namespace HwpEngineWrapper
{
    public class HwpViewCli
    {
        public void EnterMouseHandlerMode(object handler)
        {
        }

        public HwpMarker GetMarker()
        {
            return new HwpMarker();
        }
    }
}
