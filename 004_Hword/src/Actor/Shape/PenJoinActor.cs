/*
 * Supplies the parameter set and action id for a line-join choice made in a select-editable
 * control, branching on the same chart test in both overrides. Chart selections edit the UI
 * helper's pen set and use ActionIndex_SetObjectLine; other selections get a new set 15 with the
 * item index under SpLineJoinType and ActionIndex_ObjectLineJoin.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;
using Hword.Util;
using HncParameterSetModule;
using HwordAppModule;

namespace Hword.Actor.Shape
{
    class PenJoinActor : HwordSelectEditableActor
    {
        protected override HncParameterSet OnGetParameterSet(int groupIndex, int itemIndex)
        {
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            HwordMarkerProxy markerProxy = frame.Marker;
            SelectionType type = markerProxy.GetSelectionType();
            HwordUIHelper uiHelper = HwordFrame.GetUIHelper();

            if (type == SelectionType.SelectionTypeChart)
            {
                HncParameterSet param = uiHelper.GetParameterSet(HwordAppModule.ParameterType.Parameter_Object_Pen);
                if (param == null)
                    return null;
                // Chart item indices are translated through this table before being stored under
                // SpJoin: item 0 gives RoundJoin, item 1 BeveledJoin and item 2 the value 0; an
                // index above 2 throws IndexOutOfRangeException.
                int[] joinArray = new int[] { (int)HncParameterSet.ParamLineJoinType.RoundJoin, (int)HncParameterSet.ParamLineJoinType.BeveledJoin, 0 };
                param.SetUInt((int)QueryParamIndex.SpJoin, (int)QueryCaculateItem.AP_Int, (uint)joinArray[itemIndex]);

                return param;
            }
            HncParameterSet param2 = new HncParameterSet(15);
            // For non-chart selections the item index is stored unchanged, so item 1 stays 1
            // rather than becoming BeveledJoin.
            param2.SetUInt((int)QueryParamIndex.SpLineJoinType, (int)QueryCaculateItem.AP_Int, (uint)itemIndex);
            return param2;
        }

        protected override int OnGetActionId(int groupIndex, int itemIndex)
        {
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            HwordMarkerProxy markerProxy = frame.Marker;
            SelectionType type = markerProxy.GetSelectionType();
            HwordUIHelper uiHepler = HwordFrame.GetUIHelper();
            if (type == SelectionType.SelectionTypeChart)
            {
                return (int)ActionIndex.ActionIndex_SetObjectLine;
            }
            else
                return (int)ActionIndex.ActionIndex_ObjectLineJoin;
        }
    }
}
