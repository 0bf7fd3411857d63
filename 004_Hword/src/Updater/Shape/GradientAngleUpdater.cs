/*
 * Loads a gradient-angle Spin from the fill settings of the current selection. OnUpdate picks the
 * path from the selection type. A chart reads the chart gradient fill style's nested operation
 * set. Any other selection reads the brush subset of the existence parameter set. Both paths show
 * the angle only when the fill mode is 0 and disable the spin otherwise. Each nested set is
 * disposed before its parent.
 */
using Hnc.Controls.Widgets;
using Hwd = HwordAppModule;
using Hword.Util;
using HncParameterSetModule;
using Hword;

namespace Hword.Updater.Shape
{
    class GradientAngleUpdater : HwordUpdater
    {
        #region private function
        /// <summary>
        /// 对图形对象进行渐变角度状态的更新
        /// </summary>
        /// <param name="widget"></param>
        /// <param name="flag"></param>
        private void OnChartGradientAngleUpdate(Widget widget, int flag)
        {
            Spin gradientAngle = widget as Spin;
            if (gradientAngle == null)
                return;

            Hwd.HwordUIHelper uiHelper = HwordFrame.GetUIHelper();
            if (uiHelper == null)
            {
                return;
            }

            HncParameterSet chartFillStyle = uiHelper.GetParameterSet(Hwd.ParameterType.PrtType_ChartGradientFillStyle);
            if (chartFillStyle == null)
            {
                return;
            }

            if (!chartFillStyle.ItemExist((int)Hwd.ChartFillStyleType.Tech_OpChartFillStyle))
            {
                return;
            }

            // The nested operation set is a separate object and is disposed before chartFillStyle
            // at the end.
            HncParameterSet operationOption = chartFillStyle.GetItemSet((int)Hwd.ChartFillStyleType.Tech_OpChartFillStyle);
            if (operationOption == null)
            {
                return;
            }

            int fillMode = operationOption.GetInt((int)Hwd.ChartFillStyleType.Tech_ChartFillStyleEnable);

            //如果选中的不是图片填充，那就可以设置填充的渐变角度按钮
            if (gradientAngle != null && fillMode == 0)
            {
                float angle = 0;
                if (operationOption.ItemExist((int)Hwd.ChartFillStyleType.Tech_ChartFillGradientLineAngle))
                {
                    angle = operationOption.GetFloat((int)Hwd.ChartFillStyleType.Tech_ChartFillGradientLineAngle);
                }

                gradientAngle.Value = angle;
            }
            //设置为不可写
            else
            {
                gradientAngle.IsEnabled = false;
            }

            operationOption.Dispose();
            operationOption = null;

            chartFillStyle.Dispose();
            chartFillStyle = null;
        }

        /// <summary>
        /// The spin is marked don't-care first, so each early return below leaves it in that state
        /// rather than showing a stale angle.
        /// </summary>
        private void OnShapeGradientAngleUpdate(Widget widget, int flag)
        {
            Spin gradientAngle = widget as Spin;
            if (gradientAngle == null)
                return;

            gradientAngle.IsDontCare = true;

            Hwd.HwordUIHelper uiHelper = HwordFrame.GetUIHelper();
            if (uiHelper == null)
                return;

            HncParameterSet fillStyle = uiHelper.GetParameterSet(Hwd.ParameterType.HP_ParameterExistence);
            if (!fillStyle.ItemExist((int)Hwd.FrameAttrItemIds.FAI_BrushExist))
                return;

            HncParameterSet fillStyle2 = fillStyle.GetItemSet((int)Hwd.FrameAttrItemIds.FAI_BrushExist);
            if (!fillStyle2.ItemExist((int)ParameterKey.Hp_FillMode))
                return;

            int fillMode = fillStyle2.GetInt((int)ParameterKey.Hp_FillMode);

            //原色填充
            if (fillMode == 0)
            {
                if (!fillStyle2.ItemExist((int)ParameterKey.Hp_StrokeWordWrap))
                    return;

                // The angle is read from the float stored under Hp_StrokeWordWrap in the brush
                // subset.
                float angle = fillStyle2.GetFloat((int)ParameterKey.Hp_StrokeWordWrap);
                // Enabled explicitly because an earlier update with a non-zero fill mode may have
                // disabled it.
                gradientAngle.IsEnabled = true;
                gradientAngle.Value = angle;
            }
            else
            {
                gradientAngle.IsEnabled = false;
            }
            // The child set is disposed before the parent set it was taken from.
            fillStyle2.Dispose();
            fillStyle2 = null;
            fillStyle.Dispose();
            fillStyle = null;
        }
        #endregion

        #region override
        /// <summary>
        /// Chart selections use the chart fill style path; every other selection type uses the
        /// shape path.
        /// </summary>
        protected override void OnUpdate(Widget widget, int flag)
        {
            HwordFrame activeFrame = HwordFrameManager.Instance.ActiveFrame;
            Hwd.HwordMarkerProxy marker = activeFrame.Marker;
            Hwd.SelectionType selType = marker.GetSelectionType();
            switch (selType)
            {
                case Hwd.SelectionType.ekSelectChart:
                    OnChartGradientAngleUpdate(widget, flag);
                    break;
                default:
                    OnShapeGradientAngleUpdate(widget, flag);
                    break;
            }
        }
        #endregion
    }//<class name="GradientAngleUpdater">
}//<namespace name="Hword.Updater.Shape">
