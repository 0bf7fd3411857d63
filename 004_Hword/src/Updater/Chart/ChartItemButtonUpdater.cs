/*
 * Enables chart item buttons only while there is an active frame with a UI helper and a marker,
 * and the marker's selection is HCHART_SELECTION. Any missing piece, or any other selection type,
 * disables them.
 */
using Hnc.Controls.Widgets;
using Hword;
using HwordAppModule;

namespace Hword.Updater.Chart
{
    internal class ChartItemButtonUpdater : Hword.Updater.HwordUpdater
    {
        protected override bool OnIsEnabled()
        {
            HwordFrame pActiveFrame = HwordFrameManager.Instance.ActiveFrame;
            if (pActiveFrame == null)
            {
                return false;
            }
            HwordUIHelper chartUIHelper = pActiveFrame.FrameProxy.GetUIHelper();
            if (chartUIHelper == null)
            {
                return false;
            }
            if (pActiveFrame.Marker == null)
            {
                return false;
            }
            SelectionType nSelType = pActiveFrame.Marker.GetSelectionType();
            if (nSelType == SelectionType.HCHART_SELECTION)
            {
                return true;
            }
            return false;
        }
    }
}
