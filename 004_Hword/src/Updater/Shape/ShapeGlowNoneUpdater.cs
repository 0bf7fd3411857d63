/*
 * Points the inherited ActionID at 55113 for chart selections, or 45466 otherwise, before running
 * ShapeEffectNoneUpdater's update. The check or selection that the base writes therefore follows
 * the current selection type.
 */
using Hnc.Controls.Widgets;
using HwordAppModule;

namespace Hword.Updater.Shape
{
    class ShapeGlowNoneUpdater : ShapeEffectNoneUpdater
    {
        protected override void OnUpdate(Widget widget, int flag)
        {
			HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            if (frame == null)
                return;
            HwordMarkerProxy marker = frame.Marker;
            SelectionType type = marker.GetSelectionType();
            switch (type)
            {

                case SelectionType.seChart:
                    // ActionID stays at this value after the call, until the next update sets it
                    // again.
                    ActionID = 55113;
                    break;
                default:
                    ActionID = 45466;
                    break;
            }
            base.OnUpdate(widget, flag);
        }
    }
}
