/*
 * Applies a multi-page zoom sized by the RowCol picker that raised the event. Its row and column
 * counts feed ComputeZoomMultiPage, and the column count is also sent as the page number. For a
 * 2-row, 3-column choice, the scale is ComputeZoomMultiPage(2, 3) and the page number is 3.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;
using HncParameterSetModule;

namespace Hword.Actor.View
{
    internal class MultiplePagesButtonActor : HwordFrameActor
    {
        protected override bool OnRun(RunEventArgs args)
        {
            base.OnRun(args);

            RowCol rowcol = args.Sender as RowCol;
            if (rowcol == null)
                return false;

            int nCol = rowcol.ColCount;
            int nRow = rowcol.RowCount;
            // A zero row or column count returns false before the active frame is looked up, so no
            // zoom is sent.
            if (nCol == 0 || nRow == 0)
                return false;

            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            if (frame == null)
                return false;
            float val = frame.FrameProxy.ComputeZoomMultiPage(rowcol.RowCount, rowcol.ColCount);

            HncParameterSetModule.HncParameterSet set = new HncParameterSetModule.HncParameterSet(HncParameterSetModule.HncParameterSetDef.HNCPARAMETERSET_ZOOM);
            set.SetUInt(PropertyId.WDOC_PROP_ZOOM_TYPE, AttributeType.ATTR_Enum8, (uint)HwordDefine.Default.ZoomType.ZOOM_MULTIPAGE);
            set.SetFloat(PropertyId.WDOC_PROP_ZOOM_SCALE, AttributeType.ATTR_Float, val);
            set.SetUInt(PropertyId.WDOC_PROP_ZOOM_PAGENUM, AttributeType.ATTR_Enum8, (uint)nCol);	//여러쪽 보기 인 경우 열의 정보를 보낸다.
            frame.ExecuteSetAction(ActionIdDef.ACTIONID_ZOOM, set);
            // The zoom set is released once ExecuteSetAction has run.
            set.Dispose();
            set = null;
            return true;


        }
    }
}
