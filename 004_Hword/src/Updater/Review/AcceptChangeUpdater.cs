/*
 * Enables the command only when the active frame's document is neither protected nor read-only.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;
using Hnc.Controls.Views;

using Hword;

namespace Hword.Updater.Review
{
    class AcceptChangeUpdater : HwordUpdater
    {
        protected override bool OnIsEnabled()
        {
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;

			HwordAppModule.HwordMarkerProxy Marker = HwordFrameManager.Instance.ActiveFrame.Marker;
			if (Marker == null) return false;
            
            // Protection is checked before read-only mode, and either one disables the command.
            if (Marker.GetStatusManagerProxy().GetDocPropertiesSetHandlerProxy().IsDocumentProtectionState() == true)
                return false;

            bool bIsReadOnly = frame.Document.GetReadOnlyMode();
            if (bIsReadOnly)
                return false;

            return true;
        }
    }
}
