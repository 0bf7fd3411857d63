/*
 * Switches the active frame to a multi-page zoom of one row by two pages. The scale comes from
 * ComputeZoomMultiPage(1, 2), which takes rows then columns as the grid picker's actor passes
 * them. It is sent with the multipage zoom type and a page number of 2 through the zoom action.
 */
using System.Windows;
using System.Windows.Controls;
using Hnc.Controls;
using Hnc.Controls.Widgets;
using HncParameterSetModule;


namespace Hword.Actor.View
{
    internal class MirrorPageActor : HwordFrameActor
    {
        protected override bool OnRun(RunEventArgs args)
        {
            // The base result is ignored; this method returns false only when there is no active
            // frame.
            base.OnRun(args);

            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            if (frame == null)
                return false;

            float val = frame.FrameProxy.ComputeZoomMultiPage(1, 2);

            HncParameterSetModule.HncParameterSet set = new HncParameterSetModule.HncParameterSet(HncParameterSetModule.HncParameterSetDef.HNCPARAMETERSET_ZOOM);
            set.SetUInt(PropertyId.WDOC_PROP_ZOOM_TYPE, AttributeType.ATTR_Enum8, (uint)HwordDefine.Default.ZoomType.ZOOM_MULTIPAGE);
            set.SetFloat(PropertyId.WDOC_PROP_ZOOM_SCALE, AttributeType.ATTR_Float, val);
            set.SetUInt(PropertyId.WDOC_PROP_ZOOM_PAGENUM, AttributeType.ATTR_Enum8, 2);	//여러쪽 보기 인 경우 열의 정보를 보낸다.
            frame.ExecuteSetAction(ActionIdDef.ACTIONID_ZOOM, set);
            // The set is disposed right after the zoom action has run with it.
            set.Dispose();
            set = null;
            return true;
        }
    }
}
