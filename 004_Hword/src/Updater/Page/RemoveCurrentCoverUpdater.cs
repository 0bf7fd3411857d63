/*
 * Enables the remove-current-cover control when the active frame has a marker, the document is
 * neither protected nor read-only, and the selection is not a math object. Each failed check
 * returns false.
 */
using Hnc.Controls.Widgets;
using HwordAppModule;

namespace Hword.Updater.Page
{
    class RemoveCurrentCoverUpdater : HwordUpdater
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
