/*
 * Applies the gradient preset picked from a list to the active frame's selection. For charts, the
 * UI helper supplies the preset's gradient set for the index, which is nested under key 40964 of a
 * Brush set marked as a gradient brush and applied with ActionIndex_SetObjectBrush. For other
 * selections only the index itself is sent, as key 521 of a ShapePr set nested under SpFill in set
 * 34, with action 55618.
 */
using System.Collections.Generic;
using HwordAppModule;
using HncParameterSetModule;
using Hnc.Controls.Widgets;
using Hnc.Controls.Views;
using Hword.Util;
using Hnc.Controls;

namespace Hword.Actor.Shape
{
    class GradientPresetListActor : HwordFrameActor
    {
        protected override bool OnRun(RunEventArgs args)
        {
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            if (frame == null)
                return false;

            List sender = args.Sender as List;
            if (sender == null || sender.Id == null)
                return false;

            int index = sender.SelectedIndex;
            // A negative SelectedIndex means no preset was picked, so nothing is applied.
            if (index < 0)
                return false;

            HwordMarkerProxy markerProxy = frame.Marker;
            SelectionType type = markerProxy.GetSelectionType();
            // The helper is required even though only the chart branch uses it; without it the
            // actor returns false.
            HwordUIHelper uiHelper = frame.FrameProxy.GetUIHelper();
            if (uiHelper == null)
                return false;

            bool bRet = false;
            if (type == SelectionType.SelectionTypeChart)
            {
                HncParameterSet parm = new HncParameterSet((int)HwordAppModule.ParameterObjectType.Parameter_Object_Brush);
                // A null preset set from the helper returns false without applying anything.
                HncParameterSet param = uiHelper.GetParameterSet(HwordAppModule.ParameterType.Parameter_Gradient, -1, index);
                if (param == null)
                    return false;
                parm.SetItemSet(40964, param);
                parm.SetUInt((int)QueryParamIndex.SpBrushType, 6, (int)HwordAppModule.BrushType.BreshTypeGradient);
                param.Dispose();
                param = null;
                bRet = frame.ExecuteSetAction((int)ActionIndex.ActionIndex_SetObjectBrush, parm);

                parm.Dispose();
                parm = null;
            }
            else
            {
                HncParameterSet parm = new HncParameterSet(34);
                HncParameterSet gradient = new HncParameterSet((int)HwordAppModule.ParameterObjectType.Parameter_Object_ShapePr);

                gradient.SetUInt(521, (int)QueryCaculateItem.AP_Int, (uint)index);

                parm.SetItemSet((int)QueryParamIndex.SpFill, gradient);
                bRet = frame.ExecuteSetAction(55618, parm);

                parm.Dispose();
                parm = null;
                gradient.Dispose();
                gradient = null;
            }
            return bRet;
        }
    }
}
