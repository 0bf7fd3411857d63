/*
 * Supplies the parameter set and action id for a line-cap choice made in a select-editable
 * control. Both overrides test the same selection type, so their answers pair up: chart selections
 * get the UI helper's pen set with the item index under key 40964 and ActionIndex_SetObjectLine,
 * other selections a new set 15 holding the index under SpLineCapType and
 * ActionIndex_SetObjectLineCapType.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;
using Hword.Util;
using HncParameterSetModule;
using HwordAppModule;
namespace Hword.Actor.Shape
{
    /// <summary>
    /// 线端类型
    /// </summary>
    class PenCapActor : HwordSelectEditableActor
    {
        protected override HncParameterSet OnGetParameterSet(int groupIndex, int itemIndex)
        {
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            HwordMarkerProxy markerProxy = frame.Marker;
            SelectionType type = markerProxy.GetSelectionType();
            HwordUIHelper uiHelper = frame.FrameProxy.GetUIHelper();

            if (type == SelectionType.SelectionTypeChart)
            {
                HncParameterSet param = uiHelper.GetParameterSet(HwordAppModule.ParameterType.Parameter_Object_Pen);
                // Returns null when the helper has no pen set, instead of building one.
                if (param == null)
                    return null;
                param.SetUInt(40964, (int)QueryCaculateItem.AP_Int, (uint)itemIndex);
                return param;
            }
            HncParameterSet param2 = new HncParameterSet(15);
            param2.SetUInt((int)QueryParamIndex.SpLineCapType, (int)QueryCaculateItem.AP_Int, (uint)itemIndex);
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
                return (int)ActionIndex.ActionIndex_SetObjectLineCapType;
        }
    }
}
