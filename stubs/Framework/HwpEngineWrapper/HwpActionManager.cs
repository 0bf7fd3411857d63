// Stand-in for HwpEngineWrapper.HwpActionManager of the outside framework / native engine wrappers; plain stand-in with only the members Hwp.Dlg calls.
using System;
using HncParameterSetModule;

namespace HwpEngineWrapper
{
    public class HwpActionManager
    {
        private static readonly HwpActionManager s_Instance = new HwpActionManager();

        public static HwpActionManager GetInstance()
        {
            return s_Instance;
        }

        public HncAction CreateAction(int actionId)
        {
            return new HncAction(actionId);
        }
    }
}
