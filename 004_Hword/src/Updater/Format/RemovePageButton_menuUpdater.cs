/*
 * Enables the remove-page menu entry only when a marker exists and the document is neither
 * protected nor read-only. The caret or selection must also not be inside, or limited to, a math
 * formula.
 */
using Hnc.Controls.Widgets;

namespace Hword.Updater.Format
{
    class RemovePageButton_menuUpdater : HwordUpdater
    {
        protected override bool OnIsEnabled()
        {
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;

            HwordAppModule.HwordMarkerProxy marker = HwordFrameManager.Instance.ActiveFrame.Marker;
            if (null == marker)
            {
                return false;
            }

            if (marker.GetStatusManagerProxy().GetDocPropertiesSetHandlerProxy().IsDocumentProtectionState())
            {
                return false;
            }
            // Read-only is checked after protection; either one alone disables the entry.
            bool isReadOnly = frame.Document.GetReadOnlyMode();
            if (isReadOnly)
                return false;

            /*判定是否在公式范围中*/
            if (marker.IsInMathContainer() || marker.IsOnlyMathSelection())
                return false;
            return true;
        }
    }
}
