/*
 * Sets the line alpha of the active frame's selection from a numeric control whose value is
 * divided by 100. Chart selections walk the UI helper's pen set down to its SpBrush set and then
 * its SpFillColor set, write the scaled value as AP_Alpha, store each level back into its parent
 * with a solid brush type, and apply the pen with ActionIndex_SetObjectLine. Other selections send
 * 1 minus the scaled value as SpLineAlpha with ActionIndex_SetObjectLineAlpha, so a control value
 * of 100 gives chart alpha 1 but SpLineAlpha 0.
 */
using System;
using Hword.Util;
using HncParameterSetModule;
using Hnc.Controls.Widgets;
using Hnc.Controls.Views;
using HwordAppModule;
using Hnc.Controls;
using Hnc.Office.Util;

namespace Hword.Actor.Shape
{
    class ShapeLineAlphaWSActor : HwordFrameActor
    {
        protected override bool OnRun(RunEventArgs args)
        {
            if ((object)args == null)
                return false;

            if (CommandTypeUtil.IsPrevious(args.CommandType))
                return false;

            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            if (frame == null)
                return false;
            HwordMarkerProxy markerProxy = frame.Marker;
            SelectionType type = markerProxy.GetSelectionType();

            bool bRet = false;

            HwordUIHelper uiHelper = frame.FrameProxy.GetUIHelper();
            if (uiHelper == null)
                return false;

            double dValue = 0;

            if (args.Sender is INumberEditable)
                dValue = (args.Sender as INumberEditable).Value / 100;

            if (type == SelectionType.SelectionTypeChart)
            {
                HncParameterSet pBrush = uiHelper.GetParameterSet(HwordAppModule.ParameterType.Parameter_Object_Pen);
                if (pBrush == null)
                    return false;
                // Each level of the pen set is checked with ItemExist before GetItemSet; a missing
                // SpBrush or SpFillColor item, or a null set, returns false with nothing applied.
                if (!pBrush.ItemExist((int)QueryParamIndex.SpBrush))
                    return false;

                HncParameterSet param = pBrush.GetItemSet((int)QueryParamIndex.SpBrush);
                if (param == null)
                    return false;

                if (!param.ItemExist((int)QueryParamIndex.SpFillColor))
                    return false;

                HncParameterSet color = param.GetItemSet((int)QueryParamIndex.SpFillColor);
                if (color == null)
                    return false;

                color.SetFloat((int)QueryCaculateItem.AP_Alpha, (int)QueryCaculateItem.AP_Point, Convert.ToSingle(dValue));
                // The edited colour goes back into the brush and the brush back into the pen, in
                // that order, so the pen sent to the action carries the new alpha; unlike
                // ShapeFillAlphaWSActor, the fetched set itself is sent, so its other items stay
                // in it.
                param.SetItemSet((int)QueryParamIndex.SpFillColor, color);
                param.SetUInt((int)QueryParamIndex.SpBrushType, 6, (uint)HwordAppModule.BrushType.BreshTypeSolid);
                pBrush.SetItemSet((int)QueryParamIndex.SpBrush, param);

                bRet = frame.ExecuteSetAction((int)ActionIndex.ActionIndex_SetObjectLine, pBrush);

                color.Dispose();
                color = null;

                param.Dispose();
                param = null;

                pBrush.Dispose();
                pBrush = null;

                return bRet;
            }
            else
            {
                HncParameterSet param = new HncParameterSet((int)HwordAppModule.ParameterObjectType.Parameter_Object_ShapePr);

                param.SetFloat((int)QueryParamIndex.SpLineAlpha, (int)QueryCaculateItem.AP_Point, (float)(1 - dValue));

                bRet = frame.ExecuteSetAction((int)ActionIndex.ActionIndex_SetObjectLineAlpha, param);

                param.Dispose();
                param = null;
                return bRet;
            }
        }
    }
}
