/*
 * Configures an owner-drawn glow list of 18 items with 45 by 45 images. It selects the glow index
 * reported by the UI helper: the chart glow index for chart selections and the shape glow index
 * otherwise. Without a helper, nothing is selected.
 */
using Hnc.Controls.Widgets;
using HwordAppModule;

namespace Hword.Updater.Shape
{
    class ShapeGlowListUpdater : HwordListOwnerDrawUpdater
    {
        public ShapeGlowListUpdater()
        {
            ImageWidth = 45;
            ImageHeight = 45;
        }

        protected override int OnGetItemCount(string id)
        {
            return 18;
        }

        protected override int OnGetSelectedIndex(string id)
        {
            HwordUIHelper proxy = Hword.HwordFrame.GetUIHelper();
            if (null == proxy)
                return -1;

			HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            HwordMarkerProxy marker = frame.Marker;
            SelectionType type = marker.GetSelectionType();
            switch (type)
            {

                case SelectionType.seChart:
                    return proxy.GetChartShapeGlowIndex();
                default:
                    return proxy.GetShapeGlowIndex();
            }
        }

     
    }
}
