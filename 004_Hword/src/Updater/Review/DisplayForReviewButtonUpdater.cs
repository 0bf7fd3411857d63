using Hnc.Controls;
using Hnc.Controls.Widgets;
using Hnc.Controls.Views;

using Hword;


namespace Hword.Updater.Review
{
    /// <summary>
    /// Review display stays available in read-only documents. Only document protection, or a
    /// missing marker, disables it.
    /// </summary>
    class DisplayForReviewButtonUpdater : HwordUpdater
    {
        protected override bool OnIsEnabled()
        {
            // The frame is fetched only to reach the marker. Only the marker gates the result.
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            if (frame == null) return false;
            HwordAppModule.HwordMarkerProxy Marker = frame.Marker;
            if (Marker == null) return false;

            if (Marker.GetStatusManagerProxy().GetDocPropertiesSetHandlerProxy().IsDocumentProtectionState() == true)
                return false;

            return true;
        }
    }
}
