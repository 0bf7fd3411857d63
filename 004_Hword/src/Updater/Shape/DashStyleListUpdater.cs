/*
 * Selects the dash-style list item from the UI helper. It uses the chart dash-style index for
 * chart selections and the general dash-style index otherwise. Without a helper the result is -1.
 */
using Hnc.Controls.Widgets;
using HwordAppModule;

namespace Hword.Updater.Shape
{
    class DashStyleListUpdater : HwordSelectEditableUpdater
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
                    selectIndex = helper.GetChartDashStyleIndex();
                    break;
                default:
                    selectIndex = helper.GetDashStyleIndex();
                    break;
            }
            return selectIndex;
        }
    }
}
