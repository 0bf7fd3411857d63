// Stand-in for HwpEngineWrapper.HwpEngineUtil of the native engine wrapper, used by Hwp.Dlg: a plain stand-in with only the members the callers use.
using System;

namespace HwpEngineWrapper
{
    public static class HwpEngineUtil
    {
        public static bool IsMainThreadProc()
        {
            return false;
        }

        public static void GetHncWorkFolder(ref string folder)
        {
        }

        public static IntPtr GetCharComposePreviewBitmap(HwpMarker marker, HncParameterSetModule.HncParameterSet set, IntPtr hWnd, double width, double height)
        {
            return IntPtr.Zero;
        }

        /// <summary>Converts between a path relative to the base document and an absolute one; the stand-in leaves result as it is.</summary>
        public static bool ConvertRelativeAbsolutePath(string basePath, string path, ref string result)
        {
            return false;
        }

        public static System.Collections.Generic.List<HyperlinkObjectParent> GetHyperlinkDocumentTree(HwpMarker marker, string path)
        {
            return null;
        }
    }
}
