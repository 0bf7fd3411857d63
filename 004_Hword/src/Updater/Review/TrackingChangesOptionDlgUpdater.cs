/*
 * Enables the options command unless the active frame's document is in read-only mode. No other
 * condition is checked.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;
using Hnc.Controls.Views;

using Hword;

namespace Hword.Updater.Review
{
    class TrackingChangesOptionDlgUpdater : HwordUpdater
    {
        protected override bool OnIsEnabled()
        {
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;

            bool bIsReadOnly = frame.Document.GetReadOnlyMode();
            if (bIsReadOnly)
                return false;

            return true;
        }
    }
}
