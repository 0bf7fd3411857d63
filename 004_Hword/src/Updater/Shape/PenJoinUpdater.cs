/*
 * Supplies the enabled state and selected index of a line join list for the current selection. For
 * charts, the list is enabled only when the 3D chart pen is enabled, and item 40965 of the 3D pen
 * parameter set is translated through a three-entry table. For other selections, item 560's
 * neighbour, item 561 of the draw parameter set, is translated through a separate switch. The two
 * translations differ, so chart and shape values with the same number can select different list
 * rows.
 */
using Hnc.Controls.Widgets;
using HwordAppModule;
using HncParameterSetModule;

namespace Hword.Updater.Shape
{
    class PenJoinUpdater : HwordSelectEditableUpdater
    {
        /// <summary>
        /// Returns false only when there is no UI helper, or for a chart whose 3D pen is disabled.
        /// The command argument plays no part.
        /// </summary>
        public override bool IsEnabled(HwordCommand command)
        {
            HwordUIHelper uiHelper = HwordFrame.GetUIHelper();
            if (uiHelper == null)
            {
                return false;
            }
            HwordFrame framework = HwordFrameManager.Instance.ActiveFrame;
            HwordMarkerProxy markerprox = framework.Marker;
            HwordAppModule.SelectionType emSelType = markerprox.GetSelectionType();
            switch (emSelType)
            {
                case HwordAppModule.SelectionType.stChart:
                    bool bEnableWidth = uiHelper.Is3DChartPenEnable();
                    if (!bEnableWidth)
                    {
                        return false;
                    }
                    break;
            }
            return true;
        }
        protected override int OnGetSelectedIndex(string id)
        {
            HwordUIHelper uiHelper = HwordFrame.GetUIHelper();
            if (uiHelper == null)
            {
                return -1;
            }
            // Stays -1 when the relevant item is absent.
            int nJoin = -1;
            HwordFrame framework = HwordFrameManager.Instance.ActiveFrame;
            HwordMarkerProxy markerprox = framework.Marker;
            HwordAppModule.SelectionType emSelType = markerprox.GetSelectionType();
            switch (emSelType)
            {
                case HwordAppModule.SelectionType.stChart:
                    HncParameterSet chart3dPenParameter = uiHelper.GetParameterSet(HwordAppModule.ParameterType.pmt3DPenParameterSet, -1, -1);
                    if (chart3dPenParameter == null)
                    {
                        // For charts, a missing 3D pen set returns -1 straight away.
                        return -1;
                    }
                    if (chart3dPenParameter.ItemExist(40965))
                    {
                        // The stored chart value indexes this table: 0 maps to 2, 1 maps to 0, and
                        // 2 maps to 1. For example, a stored 1 selects list index 0.
                        int[] join = new int[3] { 2, 0, 1 };
                        nJoin = join[chart3dPenParameter.GetUInt(40965)];
                    }
                    chart3dPenParameter.Dispose();
                    chart3dPenParameter = null;
                    break;
                default:
                    HncParameterSet drawParameter = uiHelper.GetParameterSet(HwordAppModule.ParameterType.pmtDrawParameterSet, -1, -1);
                    if (drawParameter.ItemExist(561))
                    {
                        nJoin = drawParameter.GetUInt(561);
                        // The draw-set mapping differs from the chart table: 0 maps to 1, 1 maps
                        // to 2, and 2 maps to 0. For example, a stored 0 selects index 1. Other
                        // values are kept unchanged.
                        switch (nJoin)
                        {
                            case 0:
                                nJoin = 1;
                                break;
                            case 1:
                                nJoin = 2;
                                break;
                            case 2:
                                nJoin = 0;
                                break;
                        }
                    }
                    // Disposed on the non-chart path whether or not item 561 existed.
                    drawParameter.Dispose();
                    drawParameter = null;
                    break;
            }
            return nJoin;
        }
    }
}
