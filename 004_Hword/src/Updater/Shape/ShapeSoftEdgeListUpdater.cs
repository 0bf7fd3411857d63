/*
 * Picks the soft-edge list entry to highlight, reading the chart soft-edge index for math shapes
 * and the shape soft-edge index for every other selection, and returning -1 when there is no UI
 * helper.
 */
using Hnc.Controls.Widgets;
using HncParameterSetModule;
using HwordAppModule;


namespace Hword.Updater.Shape
{
    internal class ShapeSoftEdgeListUpdater : HwordSelectEditableUpdater
    {
		#region Overrides of HwordSelectEditableUpdater

        protected override int OnGetSelectedIndex(string id)
        {
            HwordUIHelper uiHelper = HwordFrame.GetUIHelper();
            if (uiHelper == null)
            {
                return -1;
            }

            int index = -1;

            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            HwordMarkerProxy marker = frame.Marker;
            // The marker is read from the active frame without a null check here, unlike the
            // helper.
            SelectionType type = marker.GetSelectionType();

            // Unlike the bevel and reflection lists, math shapes still get an index, taken from
            // the chart variant of the helper call.
            switch (type)
            {
                case SelectionType.HWPFRAME_SELECTTYPE_MATH_SHAPE:
                    index = uiHelper.GetChartShapeSoftEdgeIndex();
                    break;

                default:
                    index = uiHelper.GetShapeSoftEdgeIndex();
                    break;
            }

            return index;
        }

        #endregion
    }
}
