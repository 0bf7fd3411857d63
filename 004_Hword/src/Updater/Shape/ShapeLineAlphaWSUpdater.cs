/*
 * Writes the current selection's line transparency into a numeric control. For charts, the virtual
 * GetParameterSet walks from the 3D pen parameter set through items 40971 and 40963 to a nested
 * set, whose item 40961 is multiplied by 100. Other selections take an integer from the UI
 * helper's GetShapeLineAlphaValue and write it directly. Subclasses can override GetParameterSet
 * to read the chart value from a different set.
 */
using System;

using HwordAppModule;
using Hnc.Controls.Widgets;
using HncParameterSetModule;

namespace Hword.Updater.Shape
{
    class ShapeLineAlphaWSUpdater : HwordUpdater
    {
        /// <summary>
        /// Returns null at the first missing link: no UI helper, no 3D pen set, no item 40971, no
        /// nested set, or no item 40963. Otherwise it returns the inner set, which the caller
        /// disposes.
        /// </summary>
        protected virtual HncParameterSet GetParameterSet()
        {
            HwordUIHelper uiHelper = HwordFrame.GetUIHelper();
            if (uiHelper == null)
            {
                return null;
            }

            HncParameterSet parameterSet = uiHelper.GetParameterSet(HwordAppModule.ParameterType.pmt3DPenParameterSet, -1, -1);
            if (parameterSet == null)
            {
                return null;
            }
            if (parameterSet.ItemExist(40971))
            {
                HncParameterSet item3dPenParameterSet = parameterSet.GetItemSet(40971);
                if (item3dPenParameterSet != null)
                {
                    if (item3dPenParameterSet.ItemExist(40963))
                    {
                        return item3dPenParameterSet.GetItemSet(40963);
                    }
                }
            }

            return null;
        }
        protected override void OnUpdate(Widget widget, int flag)
        {
            if(widget == null)
            {
                return;
            }
            // Any widget exposing INumberEditable is accepted, so a slider or a spin can use this
            // updater.
            INumberEditable slAlpha = widget as INumberEditable;
            if (slAlpha == null)
            {
                return;
            }
            HwordUIHelper uiHelper = HwordFrame.GetUIHelper();
            if (uiHelper == null)
            {
                return;
            }
            
            HwordFrame frameWork = HwordFrameManager.Instance.ActiveFrame;
            HwordMarkerProxy markProxy = frameWork.Marker;
            HwordAppModule.SelectionType emSelType = markProxy.GetSelectionType();
            switch (emSelType)
            {
                case HwordAppModule.SelectionType.stChart:
                    HncParameterSet chart3dPenParameterSet = GetParameterSet();
                    if (chart3dPenParameterSet == null)
                    {
                        return;
                    }
                    // Defaults to 0 when item 40961 is absent, so the control shows 0 instead of
                    // keeping its previous value.
                    float lineAlpha = 0;
                    if (chart3dPenParameterSet.ItemExist(40961))
                    {
                        // Scales the stored fraction to a percentage. For example, 0.4 becomes 40.
                        lineAlpha = chart3dPenParameterSet.GetFloat(40961) * 100;
                    }
                    slAlpha.Value = Convert.ToDouble(lineAlpha);
                    chart3dPenParameterSet.Dispose();
                    chart3dPenParameterSet = null;
                    break;
                default:
                    // For non-chart selections the helper's value is written without scaling.
                    int AlphaValue = uiHelper.GetShapeLineAlphaValue();
                    slAlpha.Value = AlphaValue;
                    break;

            }
            
        }
       
    }
}
