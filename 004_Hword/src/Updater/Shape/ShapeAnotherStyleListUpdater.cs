using Hnc.Controls.Command;
using Hnc.Controls.Input;
using Hnc.Controls.Updater;
using Hnc.Controls.Widgets;
using Hnc.Words.UI;
using HwordDefine = Hnc.Words.UI.HwordDefine;
using Hword.Actor.Shape;
using HwordAppModule;
using HwordApp;
using Hnc.Graph.Display;
using HncParameterSetModule;
using Hnc.Resource;

namespace Hword.Updater.Shape
{
    /// <summary>
    /// Always yields -1; a shape style of -1 is returned unchanged, and any other style value also
    /// gives -1.
    /// </summary>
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

			// Marker is not null-checked, unlike the frame.
			int shapeStyle=marker.GetShapeStyle();

            if (shapeStyle == -1)
            {
                return shapeStyle;
            }
			
            return -1;
        }


	}
}
