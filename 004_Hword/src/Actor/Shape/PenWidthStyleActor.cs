/*
 * Sets the line width of the active frame's selection from a numeric control, using 0 when the
 * sender is not INumberEditable. The value goes under SpThickness in set 34 in both branches:
 * chart selections send it unchanged with action 55096, other selections first pass it through
 * HwordUnitConverter.ConvertEmuToTwip and use ActionIndex_SetObjectLineWidth.
 */
using Hnc.Controls.Widgets;
using Hnc.Controls;
using Hnc.Controls.Views;
using Hword.Util;
using HwordAppModule;
using HncParameterSetModule;
using Hnc.Office.Util;

namespace Hword.Actor.Shape
{
    class PenWidthStyleActor : HwordFrameActor
    {
        protected override bool OnRun(RunEventArgs args)
        {
            if ((object)args == null)
                return false;

            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            HwordMarkerProxy markerProxy = frame.Marker;
            SelectionType type = markerProxy.GetSelectionType();

            bool bRet = false;

            HwordUIHelper uiHelper = frame.FrameProxy.GetUIHelper();
            if (uiHelper == null)
                return false;

            double dValue = 0;

            if (args.Sender is INumberEditable)
                dValue = (args.Sender as INumberEditable).Value;

            HncParameterSet param = new HncParameterSet(34);
            if (type == SelectionType.SelectionTypeChart)
            {
                param.SetFloat((int)QueryParamIndex.SpThickness, (int)QueryCaculateItem.AP_Point, (float)dValue);

                bRet = frame.ExecuteSetAction(55096, param);
            }
            else
            {
                dValue = Hword.Util.HwordUnitConverter.ConvertEmuToTwip((float)dValue);
                param.SetFloat((int)QueryParamIndex.SpThickness, (int)QueryCaculateItem.AP_Point, (float)dValue);

                bRet = frame.ExecuteSetAction((int)ActionIndex.ActionIndex_SetObjectLineWidth, param);
            }

            // The one set serves both branches and is disposed after whichever action ran.
            param.Dispose();
            param = null;

            return bRet;
        }
    }
}
