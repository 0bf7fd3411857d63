/*
 * Enables the gradation button unless the selected gradient type is GRADIENT_SHAPE.
 */
using Hnc.Controls.Widgets;
using Hword;
using HwordAppModule;

namespace Hword.Updater.Shape
{
    class FillGradationButtonUpdater : HwordUpdater
    {
        protected override bool OnIsEnabled()
        {
            var marker = HwordFrameManager.Instance.ActiveFrame.Marker;
            var selectionType = marker.GetSelectionType();

            // Chart selections read their gradient type through the chart getter; all other
            // selections use the shape getter.
            if (selectionType == SelectionType.SEL_CHART)
            {
                return FillGradationListUpdater.GetChartSelectedGridentType() != HwordDefine.HwordCoreDef.GradientType.GRADIENT_SHAPE;
            }
            return FillGradationListUpdater.GetShapeSelectedGridentType() != HwordDefine.HwordCoreDef.GradientType.GRADIENT_SHAPE;
        }
    }
}
