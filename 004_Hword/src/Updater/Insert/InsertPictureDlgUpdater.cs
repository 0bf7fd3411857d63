/*
 * Enables picture insertion unless the document is in a protection state or the marker has a
 * document property selected.
 */
using HwordAppModule;
using Hnc.Controls;

namespace Hword.Updater.Insert
{
    class InsertPictureDlgUpdater : HwordUpdater
    {
        protected override bool OnIsEnabled()
        {
            HwordMarkerProxy marker = HwordFrameManager.Instance.ActiveFrame.Marker;
            if (marker.GetStatusManagerProxy().GetDocPropertiesSetHandlerProxy().IsDocumentProtectionState()) {
                return false;
            }

            return !(marker.IsDocumentPropertySelected());
        }
    }
}
