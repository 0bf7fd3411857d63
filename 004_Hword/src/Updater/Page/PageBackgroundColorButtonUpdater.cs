/*
 * Enables the page-background-color control after local checks for a marker, document protection,
 * read-only mode and a math selection. The final answer then comes from the action manager's
 * UpdateAction for action 61008.
 */
using Hnc.Controls.Widgets;
using HwordAppModule;

namespace Hword.Updater.Page
{
    class PageBackgroundColorButtonUpdater : HwordUpdater
    {
        protected override bool OnIsEnabled()
        {
            HwordFrame frameProxy = HwordFrameManager.Instance.ActiveFrame;

            HwordMarkerProxy marker = HwordFrameManager.Instance.ActiveFrame.Marker;
            if (null == marker)
            {
                return false;
            }

            if (marker.GetStatusManagerProxy().GetDocPropertiesSetHandlerProxy().IsDocumentProtectionState())
            {
                return false;
            }

            bool readOnly = frameProxy.Document.GetReadOnlyMode();
            if (readOnly)
                return false;

            SelectionType type = marker.GetSelectionType();
            if (type == SelectionType.seMath)
            {
                return false;
            }

            // Both flags start true and are passed by reference. The result is whatever
            // UpdateAction leaves in updatedfilled, and enable is not read afterwards.
            bool updatedfilled = true;
            bool enable = true;
            HwordActionManager.GetInstance().UpdateAction(
                HwordFrameManager.Instance.ActiveFrame.Marker,
                HwordFrameManager.Instance.ActiveFrame.ActiveView.GetViewProxy(),
                HwordFrameManager.Instance.ActiveFrame.Document,
                61008,
                ref updatedfilled,
                ref enable);
            return updatedfilled;
        }
    }
}
