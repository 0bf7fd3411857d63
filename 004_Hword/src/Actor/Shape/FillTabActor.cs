/*
 * Applies a fill to the active frame's selection according to the page picked in a fill Tab. Chart
 * selections and other selections map tab positions differently: charts use workspace actors or
 * one of the UI helper's recent brushes, other objects use workspace actors or one of three
 * private helpers that build and run a fill action. A tab position with no mapping returns false.
 */
using Hnc.Controls;
using Hnc.Controls.Views;
using Hnc.Controls.Widgets;
using Hword.Util;
using HncParameterSetModule;
using HwordAppModule;

namespace Hword.Actor.Shape
{
    class FillTabActor : HwordFrameActor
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

            // Chart tabs: 0 runs FillEmptyWS, 1 to 4 reuse a recent brush, 5 runs ChartFillAuto;
            // any other index falls through to false.
            int index = sender.SelectedIndex;

            if (type == SelectionType.SelectionTypeChart)
            {
                if (index == 0)
                    return HwordApp.ActorManager.Run("FillEmptyWS");
                else if (index >= 1 && index <= 4)
                {
                    // Tabs 3 and 4 swap before the lookup: tab 3 asks GetRecentBrush for index 4
                    // and tab 4 for index 3, while tabs 1 and 2 pass through unchanged.
                    if (index == 3) index = 4;
                    else if (index == 4) index = 3;
                    HwordUIHelper helper = HwordFrame.GetUIHelper();
                    HncParameterSet parset = helper.GetRecentBrush(index, false);
                    // With no recent brush for that index nothing is applied and false is
                    // returned.
                    if (parset == null)
                        return false;
                    bool tRet = frame.ExecuteSetAction((int)HwordAppModule.ActionIndex.ActionIndex_SetObjectBrush, parset);
                    parset.Dispose();
                    parset = null;
                    return tRet;
                }
                else if (index == 5)
                {
                    return HwordApp.ActorManager.Run("ChartFillAuto");
                }

            }
            else
            {
                // Other selections: 0 runs FillEmptyWS, 1 FillColorWS, 2 to 4 the private helpers
                // below; other indices return false.
                switch (index)
                {
                    case 0:
                        return HwordApp.ActorManager.Run("FillEmptyWS");
                    case 1:
                        return HwordApp.ActorManager.Run("FillColorWS");
                    case 2:
                        return OnRunGradiantFill(frame);
                    case 3:
                        return OnRunPatternFill(frame);
                    case 4:
                        return OnRunPictureFill(frame);
                    default:
                        break;
                }
            }
            return false;
        }
        private bool OnRunGradiantFill(HwordFrame frame)
        {
            // The gradient set read from the app property is applied as is and not disposed here,
            // unlike the sets this class builds itself.
            HncParameterSet preBrush = (HncParameterSet)HwordApp.Instance.AppProperty.GetProperty(HwordDefine.Default.FrameProperty.PROPERTY_WORKSPACE_FILL_GRADIENT);
            return frame.ExecuteSetAction((int)ActionIndex.ActionIndex_SetObjectFillGradient, preBrush);
        }

        private bool OnRunPatternFill(HwordFrame frame)
        {
            HwordUIHelper helper = frame.FrameProxy.GetUIHelper();

            if (helper == null)
                return false;

            // The colour is read from the helper's pattern-fill set and applied as a solid brush:
            // key 516 carries the brush type and 517 the colour set, both nested under SpFill in
            // set 34 and sent with action 55652.
            HncParameterSet preTexture = helper.GetParameterSet(HwordAppModule.ParameterType.Parameter_Object_PatternFill);
            ColorInfo preColor = Hnc.Office.Util.ParameterSetUtil.ToColorInfo(preTexture);

            HncParameterSet param = new HncParameterSet(34);
            HncParameterSet brush = new HncParameterSet((int)HwordAppModule.ParameterObjectType.Parameter_Object_ShapePr);
            brush.SetUInt(516, (int)QueryCaculateItem.AP_Int, (uint)HwordAppModule.BrushType.BreshTypeSolid);
            brush.SetItemSet(517, Hword.Util.HwordParameterSetUtil.ToColorParameterSet(preColor));
            param.SetItemSet((int)QueryParamIndex.SpFill, brush);

            bool bRet = frame.ExecuteSetAction(55652, param);

            param.Dispose();
            param = null;

            brush.Dispose();
            brush = null;
            return bRet;
        }

        private bool OnRunPictureFill(HwordFrame frame)
        {
            // The cast unboxes the stored property, so it must hold an int; that index picks a
            // texture image whose path is sent under QueryParamIndex_32Val1 with action 55674.
            int index = (int)HwordApp.Instance.AppProperty.GetProperty(HwordDefine.Default.FrameProperty.PROPERTY_PATTER_FIIL_INDEX);
            HncParameterSet texture = new HncParameterSet((int)HwordAppModule.ParameterObjectType.Parameter_Object_PatternFill);
            string strFilePath = HwordApp.Instance.UIEngineResSite.GetTextureImage(index);
            texture.SetString((int)QueryParamIndex.QueryParamIndex_32Val1, strFilePath);
            bool bRet = frame.ExecuteSetAction(55674, texture);
            texture.Dispose();
            texture = null;
            return bRet;
        }
    }
}
