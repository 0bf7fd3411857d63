/*
 * Enables the document protection command only when the document is not already protected and not
 * read-only.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;
using Hnc.Controls.Views;

using Hword;

namespace Hword.Updater.Review
{
    class EnableDocumentProtectionUpdater : HwordUpdater
    {
        protected override bool OnIsEnabled()
        {
			HwordAppModule.HwordMarkerProxy Marker = HwordFrameManager.Instance.ActiveFrame.Marker;
			if (Marker == null) return false;

			if (Marker.GetStatusManagerProxy().GetDocPropertiesSetHandlerProxy().IsDocumentProtectionState() == true)
				return false;

			// Read-only mode is read from the active frame's document, after the protection state.
			if (HwordFrameManager.Instance.ActiveFrame.Document.GetReadOnlyMode() == true)
				return false;

			return true;
        }
    }
}
