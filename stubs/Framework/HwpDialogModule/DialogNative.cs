// Stand-in for HwpDialogModule.DialogNative of the native engine wrapper, used by Hwp.Dlg: a plain stand-in with only the members the callers use.
using System;
using HncParameterSetModule;

namespace HwpDialogModule
{
    // The native counterpart of a managed page dialog, reached by method name (and the paper list, paper history and preview view it offers).
    public class DialogNative
    {
        public DialogNative(string dialogName)
        {
            DialogName = dialogName;
        }

        public string DialogName { get; private set; }

        // The paper names the paper-add dialog saved last (count in item 1, names in item 2), kept for the whole process.
        private static HncParameterSet s_PaperHistory;

        /// <summary>
        /// Runs a method of the native side: the paper history is kept as SavePaperHistory hands it and answered to
        /// LoadPaperHistory (empty before any save); other methods answer false.
        /// </summary>
        public bool Invoke(string method, HncParameterSet args, HncParameterSet result)
        {
            if (method == "SavePaperHistory")
            {
                s_PaperHistory = new HncParameterSet(1);
                args.Clone(s_PaperHistory);
                return true;
            }
            if (method == "LoadPaperHistory")
            {
                if (s_PaperHistory != null)
                    s_PaperHistory.Clone(result);
                return true;
            }
            return false;
        }

        public bool Invoke(string method, ref HncParameterSet args, ref HncParameterSet result)
        {
            return Invoke(method, args, result);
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
