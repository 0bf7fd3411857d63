/*
 * Applies an outline choice to the active frame's selection according to the page picked in a Tab
 * control. Chart selections use workspace actors for tabs 0 and 3 and a recent pen from the UI
 * helper for tabs 1 and 2; other selections use workspace actors for tabs 0 and 1 and a stored
 * line gradient for tab 2. Any other tab position returns false.
 */
using Hnc.Controls;
using Hnc.Controls.Views;
using Hnc.Controls.Widgets;
using Hword.Util;
using HncParameterSetModule;
using HwordAppModule;

namespace Hword.Actor.Shape
{
    class OutlineFillTabActor : HwordFrameActor
    {
        protected override bool OnRun(RunEventArgs args)
        {
            if ((object)args == null)
                return false;

            Tab sender = args.Sender as Tab;

            if (sender == null)
            {
                return false;
            }

            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            if (frame == null)
                return false;
            HwordMarkerProxy markerProxy = frame.Marker;

            SelectionType type = markerProxy.GetSelectionType();

            int index = sender.SelectedIndex;

            if (type == SelectionType.SelectionTypeChart)
            {
                // Unlike FillTabActor, no indices are swapped: tab 1 or 2 goes straight to
                // GetRecentBrush, with true as the second argument rather than false.
                if (index == 0)
                    return HwordApp.ActorManager.Run("OutlineEmptyWS");
                else if (index >= 1 && index <= 2)
                {
                    HwordUIHelper helper = HwordFrame.GetUIHelper();
                    HncParameterSet pen = helper.GetRecentBrush(index, true);
                    if (pen == null)
                        return false;

                    // The recent pen set is nested under SpBrush of a Line set and applied with
                    // ActionIndex_SetObjectLine; a missing recent set returns false before this
                    // set is built.
                    HncParameterSet param = new HncParameterSet((int)ParameterObjectType.Parameter_Object_Line);
                    param.SetItemSet((int)QueryParamIndex.SpBrush, pen);
                    
                    bool bRet = frame.ExecuteSetAction((int)ActionIndex.ActionIndex_SetObjectLine, param);
                    param.Dispose();
                    param = null;

                    return bRet;
                }
                else if (index == 3)
                {
                    return HwordApp.ActorManager.Run("ChartLineAuto");
                }
            }
            else
            {
                switch (index)
                {
                    case 0:
                        return HwordApp.ActorManager.Run("OutlineEmptyWS");
                    case 1:
                        return HwordApp.ActorManager.Run("OutlineColorWS");
                    case 2:
                        return OnRunGradiantFill(frame);
                    default:
                        break;
                }
            }
            return false;
        }
        private bool OnRunGradiantFill(HwordFrame frame)
        {
            // The stored line-gradient set is applied as is and not disposed here.
            HncParameterSet preBrush = (HncParameterSet)HwordApp.Instance.AppProperty.GetProperty(HwordDefine.Default.FrameProperty.PROPERTY_WORKSPACE_LINE_GRADIENT);
            
            return frame.ExecuteSetAction((int)ActionIndex.ActionIndex_SetObjectLineGradient, preBrush);
        }
    }
}
