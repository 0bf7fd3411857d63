// Stand-in for HwpDialogModule.DialogNative of the native engine wrapper, used by Hwp.Dlg: a plain stand-in with only the members the callers use.
using System;
using HncParameterSetModule;

namespace HwpDialogModule
{
    // The native counterpart of a managed page dialog, reached by method name (and the paper list and preview view it offers).
    public class DialogNative
    {
        public DialogNative(string dialogName)
        {
            DialogName = dialogName;
        }

        public string DialogName { get; private set; }

        public bool Invoke(string method, HncParameterSet args, HncParameterSet result)
        {
            return false;
        }

        public bool Invoke(string method, ref HncParameterSet args, ref HncParameterSet result)
        {
            return false;
        }

        public int Invoke_int(string method, HncParameterSet args = null, HncParameterSet result = null)
        {
            return 0;
        }

        public string Invoke_string(string method, HncParameterSet args = null, HncParameterSet result = null)
        {
            return null;
        }

        private readonly HwpPaperList m_PaperList = new HwpPaperList();

        public Hnc.Controls.Native.IHwpPaperList IHwpPaperList
        {
            get { return m_PaperList; }
        }

        /// <summary>Creates the engine view that draws a preview; none in the stand-in.</summary>
        public IntPtr CreateViewCtrl(int width, int height)
        {
            return IntPtr.Zero;
        }

        public void DeleteViewCtrl(IntPtr viewCtrl)
        {
        }

        public void ShowTable(HncParameterSet set)
        {
        }
    }
}
