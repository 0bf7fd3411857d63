/*
 * Shows a widget only while the active frame's selection is a chart object and collapses it for
 * any other selection type. A forced update collapses it without looking at the selection.
 */
using Hnc.Controls;
using Hnc.Controls.Views;
using Hnc.Controls.Widgets;
using HwordAppModule;

namespace Hword.Updater.Chart
{
    class ChartSelectedComboGroupUpdater : HwordUpdater
    {
        protected override void ForcedUpdate(Widget widget)
        {
            widget.Visibility = Hnc.Controls.AttrType.Visibility.Collapsed;
        }
        protected override void OnUpdate(Widget widget, int flag)
        {
            if (widget == null)
            {
                return;
            }

            // With no active frame the widget keeps whatever visibility it already had.
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            if (frame == null)
            {
                return;
            }
            HwordAppModule.SelectionType type = frame.Marker.GetSelectionType();

            if (type == SelectionType.selectionTypeChartObject)
            {
                widget.Visibility = Hnc.Controls.AttrType.Visibility.Visible;
            }
            else
            {
                widget.Visibility = Hnc.Controls.AttrType.Visibility.Collapsed;
            }
        }
    }
}
