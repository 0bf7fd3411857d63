/*
 * Sets the fill alpha of the active frame's selection from a numeric control whose value is
 * divided by 100. Chart selections take the colour set out of the UI helper's current brush, write
 * the scaled value into it as AP_Alpha, and apply it in a fresh solid Brush set with
 * ActionIndex_SetObjectBrush. Other selections send 1 minus the scaled value as SpFillAlpha with
 * ActionIndex_SetObjectFillAlpha, so the branches store opposite senses: a control value of 100
 * gives chart alpha 1 but SpFillAlpha 0, and 0 gives the reverse.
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
    class ShapeFillAlphaWSActor : HwordFrameActor
    {
        protected override bool OnRun(RunEventArgs args)
        {
            if ((object)args == null)
                return false;

            // Commands that CommandTypeUtil.IsPrevious reports are ignored and return false.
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

            if(args.Sender is INumberEditable)
                dValue = (args.Sender as INumberEditable).Value / 100;

            if (type == SelectionType.SelectionTypeChart)
            {
                HncParameterSet pBrush = uiHelper.GetParameterSet(HwordAppModule.ParameterType.Parameter_Object_Brush);
                if (pBrush == null)
                    return false;
                // A current brush without a SpFillColor item returns false and nothing is applied.
                if(!pBrush.ItemExist((int)QueryParamIndex.SpFillColor))
                    return false;

                HncParameterSet param  = pBrush.GetItemSet((int)QueryParamIndex.SpFillColor);
                if (param == null)
                    return false;

                param.SetFloat((int)QueryCaculateItem.AP_Alpha, (int)QueryCaculateItem.AP_Point, Convert.ToSingle(dValue));

                // pBrush is replaced by a new Brush set holding only the edited colour and the
                // solid brush type, so no other items of the current brush are sent.
                pBrush = new HncParameterSet((int)HwordAppModule.ParameterObjectType.Parameter_Object_Brush);
                pBrush.SetItemSet((int)QueryParamIndex.SpFillColor, param);
                pBrush.SetUInt((int)QueryParamIndex.SpBrushType, 6, (int)HwordAppModule.BrushType.BreshTypeSolid);

                bRet = frame.ExecuteSetAction((int)ActionIndex.ActionIndex_SetObjectBrush, pBrush);

                param.Dispose();
                param = null;
                pBrush.Dispose();
                pBrush = null;
                return bRet;

            }
            else
            {
                HncParameterSet param = new HncParameterSet((int)HwordAppModule.ParameterObjectType.Parameter_Object_ShapePr);
                param.SetFloat((int)QueryParamIndex.SpFillAlpha, (int)QueryCaculateItem.AP_Point, (float)(1 - dValue));

                bRet = frame.ExecuteSetAction((int)ActionIndex.ActionIndex_SetObjectFillAlpha, param);

                param.Dispose();
                param = null;
                return bRet;
            }
        }
    }
}
