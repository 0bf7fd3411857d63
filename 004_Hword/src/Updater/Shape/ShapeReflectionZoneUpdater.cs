using Hwrod.Defines;
using Talretec.Controls.Widgets;
using Talretec.Controls.Manager;
using Talretec.Doc.Manager;
using HwordAppModule;

namespace Hword.Updater.Shape
{
    /// <summary>
    /// Hides the reflection zone for chart selections and shows it for every other selection.
    /// </summary>
    class ShapeReflectionZoneUpdater : HwordUpdater
    {
        protected override void OnVisible(Widget widget)
        {
            HwordFrame activeFrame = HwordFrameManager.Instance.ActiveFrame;

            if (activeFrame == null)
                return;

            HwordAppModule.HwordMarkerProxy markerProxy = activeFrame.Marker;
            HwordAppModule.SelectionType selectionType = markerProxy.GetSelectionType();

            switch (selectionType)
            {
                case HwordAppModule.SelectionType.ST_Chart:
                    {
                        widget.Visibility = Talretec.Controls.AttrType.Visibility.Hide;
                    }
                    break;
                default:
                    {
                        widget.Visibility = Talretec.Controls.AttrType.Visibility.Visible;
                    }
                    break;
            }
            
        }
    }
}
