/*
 * Supplies the enabled state and selected index of a compound line list for the current selection.
 * For a chart selection, the list is enabled only when the UI helper reports the 3D chart pen as
 * enabled, and the index comes from item 40962 of the 3D pen parameter set. For other selections
 * the list is enabled whenever a UI helper exists, and the index is item 559 of the draw parameter
 * set. Both values are used as list positions without remapping.
 */
using Hnc.Controls.Widgets;
using HwordAppModule;
using HncParameterSetModule;
namespace Hword.Updater.Shape
{
    class LineCompoundListUpdater : HwordSelectEditableUpdater
    {
        /// <summary>
        /// Returns false only when there is no UI helper, or when a chart is selected and its 3D
        /// pen is disabled. The command argument is not consulted.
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
            // Stays -1 when the relevant item is absent, which leaves the list with no selection.
            int nCmp = -1;
            HwordFrame framework = HwordFrameManager.Instance.ActiveFrame;
            HwordMarkerProxy markerprox = framework.Marker;
            HwordAppModule.SelectionType emSelType = markerprox.GetSelectionType();
            switch (emSelType)
            {
                case HwordAppModule.SelectionType.stChart:
                    HncParameterSet chart3dPenParameter = uiHelper.GetParameterSet(HwordAppModule.ParameterType.pmt3DPenParameterSet, -1, -1);
                    if (chart3dPenParameter == null)
                    {
                        // For charts, a missing 3D pen set yields -1 at once.
                        return -1;
                    }
                    if (chart3dPenParameter.ItemExist(40962))
                    {
                        // The stored chart value is used directly as the list position.
                        nCmp = chart3dPenParameter.GetUInt(40962);
                    }
                    chart3dPenParameter.Dispose();
                    chart3dPenParameter = null;
                    break;
                default:
                    HncParameterSet drawParameter = uiHelper.GetParameterSet(HwordAppModule.ParameterType.pmtDrawParameterSet, -1, -1);
                    if (drawParameter.ItemExist(559))
                    {
                        // The draw-set value is also taken as-is, with no translation table.
                        nCmp = drawParameter.GetUInt(559);
                    }
                    // Both branches dispose the set they fetched, whether or not the item was
                    // present.
                    drawParameter.Dispose();
                    drawParameter = null;
                    break;
            }
            return nCmp;
        }
    }
}
