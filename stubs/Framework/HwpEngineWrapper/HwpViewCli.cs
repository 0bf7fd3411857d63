// Stand-in for HwpEngineWrapper.HwpViewCli of the outside framework / native engine wrappers; plain stand-in with only the members Hwp.Dlg calls.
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
