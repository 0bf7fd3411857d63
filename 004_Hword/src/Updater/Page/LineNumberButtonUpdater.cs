/*
 * Enables the line-number control only when the active frame has a marker, the document is not
 * protected, the selection is not a math object and the document is not read-only. Each check
 * returns false as soon as it fails, in that order.
 */
using Hnc.Controls.Widgets;
using HwordAppModule;

namespace Hword.Updater.Page
{
    class LineNumberButtonUpdater : HwordUpdater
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

            SelectionType type = marker.GetSelectionType();
            if (type == SelectionType.seMath)
            {
                return false;
            }

            bool readOnly = frameProxy.Document.GetReadOnlyMode();
            if (readOnly)
                return false;

            return true;
        }
    }
}
