/*
 * Eight overloads, one per dialog delegate type, share the same body. Each returns at once on null
 * and otherwise removes every invocation-list entry from its parameter in turn. Two of the
 * delegate types share the name ShowFontDialogDelegator in different imported namespaces, so those
 * overloads spell out the full names.
 */
using System;
using System.Windows;
using Hword.Dlg;
using Hword.Dlg.BulletDlg; 
using Hword.Dlg.InsertCaptionDlg;
using Hword.Dlg.MultiLevelListDlg;
using Hword.Dlg.ParaNumberStyleDlg; 
namespace Hword
{
    /// <summary>
    /// Extension helpers that walk a delegate's invocation list and subtract each entry from the
    /// handler parameter. Only that local copy changes: a caller's field or event keeps its
    /// subscribers until the caller sets it to null.
    /// </summary>
    public static class HwordDlgDispose
    {
        /// <summary>
        /// After the loop, the parameter holds null, because removing every entry from a multicast
        /// delegate leaves nothing.
        /// </summary>
        public static void Dispose(this ShowDialogDelegator handler)
        {
            if (handler == null)
                return;
            // GetInvocationList returns a separate array, so reassigning handler inside the loop
            // does not disturb the iteration.
            foreach (Delegate del in handler.GetInvocationList())
            {
                // Each -= removes the last occurrence of that entry from the current combination.
                handler -= del as ShowDialogDelegator;
            }
        }
        public static void Dispose(this UpdateLabelInfoHandler handler)
        {
            if (handler == null)
                return;
            foreach (Delegate del in handler.GetInvocationList())
            {
                handler -= del as UpdateLabelInfoHandler;
            }
        }
        public static void Dispose(this AddLabelInfoHandler handler)
        {
            if (handler == null)
                return;
            foreach (Delegate del in handler.GetInvocationList())
            {
                handler -= del as AddLabelInfoHandler;
            }
        }
        public static void Dispose(this SaveLastLabelHandler handler)
        {
            if (handler == null)
                return;
            foreach (Delegate del in handler.GetInvocationList())
            {
                handler -= del as SaveLastLabelHandler;
            }
        }
        public static void Dispose(this CaptionNameHandler handler)
        {
            if (handler == null)
                return;
            foreach (Delegate del in handler.GetInvocationList())
            {
                handler -= del as CaptionNameHandler;
            }
        }
        public static void Dispose(this ParameterItemSetDelegator handler)
        {
            if (handler == null)
                return;
            foreach (Delegate del in handler.GetInvocationList())
            {
                handler -= del as ParameterItemSetDelegator;
            }
        }
        /// <summary>
        /// Full qualification is needed because ParaNumberStyleDlg declares a delegate with the
        /// same name and both namespaces are imported.
        /// </summary>
        public static void Dispose(this Hword.Dlg.MultiLevelListDlg.ShowFontDialogDelegator handler)
        {
            if (handler == null)
                return;
            foreach (Delegate del in handler.GetInvocationList())
            {
                handler -= del as Hword.Dlg.MultiLevelListDlg.ShowFontDialogDelegator;
            }
        }
        public static void Dispose(this Hword.Dlg.ParaNumberStyleDlg.ShowFontDialogDelegator handler)
        {
            if (handler == null)
                return;
            foreach (Delegate del in handler.GetInvocationList())
            {
                handler -= del as Hword.Dlg.ParaNumberStyleDlg.ShowFontDialogDelegator;
            }
        }
    }
}
