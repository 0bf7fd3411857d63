// Stand-in for HwpEngineWrapper.HwpEngineSiteCli of the native engine wrapper, used by Hwp.Dlg: one instance that returns neutral values, except that GetActiveView hands out a new view.
using System;

namespace HwpEngineWrapper
{
    public class HwpEngineSiteCli
    {
        private static readonly HwpEngineSiteCli s_Instance = new HwpEngineSiteCli();

        public static HwpEngineSiteCli GetInstance()
        {
            return s_Instance;
        }

        public int GetApplicationMode()
        {
            return 0;
        }

        public IntPtr GetActiveFrameWindowHandle()
        {
            return IntPtr.Zero;
        }

        public HwpViewCli GetActiveView()
        {
            return new HwpViewCli();
        }

        public void ResetFontCategoryList()
        {
        }

        public bool GetProperty(int id, ref bool value)
        {
            return false;
        }

        public bool SetProperty(int id, uint value)
        {
            return false;
        }
    }
}
