// Stand-in for HwpEngineWrapper.HwpActionManager of the native engine wrapper, used by Hwp.Dlg: one instance that, as an engine that did the step, creates the action asked for.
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
