/*
 * Gives a style list its selected index. Without an active frame the result is -1. With one, the
 * marker's shape style is returned only when it is itself -1, and any other style also yields -1.
 */
using Hnc.Controls.Widgets;
using HwordAppModule;
using HncParameterSetModule;

namespace Hword.Updater.Shape
{
    class ShapeAnotherStyleListUpdater : HwordSelectEditableUpdater
    {
        protected override int OnGetSelectedIndex(string id)
        {
			HwordFrame frameProxy = HwordFrameManager.Instance.ActiveFrame;
            if (null == frameProxy)
            {
                return -1;
            }
            HwordMarkerProxy marker = frameProxy.Marker;

			int shapeStyle=marker.GetShapeStyle();

            if (shapeStyle == -1)
            {
                return shapeStyle;
            }
			
            return -1;
        }


	}
}
