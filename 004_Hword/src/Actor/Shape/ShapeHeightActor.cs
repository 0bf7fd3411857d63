/*
 * Applies a numeric control's value to the active frame through the spin-change handler. OnRun
 * skips Previous commands and passes the control value with this actor's ActionId to
 * HwordFrameWidgetEventHandleHelper.OnSpinChange without calling OnGetParameterSet; that override
 * builds a set with id SetId holding the value under SpValue.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;
using Hword.Util;
using HncParameterSetModule;
using Hnc.Controls.Views;
using HwordAppModule;
using Hnc.Office.Util;

namespace Hword.Actor.Shape
{
    class ShapeHeightActor : HwordNumberEditableActor
    {

        protected override HncParameterSet OnGetParameterSet(double value)
        {
            HncParameterSet parSet = new HncParameterSet(SetId);
            parSet.SetFloat((int)QueryParamIndex.SpValue, (int)QueryCaculateItem.AP_Point, (float)value);
            return parSet;
        }

        protected override bool OnRun(RunEventArgs args)
        {
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            if (frame == null)
                return false;

            // Only the exact CommandType.Previous value is rejected here, rather than the
            // CommandTypeUtil.IsPrevious test the other actors use.
            if (args.CommandType == CommandType.Previous)
                return false;

            INumberEditable editable = args.Sender as INumberEditable;
            if (editable == null)
                return false;

		    bool bRet = false;

            bRet = HwordFrameWidgetEventHandleHelper.OnSpinChange(frame.FrameProxy, this.ActionId, editable.Value);
            return bRet;
        }
    }
}
