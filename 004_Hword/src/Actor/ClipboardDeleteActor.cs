/*
 * Deletes the clipboard history item selected in the Clipboard widget, which is the second entry
 * of args.AddedDatas. When nothing is selected (index -1) it returns false and deletes nothing.
 */
using System.Collections.Generic;
using Hnc.Controls;
using Hnc.Controls.Widgets;
using Hnc.Office.Controls.Widgets;
using HncOfficeModule;

namespace Hword.Actor
{
    class ClipboardDeleteActor : HwordFrameActor
    {
        protected override bool OnRun(RunEventArgs args)
        {
            Clipboard clipboard = ((IList<object>)args.AddedDatas)[1] as Clipboard;
            int nSelectIndex = clipboard.SelectedIndex;
            if (nSelectIndex == -1)
                return false;
            HncOfficeModule.ClipboardManagerProxy.GetInstance().DeleteItem(nSelectIndex);
            return true;
        }

    }
}
