/*
 * Decides whether the chart shape effect button is enabled. It returns false when there is no
 * marker, the document is protected or read-only, the selection is inside math or is only math, or
 * the content control cannot be edited, and true once all those checks pass.
 */
using Hnc.Controls.Widgets;
using HwordAppModule;

namespace Hword.Updater.Chart
{
    class HwordChartShapeEffectButtonUpdater : HwordUpdater
    {
        protected override bool OnIsEnabled()
        {
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            HwordMarkerProxy marker = HwordFrameManager.Instance.ActiveFrame.Marker;
			if (marker == null)
			{
				return false;
			}
			if (marker.GetStatusManagerProxy().GetDocPropertiesSetHandlerProxy()
				.IsDocumentProtectionState())
			{
				return false;
			}
			bool bReadOnly = frame.Document.GetReadOnlyMode();
			if (bReadOnly)
			{
				return false;
			}
			bool bCanEditCC = marker.CanEditContentControl();
			if (marker.IsInMathContainer() || marker.IsOnlyMathSelection() || !bCanEditCC)
			{
				return false;
			}

            SelectionType selType = frame.Marker.GetSelectionType();

            if (selType == SelectionType.Chart || bCanEditCC)
            {
                return true;
            }
            
            return false;
        }
    }
}
