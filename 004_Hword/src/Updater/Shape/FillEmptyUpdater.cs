/*
 * Sets the no-fill toggle from the current fill type. For chart selections the index comes from
 * the chart brush; for everything else it comes from the shape fill. Only index 0 checks the
 * toggle.
 */
using Hnc.Controls.Widgets;
using HwordAppModule;

namespace Hword.Updater.Shape
{
    class FillEmptyUpdater : HwordUpdater
    {
        protected override void OnUpdate(Widget widget, int flag)
        {
            HwordUIHelper helper = Hword.HwordFrame.GetUIHelper();
            if (null == helper)
                return;
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            HwordMarkerProxy marker = frame.Marker;
            SelectionType selectionType = marker.GetSelectionType();
            ICheckable w = widget as ICheckable;
            if (null == w)
            {
                return;
            }
            // The toggle is reset first, so any non-zero index, including -1, leaves it unchecked.
            w.IsChecked = false;

            int fillTypeIndex = -1;
            switch (selectionType)
            {
                case SelectionType.seChart:
                    // Passes false to GetChartBrushType; OutlineEmptyUpdater passes true to the
                    // same call.
                    fillTypeIndex = helper.GetChartBrushType(false);
                    if (fillTypeIndex == 0)
                    {
                        w.IsChecked = true;
                    }
                    break;
                default:
                    {
                        fillTypeIndex = helper.GetShapeFillTypeIndex();
                        if (fillTypeIndex == 0)
                        {
                            w.IsChecked = true;
                        }
                    }
                    break;
            }
        }
    }
}
