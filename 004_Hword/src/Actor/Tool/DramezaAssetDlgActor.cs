/*
 * Shows the contents download dialog when it is usable and, if the user saved a file, opens that
 * file as a template in a new frame, returning the open result. An empty save path counts as
 * success; an unusable dialog makes the command fail.
 */
using Hnc.Controls;
using Hnc.Controls.Manager;
using Hnc.Controls.Views;
using Hnc.Office.Dlg;
using Hword.Dlg;
using System;

namespace Hword.Actor.Tool
{
    internal class DramezaAssetDlgActor : HwordFrameActor
    {
        protected override bool OnRun(RunEventArgs args)
        {
            if (ContentsDownloadDlg.IsUsable() == true)
            {
                HwordContentsDownloadDlg dlg = new HwordContentsDownloadDlg(HwordApp.ControlEngine);
                dlg.ShowDialog();
                if (String.IsNullOrEmpty(dlg.savePath) == false)
                {
                    HwordFrame pFrame = HwordFrameManager.Instance.ActiveFrame;
                    return pFrame.OpenDocument(dlg.savePath, HwordDefine.OpenType.OPEN_NEWFRAME, HwordDefine.OpenAttr.TEMPLATEFILE_OPEN, false);
                }
                else
                {
                    dlg.Dispose();
                    return true;
                }
            }

            return false;
        }
    }
}
