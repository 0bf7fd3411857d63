/*
 * Hides the reflection zone when a chart is selected and shows it for every other selection type.
 * When there is no active frame, the widget's visibility is left unchanged.
 */
using Hnc.Controls.Widgets;
using Hnc.Controls.Manager;
using HwordAppModule;

namespace Hword.Updater.Shape
{
    class ShapeReflectionZoneUpdater : HwordUpdater
    {
        protected override void OnVisible(Widget widget)
        {
            HwordFrame activeFrame = HwordFrameManager.Instance.ActiveFrame;

            if (activeFrame == null)
                return;

            HwordAppModule.HwordMarkerProxy markerProxy = activeFrame.Marker;
            HwordAppModule.SelectionType selectionType = markerProxy.GetSelectionType();

            // Visibility is set on every call, so switching from a chart to another selection
            // brings the zone back.
            switch (selectionType)
            {
                case HwordAppModule.SelectionType.ST_Chart:
                    {
                        widget.Visibility = Hnc.Controls.AttrType.Visibility.Hide;
                    }
                    break;
                default:
                    {
                        widget.Visibility = Hnc.Controls.AttrType.Visibility.Visible;
                    }
                    break;
            }
            
        }
    }
}
