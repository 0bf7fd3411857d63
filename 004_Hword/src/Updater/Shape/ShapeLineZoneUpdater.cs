/*
 * Shows or hides a line settings zone each time it becomes visible, based on item 614 of the draw
 * parameter set: the value 1 hides the zone, and any other value shows it. The set is fetched and
 * disposed on every call, so the decision follows the current selection.
 */
using HwordAppModule;
using HncParameterSetModule;
using Hnc.Controls.Widgets;
using Hnc.Office.Util;

namespace Hword.Updater.Shape
{
    class ShapeLineZoneUpdater : HwordUpdater
    {
       
        protected override void OnVisible(Hnc.Controls.Widgets.Widget widget)
        {
            // Without a UI helper the zone's visibility is left as it was.
            HwordUIHelper uiHelper = HwordFrame.GetUIHelper();
            if (uiHelper == null)
            {
                return;
            }
            HncParameterSet parameterSet = uiHelper.GetParameterSet(HwordAppModule.ParameterType.pmtDrawParameterSet, -1, -1);
            int iFillStyle = parameterSet.GetInt(614);
            if (iFillStyle != 1)//去除边框，显示
            {
                
                widget.Visibility = Hnc.Controls.AttrType.Visibility.Visible;
            }
            else
            {
                // Only the value 1 reaches this branch. For example, a value of 0 keeps the zone
                // visible.
                widget.Visibility = Hnc.Controls.AttrType.Visibility.Hide;
            }
            parameterSet.Dispose();
            parameterSet = null;
        }
       
    }
}
