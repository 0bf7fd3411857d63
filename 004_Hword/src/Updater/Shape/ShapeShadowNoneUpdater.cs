/*
 * Points the inherited ActionID at 55111 for chart selections, or 45464 otherwise, then runs
 * ShapeEffectNoneUpdater's update. A missing active frame returns before ActionID or the widget is
 * touched.
 */
using Hnc.Controls.Widgets;
using HwordAppModule;

namespace Hword.Updater.Shape
{
    class ShapeShadowNoneUpdater : ShapeEffectNoneUpdater
    {
        protected override void OnUpdate(Widget widget, int flag)
        {
			HwordFrame frameProxy = HwordFrameManager.Instance.ActiveFrame;
            if (frameProxy == null)
                return;
            HwordMarkerProxy marker = frameProxy.Marker;
            SelectionType type = marker.GetSelectionType();
            switch (type)
            {

                case SelectionType.seChart:
                    // ActionID keeps this value after the call, until the next update sets it
                    // again.
                    ActionID = 55111;
                    break;
                default:
                    ActionID = 45464;
                    break;
            }

            base.OnUpdate(widget, flag);
        }
    }
}
