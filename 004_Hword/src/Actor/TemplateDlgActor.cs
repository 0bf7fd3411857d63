/*
 * Shows the template dialog after a DRM check on the command. When the user confirms, it opens the
 * chosen template path in a new frame marked TEMPLATEFILE_OPEN; cancelling returns true.
 */
using Hnc.Controls;
using Hnc.Controls.Views;
using Hword.Dlg;

namespace Hword.Actor
{
    class TemplateDlgActor : IActor
    {
        public bool Run(RunEventArgs args)
        {
            if (!HwordApp.ControlEngine.FrameSite.CheckDRMExecute(args.Command, null))
            {
                return false;
            }

            bool bOpenDocument = false;
            string strFilePath = string.Empty;
            using (FileTemplateDlg dlg = new FileTemplateDlg(args.Engine))
            {
                // The nullable ShowDialog result is read through Value, so only true leads to
                // opening; savePath is read while the dialog is still alive.
                bOpenDocument = dlg.ShowDialog().Value;
                if (bOpenDocument)
                {
                    strFilePath = dlg.savePath;
                }
                dlg.Dispose();
            }
            if (bOpenDocument)
            {
                HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
                return frame.OpenDocument(strFilePath, HwordDefine.OpenType.OPEN_NEWFRAME, HwordDefine.OpenAttr.TEMPLATEFILE_OPEN);
            }
            return true;
        }
        public void Dispose()
        {
        }
    }
}
