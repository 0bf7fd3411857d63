/*
 * Sets the checked state of the gradient-type buttons. The selection's gradient type comes from
 * the chart getter or the shape getter, chosen by selection type, and each button is checked when
 * its widget id maps to that type.
 */
using Hnc.Controls.Widgets;
using Hword;
using HwordAppModule;
using static HwordDefine.HwordCoreDef;

namespace Hword.Updater.Shape
{
    class FillGradientTypeUpdater : HwordUpdater
    {
        /// <summary>
        /// Maps the four known button ids to their gradient types. Any other id returns false, so
        /// such a button is never checked.
        /// </summary>
        private bool GetCheck(string widgetId, GradientType gradientType)
        {
            switch(widgetId)
            {
                case "IDC_Gradient_Linear":
                    return gradientType == GradientType.GRADIENT_LINEAR;
                case "IDC_Gradient_Radar":
                    return gradientType == HwordDefine.HwordCoreDef.GradientType.GRADIENT_CIRCLE;
                case "IDC_Gradient_Square":
                    return gradientType == HwordDefine.HwordCoreDef.GradientType.GRADIENT_RECTANGLE;
                case "IDC_Gradient_Path":
                    return gradientType == HwordDefine.HwordCoreDef.GradientType.GRADIENT_SHAPE;
            }
            return false;
        }

        protected override void OnUpdate(Widget widget, int flag)
        {
            Button button = widget as Button;
            // Widgets that are not buttons are ignored.
            if (button == null)
                return;

            var marker = HwordFrameManager.Instance.ActiveFrame.Marker;
            var selectionType = marker.GetSelectionType();

            GradientType gradientType;
            // Chart selections use the chart getter; every other selection type uses the shape
            // getter.
            if (selectionType == SelectionType.SEL_CHART)
            {
                gradientType = FillGradationListUpdater.GetChartSelectedGridentType();
            }
            else
            {
                gradientType = FillGradationListUpdater.GetShapeSelectedGridentType();
            }
            // Exactly one of the four buttons is checked when the type is linear, circle,
            // rectangle or shape; for any other type all four are unchecked.
            button.IsChecked = GetCheck(widget.Id, gradientType);


            return;
        }
    }
}
