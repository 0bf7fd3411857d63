/*
 * List updater with 45 by 45 images and a fixed count of 20 items; the selected index comes from
 * the chart glow index for chart selections and from the shape glow index otherwise.
 */
using HwordAppModule;
using Hnc.Controls;
using Hnc.Controls.Widgets;

namespace Hword.Updater.Shape
{
	class InsertWordshopListUpdater : HwordListOwnerDrawUpdater
	{
		public InsertWordshopListUpdater()
		{
			ImageWidth = 45;
			ImageHeight = 45;
		}

		protected override int OnGetItemCount(string id)
		{
			return 20;
		}

		protected override int OnGetSelectedIndex(string id)
		{
            // -1 is returned when no UI helper is available.
            HwordUIHelper uiHelper = HwordFrame.GetUIHelper();
            if (uiHelper == null)
                return -1;

            HwordMarkerProxy marker = HwordFrameManager.Instance.ActiveFrame.Marker;
            SelectionType selType = marker.GetSelectionType();
            switch (selType)
            {
                case SelectionType.CHART:
                    return uiHelper.GetChartShapeGlowIndex();
                default:
                    return uiHelper.GetShapeGlowIndex();
            }
        }
        
    }
}
