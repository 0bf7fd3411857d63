/*
 * Supplies the enabled state and selected index of a line cap list for the current selection. For
 * charts, the list is enabled only when the 3D chart pen is enabled, and the index is item 40964
 * of the 3D pen parameter set, taken as-is. For other selections, the list is enabled whenever a
 * UI helper exists, and item 560 of the draw parameter set is remapped to a list position.
 */
using Hnc.Controls.Widgets;
using HwordAppModule;
using HncParameterSetModule;

namespace Hword.Updater.Shape
{
    class PenCapUpdater : HwordSelectEditableUpdater
    {
        /// <summary>
        /// Returns false only when there is no UI helper, or when a chart is selected with its 3D
        /// pen disabled. The command itself is ignored.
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
            // Remains -1, meaning no selection, when the relevant item is missing.
            int nCap = -1;
            HwordFrame framework = HwordFrameManager.Instance.ActiveFrame;
            HwordMarkerProxy markerprox = framework.Marker;
            HwordAppModule.SelectionType emSelType = markerprox.GetSelectionType();
            switch (emSelType)
            {
                case HwordAppModule.SelectionType.stChart:
                    HncParameterSet chart3dPenParameter = uiHelper.GetParameterSet(HwordAppModule.ParameterType.pmt3DPenParameterSet, -1, -1);
                    if (chart3dPenParameter == null)
                    {
                        // A missing 3D pen set makes the chart case return -1 immediately.
                        return -1;
                    }
                    if (chart3dPenParameter.ItemExist(40964))
                    {
                        // Chart cap values are used directly as list positions.
                        nCap = chart3dPenParameter.GetUInt(40964);
                    }
                    chart3dPenParameter.Dispose();
                    chart3dPenParameter = null;
                    break;
                default:
                    HncParameterSet drawParameter = uiHelper.GetParameterSet(HwordAppModule.ParameterType.pmtDrawParameterSet, -1, -1);
                    if (drawParameter.ItemExist(560))
                    {
                        nCap = drawParameter.GetUInt(560);
                        // Rotates stored values to list positions: 0 becomes 1, 1 becomes 2, and 2
                        // becomes 0. For example, a stored 2 selects index 0. Other values pass
                        // through unchanged.
                        switch (nCap)
                        {
                            case 0:
                                nCap = 1;
                                break;
                            case 1:
                                nCap = 2;
                                break;
                            case 2:
                                nCap = 0;
                                break;
                        }
                    }
                    // Disposed whether or not item 560 existed.
                    drawParameter.Dispose();
                    drawParameter = null;
                    break;
            }
            return nCap;
        }
    }
}
