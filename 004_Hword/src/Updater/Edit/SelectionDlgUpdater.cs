/*
 * Enables the command only when an active frame exists and its document is not in read-only mode.
 */
using Hnc.Controls;
using Hnc.Controls.Views;
using Hnc.Controls.Widgets;

using Hword;

namespace Hword.Updater.Edit
{
    class SelectionDlgUpdater : HwordUpdater
    {
        protected override bool OnIsEnabled()
        {
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            if (frame == null)
                return false;

            // Read-only mode is the only document condition checked once a frame is present.
            bool bIsReadOnly = frame.Document.GetReadOnlyMode();
            if (bIsReadOnly)
                return false;

            return true;
        }
    }
}
