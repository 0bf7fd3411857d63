/*
 * Shows the fill transparency of the selection in a numeric editor. For a chart, the translucency
 * is read through the overridable GetParameterSet and scaled from a fraction to a percentage. For
 * any other selection, the UI helper's shape fill alpha value is shown as it is.
 */
using System;
using static Hnc.Controls.AttrType;
using Hnc.Controls.Widgets;
using HncParameterSetModule;
using Hwd = HwordAppModule;
using Hword;
using Hword.Util;

namespace Hword.Updater.Shape
{
    class ShapeFillAlphaWSUpdater : HwordUpdater
    {
        #region protected function
        /// <summary>
        /// Returns null at the first missing step (no helper, no set, no item). Otherwise it
        /// returns the nested translucency set, which the caller must dispose. A subclass can
        /// override this to supply a different set.
        /// </summary>
        protected virtual HncParameterSet GetParameterSet()
        {
            Hwd.HwordUIHelper uiHelper = HwordFrame.GetUIHelper();
            if (uiHelper == null)
            {
                return null;
            }

            HncParameterSet operationOption = uiHelper.GetParameterSet(Hwd.ParameterType.PrtType_ChartTranslucent);
            if (operationOption == null)
            {
                return null;
            }

            if (!operationOption.ItemExist((int)Hwd.ChartTranslucentType.Tech_OpChartTranslucent))
            {
                return null;
            }

            return operationOption.GetItemSet((int)Hwd.ChartTranslucentType.Tech_OpChartTranslucent);
        }
        #endregion

        #region override
        protected override void OnUpdate(Widget widget, int flag)
        {
            if (widget == null)
                return;

            INumberEditable colorBox = widget as INumberEditable;
            if (colorBox == null)
                return;

            Hwd.HwordUIHelper uiHelper = HwordFrame.GetUIHelper();
            if (uiHelper == null)
                return;

            HwordFrame activeFrame = HwordFrameManager.Instance.ActiveFrame;
            Hwd.HwordMarkerProxy marker = activeFrame.Marker;
            Hwd.SelectionType selType = marker.GetSelectionType();

            //如果是图表处理
            if (selType == Hwd.SelectionType.ekSelectChart)
            {
                HncParameterSet chartOption = GetParameterSet();
                if (chartOption == null)
                    return;

                float transLevel = 0;
                if (chartOption.ItemExist((int)Hwd.ChartTranslucent.cTranslucentSerBkgColor))
                {
                    // The stored value is scaled by 100, so 0.25 shows as 25; when the item is
                    // absent the editor shows 0.
                    transLevel = chartOption.GetFloat((int)Hwd.ChartTranslucent.cTranslucentSerBkgColor) * 100.0f;
                }

                colorBox.Value = Convert.ToDouble(transLevel);

                chartOption.Dispose();
                chartOption = null;
            }
            else
            {
                // The shape value is assigned without any scaling, unlike the chart value.
                int value = uiHelper.GetShapeFillAlphaValue();
                colorBox.Value = value;
            }
        }
        #endregion
    }//<class name="ShapeFillAlphaWSUpdater">
}//<namespace name="Hword.Updater.Shape">
