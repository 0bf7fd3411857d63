/*
 * Enables the paragraph numbering menu button by the same rules as the bullet button: an active
 * frame with a marker whose document is neither protected nor read-only.
 */
using HwordAppModule;

namespace Hword.Updater.Format
{
    class ParaNumberButton_menuUpdater : HwordUpdater
    {
        protected override bool OnIsEnabled()
        {
            HwordFrame activeFrame = HwordFrameManager.Instance.ActiveFrame;
            if (activeFrame == null) {
                return false;
            }
            HwordMarkerProxy markerProxy = activeFrame.Marker;
            if (markerProxy == null) {
                return false;
            }

            if (markerProxy.GetStatusManagerProxy().GetDocPropertiesSetHandlerProxy().IsDocumentProtectionState()) {
                return false;
            }

            bool readOnly = activeFrame.Document.GetReadOnlyMode();
            if (readOnly) {
                return false;
            }

            return true;
        }
    }
}
