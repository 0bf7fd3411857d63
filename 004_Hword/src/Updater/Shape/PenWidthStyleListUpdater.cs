/*
 * Selects the pen-width list item from the UI helper. It uses the chart thickness index for chart
 * selections and the general thickness index otherwise. Without a helper the result is -1.
 */
using Hnc.Controls.Widgets;
using HwordAppModule;

namespace Hword.Updater.Shape
{
    class PenWidthStyleListUpdater : HwordSelectEditableUpdater
    {
        protected override int OnGetSelectedIndex(string id)
        {
            HwordUIHelper helper = Hword.HwordFrame.GetUIHelper();
            if (null == helper)
                return -1;
            int selectIndex = -1;
			HwordFrame frameProxy = HwordFrameManager.Instance.ActiveFrame;
            HwordMarkerProxy marker = frameProxy.Marker;
            SelectionType type = marker.GetSelectionType();
            // The result is whatever the helper returns, passed through unchanged.
            switch (type) 
            {
                case SelectionType.seChart:
                    selectIndex = helper.GetChartThicknessIndex();
                    break;
                default:
                    selectIndex = helper.GetThicknessIndex();
                    break;
            }
            return selectIndex;
        }
    }
}
