/*
 * Drives a list that never shows a selected item, since OnGetSelectedIndex always returns -1. The
 * list is disabled when there is no marker or the marker reports a line-shape type. OnInit only
 * forwards to the base.
 */
using Hnc.Controls.Widgets;
using HwordAppModule;

namespace Hword.Updater.Shape
{
    class ChangeShapeListUpdater : HwordSelectEditableUpdater
    {
        protected override void OnInit(Widget widget)
        {
            base.OnInit(widget);
        }

        protected override int OnGetSelectedIndex(string id)
        {
            return -1;
        }

        protected override bool OnIsEnabled()
        {
            HwordFrame frameProxy = HwordFrameManager.Instance.ActiveFrame;
            HwordMarkerProxy marker = frameProxy.Marker;

            if (null == marker)
            {
                return false;
            }

            // A line shape disables the list. Every other shape, or no shape at all, leaves it
            // enabled.
            bool lineShape = marker.IsLineShapeType();
            if (lineShape)
            {
                return false;
            }

            return true;
        }
    }
}
